/*
 * Shows a preview of barrel award records in an infinite scroll list, with four records in each
 * row. OnLoadRes queues the award slot prefab, and OnEventSetup fetches it, wires the close button
 * and sets the scroll view's new-element callback. Open then shows the panel and rebuilds the rows
 * from the table. Each newly created row element receives the slot prefab through
 * InfinitElementAward.
 */
using System;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;

namespace DorneLix.UI
{
    public class LuckyBarrelPreviewPanel : Panel
    {
        //展示ScrollView
        public ContainerScrollView scroll_view_preview;
        //关闭
        public UnityEngine.GameObject obj_close;
        public UnityEngine.Transform tf_pos;
        //显示的格子
        public UnityEngine.GameObject previrew_item_slot = null;
        //格子
        private UnityEngine.GameObject grid_slot_item;

        /// <summary>
        /// Queues the slot prefab for loading. OnEventSetup reads it back by the same path, so both
        /// strings must match.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_slot_item = GetLoadRes("Prefabs_UI/Common/grid_award") as UnityEngine.GameObject;
            UIEventListener.Get(obj_close).onClick = delegate (UnityEngine.GameObject go) { Show = false; };
            //设置默认参数
            scroll_view_preview.Init(previrew_item_slot, 1, 0, 0);
            scroll_view_preview.SetCanScrollFlag(tf_pos);
            scroll_view_preview.InfiniteElementNewCallbackEvent = InfinitElementAward;
            scroll_view_preview.SetInfiniteMode();
        }

        public void Open()
        {
            Show = true;
            FreshData();
        }

        /// <summary>
        /// Comparison used to sort the table records. It compares the string forms of the ids, not
        /// the numeric ids.
        /// </summary>
        public int SortName(table.BarrelShowAwardRecord data_a, table.BarrelShowAwardRecord data_b)
        {
            return string.Compare(data_a.id.ToString(), data_b.id.ToString());
        }

        public void InfinitElementAward(ContainerElementTypeBase element)
        {
            BarrelPreviewItem it = (element as BarrelPreviewItem);
            it.InstanciatePrefab(grid_slot_item, 1f);
        }

        private void FreshData()
        {
            var dic = new System.Collections.Generic.List<object>();

            var barrel_show_award_data_list = TableManager.Instance.barrel_show_award_.RecordList;
            // If the table has no list, the scroll view keeps whatever data it already had.
            if (barrel_show_award_data_list == null)
            {
                return;
            }
            // Sorts the table's own RecordList in place, so every other reader of that list sees
            // this order too.
            barrel_show_award_data_list.Sort(new Comparison<table.BarrelShowAwardRecord>(SortName));

            System.Collections.Generic.List<table.BarrelShowAwardRecord> temp_list = new System.Collections.Generic.List<table.BarrelShowAwardRecord>();

            int container_count = 0;
            // Packs records into lists of four, one list per scroll row. Ten records give rows of
            // 4, 4 and 2, and the partial last row is added after the loop.
            for (int i = 0; i < barrel_show_award_data_list.Count; i++)
            {
                temp_list.Add(barrel_show_award_data_list[i]);
                container_count++;
                if (container_count == 4)
                {
                    dic.Add(temp_list);
                    temp_list = new System.Collections.Generic.List<table.BarrelShowAwardRecord>();
                    container_count = 0;
                }
            }

            if (temp_list.Count != 0)
            {
                dic.Add(temp_list);
            }

            scroll_view_preview.SetDataList(dic);
        }
    }
}
