/*
 * Shows one equipment record as an exchange slot. BindData stores the data, always shows the red
 * point and calls Refresh, which shows the single name label for the item's quality and sets the
 * frame sprite and icon. The click properties replace the onClick handler of their child objects.
 */
using DorneLix.Table;
using DorneLix.UI.Tianjiangongcheng;
using UnityEngine;


namespace DorneLix.UI
{
    public class ExchangeSlot : SlotTypeBase
    {
        public UISprite _color;
        public GameObject[] obj_cost_item;
        public UILabel[] lb_cost_num;
        public TexturePoint[] tp_cost_item;
        public BoxCollider _material_box_collider;
        public BoxCollider _equip_box_collider;
        public UIButton _exchangeBtn;
        public UISprite exchangeBtnRedPoint;
        public UILabel[] lb_name_;
        public TexturePoint tp_equip_icon_;

        private int lack_material_id = -1;

        public int LackMaterialID
        {
            get { return lack_material_id; }
        }



        /// <summary>
        /// Stored only; BindData shows the red point regardless of this flag.
        /// </summary>
        public bool dis_play_red_point=true;
        public bool DisplayRedPoint
        {
            get { return dis_play_red_point; }
            set { dis_play_red_point = value; }
        }
        /// <summary>
        /// Each setter replaces the existing handler rather than adding to it, and these properties
        /// cannot be read back.
        /// </summary>
        public UIEventListener.VoidDelegate IconClick
        {
            set { UIEventListener.Get(_color.gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate BtnClick
        {
            set { UIEventListener.Get(_exchangeBtn.gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate MaterialBoxColliderClick
        {
            set { UIEventListener.Get(_material_box_collider.gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate EquipBoxColliderClick
        {
            set { UIEventListener.Get(_equip_box_collider.gameObject).onClick = value; }
        }

        public override bool Valid
        {
            get { return (GridData != null); }
        }

        public table.EquipItemRecord EquipItemRecord
        {
            // Null when the bound data is not an EquipItemRecord.
            get { return GridData as table.EquipItemRecord; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            ActiveRedPoint(true);
            Refresh();
            return true;
        }

        public  void ActiveRedPoint(bool show)
        {
            if (exchangeBtnRedPoint != null)
            {
                exchangeBtnRedPoint.gameObject.SetActive(show);
            }
        }

        void Refresh()
        {
            // With null data nothing changes, so the slot keeps its previous look and active
            // state.
            if (Valid)
            {
                this.gameObject.SetActive(true);
                // Reset on each refresh; nothing in this class sets it to any other value.
                lack_material_id=-1;
                for (int i = 0; i < lb_name_.Length; i++)
                {
                    // Name labels start at quality 2: quality 3 shows lb_name_[1] and hides the
                    // rest, and a quality outside the array's range hides every label.
                    if (i == EquipItemRecord.quality-2)
                    {
                        lb_name_[i].gameObject.SetActive(true);
                        lb_name_[i].text =
                            Table.StringTable.getValue(EquipItemRecord.name);
                    }
                    else
                    {
                        lb_name_[i].gameObject.SetActive(false);
                    }
                }

                _color.spriteName = ItemManager.Instance.EquipBgSpriteName(EquipItemRecord);
                tp_equip_icon_.SetIcon(EquipItemRecord.icon, true, true);
            }

        }
    }
}
