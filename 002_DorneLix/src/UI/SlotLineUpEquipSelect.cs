/*
 * Shows one equipment entry in the line-up equipment selection list. BindData stores a
 * LineUpEquipSelectData and, when Valid holds, runs Refresh. Refresh switches between the basic
 * view (tab 0) and the recommended view (tab 1). It marks whether the equipment is on this
 * position, on another hero or free, and fills the name, quality colours and level labels. The
 * hero that holds the equipment is found through LineUpManager for the normal line-up, keyed by
 * the equipment's grid_index, and then through HeroManager. Click handlers for the slot come in
 * through BtnClick, while the output button opens the need-not-enough panel for this equipment.
 */
using DorneLix.Locale;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI {
	/// <summary>
	/// 装备阵位选择页面装备格子
	/// </summary>
	public class SlotLineUpEquipSelect : SlotTypeBase {
		/// <summary>
		/// Per-row payload read through Data. haveEquip and select_tab_index decide which buttons
		/// Refresh shows, and EquipIndex is compared with the equipment's grid_index to tell
		/// whether it sits on this position.
		/// </summary>
		public class LineUpEquipSelectData
		{
			public EquipItemAdapter adapter;
			public int EquipIndex;
			public int select_tab_index;
			public LineUpPos line_up_pos;
			public bool haveEquip;
		}
		//装备出处
		public Transform script_equip;
		//无人装备的坑
		public GameObject obj_choose;
		//有人装备的坑
		public GameObject obj_down;
		//选中图片
		public UISprite sp_choose;
		public UISprite sp_down;
		//装备Grid
		public GridItemEquip script_grid_equip;
		public Transform script_holder_grid_equip;
		public UILabel _equip_name;
		public UILabel _equip_desc;
		public UILabel _equip_status;
		public UILabel lb_active_attr;
		public UISprite sp_mowen;
		public UILabel lb_mowen;
		public UILabel lb_solid;
		public UILabel lb_refine;
		public UIWidget obj_bg;
		public Transform tf_basic_refind;
		/// <summary>
		/// 普通装备选择:系列,强化,修炼
		/// </summary>
		public GameObject obj_basic_equip_part;
		/// <summary>
		/// 推荐字样,对应阵位武将属性
		/// </summary>
		public GameObject obj_recommand_part;
		public GameObject btn_group;
		public UILabel lb_active_attr_in_recomand;
		public UILabel lb_aptitude;
		public GameObject obj_have_drassed;
		public UILabel lb_dress_other_hero;

		public GameObject btn_output;
		public GameObject obj_have_link;

		public float[] ValueHeight;
		public float[] ValueHeightRecommand;

		/// <summary>
		/// 装备阵型适配器
		/// </summary>
		/// <value>The equip adapter.</value>
		public EquipItemAdapter EquipAdapter { get { return Data.adapter; } }
		/// <summary>
		/// 装备阵位索引
		/// </summary>
		/// <value>The index of the equip.</value>
		public int EquipIndex {
			get { return Data.EquipIndex; }
		}

		/// <summary>
		/// Null when GridData holds some other type, which makes Valid false.
		/// </summary>
		public LineUpEquipSelectData Data { get { return (GridData as LineUpEquipSelectData); } }

		public proto.EquipItemInfo Info { get { return EquipAdapter.Info; } }
		public table.EquipItemRecord Record { get { return EquipAdapter.Record; } }
		public int SelectIndex { get { return Data.select_tab_index;} }
		public bool HaveEquip { get { return Data.haveEquip;} }
		public LineUpPos posInfo { get { return Data.line_up_pos;} }

		/// <summary>
		/// Write-only: the same handler is attached to both the free pit and the worn pit, so one
		/// click callback serves whichever is visible.
		/// </summary>
		public UIEventListener.VoidDelegate BtnClick {
			set {
				if(null != obj_choose) {
					UIEventListener.Get(obj_choose.gameObject).onClick = value;
				}

				if (null != obj_down) {
					UIEventListener.Get(obj_down.gameObject).onClick = value;
				}
			}
		}


		/// <summary>
		/// True means this equipment is on the current position. Otherwise the status text names
		/// the hero holding it in the normal line-up, or is cleared when no hero is found.
		/// </summary>
		public bool OnLineUp {
			set {
				obj_down.SetActive(value);
				obj_choose.SetActive(!value);
				if(value) {
					_equip_status.text = Text.s_EquipLineUpOnSelf;
				} else {
					UserHero hero = HeroManager.Instance.GetUserHero((uint)LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LineUpType_Normal, Info.grid_index));
					if(null != hero) {
						_equip_status.text = string.Format(Text.s_EquipLineUpOnOther, hero.Name);
					} else {
						_equip_status.text = string.Empty;
					}
				}
			}
		}

		public override UIWidget ElementBG { get { return obj_bg;} }

		public override bool Valid {
			get{
				return GridData != null && EquipAdapter != null && EquipAdapter.Valid && null != script_grid_equip;
			}
		}

		/// <summary>
		/// Hides the slot first so an invalid payload leaves it hidden, and returns the Valid
		/// result. The output button is wired before the check, so it is set even for invalid data.
		/// </summary>
		public override bool BindData(object grid_data) {
			GridData = grid_data;
			script_grid_equip.DisplayLevel = false;
			gameObject.SetActive(false);

			UIEventListener.Get(btn_output).onClick = OutPutClick;
			if(Valid) {
				gameObject.SetActive(true);
				Refresh();
				return true;
			}

			return false;
		}

		private void Refresh()
		{
			if(Valid)
			{
				obj_basic_equip_part.gameObject.SetActive(SelectIndex == 0);
				obj_recommand_part.SetActive(SelectIndex == 1);
				OnLineUp = EquipIndex == Info.grid_index;
				// The output button's parent shows on the recommended tab when the position has no
				// equipment; the wearer block below can also show it when the wearer lookup fails.
				btn_output.transform.parent.gameObject.SetActive(SelectIndex == 1 && !HaveEquip);

				obj_have_drassed.SetActive(false);
				lb_dress_other_hero.gameObject.SetActive(false);
				// A negative index means no hero in the normal line-up wears this equipment. When
				// the wearer is active and the position is valid, exactly one of the dressed mark
				// and the other-hero label shows, depending on whether the wearer is the
				// position's hero.
				int hero_equip_index = LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LineUpType_Normal, Info.grid_index);
				if(hero_equip_index >= 0) {
					UserHero uhero = HeroManager.Instance.GetUserHero((uint)hero_equip_index);
					if(null != uhero && uhero.IsActive && posInfo.IsValid()) {
						obj_have_drassed.SetActive(uhero.RawInfo.id == posInfo.Hero.RawInfo.id);
						lb_dress_other_hero.gameObject.SetActive(!(uhero.RawInfo.id == posInfo.Hero.RawInfo.id));
						lb_dress_other_hero.text = uhero.Name;
					} else {
						btn_output.transform.parent.gameObject.SetActive(true);
					}
				}
				// Button group: always shown on tab 0; on tab 1 only when nobody wears this
				// equipment and the position already has equipment.
				btn_group.gameObject.SetActive((SelectIndex == 0)||(SelectIndex == 1 && hero_equip_index < 0  && HaveEquip));

				_equip_name.text = EquipAdapter.Name;
				// quality indexes both colour arrays directly, so it must lie within their range.
				_equip_name.color = ColorConst.font_color[EquipAdapter.Record.quality];
				_equip_name.effectColor = ColorConst.font_outline_color[EquipAdapter.Record.quality];

				// Holy equipment formats lb_solid with the refine level and lb_refine with the
				// solid level, and always shows lb_refine; other equipment shows lb_refine only
				// from quality 2 up.
				if(EquipAdapter.IsHoly)
				{
					lb_solid.text = string.Format(Text.holy_refine_level_, EquipAdapter.Info.refine_level);//洗炼+1
					lb_refine.gameObject.SetActive((true));
					lb_refine.text = string.Format(Text.holy_solid_level, EquipAdapter.Info.solid_level);//圣痕+1
				}
				else
				{
					lb_solid.text = string.Format(Text.solid_level, EquipAdapter.Info.solid_level);
					lb_refine.gameObject.SetActive((EquipAdapter.Record.quality >= 2));
					lb_refine.text = string.Format(Text.refine_level, EquipAdapter.Info.refine_level);
				}
			}
		}

		/// <summary>
		/// Opens the need-not-enough panel for this equipment's table id as an equipment award.
		/// </summary>
		void OutPutClick (GameObject go)
		{
			UIManager.Instance.OpenNeedNotEnoughPanel(EquipAdapter.Record.id, table.AwardType.AWARD_EQUIP,0,0);
		}
	}
}
