/*
 * Shows one hero row in a lineup selection list. BindData takes a SlotHeroData, looks up the
 * hero's table record by its id and binds the hero to the embedded GridHero. It then checks Valid,
 * which needs the data, the record and a valid GridHero. Only after that does Refresh fill the
 * name, level, aptitude, combat power, occupation icon and stars and make the row visible. The
 * list's opening type decides which extras apply: the highlighted background only in Hero mode,
 * and the assist markers only in Assist mode.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SlotHeroSelect : SlotTypeBase
	{
		public class SlotHeroData
		{
			public UserHero hero;
			public LineUpListPanelOpenType type_;
			public UserHero lineup_hero;
		}

		/// <summary>
		/// These accessors dereference SlotData, so they need bound data of type SlotHeroData.
		/// </summary>
		public UserHero Hero { get { return SlotData.hero; } }
		public LineUpListPanelOpenType Type_ { get { return SlotData.type_; } }
		public UserHero LineUpHero { get { return SlotData.lineup_hero; } }
		public SlotHeroData SlotData { get { return GridData as SlotHeroData; } }

		public UILabel script_hero_name;
		public UILabel lb_wake_level;
		public UILabel script_hero_level;
		public UILabel script_hero_zizhi;
		public UILabel lb_hero_cambat_power;
		public GameObject obj_on_lineup;
		public GameObject obj_on_assist;
		public GameObject btn_choose;
		public GameObject btn_lineup_down;
		public GameObject obj_assist_active;
		public GameObject obj_assist_num;
		public UILabel lb_assist_num;

		public GridHero script_grid_hero;
		public Transform script_holder_grid_hero;

		public UISprite script_hero_occupation_icon;
		public UISprite script_hero_occupation_bg;
		public UIToggle[] stars;

		public UISprite sp_bg;
		
		public GameObject obj_bg_frame;

		/// <summary>
		/// The same handler goes to both buttons and replaces their onClick; a missing button is
		/// skipped.
		/// </summary>
		public UIEventListener.VoidDelegate BtnClick
		{
			set
			{ 
				if (btn_choose != null)
				{
					UIEventListener.Get(btn_choose.gameObject).onClick = value;
				}
				if (btn_lineup_down != null)
				{
					UIEventListener.Get(btn_lineup_down.gameObject).onClick = value;
				}
			}
		}

		/// <summary>
		/// Shows exactly one of the two buttons; unlike BtnClick, it does not check them for null.
		/// </summary>
		public bool OnLineUp
		{
			set
			{ 
				btn_lineup_down.gameObject.SetActive(value);
				btn_choose.gameObject.SetActive(!value);
			}
		}

		public override UIWidget ElementBG
		{ 
			get
			{ 
				return sp_bg;
			}
		}

		private table.HeroRecord hero_record_;
		public table.HeroRecord Record
		{
			get
			{ 
				return hero_record_;
			}
		}

		public override bool Valid
		{
			get
			{
				return GridData != null && hero_record_ != null && script_grid_hero != null && script_grid_hero.Valid;
			}
		}

		public override bool BindData(object grid_data)
		{ 
			GridData = grid_data;
			// Hidden first so that each false return leaves the row hidden.
			gameObject.SetActive(false);

			if (SlotData == null || Hero == null)
			{
				return false;
			}
			hero_record_ = TableManager.Instance.hero_.GetRecord(Hero.RawInfo.id);

			// The display flags are set before BindHero, and DisplayStar only after it succeeds.
			script_grid_hero.DisplayElement = true;
			script_grid_hero.DisplayTalentLevel = true;
			if (!script_grid_hero.BindHero(Hero))
			{
				return false;
			}

			if (!Valid)
			{
				return false;
			}

			
			script_grid_hero.DisplayStar = false;
			Refresh();
			
			return true;
		}

		private void Refresh()
		{ 

			if (!Valid)
			{
				return;
			}
			// Outside Normal mode the on-lineup marker is forced off; in Normal mode it keeps its
			// previous state.
			if (Type_ != LineUpListPanelOpenType.Normal)
			{
				obj_on_lineup.SetActive(false);
			}
			script_hero_name.text = Hero.Name;

			UICommon.SetHeroNameAddColor(script_hero_name, Hero.heroRecord, Hero.RawInfo.talent_level);
			UICommon.SetWakeNum(Hero, lb_wake_level);
			script_hero_occupation_icon.spriteName = Record.occupation_icon;

			if (script_hero_zizhi != null)
			{
				script_hero_zizhi.text = Hero.Aptitude.ToString();
			}

			if (lb_hero_cambat_power != null)
			{
				lb_hero_cambat_power.text = Hero.GetCombatPower().ToString();
			}

			script_hero_level.text = string.Format(Locale.Text.s_LevelString, Hero.RawInfo.level);


			// For a Star of 3 and five toggles, toggles 0 to 2 are shown and checked, and toggles
			// 3 and 4 are hidden.
			for (int i = 0; i < stars.Length; ++i)
			{
				stars[i].gameObject.SetActive(false);
				if (Hero.Star >= i + 1)
				{
					stars[i].value = true;
					stars[i].gameObject.SetActive(true);
				}
			}
			
			SetBG();
			
			int active_num = 0;
			bool act = CheckFate(ref active_num);
			obj_assist_active.SetActive(act && Type_ == LineUpListPanelOpenType.Assist);
			obj_assist_num.SetActive(act && Type_ == LineUpListPanelOpenType.Assist);
			lb_assist_num.text = active_num.ToString();
			

			gameObject.SetActive(true);
		}
		
		public void SetBG()
		{
			// The row is highlighted only in Hero mode, when the active lineup hero has the same
			// table id as this hero; background sprite index 1 marks the highlight.
			bool cur = LineUpHero != null && LineUpHero.IsActive && Hero.RawInfo.id == LineUpHero.RawInfo.id && Type_ == LineUpListPanelOpenType.Hero;
			sp_bg.spriteName = cur ? Atlas.Sprite.line_up_list_slot_bg[1] : Atlas.Sprite.line_up_list_slot_bg[0];
			
			obj_bg_frame.SetActive(cur);
		}
		

		private bool CheckFate(ref int active_num)
		{
			active_num = 0;
			return active_num > 0;
		}
	}
}
