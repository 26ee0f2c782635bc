/*
 * Shows one hero as a row in the hero list, with portrait, stars, name, level, power, aptitude and
 * buttons for talent, wear and rebirth. SetGridHero must be given the portrait before BindData.
 * Without it, UpdateHeroSlotInfo returns at once and the row stays hidden. BindData hides the row,
 * checks Valid, sets the spirit arrows, fills the row and resets the background tween. The row is
 * made visible only at the end of a full update, so any early return on a missing table record
 * leaves it hidden.
 */
using System;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using UnityEngine;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    //武将buttonlist的item
	public class HeroListItem : SlotTypeBase
	{
		public Transform         head_hoder;            // 头像
		public UISprite          accupation;             // 职业
		public UILabel           name_;                  // 名字
		public UILabel           lb_wake_level;          // 觉醒等级
        public UILabel           hero_level;             // 等级
        public UILabel           power_label;            // 战力
		public UILabel           lb_zizhi;               // 资质

		public GameObject obj_down_spirit;  //是否是闪灵状态  下
		public GameObject obj_up_spirit;               //上
		public GameObject btn_down_and_up;             //button

		public TweenPosition     tp_down_bg;                // 上下底图的动画
		public UISprite          sp_down_bg;                // 上下底图

		public HeroFunc[]		 hero_function;				// 武将界面按钮
		public UIWidget          widget;

		public GameObject		 obj_wake_red;              // 可以觉醒的红点
		public GameObject		 obj_talent_red;            // 可以天赋的红点
		public GameObject		 obj_level_red;             // 可以培养的红点
		public GameObject		 obj_rebirth_red;           // 可以转生的红点
        public GameObject        obj_down_up_red;           //可洗属性的小红点

        public UIWidget          obj_bg;                    //武将播片

        /// <summary>
        /// Guide id checked by RebirthRedShow. The rebirth red dot shows only while this guide has
        /// not been done.
        /// </summary>
        public int RebirthGuideID; 
		
		private GridHero Gridhero_;  //武将头像
		public UIToggle[] stars;//头像上的星星

	    public ContainerScrollView scroll_view_in_user_panel { get; set; }
        /// <summary>
        /// Set from the hero's id during each update and used to build the row's object name.
        /// </summary>
        public int GridIndex { get; private set; }

        public override UIWidget ElementBG
        {
            get { return obj_bg; }
        }

		public UserHero HeroData {
			get {
				return GridData as UserHero;
			}
		}
		/// <summary>
		/// Sets the grid hero.
		/// </summary>
		/// <param name="hero">Hero.</param>
		public void SetGridHero(GameObject hero)
		{
			if(hero != null)
			{

				Gridhero_ = hero.GetComponent<GridHero>();
				Gridhero_.script_soul.gameObject.SetActive(false);
			}
		}

		// 刷新红点
		public void FreshRedPoint()
		{
            // Only active heroes are handled. Others keep whatever dots they showed before.
            UserHero userHero = (UserHero)GridData;
            if (userHero == null || !userHero.IsActive)
            {
                return;
            }

            obj_wake_red.SetActive(false);
            // The wake dot needs at least 3 stars and CanWake(true). The talent dot is always
            // turned off.
            bool bHasWakeRound = userHero.Star >= 3 && userHero.CanWake(true);
            if (bHasWakeRound)
            {
                obj_wake_red.SetActive(true);
            }

            obj_talent_red.SetActive(false);
		}

		public override bool BindData(object grid_data)
		{
			GridData   = grid_data;
			
			// The row is hidden first so an invalid binding leaves nothing visible.
			gameObject.SetActive(false);

			if (!Valid) return false;

            LaunchBtnState = true;
            UpdateHeroSlotInfo((UserHero)GridData);
            UpdatePos();
			return true;
		}

		private void UpdateHeroSlotInfo(UserHero hero)
		{
			// Without a portrait from SetGridHero, nothing is filled and the row stays hidden.
			if (Gridhero_ == null) return;

            GridIndex = hero.RawInfo.id;
            table.HeroRecord hero_base = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
			if (hero_base == null) return;

            table.HeroWakeRecord heroWake = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(hero_base.wake_conf_id, hero.RawInfo.star));
            if (heroWake == null) return;
         
			// 头像
			name_.text = hero.Name;

            UICommon.SetHeroNameAddColor(name_, hero.heroRecord, hero.RawInfo.talent_level);
            UICommon.SetWakeNum(hero, lb_wake_level);
            hero_level.text = hero.RawInfo.level.ToString() + Text.s_HeroSlotLevelPost;
            power_label.text = hero.GetLineUpCombatPower(0).ToString();
            accupation.spriteName = hero_base.occupation_icon;

			// 武将头像信息
			UserHero userhero = HeroManager.Instance.GetUserHeroByID(hero_base.id);
            if (userhero == null)
                return;

			Gridhero_.DisplayElement          = true;
			Gridhero_.DisplayTalentLevel          = true;
			Gridhero_.BindHero(userhero);
			Gridhero_.DisplayHeroRed              = false;
			Gridhero_.DisplayStar     = false;

            obj_wake_red.SetActive(false);
            bool bHasWakeRound = hero.Star >= 3 && hero.CanWake(true);
            if (bHasWakeRound)
            {
                obj_wake_red.SetActive(true);
            }

            obj_talent_red.SetActive(false);

            obj_level_red.SetActive(false);
            
            if (hero != null && hero.IsActive)
            {
                lb_zizhi.text = hero.Aptitude.ToString();
            }
            
            obj_rebirth_red.SetActive(RebirthRedShow());
            // Button slots 0, 1 and 2 map to the talent, wear and rebirth functions. Any other
            // slot keeps open level 1. A function with no config record has its button hidden.
            for (int i = 0; i < hero_function.Length; ++i)
            {
                int func_id = -1;
                if(i == 0)
                {
                    func_id = (int)table.FunctionID.FUN_HERO_TALENT;
                }
                else if(i == 1)
                {
                    func_id = (int)table.FunctionID.FUN_HERO_WEAR;
                }
                else if (i == 2)
                {
                    func_id = (int)table.FunctionID.FUN_HERO_REBIRTH;
                }

                int open_level = 1;
                if(func_id >= 0)
                {
                    table.FunctionConfigRecord funcrecord = TableManager.Instance.function_config_.GetRecord(func_id);
                    if (funcrecord == null)
                    {
                        hero_function[i].btn_func.gameObject.SetActive(false);
                        continue;
                    }
                    open_level = funcrecord.open_level;
                }
                
                // Below the open level, the button shows the locked description and the formatted
                // level limit, and its sprite is tinted black. Otherwise it shows the open
                // description with normal color.
                if(UserManager.Instance.DynamicInfo.level < open_level)
                {
                    hero_function[i].level_limit.text = string.Format(DorneLix.Locale.Text.hero_func_open_level, open_level);
                    hero_function[i].btn_open_desc.gameObject.SetActive(false);
                    hero_function[i].btn_unopen_desc.gameObject.SetActive(true);
                    hero_function[i].level_limit.gameObject.SetActive(true);
                    hero_function[i].sp_btn_func.color = new Color(0, 0, 0);
                }
                else
                {
                    hero_function[i].btn_open_desc.gameObject.SetActive(true);
                    hero_function[i].btn_unopen_desc.gameObject.SetActive(false);
                    hero_function[i].level_limit.gameObject.SetActive(false);
                    hero_function[i].sp_btn_func.color = new Color(1f, 1f, 1f);
                }
            }

			// 星星
			for (int i = 0; i < stars.Length; ++i)
			{
                stars[i].gameObject.SetActive(false);
                // Star toggles are switched on for the first Star positions. Example: Star 3 with
                // 5 toggles shows the first three.
                if (HeroData.Star >= (i + 1))
                {
                    stars[i].value = true;
					stars[i].gameObject.SetActive(true);
                }
			}

			gameObject.SetActive(true);

		    // The name is zero-padded to 10 digits, so 42 becomes "0000000042". The main hero's
		    // row gets all zeros, which orders before every other padded id.
		    name = $"{(GridIndex == UserManager.Instance.GetMainHero().RawInfo.grid_index ? 0 : GridIndex):D10}";
		}


		private void UpdatePos()
		{
			// If the background tween has moved from its start, it is snapped back and the arrows
			// are reset to the down state.
			if (tp_down_bg.value != tp_down_bg.from)
			{
				tp_down_bg.ResetToBeginning();
                LaunchBtnState = true;
			}
		}

        /// <summary>
        /// Write-only switch: true shows the down-spirit object and hides the up one, false does
        /// the reverse.
        /// </summary>
        public bool LaunchBtnState
        {
            set
            {
                obj_down_spirit.SetActive(value);
                obj_up_spirit.SetActive(!value);
            }
        }

		/// <summary>
		/// Maps talent level to a tier: 0 gives 0, 1–2 give 1, 3–5 give 2, 6–10 give 3, and
		/// anything else gives 4.
		/// </summary>
		private int ConfirmQuality()
		{
			int quality = 0;
			switch(HeroData.RawInfo.talent_level)
			{
				case 0:
					quality = 0;
					break;
				
				case 1:
				case 2:
					quality = 1;	
					break;		

				case 3:
				case 4:
				case 5:
					quality = 2;
					break;

				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
					quality = 3;
					break;

				default:
					quality = 4;
				break;
			}
			return quality;
		}

        private bool RebirthRedShow()
        {
            // All four must hold: the rebirth guide not yet done, the rebirth function open, hero
            // level above 1, and normal guides enabled.
            return !GuideManager.Instance.IfGuided((uint)RebirthGuideID)
                && UserManager.Instance.IsFuncOpen(table.FunctionID.FUN_HERO_REBIRTH, false)
                && HeroData.RawInfo.level > 1
                && GuideManager.Instance.IfNormalGuideOpen;
        }

		[Serializable]
		public class HeroFunc
		{
			public string func_name;
			public GameObject btn_func;
			public UISprite sp_btn_func;
			public UILabel level_limit;
			public GameObject btn_open_desc;
			public GameObject btn_unopen_desc;	
		}
	}
}
