/*
 * Lets the player pick one of the team's hero positions and send that choice to the server.
 * OnEventSetup creates one hidden GridHero per position, and clicking a hero highlights the
 * matching position's background. Confirm reads the selection back from which background uses the
 * highlight sprite, sends that position index, and closes the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
	public class TeamHeroChangePanel : Panel
	{
		public HeroPosData[] pos_datas;

		public GameObject templet_grid_hero;

		public GameObject btn_confirm;

		List<GridHero> grid_heros = new List<GridHero>();

		[Serializable]
		public class HeroPosData
		{
			public UILabel lb_level;
			public Transform tf_pos;
			public UISprite sp_bg;

			[HideInInspector]
			public UserHero grid_hero_info;

			public void init()
			{
				lb_level.gameObject.SetActive(false);
			}

			/// <summary>
			/// Resets this slot to the unhighlighted sprite, index 0 of the slot background set.
			/// </summary>
			public void SpriteInit()
			{
				if(sp_bg.spriteName != Atlas.Sprite.team_choose_hero_slot_bg[0])
				{
					sp_bg.spriteName = Atlas.Sprite.team_choose_hero_slot_bg[0];
				}
			}
		}

		protected override void OnEventSetup()
		{
			for(int i = 0 ; i < pos_datas.Length ; i ++)
			{
				// One hero square per position, in pos_datas order. The square's index in
				// grid_heros matches its position index.
				GridHero gh = UICommon.InstantiatePrefabComponent<GridHero>(templet_grid_hero, pos_datas[i].tf_pos, 0.85f);
				grid_heros.Add(gh);
				gh.gameObject.SetActive(false);
				gh.IconClick = ChooseClick;
			}

			UIEventListener.Get(btn_confirm).onClick = ConfirmClick;
		}

		public void Open()
		{
			Show = true;
			for(int j = 0 ; j < grid_heros.Count ; j ++)
			{
				grid_heros[j].gameObject.SetActive(false);
			}
		}

		private void ChooseClick(GameObject go)
		{
			GridHero gh = go.GetComponent<GridHero>();
			if(gh == null)
				return;
			
			// Every slot is reset before matching, so at most the slots holding the clicked hero's
			// grid_index stay highlighted.
			for(int i = 0 ; i < pos_datas.Length ; i ++)
			{
				pos_datas[i].SpriteInit();
				if(pos_datas[i].grid_hero_info != null && 
				   gh.HeroData.RawInfo.grid_index == pos_datas[i].grid_hero_info.RawInfo.grid_index)
				{
					pos_datas[i].sp_bg.spriteName = Atlas.Sprite.team_choose_hero_slot_bg[1];
				}
			}
		}

		private void ConfirmClick(GameObject go)
		{
			int temp = -1;
			// The first highlighted slot wins. With none highlighted, no message is sent but the
			// panel still closes.
			for(int i = 0 ; i < pos_datas.Length ; i ++)
			{
				if(pos_datas[i].sp_bg.spriteName == Atlas.Sprite.team_choose_hero_slot_bg[1])
				{
					temp = i;
					break;
				}
			}

			if(temp >= 0 )
			{
				TeamManager.Instance.Send_MSG_CS_TeamMemberBattleHeroIndex(temp);
			}

			// Set whether or not a hero was sent.
			TeamManager.Instance.stopFreshBubble = true;
			Show = false;
		}
	}
}
