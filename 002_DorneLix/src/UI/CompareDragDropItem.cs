/*
 * Lets a hero cell in LineUpComparePanel be dragged. OnDragStart copies the cell's hero details
 * into the fields below and refuses drags from idle cells. For the player's own desert-island
 * lineup, it also refuses dead heroes and heroes under the global minimum level, showing a notice.
 * On release, the panel places the hero on the target cell through its change delegate and
 * refreshes. A failed drop from an element cell redraws the lineup.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class CompareDragDropItem : UIDragDropItem
    {
        #region 数据

        public LineUpComparePanel compare_island_panel;
        public CompareHeroLineupItem this_item;

        /// <summary>
        /// -1 until the first drag; the values from the last OnDragStart stay for the release that
        /// follows.
        /// </summary>
        [HideInInspector]
        public int this_item_id = -1;
        [HideInInspector]
        public int level = -1;
        [HideInInspector]
        public float spare_hp_rate = -1;
        [HideInInspector]
        public int hero_type = -1;
        [HideInInspector]
        public int item_index = -1;
        [HideInInspector]
        public int item_from_func = -1;
        #endregion

        #region 生命周期函数
        protected override void OnDragStart()
        {
            // Returning before base.OnDragStart means no drag begins.
            if (this_item.heroData == null)
                return;

            this_item_id            = this_item.heroData.RawInfo.id;
            level                   = this_item.heroData.RawInfo.level;
            spare_hp_rate           = this_item.leftHpRate;
            hero_type               = (int)this_item.LineUpType;
            item_index              = this_item.Index;
            item_from_func          = (int)this_item.Func;

            if (hero_type == (int)CompareLineUpType.IDLE)
            {
                return;
            }

            if (hero_type == (int)CompareLineUpType.MY_LINEUP && item_from_func == (int)ChanllengeFromFunc.DESERTISLAND)
            {
                // Exact zero means the hero has no HP left.
                if (spare_hp_rate==0)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_HDDB_TIPS04"));
                    return;
                }
                int limit_level = TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MIN_HERO_LEVEL");
                if (level < limit_level)
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_HDDB_TIPS05"), limit_level));
                    return;
                }
            }
                
            // The info block is hidden before the base class starts the drag.
            this_item.obj_info.SetActive(false);
            base.OnDragStart();
        }

        protected override void StartDragging()
        {
            base.StartDragging();
            // Runs after the base has started dragging. Own-lineup cells get their info back,
            // while element cells show the empty look until a refresh.
            if (hero_type == (int)CompareLineUpType.MY_LINEUP)
            {
                this_item.obj_info.SetActive(true);
            }
            if( hero_type == (int)CompareLineUpType.ELEMENT)
            {
                this_item.tp_icon.gameObject.SetActive(false);
                this_item.sp_talent.spriteName = "iconbg_no";
                this_item.obj_sp_none.gameObject.SetActive(true);
            }
        }

        protected override void OnDragDropRelease(GameObject surface)
        {
            base.OnDragDropRelease(surface);
            CompareHeroLineupItem[] line_up_array = compare_island_panel.MyLineUpList;
            // The surface is null when the item is released over nothing.
            CompareHeroLineupItem target_item = surface != null ? surface.GetComponent<CompareHeroLineupItem>() : null;
            bool exchange = false;

            if (target_item != null)
            {
                for (int i = 0; i < line_up_array.Length; i++)
                {
                    if (line_up_array[i] == target_item)
                    {
                        int exchange_index = -1;
                        //交换
                        if (target_item.heroData!=null&& target_item.heroData.IsActive )
                        {
                            exchange_index = i;
                        }
                        else
                        {
                            int index = compare_island_panel.Adjust.GetFirstEmptyPosIndex();
                            exchange_index = index;
                            if (hero_type==(int)CompareLineUpType.ELEMENT && index > item_index)
                                exchange_index=item_index;
                        }
                        // Refresh only when the panel accepts the change.
                        if (compare_island_panel.OnHeroChangeDelegate(exchange_index, this_item_id))
                        {
                            compare_island_panel.FreshData(false);
                            exchange = true;
                        }                           
                        break;
                    }
                }
            }
            if(!exchange)
            {
                // Redraws to undo the empty look that StartDragging gave the element cell.
                if (hero_type == (int)CompareLineUpType.ELEMENT)
                {
                    compare_island_panel.FreshMyLineUp();
                }
            } 
        }

        protected override void OnDragEnd()
        {
            base.OnDragEnd();
        }
        #endregion
    }
}
