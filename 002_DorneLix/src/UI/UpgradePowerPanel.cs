/*
 * Panel listing ways to raise power, in two parts. GetSystemFunction fills a fixed block of four
 * cells with open functions whose lock_fail_panel is at least 1: operable ones first in ascending
 * lock_fail_panel order, then non-operable ones, then blank cells. GetNormalFunction groups open
 * functions by each positive upgrade_power_type they list and binds one expandable
 * UpgradePowerItem per type. Reposition is wired to each item's toggle; it tracks the expanded
 * type in open_index and re-lays out the list. Open relies on OnEventSetup having already
 * initialised both scroll views.
 */
using proto;
using System;
using UnityEngine;
using DorneLix.Table;
using System.Collections.Generic;
using DorneLix.Locale;
using VersionSetHandle;

namespace DorneLix.UI
{
    public class UpgradePowerPanel : Panel
    {
        public UpgradePowerFunctionItem function_system_temp;

        public ContainerScrollView container_scroll_view_system;

        public UpgradePowerItem item_temp;

        public ContainerScrollView container_scroll_view_normal;

        public Transform flag;

        /// <summary>
        /// Upgrade type of the expanded item, or -1 when none is expanded. Items are keyed by the
        /// type's string, so this also serves as the lookup key.
        /// </summary>
        private int open_index = -1;



        protected override void OnEventSetup()
        {
            container_scroll_view_system.Init(function_system_temp.gameObject, 1f, 0f, 0f);
            container_scroll_view_normal .Init(item_temp .gameObject,1f, 0f, 0f);

            container_scroll_view_normal.SetCanScrollFlag(this.flag);
        }

        public void Open()
        {
            Show = true;
            GetSystemFunction();
            GetNormalFunction();
        }

        void GetSystemFunction()
        {
            List<table .FunctionConfigRecord> list = TableManager.Instance.function_config_.RecordList;
            // Size of the system block: four cells are bound on every call.
            const int MIN_UPGRADE_POWER_COND_COUNT = 4;
            List<table.FunctionConfigRecord> hasOpenList = new List<table.FunctionConfigRecord>();
            List<table.FunctionConfigRecord> notOpenList = new List<table.FunctionConfigRecord>();
            for (int i = 0; i < list.Count; i++)
            {
                // lock_fail_panel serves both as the inclusion test (at least 1) and as the sort
                // key. Open functions are split by whether UICommon.IsOperable accepts them.
                if (list[i].lock_fail_panel >= 1 && UserManager.Instance.IsFuncOpen((table.FunctionID)list[i].id, false))
                {
                    if (UICommon.IsOperable((table.FunctionID)list[i].id))
                    {
                        hasOpenList.Add(list[i]);
                    }
                    else
                    {
                        notOpenList.Add(list[i]);
                    }
                }
            }
            //开启排序
            for (int i = 0; i < hasOpenList.Count; i++)
            {
                // Bubble sort by ascending lock_fail_panel. Each pass walks from the end, swapping
                // smaller keys forward; equal keys are never swapped, so they keep table order.
                for (int j = hasOpenList.Count - 1; j > 0; j--)
                {
                    if (hasOpenList[j].lock_fail_panel < hasOpenList[j - 1].lock_fail_panel)
                    {
                        var temp = hasOpenList[j];
                        hasOpenList[j] = hasOpenList[j - 1];
                        hasOpenList[j - 1] = temp;
                    }
                }
            }
            //未开启排序
            for (int i = 0; i < notOpenList.Count; i++)
            {
                // Same ordering for functions that are open but not operable.
                for (int j = notOpenList.Count - 1; j > 0; j--)
                {
                    if (notOpenList[j].lock_fail_panel < notOpenList[j - 1].lock_fail_panel)
                    {
                        var temp = notOpenList[j];
                        notOpenList[j] = notOpenList[j - 1];
                        notOpenList[j - 1] = temp;
                    }
                }
            }

            int itemNum = 0;
            // With four or more operable functions, only the first four show and non-operable ones
            // are ignored.
            if (hasOpenList.Count >= MIN_UPGRADE_POWER_COND_COUNT)
            {
                for (int i = 0; i < MIN_UPGRADE_POWER_COND_COUNT; i++)
                {
                    UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>(i.ToString());
                    if (item == null)
                    {
                        item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>(i.ToString());
                    }
                    item.BindData(hasOpenList[i]);
                    item.SetupPrefabGameObject();
                    // Names are ten-digit zero-padded indices, for example 3 becomes 0000000003.
                    item.name = string.Format("{0:D10}", i);

                    itemNum++;
                }
            }
            else
            {
                for (int i = 0; i < hasOpenList.Count; i++)
                {
                    UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>(i.ToString());
                    if (item == null)
                    {
                        item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>(i.ToString());
                    }
                    item.BindData(hasOpenList[i]);
                    item.SetupPrefabGameObject();
                    item.name = string.Format("{0:D10}", i);

                    itemNum++;
                }

                // Fills the remaining slots with non-operable functions. For example, 1 operable
                // and 5 non-operable put the first three non-operable into slots 1 to 3.
                for (int i = 0; i < MIN_UPGRADE_POWER_COND_COUNT - hasOpenList.Count; i++)
                {
                    if (notOpenList.Count > i)
                    {
                        UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>((i + hasOpenList.Count).ToString());
                        if (item == null)
                        {
                            item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>((i + hasOpenList.Count).ToString());
                        }
                        item.BindData(notOpenList[i]);
                        item.SetupPrefabGameObject();

                        item.name = string.Format("{0:D10}", (i + hasOpenList.Count));

                        itemNum++;
                    }
                }
            }
            //没有可开启的功能时显示
            for (; itemNum < MIN_UPGRADE_POWER_COND_COUNT; itemNum++)
            {
                // Any slot still unfilled gets a null-bound blank cell, so the block always ends
                // with four cells.
                UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>(itemNum.ToString());
                if (item == null)
                {
                    item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>(itemNum.ToString());
                }
                item.BindData(null);

                item.name = string.Format("{0:D10}", (itemNum));
            }

            container_scroll_view_system.Reposition(/*force_reposition*/true, /*ignore_flags*/true);
        }

