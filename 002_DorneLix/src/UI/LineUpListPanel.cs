/*
 * Picks a hero or a piece of equipment for one line-up position. The Open overloads set the mode
 * (Hero, Equip or Assist), resolve the position from a LineUpAdjust proxy or from LineUpManager,
 * set the labels and choose which scroll container and filter group are visible. UpdateInfo then
 * rebuilds the list for that mode through reloadHeroList or reloadEquipList. Both containers run
 * in infinite mode and are ordered by string keys built in SortHero and SortEquip. Slot clicks
 * lead to innerSlotBtnClick, and filter clicks update shared filter state before reloading.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using rec = global::table;
using table;

namespace DorneLix.UI
{
    public sealed class LineUpListPanel : Panel
    {
        #region auto generate, do not modify!

        public ContainerTabGroup script_filter_group_hero;
        public ContainerScrollView m_heroSlotContainer;
        public ContainerScrollView m_EquipSlotContainer;
        public Transform tf_hero_scroll_flag;
        public ContainerTabGroup script_filter_group_equip;
        public Transform script_popup_list_hoder;
        public UISprite sp_bg;
        public UIButton script_btn_close;
        public UILabel script_tab_name;
        public UILabel script_tab_name_2;
        public UILabel script_title;
        public GameObject obj_slot_equip;
        public GameObject obj_slot_hero;
        public GameObject obj_get_hero_tips;
        public GameObject obj_go_draw_call;
        /// <summary>
        /// OnEventSetup uses toggles[0] as the equip tab and toggles[1] as the recommended tab, so
        /// the array needs at least two entries.
        /// </summary>
        public UIToggle[] toggles;
        public PopupListPanel script_popup_list_panel;
        public UILabel get_equip_click;
        public GameObject script_equip_click;

        #endregion

        #region private fileds

        /// <summary>
        /// Filters equipment by quality. IsFilterOut returning true means the item is left out of
        /// the list.
        /// </summary>
        public class LineUpEquipFilter
        {
            public enum LineUpEquipFilterType
            {
                All = 0,
                Green,
                Blue,
                Purple,
                Orange,
            }
            
            public LineUpEquipFilter()
            {
                FilterType = LineUpEquipFilterType.All;
            }
            
            public LineUpEquipFilterType FilterType
            {
                get;
                set;
            }

            public bool IsFilterOut(EquipItemAdapter adapter)
            {
                // Null, invalid or removed items are dropped under every filter type, All
                // included.
                if (adapter == null || adapter.Valid == false || adapter.Info.remove_flag)
                {
                    return true;
                }

                // Each colour keeps exactly one quality value: Green 1, Blue 2, Purple 3, Orange
                // 4. For example, Blue keeps only quality 2. A value outside the enum drops every
                // item.
                switch (this.FilterType)
                {
                    case LineUpEquipFilterType.All:
                        return false;
                    case LineUpEquipFilterType.Green:
                        return (adapter.Record.quality != 1);
                    case LineUpEquipFilterType.Blue:
                        return (adapter.Record.quality != 2);
                    case LineUpEquipFilterType.Purple:
                        return (adapter.Record.quality != 3);
                    case LineUpEquipFilterType.Orange:
                        return (adapter.Record.quality != 4);
                    default:
                        return true;
                }
            }
        }
        private LineUpEquipFilter _equip_filter = new LineUpEquipFilter();

        /// <summary>
        /// Chooses the list that UpdateInfo rebuilds and the branch that innerSlotBtnClick takes.
        /// Hero and Assist share the hero list.
        /// </summary>
        private LineUpListPanelOpenType m_open_type;
        /// <summary>
        /// Identifies the line-up position being edited. Open passes it to GetLineUpPos, and the
        /// equip paths pass it to getOnLineUpEquipIndex.
        /// </summary>
        private int m_from_lineup_index;
        /// <summary>
        /// Compared with Record.type of each equipment, so only equipment of this type is listed.
        /// It also indexes equip_type_string for the hyperlink text.
        /// </summary>
        private int m_from_equip_type_index;
        private int m_assist_index;
        private int m_assist_hero_grid_index;

        private LineUpAdjust lineup_adjust_;

        /// <summary>
        /// Can be null. Each reader in this panel checks for null, and IsValid is tested before its
        /// hero is used.
        /// </summary>
        private LineUpPos pos_info_;
        private int _select_filter_index;

        /// <summary>
        /// Lets the hero-list reload decide the visibility of the no-hero tips only once per
        /// equip/hero Open.
        /// </summary>
        private bool has_refresh_tips;
        /// <summary>
        /// The slot clicked when the confirm popup opened. OnConfirmButtonClick reads it back.
        /// </summary>
        private GameObject _confirm_go;

        /// <summary>
        /// The selected tab ID (EQUIP_TAB.Equip or EQUIP_TAB.Result) decides whether
        /// reloadEquipList lists owned equipment or the fate list.
        /// </summary>
        private TabGroup tab_show_list_ = new TabGroup();
        private List<FateEquip> mEquipFateList = new List<FateEquip>();
        private int empty_index = -1;

        #endregion

        #region event setup

        protected override void OnEventSetup()
        {
            UIEventListener.Get(script_btn_close.gameObject).onClick = (UnityEngine.GameObject go) =>
            {
                Close();
            };

            // Both filter groups share OnFilterButtonClick, which reads the current mode to
            // interpret the button.
            UIEventListener.Get(obj_go_draw_call.gameObject).onClick = OpneDrawCallPanel;

            script_filter_group_hero.Init<RadioBtnFilter>();
            script_filter_group_hero.ElementClick = OnFilterButtonClick;
            m_heroSlotContainer.Init(obj_slot_hero, 1.0f);
            m_heroSlotContainer.SetCanScrollFlag(tf_hero_scroll_flag);
            m_heroSlotContainer.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackHero;
            m_heroSlotContainer.SortNameFunc = SortHero;
            m_heroSlotContainer.SetInfiniteMode();

            UIEventListener.Get(toggles[0].gameObject).onClick = OnEquipBtnClick;
            tab_show_list_.AddTab(new TabGroup.Tab(toggles[0].gameObject, (int)EQUIP_TAB.Equip));
            UIEventListener.Get(toggles[1].gameObject).onClick = OnRecommendEquipClick;
            tab_show_list_.AddTab(new TabGroup.Tab(toggles[1].gameObject, (int)EQUIP_TAB.Result));

            script_filter_group_equip.Init<RadioBtnFilter>();
            script_filter_group_equip.ElementClick = OnFilterButtonClick;
            m_EquipSlotContainer.Init(obj_slot_equip, 1.0f);
            // Both containers use the same scroll flag transform.
            m_EquipSlotContainer.SetCanScrollFlag(tf_hero_scroll_flag);
            m_EquipSlotContainer.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackEquip;
            m_EquipSlotContainer.SortNameFunc = SortEquip;
            m_EquipSlotContainer.SetInfiniteMode();

            // The popup refresh calls reloadHeroList directly, so it also rebuilds the list while
            // the panel is hidden, unlike UpdateInfo.
            script_popup_list_panel.refresh = reloadHeroList;
        }

        private void OpneDrawCallPanel(GameObject go)
        {
            // The draw panel is loaded through a UIManager coroutine and opened in the callback
            // once it is available.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>((Panel p) =>
            {
                (p as DrawCallPanel).Open();
            }));
        }
        #endregion


        #region logic

        public void Open(LineUpListPanelOpenType type, int from_lineup_index, int from_equip_index,
            LineUpAdjust adjust = null, int line_up_index = 0)
        {
            script_equip_click.SetActive(false);
            m_open_type = type;
            m_from_lineup_index = from_lineup_index;
            m_from_equip_type_index = from_equip_index;
            // The adjust, when given, is where the position is read from. Otherwise the proxy at
            // line_up_index is used.
            lineup_adjust_ = adjust;

            if (lineup_adjust_ != null)
            {
                pos_info_ = lineup_adjust_.GetProxy().GetLineUpPos(m_from_lineup_index);
            }
            else
            {
                pos_info_ = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).GetLineUpPos(m_from_lineup_index);
            }

            // Tips are hidden and the flag is cleared so the next hero-list reload decides their
            // visibility again.
            obj_get_hero_tips.gameObject.SetActive(false);
            has_refresh_tips = false;

            // Must come before UpdateInfo, which does nothing while the panel is hidden.
            Show = true;

            if (m_open_type == LineUpListPanelOpenType.Hero)
            {
                script_tab_name.text = DorneLix.Locale.Text.lineup_change_hero;
                script_tab_name_2.text = DorneLix.Locale.Text.lineup_change_hero;
                script_title.text = string.Format(DorneLix.Locale.Text.lineup_change_title, DorneLix.Locale.Text.lineup_change_hero);
                m_heroSlotContainer.gameObject.SetActive(true);
                m_EquipSlotContainer.gameObject.SetActive(false);
                this.script_filter_group_hero.gameObject.SetActive(true);
                this.script_filter_group_equip.gameObject.SetActive(false);

                script_filter_group_hero.SelectBtn(0);
                this.script_popup_list_hoder.gameObject.SetActive(true);
            }
            else
            {
                script_equip_click.SetActive(true);
                // Equip index 4 gets its own hyperlink text. Both branches format
                // equip_type_string[from_equip_index], so the index has to fall within that array.
                if (from_equip_index == 4)
                {
                    get_equip_click.text = string.Format(DorneLix.Locale.Text.mantle_equip_hyperlink_2
                    , DorneLix.Locale.Text.equip_type_string[from_equip_index]);
                }
                else
                {
                    get_equip_click.text = string.Format(DorneLix.Locale.Text.other_equip_hyperlink_
                    , DorneLix.Locale.Text.equip_type_string[from_equip_index]);
                }
                script_tab_name.text = DorneLix.Locale.Text.lineup_change_equip;
                script_tab_name_2.text = DorneLix.Locale.Text.lineup_change_equip;
                script_title.text = string.Format(DorneLix.Locale.Text.lineup_change_title, DorneLix.Locale.Text.lineup_change_equip);
                m_heroSlotContainer.gameObject.SetActive(false);
                m_EquipSlotContainer.gameObject.SetActive(true);
                this.script_filter_group_equip.gameObject.SetActive(true);
                this.script_filter_group_hero.gameObject.SetActive(false);
                // The button and the enum are both reset to the first filter so the highlighted
                // button matches the filtering.
                script_filter_group_equip.SelectBtn(0);
                _equip_filter.FilterType = LineUpEquipFilter.LineUpEquipFilterType.All;
                this.script_popup_list_hoder.gameObject.SetActive(false);
            }

            tab_show_list_.SelectTab((int)EQUIP_TAB.Equip);

            mEquipFateList = GetFateEquipAdater();
            // The recommended tab is shown only in Equip mode with a valid position and at least
            // one fate entry of the slot's equipment type.
            toggles[1].gameObject.SetActive(m_open_type == LineUpListPanelOpenType.Equip
                && pos_info_ != null && pos_info_.IsValid()
                && CheckEquipFate() != 0);

            UpdateInfo();
        }

        /// <summary>
        /// Assist mode, which UpdateInfo and the filter handler treat like Hero mode. The
        /// recommended tab stays hidden, and pos_info_ is not reassigned.
        /// </summary>
        public void Open(int assist_index, int grid_hero_index, LineUpAdjust adjust)
        {
            this.Show = true;
            m_assist_index = assist_index;
            m_assist_hero_grid_index = grid_hero_index;
            lineup_adjust_ = adjust;
            script_equip_click.SetActive(false);
            m_open_type = LineUpListPanelOpenType.Assist;

            script_tab_name.text = DorneLix.Locale.Text.lineup_change_hero;
            script_tab_name_2.text = DorneLix.Locale.Text.lineup_change_hero;
            script_title.text = string.Format(DorneLix.Locale.Text.lineup_change_title, DorneLix.Locale.Text.lineup_change_hero);
            m_heroSlotContainer.gameObject.SetActive(true);
            m_EquipSlotContainer.gameObject.SetActive(false);
            this.script_filter_group_hero.gameObject.SetActive(true);
            this.script_filter_group_equip.gameObject.SetActive(false);

            script_filter_group_hero.SelectBtn(0);
            tab_show_list_.SelectTab((int)EQUIP_TAB.Equip);
            toggles[1].gameObject.SetActive(false);
            script_popup_list_hoder.gameObject.SetActive(true);

            UpdateInfo();
        }

        #endregion

        #region callback

        public void InfiniteElementNewCallbackHero(ContainerElementTypeBase element)
        {
            // Runs when the infinite container creates a new element, and routes that element's
            // button to OnSlotBtnClick.
            SlotHeroSelect script = element as SlotHeroSelect;
            script.BtnClick = OnSlotBtnClick;
        }

        public void InfiniteElementNewCallbackEquip(ContainerElementTypeBase element)
        {
            SlotLineUpEquipSelect script = element as SlotLineUpEquipSelect;
            script.BtnClick = OnSlotBtnClick;
            script.script_grid_equip.DisplayElementFlag = true;
        }

        public void SetFromPanel(LineUpListFromPanel from_panel)
        {
        }

        public void Close()
        {
            this.Show = false;
        }

        /// <summary>
        /// When this panel goes invisible while LineupSelectEquipPanel is visible, that panel
        /// reloads its equip data so it reflects changes made here.
        /// </summary>
        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<LineupSelectEquipPanel>())
            {
                UIManager.Instance.GetPanel<LineupSelectEquipPanel>(null).FreshEquipData();
            }
        }
        #endregion

        #region UI update
        public void UpdateInfo()
        {
            // While hidden nothing is rebuilt. Open sets Show first for this reason.
            if (!Show)
            {
                return;
            }

            if (m_open_type == LineUpListPanelOpenType.Hero || m_open_type == LineUpListPanelOpenType.Assist)
            {
                reloadHeroList();
            }
            else if (m_open_type == LineUpListPanelOpenType.Equip)
            {
                reloadEquipList();
            }   
        }
        #endregion

        #region OnClick

        private void OnFilterButtonClick(GameObject go)
        {
            if (null != go)
            {
                // The group is found from the clicked button's parents, so this works for
                // whichever group was clicked.
                ContainerTabGroup tables = go.transform.GetComponentInParent<ContainerTabGroup>();

                if (m_open_type == LineUpListPanelOpenType.Hero || m_open_type == LineUpListPanelOpenType.Assist)
                {
                    _select_filter_index = tables.GetSelectedBtn<RadioBtnFilter>().FilterId;
                }
                else if (m_open_type == LineUpListPanelOpenType.Equip)
                {
                    _select_filter_index = tables.GetSelectedBtn<RadioBtnFilter>().FilterId;
                    // The FilterId is cast straight to the enum, so equip buttons need ids 0 to 4.
                    // For example, id 2 becomes Blue and keeps only quality 2 items.
                    _equip_filter.FilterType = (LineUpEquipFilter.LineUpEquipFilterType)_select_filter_index;
                }

                UpdateInfo();
            }
        }

        private void OnEquipBtnClick(GameObject go)
        {
            // Tab clicks are ignored outside Equip mode.
            if (m_open_type != LineUpListPanelOpenType.Equip)
            {
                return;
            }
            tab_show_list_.SelectTab((int)EQUIP_TAB.Equip);
            reloadEquipList();
        }

        private void OnRecommendEquipClick(GameObject go)
        {
            if (m_open_type != LineUpListPanelOpenType.Equip)
            {
                return;
            }
            tab_show_list_.SelectTab((int)EQUIP_TAB.Result);
            reloadEquipList();
        }

        private void reloadHeroList(int hero_eype = -1)
        {
            // Existing elements are hidden before the new list is set.
            this.m_heroSlotContainer.HideAll();

            List<object> list = new List<object>();

            foreach (var iter in HeroManager.Instance.AllUserHero)
            {
                // Skipped: inactive heroes and heroes with no table record.
                if (!iter.IsActive)
                {
                    continue;
                }

                rec.HeroRecord record = TableManager.Instance.hero_.GetRecord(iter.RawInfo.id);
                if (record == null)
                {
                    continue;
                }

                SlotHeroSelect.SlotHeroData data = new SlotHeroSelect.SlotHeroData();
                data.hero = iter;
                data.type_ = m_open_type;

                if (pos_info_ != null && pos_info_.IsValid())
                {
                    // Each entry carries the hero already at the edited position, when that
                    // position is valid.
                    data.lineup_hero = pos_info_.Hero;
                }

                list.Add(data);
            }

            if (!has_refresh_tips)
            {
                // Shows the tips only when no hero qualified.
                obj_get_hero_tips.gameObject.SetActive(list.Count == 0);
                has_refresh_tips = true;
            }

            m_heroSlotContainer.SetDataList(list);
        }

        private void reloadEquipList()
        {
            m_EquipSlotContainer.HideAll();

            // The hint is shown first and hidden again below once the list grows past three
            // entries. For example, 4 entries hide it and 3 keep it.
            script_equip_click.SetActive(true);

            BagEquipFilter equipFilter = new BagEquipFilter();
            equipFilter.FilterType = BagEquipFilter.BagEquipFilterType.All;

            List<object> list = new List<object>();

            TabGroup.Tab selectTab = null;
            int selectTabId = tab_show_list_.GetSelectedTabID(out selectTab);

            // Index of the equipment now at this slot in the normal line-up. Every entry receives
            // it and SlotEquipName compares against it.
            int equipIndex = LineUpManager.Instance.getOnLineUpEquipIndex(proto.LineUpType.LUT_NORMAL, (uint)m_from_lineup_index, (uint)m_from_equip_type_index);

            if (selectTabId == (int)EQUIP_TAB.Equip)
            {
                foreach (var iter in ItemManager.Instance.Equips.Values)
                {
                    // Filters run in this order: validity and removal, the bag filter set to All,
                    // slot type, the quality filter, then occupation.
                    if (!iter.Valid || iter.Info.remove_flag)
                    {
                        continue;
                    }

                    if (equipFilter.IsFilterOut(iter))
                    {
                        continue;
                    }

                    if (iter.Record.type != m_from_equip_type_index)
                    {
                        continue;
                    }

                    if (_equip_filter.IsFilterOut(iter))
                    {
                        continue;
                    }

                    // A type 0 item with an occupation other than -1 is dropped when its
                    // occupation differs from that of the hero at the edited position. An empty
                    // or missing position (hero index -1) drops none.
                    if (iter.Record.type == 0 && iter.Record.occupation != -1)
                    {
                        int hero_index = pos_info_ != null ? pos_info_.heroIndex : -1;
                        if (hero_index >= 0)
                        {
                            UserHero user_hero = HeroManager.Instance.GetUserHero((uint)hero_index);
                            if (user_hero != null)
                            {
                                rec.HeroRecord hero_rec = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
                                if (hero_rec != null && hero_rec.occupation != iter.Record.occupation)
                                {
                                    continue;
                                }
                            }
                        }
                    }

                    SlotLineUpEquipSelect.LineUpEquipSelectData data = new SlotLineUpEquipSelect.LineUpEquipSelectData();
                    data.adapter = iter;
                    data.EquipIndex = equipIndex;
                    data.select_tab_index = selectTabId;

                    data.line_up_pos = pos_info_;
                    data.haveEquip = true;
                    list.Add(data);
                }
            }
            else
            {
                // The recommended tab lists the fate entries of the slot type with a valid
                // equipment. haveEquip comes from each entry's have flag, whereas the Equip tab
                // always sets it true.
                for (int i = 0; i < this.mEquipFateList.Count; i++)
                {
                    if (this.mEquipFateList[i].equip == null || !this.mEquipFateList[i].equip.Valid)
                    {
                        continue;
                    }
                    
                    if (this.mEquipFateList[i].equip.Record.type != m_from_equip_type_index)
                    {
                        continue;
                    }
                    SlotLineUpEquipSelect.LineUpEquipSelectData data = new SlotLineUpEquipSelect.LineUpEquipSelectData();
                    data.adapter = mEquipFateList[i].equip;
                    data.EquipIndex = equipIndex;
                    data.select_tab_index = selectTabId;
                    data.line_up_pos = pos_info_;
                    data.haveEquip = mEquipFateList[i].have;

                    list.Add(data);
                }
            }
            if (list.Count > 3)
            {
                script_equip_click.SetActive(false);
            }
            m_EquipSlotContainer.SetDataList(list);
        }

        public void OnSlotBtnClick(GameObject go)
        {
            // A first click passes confirm true, so it may open the confirm popup.
            innerSlotBtnClick(go, true);
        }

        public void OnConfirmButtonClick(GameObject go)
        {
            // Reruns the click on the slot stored when the popup opened, with confirm false so no
            // second popup opens.
            innerSlotBtnClick(_confirm_go, false);
        }

        public void LineUpOnOff(int lineup_index, int grid_index, bool confirm)
        {
        }

        public void OnCancelButtonClick(GameObject go)
        {
        }

        private void innerSlotBtnClick(GameObject go, bool confirm)
        {
            if (null == go)
            {
                return;
            }

            int grid_index = -1;

            if (m_open_type == LineUpListPanelOpenType.Hero)
            {
                SlotHeroSelect script = go.transform.GetComponentInParent<SlotHeroSelect>();
                if (script == null)
                {
                    return;
                }

                // In Hero mode, a hero whose grid index equals 0 triggers an OK/Cancel popup on
                // the first click. The clicked slot is kept for the OK path.
                grid_index = (int)script.Hero.RawInfo.grid_index;

                int lineup_index = 0;

                if (lineup_index != -1 && lineup_index == grid_index)
                {
                    if (confirm)
                    {
                        List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                        btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, OnConfirmButtonClick));
                        btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, OnCancelButtonClick));
                        _confirm_go = go;
                        UIManager.Instance.PopupWindow(null, DorneLix.Locale.Text.lineup_change_hero_confirm, btns);
                    }
                }
            }
            else if (m_open_type == LineUpListPanelOpenType.Equip)
            {
                SlotLineUpEquipSelect script = go.transform.GetComponentInParent<SlotLineUpEquipSelect>();
                if (script == null)
                {
                    return;
                }

                grid_index = (int)script.Info.grid_index;


                int lineup_index = LineUpManager.Instance.getOnLineUpEquipIndex(proto.LineUpType.LUT_NORMAL, (uint)m_from_lineup_index, (uint)m_from_equip_type_index);
            }
        }

        /// <summary>
        /// The key is int.MaxValue - priority, padded to ten digits, so a greater priority yields a
        /// smaller key. In Hero mode, a hero with grid index 0 gets int.MaxValue and the key
        /// "0000000000". A combat power of 12345 gives "2147471302".
        /// </summary>
        private void SortHero(object left, System.Text.StringBuilder sb)
        {
            SlotHeroSelect.SlotHeroData data = left as SlotHeroSelect.SlotHeroData;

            int priority = 0;

            if (m_open_type == LineUpListPanelOpenType.Hero)
            {
                int index = 0;
                if (index == data.hero.RawInfo.grid_index)
                {
                    priority = int.MaxValue;
                }
                else
                {
                    priority = data.hero.GetLineUpCombatPower();
                }
            }
            else
            {
                priority = data.hero.GetLineUpCombatPower();
            }

            // Ten digits hold every value up to int.MaxValue (2147483647), so non-negative results
            // stay aligned.
            sb.Append((int.MaxValue - priority).ToString("D10"));
        }

        private void SortEquip(object left, System.Text.StringBuilder sb)
        {
            SlotLineUpEquipSelect.LineUpEquipSelectData data = left as SlotLineUpEquipSelect.LineUpEquipSelectData;

            // In the Equip tab nothing is appended, so every entry gets the same empty key.
            if (data.select_tab_index != (int)EQUIP_TAB.Equip)
            {
                // The four differences are concatenated without padding. For example,
                // quality_level 5, solid_level 10, refine_level 3 and DefaultPriority 1000 give
                // "95" + "190" + "97" + "199999000".
                sb.Append( 100 - data.adapter.Record.quality_level);
                sb.Append( 200 - data.adapter.Info.solid_level);
                sb.Append( 100 - data.adapter.Info.refine_level);
                sb.Append(200000000 - data.adapter.DefaultPriority);
            }
        }
        /// <summary>
        /// Same priority scheme as the Hero branch of SortHero, prefixed with "slot". For example,
        /// grid index 0 gives "slot0000000000".
        /// </summary>
        public string SlotHeroName(UserHero hero)
        {
            int priority = 0;
            int index = 0;
            if (index == hero.RawInfo.grid_index)
            {
                priority = int.MaxValue;
            }
            else
            {
                priority = hero.GetLineUpCombatPower();
            }

            return string.Format("slot{0:D10}", int.MaxValue - priority);
        }

        public string SlotEquipName(EquipItemAdapter adapter)
        {
            int equip_index = LineUpManager.Instance.getOnLineUpEquipIndex(proto.LineUpType.LUT_NORMAL, (uint)m_from_lineup_index, (uint)m_from_equip_type_index);
            // The equipment already at this slot gets CustomPriorityFactor added. For example, an
            // unequipped item with DefaultPriority 1000 gives 199999000, padded as
            // "slot000199999000".
            int priority = ((equip_index == adapter.Info.grid_index) ? EquipItemAdapter.CustomPriorityFactor : 0) + adapter.DefaultPriority;
            return string.Format("slot{0:D12}", 200000000 - priority);
        }
        private List<FateEquip> GetFateEquipAdater()
        { 
            return new List<FateEquip>();
        }

        /// <summary>
        /// Counts the fate entries whose equipment type matches the slot. Open shows the
        /// recommended tab only when this count is not zero.
        /// </summary>
        private int CheckEquipFate()
        {
            int result = 0;
            for (int i = 0; i < this.mEquipFateList.Count; i++)
            {
                if (this.mEquipFateList[i].equip.Record.type != m_from_equip_type_index)
                {
                    continue;
                }
                ++result;
            }
            return result;
        }
        #endregion

        #region common struct

        /// <summary>
        /// One recommended item. have is copied into haveEquip of the list entry.
        /// </summary>
        public struct FateEquip
        {
            public EquipItemAdapter equip;
            public bool have;
        }
        #endregion

    }
}
