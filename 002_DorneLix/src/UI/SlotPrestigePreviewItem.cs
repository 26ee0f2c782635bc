/*
 * Builds one preview block of the prestige levels. For a force level record, it lists the exchange
 * items that level adds, sizes the background to the rows used, and labels the level with its
 * prestige and level requirements. FreshData reuses existing grid children before instantiating
 * slot_item copies, and hides children it does not use. ConformNewSameAward filters out items that
 * the previous level of the same force already offered. SoltItemPreviewAdapter is a plain field
 * bag read by SlotPreviewItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class SlotPrestigePreviewItem : SlotTypeBase
    {
        public GridPreviewCell slot_item;
        public UIGrid gird;
        public UILabel lb_force_level;
        public UILabel lb_need_prestige;
        public UISprite sp_bg;

        public table.PrestigeForceLevelRecord FLRecord { get { return GridData as table.PrestigeForceLevelRecord; } }

        /// <summary>
        /// Returns false for null data and leaves the row untouched.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            if (GridData != null)
            {
                FreshData();
                gameObject.SetActive(true);
                return true;
            }
            return false;
        }

        void FreshData()
        {
            // The record for level - 1 is null when that level has no row, such as below the
            // lowest level, and then nothing is filtered.
            table.PrestigeForceLevelRecord before_record = TableManager.Instance.prestige_force_level_.GetRecord(DorneLix.TableMetaInfo.PrestigeForceLevelMeta.get_map_key(FLRecord.force, FLRecord.level - 1));
            List<table.PrestigeForceLevelStruct.Exchange> exchange = FLRecord.exchange;

            // The child list is taken once, so cells instantiated below are not added to it. Each
            // item past its count gets a fresh copy.
            List<Transform> obj_list = gird.GetChildList();
            for (int index = 0; index < obj_list.Count; ++index)
            {
                obj_list[index].gameObject.SetActive(false);
            }
            int index_item = 0;
            for (int index = 0; index < exchange.Count; ++index)
            {
                table.PrestigeExchangeItemRecord exchange_item_recrod = TableManager.Instance.prestige_exchange_item_.GetRecord(exchange[index].item);
                if (exchange_item_recrod == null)
                {
                    continue;
                }
                //之前的势力等级兑换的道具 不显示
                if (ConformNewSameAward(before_record, exchange_item_recrod.item_id, exchange_item_recrod.item_num))
                {
                    continue;
                }
                if (index_item < obj_list.Count)
                {
                    GridPreviewCell grid_award = obj_list[index_item].GetComponent<GridPreviewCell>();
                    grid_award.BindData(exchange_item_recrod);
                    grid_award.award_.SetDetailClick();
                }
                else
                {
                    GridPreviewCell grid_award = (GridPreviewCell)UICommon.InstantiatePrefabComponent<GridPreviewCell>(slot_item.gameObject, gird.transform,1f,0,0);
                    grid_award.BindData(exchange_item_recrod);
                    grid_award.award_.SetDetailClick();
                }
                index_item += 1;
            }
            // Rows hold four cells, so the height is ceil(count / 4) rows plus 50. For example, 5
            // items with cellHeight 100 give 2 rows and 250, and 0 items give 50.
            if (index_item % 4 == 0)
            {
                sp_bg.height = (index_item / 4) * (int)gird.cellHeight + 50;
            }
            else
            {
                sp_bg.height = (index_item / 4 + 1) * (int)gird.cellHeight + 50;
            }
            if (FLRecord.level > 0)
            {
                lb_force_level.text = string.Format(Text.pretige_new_add_preview, Text.prestige_level[FLRecord.level]);
            }
            else
            {
                lb_force_level.text = Text.prestige_level[FLRecord.level];
            }
            table.PrestigeLevelRecord prestige_level_record = TableManager.Instance.prestige_level_.GetRecord(FLRecord.level);
            // Returning here also skips the grid reposition below.
            if (prestige_level_record == null)
            {
                return;
            }
            lb_need_prestige.text = string.Format(Text.s_prestigePreviewShow, prestige_level_record.prestige_min,prestige_level_record.level_require);
            gird.repositionNow = true;
            gird.Reposition();
        }

        /// <summary>
        /// True when the previous level's exchange list has an entry whose item id and count both
        /// match. The same item with a different count still counts as a new award.
        /// </summary>
        bool ConformNewSameAward(table.PrestigeForceLevelRecord before_record,int item_id,int num)
        {
            if (before_record == null)
            {
                return false;
            }
            for (int index = 0; index < before_record.exchange.Count; ++index)
            {
                table.PrestigeExchangeItemRecord before_item_record = TableManager.Instance.prestige_exchange_item_.GetRecord(before_record.exchange[index].item);
                if (before_item_record != null && before_item_record.item_id == item_id && before_item_record.item_num == num)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class SoltItemPreviewAdapter
    {
        public string name;
        public int ratity;
        public int id;
        public int type;
        public int cnt;
    }
}
