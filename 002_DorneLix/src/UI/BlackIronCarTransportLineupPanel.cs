/*
 * Shows the heroes on one transport ship in a fixed set of lineup slots. Open ignores null info
 * and otherwise calls FreshData. FreshData sets the title from the ship name table and fills the
 * data_ slots in order from the lineup's hero list. Slots past the last hero are marked empty and
 * their level and element labels are hidden.
 */
using System;
using UnityEngine;
using proto;
using System.Collections.Generic;

namespace DorneLix.UI
{
	
	sealed class BlackIronCarTransportLineupPanel : Panel
	{
		/// <summary>
		/// Serializable so that Unity can show and assign each slot's widgets in the inspector.
		/// </summary>
		[Serializable]
		public class TransportHeroData
		{
			public GridLineUpHero hero_;
			public UILabel lb_level;
			public UISprite sp_element;
		}
		public TransportHeroData[] data_;
        public UILabel lb_title;
        public GameObject btn_close;
        TransportCarryInfo info_;
        #region 监听
        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_close).onClick += delegate(GameObject go) { Show = false;};
        }
        #endregion
        void FreshData()
		{
			List<PVPLineUpMetaInfo.HeroInfo> heros= info_.lineup.heros;
			int cnt= 0;
            // The title is only set when the ship id indexes into the name table; otherwise it
            // keeps its previous text.
            if (info_.id < Locale.Text.transport_ship_name.Length)
            {
                lb_title.text = string.Format(Locale.Text.transport_hero,Locale.Text.transport_ship_name[info_.id]); 
            }

			for (int i = 0; i < data_.Length; i++)
			{
				data_ [i].hero_.DisplayRedPoint = false;
				data_ [i].hero_.DisplayOccupation = false;
				data_ [i].hero_.DisplayStars = true;
				
				// cnt rises with i, so a slot shows its labels only when a hero exists at that
				// index; a lineup with 3 heroes fills slots 0 to 2.
				data_ [i].lb_level.gameObject.SetActive (cnt < heros.Count);
				data_ [i].sp_element.gameObject.SetActive (cnt < heros.Count);
				
				if (cnt >= heros.Count)
				{
					data_ [i].hero_.Empty = true;
					data_ [i].hero_.Lock = false;
					data_ [i].hero_.LockString = string.Empty;
					data_ [i].hero_.LockString2 = string.Empty;
                }
                else
				{
					UserHero hero = new UserHero(heros[cnt]);
					data_ [i].hero_.InnerInit(hero);
                    data_[i].lb_level.text = string.Format(Locale.Text.lineup_hero_level_text, hero.RawInfo.level);
                    data_[i].sp_element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];
					// The element icon is drawn gray when the hero's element is not active.
					data_ [i].sp_element.color = hero.IsElementActive ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                }
				cnt++;
			}
		}
		public void Open(TransportCarryInfo info)
		{
            this.info_ = info;
            if (info_==null)
            {
                return;
            }
            Show = true;
            FreshData();
        }
    }
}
