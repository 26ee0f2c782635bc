/*
 * Shows another player's achievement points per module and lets the local player worship that
 * player. Open stores the target guid, marks the worship function as seen, sets the name label and
 * sends a view request for that guid. RefreshAchievementWorship takes a guid and a list of
 * per-module values, fills one row per distinct module, sums the points and then updates the
 * button state. RefreshWorshipBtn compares the shared respect_guids list against guid_ and against
 * the cap read in OnEventSetup, so Open must set guid_ before the button state is computed.
 */
using System;
using UnityEngine;
using proto;
using table;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    class AchievementWorshipPanel : Panel
    {
        public GameObject close;
        public UILabel user_name;
        public UILabel achievement_num;
        public ContainerScrollView container_scroll_view;
        public GameObject achievement_item;
        public GameObject worship_btn;
        public GameObject already_worship;
        public UILabel max_times;

        /// <summary>
        /// Sum of achieveNum over every module row filled in the last refresh.
        /// </summary>
        private int all_achieve_num;
        /// <summary>
        /// Worship cap copied once from AchievementManager during OnEventSetup; later changes to
        /// the manager's value are not picked up.
        /// </summary>
        private int max_worship;
        private UInt64 guid_;

        protected override void OnEventSetup()
        {
            // The template stays hidden; the visible rows are clones of it.
            achievement_item.SetActive(false);
            max_worship = AchievementManager.Instance.max_worship_other_times;
            UIEventListener.Get(close).onClick = (GameObject go) =>
            {
                Show = false;
            };
            UIEventListener.Get(worship_btn).onClick += OnWhishipClick;
        }

        void OnWhishipClick(GameObject go)
        {
            AchievementManager.Instance.Send_MSG_CS_AchieveRespect(guid_);
        }

        public void RefreshAchievementWorship(UInt64 guid, List<uint> info)
        {
            // Existing rows are reused by index, so a refresh only instantiates rows beyond those
            // already under the grid.
            AchievementWorshipItem[] items = container_scroll_view.script_grid.transform.GetComponentsInChildren<AchievementWorshipItem>();
            List<AchievementModulesRecord> records = TableManager.Instance.achieve_modules_.RecordList;
            //筛选出成就类容量
            List<int> moudles_id = new List<int>();
            // Module ids are collected in table order with duplicates dropped; for example,
            // records with ids 1, 1, 2 give [1, 2].
            for (int i = 0; i < records.Count; ++i)
            {
                if (!moudles_id.Contains(records[i].id))
                    moudles_id.Add(records[i].id);
            }
            all_achieve_num = 0; //总成就分
            //创建成就模块标签
            for (int i = 0; i < moudles_id.Count; ++i)
            {
                GameObject obj = null;
                if (items.Length - 1 >= i)
                {
                    obj = items[i].gameObject;
                }
                else
                {
                    obj = UICommon.InstantiatePrefab(achievement_item.gameObject, container_scroll_view.script_grid.transform, 1, 0, 0);
                }
                // Values in info are matched to modules by position. A module past the end of info
                // shows 0, so three modules with two values give the third module 0.
                if (i < info.Count)
                {
                    obj.GetComponent<AchievementWorshipItem>().ShowData(moudles_id[i], info[i]);
                }
                else
                {
                    obj.GetComponent<AchievementWorshipItem>().ShowData(moudles_id[i], 0);
                }
                // achieveNum is read after ShowData, so the total adds up the values just shown.
                all_achieve_num += obj.GetComponent<AchievementWorshipItem>().achieveNum;
                obj.name = "AchievementWorshipItem"+i;
            }
            achievement_num.text = all_achieve_num.ToString();
            container_scroll_view.Reposition(true, true);
            RefreshWorshipBtn();
        }

        void RefreshWorshipBtn()
        {
            // Once the count of worshipped guids reaches the cap, only the max-times label is
            // shown, whether or not this player was already worshipped.
            if (AchievementManager.Instance.achieveInfo.respect_guids.Count >= max_worship)
            {
                worship_btn.SetActive(false);
                already_worship.SetActive(false);
                max_times.gameObject.SetActive(true);
            }
            else
            {
                List<UInt64> guid_list = AchievementManager.Instance.achieveInfo.respect_guids;
                worship_btn.SetActive(true);
                already_worship.gameObject.SetActive(false);
                max_times.gameObject.SetActive(false);
                // Below the cap, the button is swapped for the already-worshipped marker when
                // guid_ appears in the list.
                for (int i = 0; i < guid_list.Count; ++i)
                {
                    if (guid_list[i] == guid_)
                    {
                        worship_btn.SetActive(false);
                        already_worship.gameObject.SetActive(true);
                        max_times.gameObject.SetActive(false);
                        break;
                    }
                }
            }
        }

        public void Open(string name_, UInt64 guid)
        {
            Show = true;
            guid_ = guid;
            UserManager.Instance.MarkNewFunctionSeen((uint)table.FunctionID.worship);
            user_name.text = string.Format(Text.somebody_name, name_);
            FriendManager.Instance.Send_MSG_CS_OtherUserViewAchieveInfo(guid);
        }

        /// <summary>
        /// On hide, the main panel menu's achievement red marker is refreshed, but only while the
        /// main panel is visible.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel panel = UIManager.Instance.GetPanel<MainPanel>();
                panel.menu.RefreshAchievementRed();
            }
        }

    }
}
