/*
 * Fills one row of the avatar-change list. The scroll view passes a List<UserHero> to BindData,
 * and each entry of hero_images is refreshed from the same index.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DorneLix;
using DorneLix.Util;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Table;
using proto;
using DorneLix.Network;
using table;
  


namespace DorneLix.UI
{
    public class UserChangeImageItem:GridTypeBase
	{
        public List<UserChangeImageHeroItem> hero_images;
	
		
		public override UIWidget ElementBG
		{
			get
			{
				return  GetComponent<UIWidget>();
			}
		}
		
		public List<UserHero> Data
		{
			get
			{
                return this.GridData as List<UserHero>;
			}
		}
		
		public override bool BindData(System.Object  grid_data)
		{
			GridData = grid_data as  List<UserHero>;
			this.gameObject.SetActive(true);
            Refresh();
			return true;
			
		}
		
		/// <summary>
		/// Slots past the end of Data get null, which clears them. The panel pads every row to four
		/// entries, so this matters only if hero_images holds more than four slots.
		/// </summary>
		private void Refresh()
		{
            for (int i = 0; i < hero_images.Count; i++)
            {
                if (i < Data.Count)
                {
                    hero_images[i].RefreshHeroData(Data[i]);
                }
                else
                {
                    hero_images[i].RefreshHeroData(null);
                }
            }
		}
	}
}
