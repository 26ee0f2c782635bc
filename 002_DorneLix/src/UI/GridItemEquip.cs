/*
 * Equipment cell with two modes. With Empty set, it shows a placeholder slot for eequiptype: a
 * type sprite, the mantle unlock level and the type name. Otherwise it shows the bound
 * EquipItemAdapter: quality frame, icon, level, holy icon and upgrade or red-dot hints. Refresh
 * reads Empty, eequiptype and the Display flags, so set them before BindData. Both click
 * properties route frame clicks through OnIconClick.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.ClientServerCommon;
using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using table;

namespace DorneLix.UI
{
	public class GridItemEquip : GridTypeBase
	{
		/// <summary>
		/// Unlike the plain click delegate, this one also passes the grid, so the handler can reach
		/// its bound data.
		/// </summary>
		public delegate void IconClickDelegate(GameObject go, GridItemEquip grid);

		public IconClickDelegate icon_click_delegate;
		public UIEventListener.VoidDelegate iconClick;

		public UISprite script_frame;
		public TexturePoint script_icon;
		public UISprite script_bg;
		public UILabel script_level;
		public UISprite script_level_bg;
		public UISprite script_redpoint;
		public ElementShow sctipt_attribute;
		public UILabel lb_equip_item;//装备类型标签
		public UILabel lb_open_level_limit; //开启等级
		public UISprite script_holy;//装备祝圣
		public Animation anim_;

		public UILabel lb_fumo_state;

		public GameObject obj_holy_bg;
		public GameObject obj_inner_kuang_bg;

		public GameObject obj_add_;

		public EquipItemType eequiptype = EquipItemType.INVALID;

		/// <summary>
		/// The setter also installs OnIconClick on the frame. Writing icon_click_delegate directly
		/// stores the delegate without installing the listener.
		/// </summary>
		public IconClickDelegate iconClickDelegate
		{
			get { return icon_click_delegate; }
			set 
			{ 
				UIEventListener.Get(script_frame.gameObject).onClick = OnIconClick;
				icon_click_delegate = value; 
			}
		}
		/// <summary>
		/// Same rule as iconClickDelegate: only the property setter hooks the frame listener.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			get { return iconClick; }
			set
			{
				UIEventListener.Get(script_frame.gameObject).onClick = OnIconClick;
				iconClick = value; 
			}
		}
		public EquipItemAdapter EquipItemData
		{
			get { return GridData as EquipItemAdapter; }
		}

		private bool display_level_ = true;
		/// <summary>
		/// The setter toggles the label at once. Refresh then shows it only when the flag is set
		/// and the relevant level is above zero.
		/// </summary>
		public bool DisplayLevel
		{
			get{ return display_level_; }
			set { script_level.gameObject.SetActive(value); display_level_ = value; }
		}

		public bool DisplayCloseSprite
		{
			set { script_bg.gameObject.SetActive(value); }
		}

		public bool Empty
		{
			get;
			set;
		}

		public bool LoadIconSync = true;
		public override bool Valid
		{
			get
			{
				return GridData != null && EquipItemData != null && EquipItemData.Valid;
			}
		}

		/// <summary>
		/// Each assignment adds to the current depths, so the effect builds up. Setting 5 twice
		/// raises every listed widget by 10.
		/// </summary>
		public int DeltaDepth
		{
			set
			{
				script_frame.depth += value;
				script_icon.DeltaDepth = value;
				script_bg.depth += value;
				script_level.depth += value;
				if (script_level_bg != null)
				{
					script_level_bg.depth += value;
				}
				sctipt_attribute.element_icon.depth += value;
				if (script_redpoint != null)
				{
					script_redpoint.depth += value;
				}
			}
		}

		/// <summary>
		/// Backed by dis_play_arrow, declared further down.
		/// </summary>
		public bool DisplayUpgradeArrow
		{
			get{ return dis_play_arrow; }
			set{ dis_play_arrow = value; }
		}
		
		public int DisplayUpgradeArrowDepth
		{
			get; set;
		}

		public Panel ParantPanel
		{
			get;
			set;
		}

		/// <summary>
		/// Uses the same script_redpoint object as RedPointActive; the upgrade arrow and the red
		/// point share one sprite.
		/// </summary>
		public void ActiveEffectArrow(bool show)
		{
			if (script_redpoint != null)
			{
				script_redpoint.gameObject.SetActive(show);
			}
		}

		private bool dis_play_arrow = false;
		private bool dis_play_element_flag = false;
		public bool DisplayElementFlag
		{
			get{ return dis_play_element_flag; }
			set{ dis_play_element_flag = value; }
		}

		private bool dis_play_red_point = false;
		public bool DisplayRedPoint
		{
			get{ return dis_play_red_point; }
			set{ dis_play_red_point = value; }
		}

		private bool display_equip_type_name = false;
		public bool DisPlayEquipItemName
		{
			get{ return display_equip_type_name; }
			set{ display_equip_type_name = value; }
		}

		private bool display_mantle_open_level = false; //披风是否显示开启条件
		public bool DisplayMantleOpenLevel
		{
			get { return display_mantle_open_level; }
			set { display_mantle_open_level = value; }
		}
        
		private bool display_fumo_state = false;
		public bool DisPlayFumoState
		{
			get { return display_fumo_state; }
			set { display_fumo_state = value; }
		}

		private bool display_holy_bg = false;
		public bool DisPlayHolyBG
		{
			get { return display_holy_bg; }
			set { display_holy_bg = value; }
		}

		private bool display_holy_icon = true;
		public bool DisPlayHolyIcon
		{
			get { return display_holy_icon; }
			set { display_holy_icon = value; }
		}

		private bool display_inner_kuang = false;
		public bool DisPlayInnerFrame
		{
			get { return display_inner_kuang; }
			set { display_inner_kuang = value; }
		}

		private bool display_add_ = false;
		public bool DisPlayAdd
		{
			get { return display_add_; }
			set { display_add_ = value; }
		}

		public bool HideObjAdd
		{
			set 
			{ 
				if (obj_add_ != null)
				{
					obj_add_.SetActive(value);
				}
			}
		}
		public void RedPointActive(bool show)
		{
			if (script_redpoint != null)
			{
				script_redpoint.gameObject.SetActive(show);
			}
		}

		/// <summary>
		/// The cell is hidden first. Bound data that is missing or invalid returns false with no
		/// Refresh, so the cell stays hidden. With Empty set, the data is not checked at all.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			this.GridData = grid_data;
			gameObject.SetActive(false);
			if (!Empty)
			{
				if (EquipItemData == null || !EquipItemData.Valid)
				{
					return false;
				}
			}
			Refresh();
			return true;
		}
		
		private void Refresh()
		{
			// Clears the hints before they are recomputed, so a reused cell shows no stale arrow
			// or red point.
			if (DisplayUpgradeArrow)
				ActiveEffectArrow(false);
			if (DisplayRedPoint)
				RedPointActive(false);
			if (obj_holy_bg != null)
			{
				if (DisPlayHolyBG)
				{
					// The holy background appears only for mantle slots, and only when
					// DisPlayHolyBG is set.
					obj_holy_bg.SetActive(eequiptype == EquipItemType.MANTLE);
				}
				else
				{
					obj_holy_bg.SetActive(false);
				}
			}
			if (obj_inner_kuang_bg != null)
			{
				obj_inner_kuang_bg.gameObject.SetActive(DisPlayInnerFrame);
			}
			if (DisplayElementFlag && sctipt_attribute != null)
			{
				sctipt_attribute.gameObject.SetActive(false);
			}

			if (script_holy != null)
			{
				script_holy.gameObject.SetActive(false);
			}

			// The add marker is visible only on empty slots, and only when display_add_ is set.
			if (display_add_ && obj_add_ != null)
			{
				obj_add_.gameObject.SetActive(Empty);
			}

			if (Empty)
			{
				gameObject.SetActive(true);
				if (gameObject.activeSelf)
				{
					script_frame.spriteName = Atlas.Sprite.icon_bg_no;
					script_icon.gameObject.SetActive(false);
					script_level.gameObject.SetActive(false);
					script_bg.gameObject.SetActive(true);
					
					// A type outside 0 to 5, or beyond the sprite table, hides the background
					// instead of indexing out of range.
					if ((int)eequiptype > -1 &&
					    (int)eequiptype < 6 &&
					    (int)eequiptype < Atlas.Sprite.equip_types.Length)
					{
						script_bg.spriteName = Atlas.Sprite.equip_types[(int)eequiptype];
						script_bg.MakePixelPerfect();
					}
					else
					{
						script_bg.gameObject.SetActive(false);
					}
				}
				if (lb_open_level_limit != null)
				{
					var rc = TableManager.Instance.function_config_.GetRecord(29);
					// A missing config record returns early, which skips the type name and fumo
					// label updates below.
					if (rc == null)
						return ;
					// Shown only when the player's level is below the open level and the slot is a
					// mantle. At level 20 with open level 30, the label shows and the add marker
					// is hidden.
					bool show = (UserManager.Instance.DynamicInfo.level < rc.open_level &&
					             eequiptype == EquipItemType.MANTLE);
					
					lb_open_level_limit.gameObject.SetActive(show);
					
					if (show && obj_add_ != null)
					{
						obj_add_.gameObject.SetActive(false);
					}
					
					lb_open_level_limit.text =
						rc.open_level.ToString();
				}
				if (lb_equip_item != null)
				{
					// The type name appears only when its flag is set and no unlock level label is
					// showing, so the two never overlap.
					if (display_equip_type_name &&
					    (lb_open_level_limit == null || !lb_open_level_limit.gameObject.activeSelf))
					{
						lb_equip_item.text = string.Format(Text.equip_type_string[(int)eequiptype]);
						lb_equip_item.gameObject.SetActive(true);
					}
					else
					{
						lb_equip_item.gameObject.SetActive(false);
					}
				}
				if (lb_fumo_state != null)
				{
					lb_fumo_state.gameObject.SetActive(false);
				}
			}
			else
			{
				// An item marked as removed keeps the cell hidden, and the rest of the refresh is
				// skipped.
				gameObject.SetActive(!EquipItemData.Info.remove_flag);
				if (gameObject.activeSelf)
				{
					script_frame.spriteName = EquipItemData.QualitySpriteName;
					script_icon.SetIcon(EquipItemData.Record.icon, true, LoadIconSync);
					script_icon.gameObject.SetActive(true);
					// Holy items show their refine level and others their solid level; a level of
					// 0 or DisplayLevel off hides the label.
					script_level.gameObject.SetActive(
						(EquipItemData.IsHoly ? EquipItemData.Info.refine_level > 0 : 
						 EquipItemData.Info.solid_level > 0) && DisplayLevel
						);
					script_level.text =
						(EquipItemData.IsHoly ? EquipItemData.Info.refine_level.ToString() : EquipItemData.Info.solid_level.ToString())
						+ Text.s_HeroSlotLevelPost;
					script_bg.gameObject.SetActive(false);
					
					if (script_holy != null)
					{
						script_holy.gameObject.SetActive(
							EquipItemData.IsHoly && DisPlayHolyIcon);
						if (DisPlayHolyIcon)
						{
							if (EquipItemData.IsHoly)
							{
                                script_holy.spriteName = EquipItemData.holy_sprite_name;
							}
							script_holy.MakePixelPerfect();
						}
					}

					// Both hints write to script_redpoint, so when both flags are set the later
					// red-point call decides what is visible.
					if (DisplayUpgradeArrow)
						ActiveEffectArrow(EquipItemData.RedPointCanSolid(true));
					if (DisplayRedPoint)
						RedPointActive(EquipItemData.RedPointCanRefine(true) ||
						               EquipItemData.RedPointCanSolid(true));
					
					if (sctipt_attribute != null)
					{
						sctipt_attribute.gameObject.SetActive(false);
					}
					
					if (lb_open_level_limit != null)
					{
						lb_open_level_limit.gameObject.SetActive(false);;
					}
					
					if (lb_equip_item != null)
					{
						lb_equip_item.gameObject.SetActive(false);
					}
					if (lb_fumo_state != null)
					{
						// With DisPlayFumoState set, the label is left as it is; it is hidden here
						// only when the flag is off.
						if (!DisPlayFumoState)
						{
							lb_fumo_state.gameObject.SetActive(false);
						}
					}
				}
			}
		}
		/// <summary>
		/// The typed delegate runs first, then the plain one; either may be null.
		/// </summary>
		private void OnIconClick(GameObject go)
		{
			if (iconClickDelegate != null)
			{
				iconClickDelegate(go, this);
			}
			if (iconClick != null)
			{
				iconClick(go);
			}
		}
	}
}