        void GetNormalFunction()
        {
            List<table.FunctionConfigRecord> list = TableManager.Instance.function_config_.RecordList;
            // Maps type id to function ids. A function listing several types appears under each
            // one, and types of 0 or below are skipped.
            Dictionary<int, List<int>> upgradeWayFunctionDic = new Dictionary<int, List<int>>();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].upgrade_power_type.Count > 0 &&
                    UserManager.Instance.IsFuncOpen((table.FunctionID)list[i].id, false))
                {
                    for (int j = 0; j < list[i].upgrade_power_type.Count; j++)
                    {
                        if (list[i].upgrade_power_type[j] > 0)
                        {
                            if (upgradeWayFunctionDic.ContainsKey(list[i].upgrade_power_type[j]))
                            {
                                upgradeWayFunctionDic[list[i].upgrade_power_type[j]].Add(list[i].id);
                            }
                            else
                            {
                                List<int> functions = new List<int>();
                                functions.Add(list[i].id);
                                upgradeWayFunctionDic.Add(list[i].upgrade_power_type[j], functions);
                            }
                        }
                    }
                }
            }

            // Every item is hidden first, so types no longer present stay hidden. Existing items
            // are reused by key.
            container_scroll_view_normal.HideAll();
            foreach (var data in upgradeWayFunctionDic)
            {
                UpgradePowerItem item = container_scroll_view_normal.GetElement<UpgradePowerItem>(data.Key.ToString());
                if (item == null)
                {
                    item = container_scroll_view_normal.NewElement<UpgradePowerItem>(data.Key.ToString());
                }
                item.upgrade_power_type = data.Key;
                // Three-digit name from the type, for example 7 becomes 007.
                item.name = string.Format("{0:D3}", data.Key);
                item.BindData(data.Value);

                // Replaces the toggle's click handler with Reposition rather than adding to it.
                item.ToggleClick = Reposition;
            }

            container_scroll_view_normal.Reposition(/*force_reposition*/true, /*ignore_flags*/true);
        }

        /// <summary>
        /// Closes the recorded item's toggle first, then records the clicked type unless its toggle
        /// now reads off. Because items are keyed by type, clicking the recorded item switches its
        /// own toggle off and leaves open_index at -1.
        /// </summary>
        void Reposition(GameObject go)
        {
            UpgradePowerItem item = go.GetComponentInParent<UpgradePowerItem>();
            if (item != null)
            {
                if (open_index != -1)
                {
                    UpgradePowerItem v = container_scroll_view_normal.GetElement<UpgradePowerItem>(open_index.ToString());
                    v.up_down_toggle.value = false;
                }

                if (open_index != item.upgrade_power_type)
                {
                    open_index = item.upgrade_power_type;
                }

                if (!item.up_down_toggle.value)
                {
                    open_index = -1;
                }

            }

            container_scroll_view_normal.Reposition(/*force_reposition*/true, /*ignore_flags*/true);
        }

        public void Close()
        {
            Show = false;
        }

    }
}
