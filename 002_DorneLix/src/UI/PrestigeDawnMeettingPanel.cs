/*
 * Shows the prestige exchange grid in an infinite-scroll list. OnEventSetup puts the container
 * into infinite mode with a callback that gives each new line the grid_award prefab, and a sort
 * that orders lines by the grid_index of their first cell. OnVisible fills 10 rows of 3 fresh data
 * entries each (30 cells) and writes the exchange count and prestige labels. GetExchangeItem maps
 * a grid index to its row and column to update one cell after an exchange.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class PrestigeDawnMeettingPanel : Panel
    {
        /// <summary>
        /// Number of rows handed to the scroll view.
        /// </summary>
        private const int MAX_GRID_ITEM_COUNT = 10;
        /// <summary>
        /// Cells per row. GetExchangeItem also uses it to turn a flat grid index into a row and
        /// column.
        /// </summary>
        private const int NUM_IN_ONE_LINE = 3;
        public GameObject obj_close_btn;
        public GameObject obj_line_template;
        
        public UILabel lb_prestige_num;
        public UILabel lb_exchange_time;
        public ContainerScrollView SlotContainer;
        public Transform tf_scroll_flag;
        private GameObject grid_award_temp;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            grid_award_temp = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
            {
                Close();
            };
            SlotContainer.Init(obj_line_template);
            SlotContainer.SetCanScrollFlag(tf_scroll_flag);
            // Both callbacks are set before SetInfiniteMode switches the container over.
            SlotContainer.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            SlotContainer.InfiniteElemenetSortFunc = InfiniteElementSort;
            SlotContainer.SetInfiniteMode();
        }

        /// <summary>
        /// 创建一个无限滚动元素时被回调
        /// </summary>
        private void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            PrestigeDawnMeettingLine line = element as PrestigeDawnMeettingLine;
            // Every new line element is given the grid_award template loaded in OnLoadRes.
            line.SetupPrefabGameObject(grid_award_temp);
        }

        /// <summary>
        /// 排序回调
        /// </summary>
        private int InfiniteElementSort(object x, object y)
        {
            // Each data item is one row's list of cells. Rows are compared by the grid_index of
            // their first cell.
            List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData> prestigeData1 = x as List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData>;
            List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData> prestigeData2 = y as List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData>;
            return prestigeData1[0].grid_index.CompareTo(prestigeData2[0].grid_index);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Hides existing elements before the new list of rows is set.
            SlotContainer.HideAll();
            List<object> list = new List<object>();
            for (uint i = 0; i < MAX_GRID_ITEM_COUNT; ++i)
            {
                List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData> list_item = new System.Collections.Generic.List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData>();
                for (uint j = 0; j < NUM_IN_ONE_LINE;++j)
                {
                    SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData data = new SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData();
                    list_item.Add(data);
                }
                list.Add(list_item);
            }
            SlotContainer.SetDataList(list,0);
            //兑换次数上限
            int exchange_time_max = DorneLix.TableManager.Instance.GetGlobalInt("G_PRESTIGE_EXCHANGE_TIMES",0);
            // Shows exchanges used over the limit from the global table, for example "3/5".
            lb_exchange_time.text = PrestigeManager.Instance.ExchangeTimes + "/" + exchange_time_max;
            lb_prestige_num.text = PrestigeManager.Instance.Prestige.ToString();
        }

        public void Close()
        {
            Show = false;
        }
        /// <summary>
        /// 领取兑换物品成功后，刷新对应格子的信息
        /// </summary>
        public void GetExchangeItem(int grid_index)
        {
            // Rows are keyed by the row number's string. For example, grid_index 7 gives row "2"
            // and column 7 % 3 = 1.
            PrestigeDawnMeettingLine item = SlotContainer.GetElement<PrestigeDawnMeettingLine>((grid_index / NUM_IN_ONE_LINE).ToString());
            // A column past the line's item count gives null, so no cell is updated but the labels
            // still refresh.
            SlotPrestigeDawnMeettingItem _itemobj = item.itemList.Count > grid_index % NUM_IN_ONE_LINE ? item.itemList[grid_index % NUM_IN_ONE_LINE] : null;
            if (_itemobj != null)
            {
                _itemobj.GetExchangeItem();
            }
            //兑换次数上限
            int exchange_time_max = DorneLix.TableManager.Instance.GetGlobalInt("G_PRESTIGE_EXCHANGE_TIMES", 0);
            lb_exchange_time.text = PrestigeManager.Instance.ExchangeTimes + "/" + exchange_time_max;
            lb_prestige_num.text = PrestigeManager.Instance.Prestige.ToString();
        }
    }
}
