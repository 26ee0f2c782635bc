/*
 * Shows what a set of items returns when they are sold or decomposed, and on confirm sends the
 * resolve request for them. Open stores the item grid ids and the return list, fills the gold
 * label and two text labels, then ShowReturnMaterial packs the returned materials into rows of
 * four. Each row is a SaleReturnItemRoot element in the scroll view. OnEventSetup fetches the
 * award square prefab registered in OnLoadRes and hands it to each newly created row. The sale
 * button sends the stored grid ids; the cancel button only hides the panel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class SaleDetailPanel : Panel
    {
        /// <summary>
        /// Replaced as a whole by Open; ShowReturnMaterial reads it and needs it to be non-null.
        /// </summary>
        List<RETURN_MATERIAL> return_materials = new List<RETURN_MATERIAL>();

        public ContainerScrollView script_list_scroll_view;
        public GameObject slot_item;
        public Transform script_scroll_flag;
        public GameObject cancel_btn;
        public GameObject sale_btn;
        public UILabel gold_label;
        public UILabel gold_content_label;
        public UILabel item_content_label;

        private GameObject template_grid_item_prop;
        /// <summary>
        /// Set by Open and sent unchanged by RefineBtnClick.
        /// </summary>
        private List<uint> sale_grids;  //需要分解的物品
        /// <summary>
        /// Prefab for the award squares; each newly created row clones its four squares from it.
        /// </summary>
        private GameObject awardTemp;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Relies on this same path having been registered in OnLoadRes.
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            template_grid_item_prop = slot_item;
            script_list_scroll_view.Init(template_grid_item_prop, 1, 0, 0);

            UIEventListener.Get(cancel_btn).onClick += Close;
            UIEventListener.Get(sale_btn).onClick += RefineBtnClick;
        }

        private string sortFlag(PropItemAdapter adapter)
        {
            if (adapter.CanCompond && adapter.IsRefineFrag) //可合成碎片
                return "00";
            else if (adapter.CanCompond && !adapter.IsRefineFrag) //蓝色合成按钮可点
                return "01";

            return "11";
        }

        public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
        {
        }

        private int SortBagProp(object left, object right)
        {
            PropItemAdapter left_adapter = left as PropItemAdapter;
            PropItemAdapter right_adapter = right as PropItemAdapter;

            string left_str = string.Format("{0}{1:D12}_{2:D10}", "slot_item", left_adapter.Record.sort_id, left_adapter.Record.id);
            string right_str = string.Format("{0}{1:D12}_{2:D10}", "slot_item", right_adapter.Record.sort_id, right_adapter.Record.id);
            return left_str.CompareTo(right_str);
        }
        
        public void Open(List<uint> grids, System.Collections.Generic.List<RETURN_MATERIAL> return_material, int return_gold)
        {
            // Both labels read the same global key, differing only in the second argument, and
            // show the number through localized format strings.
            int show_count = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 2);
            gold_content_label.text = Table.StringTable.formatUiValue("D_UI_SALE_DETAIL_PANEL_4", 
                show_count.ToString());

            show_count = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 3);
            item_content_label.text = Table.StringTable.formatUiValue("D_UI_SALE_DETAIL_PANEL_5", 
                show_count.ToString());

            this.sale_grids = grids;
            this.return_materials = return_material;
            if (this.gold_label != null) {
                this.gold_label.text = return_gold.ToString();
            }


            ShowReturnMaterial();

            Show = true;
        }

        void ShowReturnMaterial()
        {
            script_list_scroll_view.HideAll();

            List<GridAward.AwardInfo> tempData = new List<GridAward.AwardInfo>();
            int row = 0;
            for (int i = 0; i < this.return_materials.Count; i++)
            {
                tempData.Add(new GridAward.AwardInfo((int)this.return_materials[i].type, 
                    this.return_materials[i].id, this.return_materials[i].cnt));

                // A row is flushed when it reaches four entries or when the last material has been
                // added. Example: six materials flush at i = 3 (four entries, element key "3") and
                // at i = 5 (two entries, key "5"), leaving row = 2.
                if (tempData.Count == 4 || (tempData.Count > 0 && i + 1 == return_materials.Count))
                {
                    row++;
                    // Elements are keyed by the index of each row's last material, so reopening
                    // with the same count reuses rows, and only new keys get squares built.
                    SaleReturnItemRoot returnMaterial = script_list_scroll_view.GetElement<SaleReturnItemRoot>(i.ToString());
                    if (returnMaterial == null)
                    {
                        returnMaterial = script_list_scroll_view.NewElement<SaleReturnItemRoot>(i.ToString());
                        returnMaterial.SetupPrefabGameObjectEquip(awardTemp);
                    }

                    // The row's Refresh binds its squares inside this call, before tempData is
                    // cleared for the next row.
                    returnMaterial.BindData(tempData);
                    // Two-digit names such as "01" and "02" keep the rows in order.
                    returnMaterial.name = string.Format("{0:D2}", row);
                    tempData.Clear();
                }
            }

            // The scroll hint appears only with three or more rows, that is nine or more
            // materials; an empty list leaves it hidden.
            if (row > 2)
                script_scroll_flag.gameObject.SetActive(true);
            else
                script_scroll_flag.gameObject.SetActive(false);

            script_list_scroll_view.Reposition(true, true);
        }

        public void RefineBtnClick(GameObject go)
        {
            //对物品进行分解

            ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.EIOT_EQUIP_RESOLVE, sale_grids, false);
            // The panel hides right after sending, without waiting for a reply.
            Show = false;
        }

        public void Close(GameObject go)
        {
            Show = false;
        }
    }
}
