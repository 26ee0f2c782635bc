/*
 * Builds the daily sign-in award grid for the current month and sends claim requests when a cell
 * is clicked. OnStart must run first: it sets up the scroll container, the sort order and the
 * award prefab that each new cell copies. OnRefresh reads the month's award records from the sign
 * award table and reads the claim bitmask and sign count from the activity looked up by id 10. It
 * turns each record into a CheckAwardData and hands the list to the container. OnAwardClick sends
 * the claim command back to that same activity.
 */
using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class DailyCheckPage : ActivityNormalCSharp
    {
        public GameObject slot_sign_item;
        public ContainerScrollView slot_container_;
        public UIPanel flag;
        public UILabel lb_month;
        public UILabel lb_num_times;
        public GameObject obj_upper;

        private GameObject grid_award_;

        /** 
		 * @brief 拿到数据
		 */
        public override void OnStart()
        {
            // The template object only serves as the prefab the container clones, so it is hidden
            // and never shown itself.
            slot_sign_item.gameObject.SetActive(false);
            slot_container_.Init(slot_sign_item, 1.0f, 0.0f, 0.0f);
            // Cells are sorted by their zero-based position in the month's record list, so the
            // grid keeps day order whatever order the container holds them in.
            slot_container_.InfiniteElemenetSortFunc = SortCheckAward;
            // The list panel sits 4 above the parent panel and the flag panel 5 above it, which
            // keeps the flag drawn over the scrolling cells.
            slot_container_.script_view.panel.depth = parentPanel.depth + 4;
            flag.depth = parentPanel.depth + 5;

            // Award prefab shared with the hosting ActivityNormalPanel; each new GridCheckItem is
            // set up from it in OnRefresh.
            grid_award_ = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
        }

        /// <summary>
        /// The container passes its data as plain objects, so both sides are cast back to
        /// CheckAwardData before their keys are compared.
        /// </summary>
        private int SortCheckAward(System.Object left, System.Object right)
        {
            GridCheckItem.CheckAwardData left_data = left as GridCheckItem.CheckAwardData;
            GridCheckItem.CheckAwardData right_data = right as GridCheckItem.CheckAwardData;

            // 按顺序升序
            int left_value = left_data.key;
            int right_value = right_data.key;
            return left_value.CompareTo(right_value);
        }

        /** 
        * @brief 刷新数据
		 */
        public override void OnRefresh()
        {
            // The upper section stays hidden while the grid is rebuilt and is shown again only
            // once the refresh has run to its end. An early return when the activity is missing
            // leaves it hidden.
            this.obj_upper.gameObject.SetActive(false);
            UIManager.Instance.GetPanel<ActivityNormalPanel>(null).RefreshTab();

            int month = GameClock.now.Month;
            this.lb_month.text = string.Format(Text.daily_check_title, month);

            // Without the activity's counters no cell state can be worked out, so the refresh
            // stops here and the container is left as it was.
            ActivityAdapterDailyCheck sign_adapter = (ActivityAdapterDailyCheck)ActivityManager.Instance.GetActivity(10);
            if (sign_adapter == null)
                return;

            int key = 0;

            slot_container_.HideAll();

            // 至今奖励物品entries放到奖励集中
            List<object> check_award_list = new List<object>();

            List<table.SignAwardRecord> cur_records = new List<table.SignAwardRecord>();
            // Day numbers 1 to 31 are tried for every month. Days with no table record are
            // skipped, so cur_records is compacted: a month with records for 30 days yields 30
            // entries indexed 0 to 29.
            for (int i = 1; i <= 31; ++i)
            {
                int key_award = SignAwardMeta.get_map_key(month, i);
                table.SignAwardRecord sign_record = TableManager.Instance.sign_award_.GetRecord(key_award);
                if (sign_record != null)
                    cur_records.Add(sign_record);
            }

            // flag_got is a bitmask in which bit i marks record i as claimed. sign_yet is how many
            // days have been signed so far.
            int flag_got = sign_adapter.Info.counters[ActivityAdapterDailyCheck.FLAG_GOT];
            int sign_yet = sign_adapter.Info.counters[ActivityAdapterDailyCheck.SIGN_TIMES];

            for (int i = 0; i < cur_records.Count; ++i)
            {
                // Records past SignAwardMeta.MAX_COUNT get no cell and no data entry.
                if (i < SignAwardMeta.MAX_COUNT)
                {
                    GridCheckItem cell_grid;
                    // Cells are named by index, so an existing cell is reused and only a missing
                    // one is created and wired to the prefab, the click handler and the particle
                    // panel.
                    cell_grid = slot_container_.GetElement<GridCheckItem>(i.ToString());
                    if (cell_grid == null)
                    {
                        cell_grid = slot_container_.NewElement<GridCheckItem>(i.ToString());
                        cell_grid.SetupPrefabGameObject(grid_award_);
                        cell_grid.IconClick = OnAwardClick;
                        cell_grid.obj_light_.SetParticalPanel(slot_container_.script_view.GetComponent<UIPanel>());
                    }

                    GridCheckItem.CheckAwardData check_award = new GridCheckItem.CheckAwardData();
                    check_award.award_record = cur_records[i];
                    // Example: flag_got = 5 (binary 101) marks indices 0 and 2 as claimed. With
                    // sign_yet = 3, canGet is true for indices 0, 1 and 2 and false from index 3
                    // on.
                    check_award.ifGot = (flag_got & (1 << i)) != 0 ? true : false;
                    check_award.canGet = !(sign_yet <= i);
                    check_award.key = i;
                    check_award_list.Add(check_award);

                    // key counts the claimed cells, so with flag_got = 5 the label below shows 2.
                    if ((flag_got & (1 << i)) != 0)
                    {
                        ++key;
                    }
                }
            }

            slot_container_.SetDataList(check_award_list, 0);

            lb_num_times.text = key.ToString();

            this.obj_upper.gameObject.SetActive(true); 
        }

        /// <summary>
        /// A claim is sent only when the clicked cell's award grid allows clicks and its light
        /// object is active. The request carries one less than the record's times value as its only
        /// parameter.
        /// </summary>
        private void OnAwardClick(GameObject go)
        {
            if (go != null)
            {
                GridCheckItem grid_check = go.GetComponentInParent<GridCheckItem>();
                if (grid_check != null)
                {
                    if (grid_check.grid_award_ != null && grid_check.grid_award_.award_can_click)
                    {
                        if (grid_check.obj_light_.gameObject.activeSelf)
                        {
                            List<long> req_params = new List<long>();
                            req_params.Add(grid_check.award_record_.times - 1);
                            ActivityManager.Instance.Send_MSG_CS_ActivityCommand(10, (int)ActivityAdapterDailyCheck.OperationType.GETAWARD, req_params);
                        }
                    }
                }
            }
        }
    }
}
