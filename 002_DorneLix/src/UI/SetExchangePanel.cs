/*
 * Hosts three equipment pages, attach, melt and artifact casting, behind a tab bar, and shows one
 * page at a time. Each tab's id is its index in toggle_group_, and that index also selects the
 * matching obj_page entry and Page value, so those three orders must line up. open_page_index_ is
 * the state they share: Open and ShowEquipMeltPage set it, OnVisible selects its tab and calls
 * ShowPage, and OnTabSelect changes it. While the panel is visible, prop, equipment and money
 * notifications refresh only the current page. When a page's function is locked, ShowPage falls
 * back to a page that is already active.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    
    /// <summary>
    /// Each page object gets a reference to this panel through Init in OnEventSetup.
    /// </summary>
    sealed class SetExchangePanel : Panel
    {
        #region UI
        public UIToggle[] toggle_group_;
        public UISprite equip_attach_red_point;
        public UISprite equip_smelt_red_point;
        public UISprite artifact_casting_red_point;
        public GameObject[] obj_page;
        public GameObject obj_close_btn;
        #endregion

        #region Data
        #endregion

        public ArtifactCastingPage _artifact_casting_page = new ArtifactCastingPage();
        public EquipMeltPage _equip_melt_page = new EquipMeltPage();
        public EquipAttachPage equip_attach_page = new EquipAttachPage();
        private TabGroup tab_group_ = new TabGroup();

        /// <summary>
        /// The page currently shown. It decides which page OnUserInfoUpdate refreshes and which tab
        /// OnVisible selects.
        /// </summary>
        private Page open_page_index_;
        #region Method

        /// <summary>
        /// Tab ids are assigned from the loop index, which is the link between toggle position and
        /// Page value. Tab clicks use += while the close button uses =, so only the close handler
        /// replaces an existing one.
        /// </summary>
        protected override void OnEventSetup()
        {
            _artifact_casting_page.Init(this);
            _equip_melt_page.Init(this);
            equip_attach_page.Init(this);
            for (int i = 0; i < toggle_group_.Length; ++i)
            {
                tab_group_.AddTab(new TabGroup.Tab(toggle_group_[i].gameObject, i));
                UIEventListener.Get(toggle_group_[i].gameObject).onClick += OnTabSelect;
            }

            UIEventListener.Get(obj_close_btn).onClick = go =>
            {
                Show = false;
            };
        }

        /// <summary>
        /// Only records the page and sets Show; OnVisible selects its tab and builds it. With no
        /// argument it opens the attach page.
        /// </summary>
        public void Open(Page open_page_index = Page.EquipAttach)
        {
            open_page_index_ = open_page_index;
            this.Show = true;
        }

        /// <summary>
        /// The values 0, 1 and 2 are used directly as tab ids and as indices into obj_page.
        /// </summary>
        public enum Page
        {
            EquipAttach,
            EquipMelt,
            ArtifactCast,
        }

        /// <summary>
        /// The adapter is set and the melt page refreshed after Show is set, so this page shows
        /// data for the given equipment.
        /// </summary>
        public void ShowEquipMeltPage(EquipItemAdapter adapter)
        {
            this.open_page_index_ = Page.EquipMelt;
            this.Show = true;

            this._equip_melt_page.EquipAdapter = adapter;
            this._equip_melt_page.FreshData();
        }


        /// <summary>
        /// Each red point shows whether its function is still marked as newly opened. A pending
        /// task click carries the manager's equip index into the casting page with selection 1 and
        /// then clears the flag, so that jump happens once. Otherwise both casting indices start at
        /// 0.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            UIManager.Instance.propNotifyer.Register(this, OnUserInfoUpdate);
            UIManager.Instance.equipNotifyer.Register(this, OnUserInfoUpdate);
            UIManager.Instance.moneyNotifyer.Register(this, OnUserInfoUpdate);

            artifact_casting_red_point.gameObject.SetActive(UserManager.Instance.IsNewFunctionOpen((uint)table.FunctionID.ArtifactCast));
            equip_smelt_red_point.gameObject.SetActive(UserManager.Instance.IsNewFunctionOpen((uint)table.FunctionID.ArtifactCompound));

            if (!EquipCastManager.Instance.is_click_task)
            {
                ArtifactCastingPage._current_equip_index = 0;
                ArtifactCastingPage._current_select_index = 0;
            }
            else
            {
                ArtifactCastingPage._current_equip_index = EquipCastManager.Instance._current_equip_index;
                ArtifactCastingPage._current_select_index = 1;
                EquipCastManager.Instance.is_click_task = false;
            }
            
            // The casting tab is shown only when the player's VIP level reaches the first integer
            // of the G_EQUIP_CAST_VIP_LEVEL global record.
            toggle_group_[2].gameObject.SetActive(UserManager.Instance.DynamicInfo.vip_level >= TableManager.Instance.global_.GetRecord("G_EQUIP_CAST_VIP_LEVEL").r_int[0]);

            tab_group_.SelectTabByID((int)open_page_index_);
            ShowPage();

            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
        }
        void OnUserInfoUpdate()
        {
            switch (this.open_page_index_)
            {
                case Page.EquipAttach:
                    this.equip_attach_page.FreshData();
                    break;

                case Page.EquipMelt:
                    this._equip_melt_page.FreshData();
                    break;

                case Page.ArtifactCast:
                    this._artifact_casting_page.FreshData();
                    break;
            }
        }
        /// <summary>
        /// Clicking the tab that is already open does nothing. Switching away from the melt page
        /// closes the reward panel, and every switch resets both casting indices to 0.
        /// </summary>
        void OnTabSelect(GameObject go)
        {
            TabGroup.Tab pick_tab = null;
            tab_group_.GetSelectedTab(out pick_tab);
            if (pick_tab.id != (int)open_page_index_)
            {
                //从熔炉界面切换到其他界面，关闭奖励界面
                if (open_page_index_ == Page.EquipMelt)
                {
                    UIManager.Instance.ClosePanel<RewardControlPanel>();
                }
                open_page_index_ = (Page)pick_tab.id;
                ArtifactCastingPage._current_equip_index = 0;
                ArtifactCastingPage._current_select_index = 0;
                ShowPage();
            }
        }

        /// <summary>
        /// Each page turns its obj_page entry on and the others off. If the melt or casting
        /// function is locked, the panel falls back to the first obj_page entry that is still
        /// active, selects its tab and makes it the current page. If none is active, the current
        /// page and selection stay as they are.
        /// </summary>
        private void ShowPage()
        {
            switch (this.open_page_index_)
            {
                case Page.EquipAttach:
                    {
                        for (int i = 0; i < obj_page.Length; ++i)
                        {
                            obj_page[i].SetActive(i == (int)open_page_index_);
                        }
                        equip_attach_page.Reset();
                    }
                    break;

                case Page.EquipMelt:
                    {
                        if (UserManager.Instance.IsFuncOpen(table.FunctionID.ArtifactCompound, true))
                        {
                            this._equip_melt_page.FirstShow();

                            UserManager.Instance.MarkNewFunctionSeen((uint)table.FunctionID.ArtifactCompound);
                            equip_smelt_red_point.gameObject.SetActive(false);

                            for (int i = 0; i < obj_page.Length; ++i)
                            {
                                obj_page[i].SetActive(i == (int)open_page_index_);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < obj_page.Length; ++i)
                            {
                                if (obj_page[i].activeSelf)
                                {
                                    tab_group_.SelectTabByID(i);
                                    this.open_page_index_ = (Page)i;
                                    break;
                                }
                            }
                        }
                    }
                    break;

                case Page.ArtifactCast:
                    {
                        if (UserManager.Instance.IsFuncOpen(table.FunctionID.ArtifactCast, true))
                        {
                            // After OnVisible this flag is already cleared, so this line can only
                            // take effect when is_click_task is set later, while the panel is
                            // open.
                            if (EquipCastManager.Instance.is_click_task)
                            {
                                ArtifactCastingPage._current_equip_index = EquipCastManager.Instance._current_equip_index;
                            }
                            _artifact_casting_page.FreshData();
                            this._artifact_casting_page.FreshEquipInfo();

                            UserManager.Instance.MarkNewFunctionSeen((uint)table.FunctionID.ArtifactCast);
                            artifact_casting_red_point.gameObject.SetActive(false);
                            for (int i = 0; i < obj_page.Length; ++i)
                            {
                                obj_page[i].SetActive(i == (int)open_page_index_);
                            }

                            this._artifact_casting_page.FreshTab();
                        }
                        else
                        {
                            for (int i = 0; i < obj_page.Length; ++i)
                            {
                                if (obj_page[i].activeSelf)
                                {
                                    tab_group_.SelectTabByID(i);
                                    this.open_page_index_ = (Page)i;
                                    break;
                                }
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Refreshes an open equipment detail panel, since equipment may have changed here, and
        /// resets the casting page's _if_click_task counter before the base class hides the panel.
        /// </summary>
        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
            {
                UIManager.Instance.GetPanel<EquipDetailPanel>().OnItemUpdate();
            }
            ArtifactCastingPage._if_click_task = 0;
            base.OnInvisible();
        }
        #endregion

    }

}
