/*
 * Runs the bag window with two tabs, props at index 0 and fragments at index 1. Each tab has a
 * filter group and an infinite scroll list at the same index in the two lists. OnEventSetup wires
 * the tabs, filters, buttons and prop-change notifier. Open, tab clicks, filter clicks and
 * notifications then all end in reloadItemList, which shows the current tab's controls, rebuilds
 * its list through the selected filter and refreshes the red dots. Item clicks open the detail
 * panel or go through PropItemUse, and opening as props may also pop a VIP chest or peculiar sale
 * panel.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    sealed class UserBagPanel : Panel
    {
        public List<ContainerTabGroup> script_list_radio_filters;
        public List<ContainerScrollView> script_list_scroll_view;
        public ApronTabs apronTabs;
        public UIButton script_btn_back;
        public BtnYellow script_btn_sale;
        public Transform script_scroll_flag;
        public UISprite script_prop_redpoint;
        public UISprite script_frag_redpoint;
        public GameObject script_none_hero;
        public UILabel script_equip_drop_click;

        /// <summary>
        /// Element prefab shared by both scroll views; the icon prefab is instantiated into each
        /// element when the element is created.
        /// </summary>
        public GameObject slot_item;  

        /// <summary>
        /// Icon prefab registered in OnLoadRes and fetched in OnEventSetup; it stays null until
        /// then.
        /// </summary>
        private GameObject template_grid_item_prop;
        /// <summary>
        /// Set once the props list has been built; switching to another tab after that clears the
        /// new-item flags.
        /// </summary>
        private bool has_select_prop_ = false;
        /// <summary>
        /// Active tab, used as the index into both list arrays; 0 is props and 1 is fragments.
        /// </summary>
        private int tab_index = 0;
        private bool click_down_up = false;
        /// <summary>
        /// False when Open was called with is_prop_open false; it decides whether the empty hint
        /// shows the drop link and is passed to the sale panel.
        /// </summary>
        bool bag_open_type_is_prop = true;
        int launch_slot_data_index = -1;

        public UserBagPanel() {}

        protected override void OnLoadRes()
        {
            // This path must match the one OnEventSetup reads back.
            AddLoadRes("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as GameObject;
            apronTabs.Init(0, (index) =>
                {
                    OnTabButtonClick(index);
                });
            for (int i = 0; i < script_list_radio_filters.Count; ++i)
            {
                script_list_radio_filters[i].Init<RadioBtnFilter>(false);
                script_list_radio_filters[i].ElementClick = OnFilterButtonClick;
            }
            // Index 0 builds prop elements with the prop sorter, and every other index builds
            // fragment elements with the fragment sorter; both use the same element prefab and
            // scroll flag.
            for (int i = 0; i < script_list_scroll_view.Count; ++i)
            {
                ContainerScrollView grid_scroll = script_list_scroll_view[i];
               
                // prop
                if (i == 0)
                {
                    grid_scroll.Init(slot_item, 1.0f, 0.0f, 0.0f);
                    grid_scroll.SetCanScrollFlag(script_scroll_flag);
                    grid_scroll.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackProp;
                    grid_scroll.InfiniteElemenetSortFunc = SortBagProp;
                }
                // frag
                else
                {
                    grid_scroll.Init(slot_item, 1.0f, 0.0f, 0.0f);
                    grid_scroll.SetCanScrollFlag(script_scroll_flag);
                    grid_scroll.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackFrag;
                    grid_scroll.InfiniteElemenetSortFunc = SortBagFrag;
                }
                grid_scroll.SetInfiniteMode();
            }
            UIEventListener.Get(script_btn_back.gameObject).onClick += OnBackButtonClick;
            script_btn_sale.BtnClick = OnSaleButtonClick;
            // Prop-change callbacks go through OnItemUpdate, which does nothing while the panel is
            // hidden.
            UIManager.Instance.propNotifyer.Register(this, OnNotifyUpdate);
        }
        private void OnNotifyUpdate()
        {
            OnItemUpdate();
        }

        /// <summary>
        /// Because updates are skipped while hidden, a hidden bag is rebuilt only when Open runs
        /// again.
        /// </summary>
        public void OnItemUpdate()
        {
            if (!Show)
            {
                return;
            }
            reloadItemList();
        }
        /// <summary>
        /// Show is set before reloading because OnItemUpdate returns early while hidden. The VIP
        /// chest popup is tried first, and the peculiar sale panel only when no chest was shown.
        /// Both are tried only for prop opens, when no guide resumes and no guide panel is visible.
        /// </summary>
        public void Open(bool is_prop_open = true)
        {
            bag_open_type_is_prop = is_prop_open;
            Show = true;
            script_list_radio_filters[0].SelectBtn(0);
            OnItemUpdate();
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>()))
            {
                if (!UIManager.Instance.IsPanelVisible<GuidePanel>() && is_prop_open)
                {
                    // The result is stored on the item manager; VipChestPanel clears it again when
                    // it hides.
                    ItemManager.Instance.BagVipChestCheck = CheckVipBox();
                    if (!ItemManager.Instance.BagVipChestCheck)
                    {
                        CheckPeculiar();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as the panel load has started, before the panel opens; the notice
        /// names the chest item only when its record exists.
        /// </summary>
        public bool CheckVipBox()
        {
            if (ItemManager.Instance.VipChestItems != null && ItemManager.Instance.VipChestItems.Count > 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>((p) =>
                {
                    table.PropItemRecord name = DorneLix.TableManager.Instance.prop_item_.GetRecord(ItemManager.Instance.VipChestBoxId);
                    if (name != null)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_VIPBOX_TIPS00"), StringTable.getValue(name.name)));
                    }
                    (p as VipChestPanel).Open();
                }));
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true when a peculiar item exists and the sale panel load has started; the panel
        /// opens only if the cast succeeds.
        /// </summary>
        public bool CheckPeculiar()
        {
            if (ItemManager.Instance.HasPeculiar())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PeculiarSalePanel>((p) =>
                    {
                        PeculiarSalePanel panel = p as PeculiarSalePanel;
                        if (panel)
                        {
                            panel.Open();
                        }
                    }));
                return true;
            }
            return false;
        }

        /// <summary>
        /// When hiding from the fragment tab, one new-flagged prop is enough to clear all new flags
        /// in a single call, so the loop stops at the first hit; the main panel's red dots are
        /// refreshed afterwards.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            foreach (PropItemAdapter item in ItemManager.Instance.Props.Values)
            {
                if (item.NewAddFlag && 1 == tab_index)
                {
                    ItemManager.Instance.ClearPropItemNewFlag();
                    break;
                }
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>();
                main_panel.menu.RefreshLineUpAndPackageRed();
            }
        }

        /// <summary>
        /// Called when the scroll view creates an element: it instantiates the icon prefab into the
        /// slot and wires the icon, button and get clicks, with button and get both going to
        /// OnItemOperButtonClick.
        /// </summary>
        public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
        {
            SlotItem slot = element as SlotItem;
            GridPropSquare gridProp = slot.SetupPrefabGameObject(template_grid_item_prop).GetComponent<GridPropSquare>();
            slot.script_grid_item.IconClick = OnItemIconPropClick;
            slot.BtnClick = OnItemOperButtonClick;
            slot.GetClick = OnItemOperButtonClick;
            gridProp.DisplayOne = false;
            gridProp.DeltaDepth = 30;
        }

        /// <summary>
        /// Same as the prop version, except that DisplayOne keeps its prefab value.
        /// </summary>
        public void InfiniteElementNewCallbackFrag(ContainerElementTypeBase element)
        {
            SlotItem slot = element as SlotItem;
            GridPropSquare gridProp = slot.SetupPrefabGameObject(template_grid_item_prop).GetComponent<GridPropSquare>();
            gridProp.DeltaDepth = 30;
            slot.script_grid_item.IconClick = OnItemIconPropClick;
            slot.BtnClick = OnItemOperButtonClick;
            slot.GetClick = OnItemOperButtonClick;
        }

        /// <summary>
        /// Compares zero-padded strings, so the order is by sort_id and then by id; the constant
        /// prefix is equal on both sides. For example, sort_id 5 gives slot_item000000000005_…,
        /// which sorts before sort_id 10, as long as the values are non-negative and fit 12 and 10
        /// digits.
        /// </summary>
        int SortBagProp(object left, object right)
        {
            PropItemAdapter left_adapter = left as PropItemAdapter;
            PropItemAdapter right_adapter = right as PropItemAdapter;
            string left_str = string.Format("{0}{1:D12}_{2:D10}", "slot_item", left_adapter.Record.sort_id, left_adapter.Record.id);
            string right_str = string.Format("{0}{1:D12}_{2:D10}", "slot_item", right_adapter.Record.sort_id, right_adapter.Record.id);
            return left_str.CompareTo(right_str);
        }
        /// <summary>
        /// Ranks fragments: compoundable refine fragments first ("00"), then other compoundable
        /// ones ("01"), then the rest ("11").
        /// </summary>
        string sortFlag(PropItemAdapter adapter)
        {
            if (adapter.CanCompond && adapter.IsRefineFrag)
            {
                return "00";
            }
            else if (adapter.CanCompond && !adapter.IsRefineFrag)
            {
                return "01";
            }
            return "11";
        }
        /// <summary>
        /// Because the flag comes first, compoundable fragments sort ahead of the others whatever
        /// their sort_id; ties fall back to sort_id and then id.
        /// </summary>
        int SortBagFrag(object left, object right)
        {
            PropItemAdapter left_adapter = left as PropItemAdapter;
            PropItemAdapter right_adapter = right as PropItemAdapter;
            string left_str = string.Format("{0}{1:D12}_{2:D10}", sortFlag(left_adapter), left_adapter.Record.sort_id, left_adapter.Record.id);
            string right_str = string.Format("{0}{1:D12}_{2:D10}", sortFlag(right_adapter), right_adapter.Record.sort_id, right_adapter.Record.id);
            return left_str.CompareTo(right_str);
        }

        /// <summary>
        /// Lists with more than 4 entries, empty lists included in the opposite case, hide the
        /// empty-hint object. The drop link text shows only when the bag was not opened as props.
        /// Index 4 of equip_type_string is the same index EquipTypeRank gives MANTLE.
        /// </summary>
        void ShowEquipAccessPath(List<object> _listDatas, bool is_open_type_prop, bool is_holy)
        {
            if (_listDatas.Count > 4)
            {
                script_none_hero.gameObject.SetActive(false);
            }
            else
            {
                script_none_hero.gameObject.SetActive(true);
                script_equip_drop_click.gameObject.SetActive(!is_open_type_prop);
                if (!is_open_type_prop)
                {
                    script_equip_drop_click.gameObject.SetActive(true);
                    // When is_holy is true (filter id 1), the mantle link format is filled with
                    // the mantle type name; otherwise the general equip link is filled with the
                    // lineup change text.
                    script_equip_drop_click.text = string.Format(is_holy ? DorneLix.Locale.Text.mantle_equip_hyperlink_ : DorneLix.Locale.Text.get_equip_hyperlink_, is_holy ? DorneLix.Locale.Text.equip_type_string[4] : DorneLix.Locale.Text.lineup_change_equip);
                }
            }
        }

        /// <summary>
        /// Shows only the scroll view and filter group at tab_index. Then, if a filter is selected,
        /// it hides all elements and rebuilds the list from every prop that passes the tab's
        /// filter, with the filter id cast to that filter's type. Any tab above 1 leaves the list
        /// hidden and gives the hint an empty list. The red dots of the tab's filters and of both
        /// tab headers are refreshed last.
        /// </summary>
        public void reloadItemList()
        {
            if (tab_index >= 0)
            {
                for (int i = 0; i < script_list_scroll_view.Count; ++i)
                {
                    script_list_scroll_view[i].gameObject.SetActive(i == tab_index);
                    script_list_radio_filters[i].gameObject.SetActive(i == tab_index);
                }
                ContainerScrollView grid_scroll = script_list_scroll_view[tab_index];

                RadioBtnFilter container = script_list_radio_filters[tab_index].GetSelectedBtn<RadioBtnFilter>();
                if (container != null)
                {
                    grid_scroll.HideAll();
                    int filter_id = container.FilterId;
                    List<object> _listDatas = new List<object>();
                    switch (tab_index)
                    {
                        case 0:
                            has_select_prop_ = true;
                            BagPropFilter prop_filter = new BagPropFilter();
                            prop_filter.FilterType = (BagPropFilter.BagPropFilterType)filter_id;
                            foreach (PropItemAdapter item in ItemManager.Instance.Props.Values)
                            {
                                if (prop_filter.IsFilterOut(item))
                                {
                                    continue;
                                }
                                _listDatas.Add(item);
                            }
                            grid_scroll.SetDataList(_listDatas);
                            break;
                        case 1:
                            BagFragFilter frag_filter = new BagFragFilter();
                            frag_filter.FilterType = (BagFragFilter.BagFragFilterType)filter_id;
                            foreach (PropItemAdapter item in ItemManager.Instance.Props.Values)
                            {
                                if (frag_filter.IsFilterOut(item))
                                {
                                    continue;
                                }
                                _listDatas.Add(item);
                            }
                            grid_scroll.SetDataList(_listDatas);
                            break;

                        default:
                            break;
                    }
                    ShowEquipAccessPath(_listDatas, bag_open_type_is_prop, filter_id == 1);
                }
            }
            for (int i = 0; i < script_list_radio_filters[tab_index].GetTabCount<RadioBtnFilter>(); i++)
            {
                RadioBtnFilter panel = script_list_radio_filters[tab_index].GetTabBtn<RadioBtnFilter>(i);
                // Filter dots take the tab number starting at 1 and the button's position i.
                panel.script_red.gameObject.SetActive(ItemManager.Instance.IsUserFilterRedOn(tab_index + 1, i));
            }
            // The props header dot checks bag type 1 with true; the fragment header dot is on when
            // bag type 2 is on for either flag value.
            script_prop_redpoint.gameObject.SetActive(ItemManager.Instance.IsUserBagRedOn(1, true));
            script_frag_redpoint.gameObject.SetActive(ItemManager.Instance.IsUserBagRedOn(2, true) || ItemManager.Instance.IsUserBagRedOn(2, false));
        }

        void OnBackButtonClick(GameObject go)
        {
            Show = false;
        }

        /// <summary>
        /// Selects the first filter of the new tab before reloading; leaving the props tab after
        /// props were listed clears the new-item flags.
        /// </summary>
        void OnTabButtonClick(int index)
        {
            tab_index = index;
            if (tab_index >= 0)
            {
                ContainerTabGroup cur_scroll = script_list_radio_filters[tab_index];
                cur_scroll.gameObject.SetActive(true);
                cur_scroll.SelectBtn(0);
                if (has_select_prop_ && tab_index != 0)
                {
                    ItemManager.Instance.ClearPropItemNewFlag();
                }
            }
            reloadItemList();
        }
     
        void OnSaleButtonClick(GameObject go)
        {
            // Passes the tab as a bag type starting at 1, along with the open mode.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BagSalePanel>((p) =>
                {
                    ((BagSalePanel)p).Open(tab_index + 1, bag_open_type_is_prop);
                }));
        }

        void OnFilterButtonClick(GameObject go)
        {
            // Runs after the filter group changes selection; on the props tab, a lit filter's red
            // dot is cleared by its filter id before the list reloads.
            ContainerTabGroup cur_scroll = script_list_radio_filters[tab_index];
            RadioBtnFilter cur_btn = cur_scroll.GetSelectedBtn<RadioBtnFilter>();
            //清除新道具红点
            if (cur_btn != null && ItemManager.Instance.IsUserFilterRedOn(tab_index + 1, cur_btn.FilterId) && tab_index == 0)
            {
                ItemManager.Instance.ClearPropItemNewFlagByID(cur_btn.FilterId);
            }
            reloadItemList();
        }
 

        void OnItemIconPropClick(GameObject go)
        {
            // Finds the slot from the clicked child and opens the detail panel by the item's grid
            // index; clicks outside a slot are ignored.
            SlotItem slot = go.transform.GetComponentInParent<SlotItem>();
            if (slot == null)
            {
                return;
            }
            PropItemAdapter adapter = slot.PropAdapter;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) =>
            {
                (p as ItemDetailPanel).Open(adapter.Info.grid_index, ItemDetailPanelType.Bag);
            }));
        }

        //确认批量处理的UI数据结构
        struct BatchOperConfirmData
        {
            /// <summary>
            /// Item record id rather than a grid index; the batch use request sends it by id.
            /// </summary>
            public int oper_id;
        }
        //批量处理确认
        public static void OnBatchOperConfirm(int select_num, object data)
        {
            // The data must be a boxed BatchOperConfirmData, or this cast throws; the amount
            // chosen in SelectNumPanel becomes the use count.
            BatchOperConfirmData bocData = (BatchOperConfirmData)data;
            List<uint> list = new List<uint>();
            list.Add((uint)(bocData.oper_id));
            ItemManager.Send_MSG_CS_PropItemOperByID(proto.PropItemOperType.PROP_OPER_N_USE, list, (uint)select_num, null);//客户端加载模块 收到返回消息再去开启模块
        }
        //操作按钮
        public void OnItemOperButtonClick(GameObject go)
        {
            // GridData that is not a PropItemAdapter becomes null, and PropItemUse then returns
            // false.
            SlotItem slot = go.transform.GetComponentInParent<SlotItem>();
            if (slot != null)
            {
                PropItemAdapter propAdapter = slot.GridData as PropItemAdapter;
                PropItemUse(propAdapter);
            }
        }

        /// <summary>
        /// Checks run in order: null, level requirement, summon scroll items, rename item,
        /// hero-targeted items, then user-targeted items. A match in the middle group opens its
        /// panel and returns true, while too low a level shows a notice with the needed level.
        /// User-targeted and all other items reach the final return false, whether or not a panel
        /// or request was started.
        /// </summary>
        public static bool PropItemUse(PropItemAdapter adapter)
        {
            if (adapter == null)
            {
                return false;
            }
            if (adapter.Record.use_level > UserManager.Instance.DynamicInfo.level)
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS011"), adapter.Record.use_level));
                return false;
            }
            #region 特殊处理英雄召唤卷
            // Each draw activity maps its key to the item id it needs; a matching item opens the
            // summon panel for that activity key.
            foreach(KeyValuePair<int, int> item in ActivityManager.Instance.DrawActivityIdNeedID)
            {
                if(adapter.Record.id == item.Value)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CallHeroPanel>((p) =>
                    {
                        (p as CallHeroPanel).Open(item.Key);
                    }
                    ));
                    return true;
                }
            }
            #endregion
            // The rename item id comes from the global table, with 0 as the default.
            int change_id = TableManager.Instance.GetGlobalInt("G_ITEM_ID_RENAME_CHAR", 0);
            if (adapter.Record.id == change_id)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChangePlayerName>((p) =>
                {
                    (p as ChangePlayerName).Show = true;
                }));
                return true;
            }

            //使用增加经验的药水
            if ((adapter.Record.use_target == (int)ItemEnum.UseTarget.PROP_USE_TARGET_HERO) || (adapter.Record.use_target == (int)ItemEnum.UseTarget.PROP_USE_TARGET_HERO_OCCUPATION))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UseExperiencePropPanel>((p) =>
                {
                    (p as UseExperiencePropPanel).Open(adapter);
                }));
                return true;
            }

            // Stores the item on the item manager when it is a type 2 box with use_gen_type 5 and
            // clears it otherwise, before any panel or request is started.
            if(adapter.Record.type==2&&adapter.Record.use_gen_type==5)//宝箱
            {
                ItemManager.Instance.OperVipBoxItem = adapter;
            }
            else
            {
                ItemManager.Instance.OperVipBoxItem = null;
            }
            if (adapter.Record.use_target == (int)ItemEnum.UseTarget.PROP_USE_TARGET_USER)
            {
                //限时 和 消耗
                if (adapter.Record.type == 3||(adapter.Record.type==10&&adapter.Record.sub_type==0))
                {
                    int count = ItemManager.Instance.GetPropItemCountByID(adapter.Record.id);
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SelectNumPanel>((p) =>
                    {
                        BatchOperConfirmData bocData = new BatchOperConfirmData();
                        bocData.oper_id = adapter.Record.id;
                        (p as SelectNumPanel).Open(OnBatchOperConfirm, bocData, 1, count);
                    }));
                }
                else
                {
                    List<uint> list = new List<uint>();
                    list.Add(adapter.Info.grid_index);
                    ItemManager.Send_MSG_CS_PropItemOper(proto.PropItemOperType.PROP_OPER_N_USE, list, 1, null);//客户端加载模块 收到返回消息再去开启模块
                }
            }
            return false;
        }

       //EquipTypeRank
        public int EquipTypeRank(EquipItemType type)
        {
            // Listed types map to fixed filter indexes 0 to 5; any other type keeps -1.
            int index = -1;
            switch (type)
            {
                case EquipItemType.WEAPON://武器
                    index = 0;
                    break;
                case EquipItemType.RING://饰品
                    index = 1;
                    break;
                case EquipItemType.BELT:
                    index = 2; //一级筛选固定的index 
                    break;
                case EquipItemType.DIAMOND:
                    index = 3;
                    break;
				case EquipItemType.MANTLE://光暗圣物
                     index = 4;
                    break;
				case EquipItemType.NECKLACE:
                    index = 5;
                    break;
            }
            return index;
        }

    }
}
