/*
 * Sells the player's peculiar props: a fixed set of slots shows the props found in the bag, labels
 * show the gold they return, and the sale button sends a sell request for every filled slot. The
 * slots are created once in OnEventSetup. Open and OnItemUpdate rebind them from ItemManager and
 * recompute the total; OnItemUpdate does nothing while the panel is hidden.
 */
using DorneLix.Locale;
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 装备出售界面
    /// </summary>
    sealed class PeculiarSalePanel : Panel
    {
        /// <summary>
        /// Only the length is used in this file: it sets how many slots are created, six here, and
        /// so how many props can be listed at once.
        /// </summary>
        public static int[] peculiar_item_ids = { 4411001, 4411002, 4411003, 4411004, 4411005, 4411006 };

        public BtnYellow script_btn_sale;

        public UILabel script_return_gold_value;

        public UILabel script_return_diamond_value;
        public UIGrid propGrid;

        GameObject template_grid_item_prop = null;

        /// <summary>
        /// Slot components in creation order; reloadItemList fills them from index 0.
        /// </summary>
        private List<GridPropSquare> script_list_items = new List<GridPropSquare>();


        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as GameObject;

            script_btn_sale.BtnClick = OnSaleButtonClick;
            // The guard keeps a repeated setup from adding another set of slots.
            if (script_list_items.Count == 0)
            {
                for (int i = 0; i < peculiar_item_ids.Length; ++i)
                {
                    var go = UICommon.InstantiatePrefabToHolder(template_grid_item_prop, this.propGrid.transform, 1f, 0f, 0f);
                    var script = go.GetComponent<GridPropSquare>();
                    this.script_list_items.Add(script);
                    // Slots are named by their index, "0" to "5".
                    this.script_list_items[i].gameObject.name = i.ToString();
                }
            }

            this.propGrid.repositionNow = true;
            this.propGrid.Reposition();
        }

        public void Open()
        {
            Show = true;

            OnItemUpdate();
        }

        public void ShowGoldTween()
        {
            Show = false;
        }
        public void OnItemUpdate()
        {
            if (!Show)
            {
                return;
            }

            reloadItemList();
            CalculateSaleGold();
        }

        public void reloadItemList()
        {
            // Props are taken in the dictionary's value order, skipping invalid, removed and
            // non-peculiar ones; once every slot is filled the loop stops and further props are
            // not listed.
            int idx = 0;

            using (Dictionary<uint, PropItemAdapter>.ValueCollection.Enumerator e = ItemManager.Instance.Props.Values.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    PropItemAdapter adapter = e.Current;
                    if (!adapter.Valid || adapter.Info.remove_flag)
                    {
                        continue;
                    }
                    if (!adapter.IsPeculiar)
                        continue;

                    GridPropSquare squareCom = this.script_list_items[idx];
                    idx++;
                    squareCom.BindData(adapter);

                    if (idx >= this.script_list_items.Count)
                    {
                        break;
                    }
                }
            }

            // Leftover slots are bound to null so they no longer show an earlier prop.
            for (int i = idx; i < this.script_list_items.Count; i++)
            {
                this.script_list_items[i].BindData(null);
            }
        }

        /// <summary>
        /// 计算出售装备能返还的金币数量和钻石数量
        /// </summary>
        private void CalculateSaleGold()
        {
            // Sums price times stack size over valid, active slots; a slot with price 200 and a
            // stack of 3 adds 600.
            int gold = 0;
            int diamond = 0;

            foreach (GridPropSquare squareCom in script_list_items)
            {
                if (!squareCom.Valid || !squareCom.gameObject.activeSelf)
                {
                    continue;
                }
                PropItemAdapter adapter = squareCom.PropItemData;
                gold += adapter.SoldPrice * squareCom.Overlap;
            }

            script_return_diamond_value.text = diamond.ToString();
            script_return_gold_value.text = gold.ToString();
        }

        /// <summary>
        /// 出售按钮点击回调
        /// </summary>
        private void OnSaleButtonClick(GameObject go)
        {
            // The two lists stay index-aligned: entry k of each describes the same slot, giving
            // its bag grid index and how many to sell, which is the whole stack.
            List<uint> gridIndexList = new List<uint>();
            List<uint> numberList = new List<uint>();

            for (int i = 0; i < script_list_items.Count; i++)
            {
                if (!script_list_items[i].Valid || !script_list_items[i].gameObject.activeSelf)
                {
                    continue;
                }
                gridIndexList.Add(script_list_items[i].PropItemData.Info.grid_index);
                numberList.Add((uint)script_list_items[i].Overlap);
            }

            // The request carries the sell operation, the aligned lists and a fixed 1; the slots
            // are not refreshed here.
            ItemManager.Send_MSG_CS_PropItemOper(PropItemOperType.PROPITEMOPEAR_SELL, gridIndexList, 1, numberList, null);
        }
    }
}
