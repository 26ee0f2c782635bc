/*
 * Shows one user row with a main hero portrait, name, combat power, occupation icon, an optional
 * PvP rank icon and an invite button. SetupPrefabGameObject must run before BindData, because
 * BindData uses the portrait square it creates. ClonePvpLevel may add the rank icon once. Refresh
 * shows that icon only for one team activity.
 */
using proto;
using UnityEngine;
using UnityReference;

namespace DorneLix.UI
{
	public class SlotUser : SlotTypeBase
	{

		public UIEventListener.VoidDelegate IconClick{set{ script_grid_main_hero.IconClick= value;} }
		
		public UIEventListener.VoidDelegate BtnClick{set{ script_btn_invite.BtnClick= value;} }
		public bool DisplayBtn{set{script_btn_invite.gameObject.SetActive(value); } }

		public proto.BasicUserInfo UserInfo{get{return GridData as proto.BasicUserInfo;}}
		
		public Transform script_holder_grid_main_hero;
		[HideInInspector]
		public GridMainHeroSquare script_grid_main_hero = null;

		public UILabel script_name;
		public UILabel script_combat_power;
		public BtnYellow script_btn_invite;
		public UISprite occupotion_;
		public Transform pvpLevelHoder;
		private PvpLevelIcon pvpLevelIcon;

		public void SetupPrefabGameObject(GameObject obj)
		{
			script_grid_main_hero = UICommon.InstantiatePrefabComponent<GridMainHeroSquare>(obj, script_holder_grid_main_hero,0.89f);
		}

		/// <summary>
		/// Creates the rank icon once, and only when a holder exists. Later calls are ignored.
		/// </summary>
		public void ClonePvpLevel(GameObject go)
		{
			if(pvpLevelIcon == null && pvpLevelHoder != null)
			{
				pvpLevelIcon = UICommon.InstantiatePrefabToHolder(go, pvpLevelHoder).GetComponent<PvpLevelIcon>();;
			}
		}

		public override bool Valid {get{ return GridData!=null && script_grid_main_hero!=null; } }

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			// The portrait must bind successfully and report valid before the row refreshes.
			// Otherwise BindData returns false and the texts are left unchanged.
			script_grid_main_hero.showHeroLevel = true;
			if(script_grid_main_hero.BindData(UserInfo) && script_grid_main_hero.Valid)
			{
				Refresh();
				return true;
			}
			return false;
		}

		// 被动设置数值: 刷新信息
		private void Refresh()
		{
			if (Valid)
			{
				gameObject.SetActive(true);
				script_name.text = UserInfo.name;
				script_combat_power.text = UserInfo.combat_power.ToString();
				table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(UserInfo.show_hero.id);
				// Without a hero record, the occupation icon and PvP rank icon keep their previous
				// state.
				if(heroRecord == null)
					return;
				if(occupotion_!=null)
				{
					occupotion_.spriteName = heroRecord.occupation_icon;
				}
				if(pvpLevelIcon != null)
				{
					// The rank icon is shown with the user's match_point only when the current
					// team's activity id is 18. Otherwise it is hidden.
					if(TeamManager.Instance.TeamInfo.info.custom.activity_id == 18)
					{
						pvpLevelIcon.gameObject.SetActive(true);
						pvpLevelIcon.SetPvpLevelIcon(UserInfo.match_point);
					}
					else
					{
						pvpLevelIcon.gameObject.SetActive(false);
					}
				}
			}
		}
	}
}
