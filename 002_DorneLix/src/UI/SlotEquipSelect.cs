/*
 * Renders one selectable equipment entry. SetupPrefabGameObject clones the icon template under
 * icon_pos_ and hooks the choose button. BindData then binds the cloned icon to the
 * EquipItemAdapter and colours the name by quality. Clicks forward the row's game object to
 * ObjClick.
 */
using UnityEngine;

namespace DorneLix.UI
{
    class SlotEquipSelect : SlotTypeBase
    {
        public UILabel lb_name_;                  //名字
        public UILabel[] lb_element_count_s;      //属性      
        public UISprite sp_element_type_;         //属性
        public GameObject obj_choose_;            //选中按钮
        public UILabel obj_had_euqip;             //已装备
        public GameObject obj_equip_at_;          //穿载指示
        public UILabel[] lb_equip_hero_name_s;    //装备到武将
        public Transform icon_pos_;
        public UILabel lb_no_element;             //无属性
        public Transform bg;

        private GridItemEquip equip_icon_;
        public UIEventListener.VoidDelegate ObjClick;

        EquipItemAdapter adapter_ { get { return GridData as EquipItemAdapter; } }

        public override UIWidget ElementBG
        {
            // The widget is looked up with GetComponent on every access instead of being cached.
            get { return bg.GetComponent<UIWidget>(); }
        }
        public void SetupPrefabGameObject(GameObject template_grid_item_equip)
        {
            this.equip_icon_ = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(template_grid_item_equip, this.icon_pos_);

            UIEventListener.Get(obj_choose_).onClick += OnSelectClick;
        }

        void OnSelectClick(GameObject go)
        {
            this.ObjClick(this.gameObject);
        }

        public override bool BindData(object data)
        {
            GridData = data;
            if(this.adapter_.Record != null)
            {
                this.equip_icon_.BindData(this.GridData as EquipItemAdapter);
                this.lb_name_.text = adapter_.Name;
                // The name colour and its effect colour both come from the record's quality.
                UICommon.NewSetLabelColorHasEffect(adapter_.Record.quality, lb_name_);
            }
            // The level badge is hidden even when no record was found, because this line sits
            // outside the record check.
            this.equip_icon_.script_level.gameObject.SetActive(false);

            gameObject.SetActive(true);
            return true;
        }
    }
}
