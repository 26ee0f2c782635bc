/*
 * Shows one piece of equipment in an attach-selection list: icon, quality-coloured name,
 * strengthen and refine levels, and the hero in the normal lineup who wears it.
 * SetupPrefabGameObject wires the choose button, and each click forwards the row's own game object
 * to the ObjClick set by the owning list. BindData reads the EquipItemAdapter's Record and Info.
 */
using UnityEngine;

namespace DorneLix.UI
{
    class SlotEquipAttachSelect : SlotTypeBase
    {
        public UILabel lb_name_;
        public GameObject obj_choose_;
        public UILabel lb_had_euqip;   //已装备
        public UILabel lb_equip_solid_level;   //  装备强化等级
        public UILabel lb_equip_refine_level;   //  装备炼化等级
        public UILabel lb_magic;
        public UISprite sp_magic;

        public GridItemEquip grid_equip_;

        public UIWidget widget_bg;

        public UIEventListener.VoidDelegate ObjClick;

        EquipItemAdapter adapter_
        { get { return GridData as EquipItemAdapter; } }

        public override UIWidget ElementBG
        {
            get { return widget_bg; }
        }

        public void SetupPrefabGameObject()
        {
            // Assigns with =, so calling this again replaces the handler instead of stacking it.
            UIEventListener.Get(obj_choose_).onClick = OnSelectClick;
        }

        void OnSelectClick(GameObject go)
        {
            this.ObjClick(this.gameObject);
        }

        public override bool BindData(object data)
        {
            GridData = data;
            if (adapter_.Record != null)
            {
                grid_equip_.script_icon.SetIcon(adapter_.Record.icon);
                grid_equip_.script_frame.spriteName = adapter_.QualitySpriteName;
                lb_name_.text = adapter_.Name;
                // The same quality value indexes both the fill and outline colour tables, so the
                // name and its outline stay matched.
                int t_quality = adapter_ != null ? adapter_.Record.quality : (int)Colors.Quality.QUALITY_COUNT;
                lb_name_.color = ColorConst.font_color[t_quality];
                lb_name_.effectColor = ColorConst.font_outline_color[t_quality];
            }
            // The shared icon's level badge is hidden because this row shows levels in its own
            // labels.
            grid_equip_.script_level.gameObject.SetActive(false);
            lb_equip_solid_level.text = string.Format(Locale.Text.s_EquipSolidDesc, adapter_.Info.solid_level);
            lb_equip_refine_level.text = string.Format(Locale.Text.s_EquipRefineDesc, adapter_.Info.refine_level);

            lb_had_euqip.text = string.Empty;
			// The wearer label stays empty unless the item is valid, not flagged removed, and the
			// lineup maps its grid index to an active hero.
			if (adapter_ != null && adapter_.Valid && !adapter_.Info.remove_flag) {
				UserHero hero = HeroManager.Instance.GetUserHero ((uint)LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LUT_NORMAL,adapter_.Info.grid_index));
				if (null != hero && hero.IsActive) {
					lb_had_euqip.text = string.Format (Locale.Text.s_EquipLineUpOn,hero.Name);
				}
			}
            gameObject.SetActive(true);
			return true;
        }
    }
}
