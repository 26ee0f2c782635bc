/*
 * Shows one piece of equipment offered for consumption: its icon, its name, its strengthen and
 * refine levels as plain numbers, and the wearing hero when it is in the lineup.
 * SetupPrefabGameObject clones the icon from a template into icon_pos_, so it has to run before
 * BindData, which writes into that clone.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Row for choosing equipment to consume. The button caption is first set by
    /// SetupPrefabGameObject; the panel sets it again on each list refresh.
    /// </summary>
    class SlotEquipConsumeSelect : SlotTypeBase
    {
        public UILabel lb_name_;
        public UILabel lb_strength_level;    //强化等级
        public UILabel lb_refine_level;      //炼化等级
        public GameObject obj_select_;
        public UILabel lb_btn_name;
        public UILabel lb_had_euqip;   //已装备

        public Transform icon_pos_;
        private GridItemEquip equip_icon_;

        public UIEventListener.VoidDelegate ObjClick;

        EquipItemAdapter adapter_ { get { return GridData as EquipItemAdapter; } }

        public void SetupPrefabGameObject(GameObject template_grid_item_equip, string btnName)
        {
            this.equip_icon_ = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(template_grid_item_equip, this.icon_pos_);

            // Uses +=, so each call adds another click handler; a click passes the row's own game
            // object to ObjClick.
            UIEventListener.Get(obj_select_).onClick += OnSelectClick;

            lb_btn_name.text = btnName;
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
                equip_icon_.script_icon.SetIcon(adapter_.Record.icon);
                equip_icon_.script_frame.spriteName = adapter_.QualitySpriteName;
                lb_name_.text = adapter_.Name;
            }
            equip_icon_.script_level.gameObject.SetActive(false);

            lb_strength_level.text = adapter_.Info.solid_level.ToString();
			lb_refine_level.text = adapter_.Info.refine_level.ToString();

            // The wearer label is shown only when the lineup reports this grid index as equipped,
            // and its text is refreshed only in that case.
            bool is_equip_on = LineUpManager.Instance.isEquipOnLineUp(adapter_.Info.grid_index);
            lb_had_euqip.gameObject.SetActive(is_equip_on);
            if (is_equip_on)
            {
                // The hero index from the normal lineup is cast to uint for the hero lookup, and
                // that hero's name fills the format string.
                int hero_index = LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LUT_NORMAL,adapter_.Info.grid_index);
                lb_had_euqip.text = string.Format(Locale.Text.s_EquipOnString, HeroManager.Instance.GetUserHero((uint)hero_index).Name);
            }
            gameObject.SetActive(true);
            return true;
        }
    }
}
