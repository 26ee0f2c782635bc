/*
 * Lists every held piece of equipment whose record id matches the id given to Open, one slot per
 * item, using the caller's title, button text and click handler. Open stores these values before
 * showing the panel, and OnVisible then runs FreshList, which builds the slots from the equipment
 * prefab requested in OnLoadRes.
 */
using DorneLix.Locale;

using UnityEngine;

namespace DorneLix.UI
{
    sealed class EquipConsumeSelectPanel : Panel
    {
        public GameObject obj_close_btn_;
        public UILabel lb_name;
        public ContainerScrollView slot_container_;
        public GameObject obj_slot_template_;

        public UIEventListener.VoidDelegate ObjClick;

        int equip_id = 0; // 要查询装备的ID
        string btn_name_;

        GameObject grid_equip_template = null;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        public void FreshList()
        {
            // Fetches the prefab requested in OnLoadRes before any slot can be created in this
            // pass.
            grid_equip_template = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            slot_container_.HideAll();
            foreach (var pair in ItemManager.Instance.Equips)
            {
                if (pair.Value == null || !pair.Value.Valid || pair.Value.Info.remove_flag)
                {
                    continue;
                }

                // Items whose record id differs from equip_id are left out, and each matching copy
                // gets its own slot.
                if (pair.Value.Record == null || pair.Value.Record.id != equip_id)
                    continue;

                // Slots are keyed by the item's dictionary key; only newly created slots are set
                // up, while every slot, reused or new, takes this open's button name and click
                // handler.
                var element = slot_container_.GetElement<SlotEquipConsumeSelect>(pair.Key.ToString());
                if (element == null )
                {
                    element = slot_container_.NewElement<SlotEquipConsumeSelect>(pair.Key.ToString());
                    element.SetupPrefabGameObject(grid_equip_template, btn_name_);
                }
                element.lb_btn_name.text = btn_name_;
                element.ObjClick = ObjClick;
                element.BindData(pair.Value);
            }
            slot_container_.Reposition();
        }

        protected override void OnEventSetup()
        {
            slot_container_.Init(obj_slot_template_);
            // Closing only hides the panel; the stored id and handler stay until the next Open.
            UIEventListener.Get(obj_close_btn_).onClick = (go) => { Show = false; };
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            FreshList();
        }

        public void Open(int equipId, string titleName, string btnName, UIEventListener.VoidDelegate d)
        {
            // The values are stored before Show is set, because the FreshList call in OnVisible
            // reads them.
            equip_id = equipId;
            lb_name.text = titleName;
            btn_name_ = btnName;
            ObjClick = d;
            Show = true;
        }
    }
}
