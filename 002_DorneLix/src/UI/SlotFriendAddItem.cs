/*
 * Shows a suggested player in the friend-adding list. BindData builds a UserHero from the player's
 * show hero and name and binds it to the hero icon. Only if that icon binds and is valid does
 * Refresh fill the name, level, combat power, occupation, frame and VIP digits. Click handlers
 * pass straight through to the icon and the add button, and Applied switches the button between
 * enabled and greyed-out disabled.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class SlotFriendAddItem : SlotTypeBase
	{
		public Transform script_holder_grid_main_hero;	//主角图标框

		public GridMainHero script_grid_main_hero;		// 武将图标组件
		public UILabel script_name;					//名称
		public UILabel script_level;					//等级
		public UILabel script_combat_power;				//战力
		public BtnYellow script_btn_add_friend;			// 添加按钮

		public UISprite script_vip_level_first;			// Vip等级
		public UISprite script_vip_level_second;
		public GameObject script_vip_level_root;

		public UISprite script_occupation;					// 职业

		public UIEventListener.VoidDelegate IconClick
		{
			set { 
				script_grid_main_hero.IconClick = value;
			}
		}

		public UIEventListener.VoidDelegate BtnClick
		{
			set { script_btn_add_friend.BtnClick = value; }
		}

        public bool DisplayBtn
        {
            set { script_btn_add_friend.gameObject.SetActive(value); }
        }

		/// <summary>
		/// 是否已申请
		/// </summary>
		public bool Applied
		{
			set
			{
				if(value)
				{
					// Disabling the button component stops further clicks, while the gray tint and
					// the changed caption mark the request as already sent.
					script_btn_add_friend.script_btn.enabled = false;
					script_btn_add_friend.GetComponent<UISprite>().color = UICommon.GrayPicColor;
					script_btn_add_friend.LabelText = Locale.Text.team_add_friend_apply;
				}
				else
				{
					script_btn_add_friend.script_btn.enabled = true;
					script_btn_add_friend.GetComponent<UISprite>().color = UICommon.ColorPicColor;
					script_btn_add_friend.LabelText = Locale.Text.team_add_friend;
				}
			}
		}
		public proto.BasicUserInfo UserInfo
		{
			get { return GridData as proto.BasicUserInfo; }
		}

		public override bool Valid
		{
			get
			{
				// Valid also requires the icon component, because BindData and Refresh write
				// through it.
				return GridData != null && script_grid_main_hero != null;
			}
		}

		public override bool BindData (object grid_data)
		{
			GridData = grid_data;
			
			// 武将图标
			UserHero t_main_hero = new UserHero(this.UserInfo.show_hero,this.UserInfo.name);
			script_grid_main_hero.display_element = false;
			if(script_grid_main_hero.BindData (t_main_hero) && script_grid_main_hero.Valid)
			{
				Refresh ();
				return true;
			}

			return false;
		}

		private void Refresh ()
		{
			if (Valid) {
				gameObject.SetActive(true);
				table.HeroRecord hero_record_ = TableManager.Instance.hero_.GetRecord(this.UserInfo.show_hero.id);
				// When there is no hero table record, the row stays active but its occupation,
				// name, level, power and VIP display are not updated.
				if(null == hero_record_)
				{
					return;
				}
				this.script_occupation.gameObject.SetActive(true);
				this.script_occupation.spriteName = Atlas.Sprite.hero_occupation_icon[hero_record_.occupation];
				script_name.text = UserInfo.name;
				script_grid_main_hero.script_frame.spriteName = UICommon.GetAwardRing (6,UserInfo.show_hero.id,UserInfo.show_hero.star);
				UICommon.SetHeroNameAddColor(script_name , hero_record_ , UserInfo.show_hero.talent_level);
				script_level.text = string.Format (Locale.Text.s_LevelString, UserInfo.level.ToString ());
				script_combat_power.text = UserInfo.combat_power.ToString ();

				//vip等级
				if (UserInfo.vip_level <= 0)
				{
					this.script_vip_level_root.SetActive(false);
				}
				else{
					this.script_vip_level_root.SetActive(true);
					// The VIP level is split into tens and units digits. For 12 the two sprites
					// show 1 and 2. For 5 the tens digit is 0, so the first sprite shows 5 and the
					// second is hidden.
					int level_first = UserInfo.vip_level /10;
					int level_second = UserInfo.vip_level%10;
					if (level_first > 0)
					{
						this.script_vip_level_first.spriteName = Atlas.Sprite.user_vip_level[level_first];
						this.script_vip_level_second.gameObject.SetActive(true);
						this.script_vip_level_second.spriteName = Atlas.Sprite.user_vip_level[level_second];
					}
					else
					{
						this.script_vip_level_first.spriteName = Atlas.Sprite.user_vip_level[level_second];
						this.script_vip_level_second.gameObject.SetActive(false);
					}
				}
			}
		}

		
	}
}
