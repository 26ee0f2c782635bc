/*
 * Lists the points rewards of one draw activity, shows the player's points against the highest
 * threshold and sends a claim request. RefreshData reads reward records in order of sub_id until
 * one is missing. It finds the last threshold the player has reached and gives each record a claim
 * state. It then passes the adapters to an infinite scroll view that sorts them with SortAward.
 * Each claim button sends GET_POINT_AWARD with the row's sub_id.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    /// <summary>
    /// 聚贤令积分奖励界面
    /// </summary>
    public class DrawCallScoreAwardPanel : Panel
    {
        public UILabel score;
        public ContainerScrollView containerScrollView;
        public GameObject slotItem;
        /// <summary>
        /// The reward cell prefab. OnLoadRes requests it, and OnEventSetup stores it so each
        /// adapter can pass it to its row.
        /// </summary>
        GameObject awardItem;

        ActivityAdapter activityAdapter;

        uint activityId;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardItem = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            containerScrollView.Init(this.slotItem);
            // New rows are wired to the claim handler when the infinite view creates them, since
            // rows are recycled rather than made per record.
            containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            containerScrollView.InfiniteElemenetSortFunc = SortAward;
            containerScrollView.SetInfiniteMode();
        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            DrawCallScoreAwardItem item = (DrawCallScoreAwardItem)element;
            item.GetBtnClick = OnAwardGetClick;
        }

        private void OnAwardGetClick(GameObject go)
        {
            if (go != null)
            {
                DrawCallScoreAwardItem item = go.transform.GetComponentInParent<DrawCallScoreAwardItem>();
                if (item != null && item.Valid)
                {
                    DrawAwardAdapter adapter = item.Data;
                    if (adapter == null)
                    {
                        return;
                    }
                    proto.ActivityCommand cmd = new proto.ActivityCommand();
                    cmd.cmd_id = (int)proto.DrawEntry.GET_POINT_AWARD;
                    if (adapter.draw_point_award_record != null)
                    {
                        cmd.cmd_params.Add((long)adapter.draw_point_award_record.sub_id);
                    }
                    // The request goes to the activity last loaded by RefreshData.
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activityAdapter.Record.id, cmd);
                }
            }
        }

        #region 副本积分排序
        int SortAward(System.Object left, System.Object right)
        {
            DrawAwardAdapter left_adapter = left as DrawAwardAdapter;
            DrawAwardAdapter right_adapter = right as DrawAwardAdapter;
            /// 格式化排序字符串
            string strLeft = string.Empty;
            if (left_adapter != null)
            {
                // The key is a prefix, a two-digit claim state and a five-digit sub_id. State 1
                // with sub_id 3 gives "slot_item0100003", so rows sort by state value first and
                // then by sub_id. A null adapter gets an empty key and sorts first.
                strLeft = string.Format("{0}{1:D2}{2:D5}", "slot_item", (int)left_adapter.get_award_type, left_adapter.draw_point_award_record.sub_id);
            }
            string strRight = string.Empty;
            if (right_adapter != null)
            {
                strRight = string.Format("{0}{1:D2}{2:D5}", "slot_item", (int)right_adapter.get_award_type, right_adapter.draw_point_award_record.sub_id);
            }
            return strLeft.CompareTo(strRight);
        }
        #endregion

        public void Open(uint acitivity_id)
        {
            this.Show = true;
            this.activityId = acitivity_id;
            RefreshData();
        }

        table.DrawPointAwardRecord GetDrawPointAwardRecord(int sub_id)
        {
            // Reward records are keyed by the activity's point_id together with the sub_id.
            return TableManager.Instance.draw_point_award_.GetRecord(DrawPointAwardMeta.get_map_key(activityAdapter.DrawConfigRecord.point_id, sub_id));
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshData()
        {

            activityAdapter = ActivityManager.Instance.GetActivity(activityId);
            List<table.DrawPointAwardRecord> config_awards = new List<table.DrawPointAwardRecord>();
            // The player's current points, held in the POINT counter.
            int hasScore = activityAdapter.GetCount((int)proto.DrawCounterID.POINT);
            int index = 0;
            int max_score = 0;
            int canGetAwardMaxSubId = -1;
            table.DrawPointAwardRecord record = GetDrawPointAwardRecord(index);
            // Sub_ids are read from 0 upward until the first missing one. With thresholds 100, 200
            // and 300 and 250 points, canGetAwardMaxSubId ends at 1, max_score at 300, and the
            // label reads "250/300".
            while (record != null)
            {
                max_score = record.condition;
                config_awards.Add(record);
                if (hasScore >= record.condition)
                {
                    canGetAwardMaxSubId = index;
                }
                index++;
                record = GetDrawPointAwardRecord(index);
            }

            containerScrollView.HideAll();
            List<object> list = new List<object>();
            for (int i = 0; i < config_awards.Count; i++)
            {
                DrawAwardAdapter adapter = new DrawAwardAdapter();
                adapter.grid_award = awardItem;
                adapter.draw_point_award_record = config_awards[i];
                adapter.get_award_type = GetAwardType(config_awards[i], canGetAwardMaxSubId);
                list.Add(adapter);
            }
            containerScrollView.SetDataList(list);
            score.text = hasScore + "/" + max_score;
        }

        private eGetAwardType GetAwardType(table.DrawPointAwardRecord record, int can_get_award_max_sub_id)
        {
            if (record.sub_id <= can_get_award_max_sub_id)
            {
                // The claimed flag for each sub_id is a bit in the reward bitmap counter. A
                // reached reward whose bit is set shows as already claimed.
                if (!activityAdapter.IsCounterBitFlagMark((uint)proto.DrawCounterBitFlagId.DRAW_POINT_AWARD_FLAG_BITMAP, (uint)record.sub_id))
                {
                    return eGetAwardType.can_get;
                }
                else
                {
                    return eGetAwardType.get_all;
                }
            }
            else
            {
                return eGetAwardType.can_not_get;
            }
        }
    }
}
