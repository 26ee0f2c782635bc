/*
 * Lists equipment the player can pick for attaching, in an infinite scroll view. The list is
 * filtered by a quality tab, a line-up toggle and an equipment type picked from the popup list.
 * Any change to these filters calls FreshList, which rebuilds the data list from all held
 * equipment. The scroll view orders that list with InfiniteElementSort and sets up each new slot
 * through InfiniteElementNewCallback, and showing the panel also refreshes the list.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class EquipAttachSelectPanel : Panel
    {
        public GameObject obj_slot_template_;
        public ContainerScrollView slot_container_;
        public PopupListPanel popUpList;
        public UIToggle tg_line_up;
        public Transform tf_flag;
        public GameObject[] obj_tabs;

        TabGroup tabGroup = new TabGroup();

        /// <summary>
        /// Maps a tab index to the quality it requires. Tab 0 maps to 0, which means any quality,
        /// and tab 2 maps to quality 3.
        /// </summary>
        int[] tabQuality = new int[] { 0, 2, 3, 4 };

        /// <summary>
        /// A value of -1 means no type filter; otherwise the value comes from the popup list's
        /// refresh callback.
        /// </summary>
        int selectEquip = -1;

        protected override void OnEventSetup()
        {
            slot_container_.Init(obj_slot_template_);
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            slot_container_.InfiniteElemenetSortFunc = InfiniteElementSort;
            slot_container_.SetCanScrollFlag(tf_flag);
            slot_container_.SetInfiniteMode();

            popUpList.refresh = SelectEquip;

            UIEventListener.Get(tg_line_up.gameObject).onClick = (go) =>
            {
                FreshList();
            };

            for (int i = 0; i < obj_tabs.Length; ++i)
            {
                tabGroup.AddTab(new TabGroup.Tab(obj_tabs[i], i));
                UIEventListener.Get(obj_tabs[i]).onClick = (go) => { FreshList(); };
            }
            tabGroup.SelectTab(0);

            selectEquip = -1;
            // The line-up filter starts on, so at first only equipment that isEquipOnLineUp
            // reports as on a line-up is listed.
            tg_line_up.value = true;
        }

        void SelectEquip(int type)
        {
            selectEquip = type;
            FreshList();
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            FreshList();
        }

        public void Open()
        {
            Show = true;
        }

        public void FreshList()
        {
            TabGroup.Tab selectedTab = null;
            int tab_index = tabQuality[tabGroup.GetSelectedTab(out selectedTab)];

            slot_container_.HideAll();
            var suitEquips = new List<object>();
            foreach (var pair in ItemManager.Instance.Equips)
            {
                // An entry is skipped if it is missing, invalid, flagged as removed, has no
                // record, is below quality 2, or is of type 0 or 4. The tab, line-up and type
                // filters below apply only when they are active.
                if (pair.Value == null || !pair.Value.Valid || pair.Value.Info.remove_flag)
                {
                    continue;
                }

                if (pair.Value.Record == null)
                {
                    continue;
                }

                if (pair.Value.Record.quality < 2)
                {
                    continue;
                }

                if (pair.Value.Record.type == 4)
                {
                    continue;
                }

                if (pair.Value.Record.type == 0)
                {
                    continue;
                }

                if (tab_index != 0)
                {
                    if (pair.Value.Record.quality != tab_index)
                        continue;
                }

                if (tg_line_up.value)
                {
                    if (!LineUpManager.Instance.isEquipOnLineUp(pair.Value.Info.grid_index))
                    {
                        continue;
                    }
                }

                if (selectEquip != -1)
                {
                    if (selectEquip != pair.Value.Record.type)
                    {
                        continue;
                    }
                }

                suitEquips.Add(pair.Value);
            }

            slot_container_.SetDataList(suitEquips);
        }

        void OnSelectedClick(GameObject go)
        {
            UIManager.Instance.IsPanelVisible<SetExchangePanel>();
        }

        /// <summary>
        /// Worn equipment sorts before unworn equipment. For equal hero indices, the lower type
        /// comes first; otherwise the lower hero index wins. For example, hero indices 2 and 0
        /// return 2 - 0 = 2, so x goes after y.
        /// </summary>
        int InfiniteElementSort(object x, object y)
        {
            EquipItemAdapter xEquip = x as EquipItemAdapter;
            EquipItemAdapter yEquip = y as EquipItemAdapter;
            int xIndex = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.LINEUP_NORMAL, xEquip.Info.grid_index);
            int yIndex = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.LINEUP_NORMAL, yEquip.Info.grid_index);
            if (xIndex < 0 && yIndex >= 0)
            {
                return 1;
            }
            else if (yIndex < 0 && xIndex >= 0)
            {
                return -1;
            }
            else if (xIndex == yIndex)
            {
                if (xEquip.Record.type != yEquip.Record.type)
                {
                    return xEquip.Record.type - yEquip.Record.type;
                }
            }

            return xIndex - yIndex;
        }

        void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            // The cast assumes the template carries a SlotEquipAttachSelect, and each new slot
            // gets its click handler before its prefab setup.
            SlotEquipAttachSelect slot = (SlotEquipAttachSelect)element;
            slot.ObjClick = OnSelectedClick;
            slot.SetupPrefabGameObject();
        }
    }
}
