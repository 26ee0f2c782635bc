/*
 * Lets the player set the online lineup before a challenge. A bag grid of eight hero cells shows
 * owned heroes, filtered, sorted and split into pages, and a row of lineup items mirrors the
 * positions held by a LineUpAdjust attached to the online lineup proxy. Open stores the caller's
 * challenge callback or callbacks, sets up the filters and labels, attaches the adjuster, and then
 * draws combat power, the lineup and the bag. Clicking a bag hero puts it in the first empty
 * position or takes it off; taking a hero off shifts the later heroes forward with a tween
 * coroutine before redrawing. The lineup, challenge and close buttons set
 * cache_goto_challange_flag_ and close_panel and call Sync2Server; LineUpSendCallback reads those
 * flags to decide whether to run the challenge callback, ask about leaving team matching, or just
 * hide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
	public sealed class LineUpChallengePanel : Panel
	{
        /// <summary>
        /// 阵容最上面左右两个战力，分别对应 pvp与pve
        /// </summary>
        [Serializable]
        public class ChanllengeBasicSet
        {
            public ChanllengeType ct_type;
            public UILabel lb_comat_power_;
            public GameObject obj_power;
        }

        /// <summary>
        /// Indexed by the integer value of ChanllengeType: Init shows only the entry whose index
        /// equals the type, and UpdateLineUpCombat writes power into that same entry, so the array
        /// order must follow the enum values.
        /// </summary>
        public LineUpChallengePanel.ChanllengeBasicSet[] basic_set_;
        /// <summary>
        /// One item per lineup position, indexed in step with the proxy's position list in
        /// ShowLineUpHeros and with move_sprites in the take-down animation; it needs at least as
        /// many entries as the proxy lists positions.
        /// </summary>
        public LineUpExchangeHeroItem[] hero_on_line_up_item;
        public UILabel lb_title;
        public UILabel limitLabel;
        public UILabel limitLabelPrefix;
        public UILabel combatLabel;
        public UILabel notEquipLabel;
        public SelectPopupList popup_occupation_list;
        public SelectPopupList popup_race_list;
        public GameObject closeButton;
        public GameObject leftButton;
        public GameObject rightButton;
        public GameObject lineUpButton;
        public GameObject challengeButton;
        /// <summary>
        /// Per-position transforms that slide when a hero leaves the lineup; ResetPosMove snaps
        /// each back to the from value of its tween.
        /// </summary>
        public GameObject[] move_sprites;
        public UILabel lb_left_button_desc;
        public UILabel lb_right_button_desc;
        public UIGrid grid_;
        public GameObject obj_bag_item_click;
        public EffectPoint ep_click_on_line_up;

        /// <summary>
        /// Set to true only by the challenge button before syncing. LineUpSendCallback reads it to
        /// choose between starting the challenge and the plain save path, and clears it once a
        /// callback has run or the player cancels the arena or transport prompt.
        /// </summary>
        private bool cache_goto_challange_flag_ = false;
        /// <summary>
        /// True when the sync was started by the close button, so the non-challenge path of
        /// LineUpSendCallback only hides the panel instead of opening NewLineUpPanel.
        /// </summary>
        private bool close_panel = false;
        /// <summary>
        /// After Open exactly one of this and list_challent_callback_ is non-null, depending on
        /// which LineUpChanllengeInit constructor the caller used.
        /// </summary>
        private UIEventListener.VoidDelegate challenge_btn_callback_;
        /// <summary>
        /// Multi-callback form: entry 0 starts the challenge, and entry 1, when set, runs on the
        /// PRESTIGEWAR save path.
        /// </summary>
        private UIEventListener.VoidDelegate[] list_challent_callback_;
        private GameObject challenge_callback_btn_go_;

        /// <summary>
        /// Key into the stage limit table, -1 by default; Init looks it up, and when no record is
        /// found the limit prefix label is hidden.
        /// </summary>
        private int str_limit_id = -1;
        private ChanllengeFromFunc from_function = ChanllengeFromFunc.INVALID;
        private ChanllengeType type_;
        private table.StageLimitRecord stage_limit_record_;
        /// <summary>
        /// Edits the lineup through its attached proxy. It is attached in Open and passed by
        /// reference to LineUpChangeEquipPanel, so equipment changes made there show up here.
        /// </summary>
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();

        /// <summary>
        /// A 1-based page of the bag; it is 0 only when the filtered list is empty. allPage is the
        /// hero count divided by 8 and rounded up.
        /// </summary>
        public int currentPage = 1;
        public int allPage = 1;
        /// <summary>
        /// Hero ids whose bag cells get the link effect in CheckSoulLink; set from outside through
        /// BagFateID.
        /// </summary>
        private List<int> hero_link_id_list = new List<int>();
        /// <summary>
        /// One page of eight cells, created lazily by SetBagheros; the 8 used here, in SetBagheros
        /// and in the paging arithmetic must agree.
        /// </summary>
        private ChanllengeBagItem[] bag_items = new ChanllengeBagItem[8];

        public delegate void Refresh();
        public delegate bool HeroChangeDelegate(int pos_index, int hero_index);
        public delegate void DragLineUpDownDelegate();
        public LineUpChallengePanel()
        {
        }

        public LineUpAdjust LineUpHeroAdjust
        {
            get { return lineup_adjust_; }
        }

        /// <summary>
        /// Carries the caller's context into Open; more_callback_num records which constructor was
        /// used, so Open knows whether to read the single callback or the list.
        /// </summary>
        public class LineUpChanllengeInit
        {
            public ChanllengeFromFunc from_func_;
            public ChanllengeType chanllenge_type_;
            public int limit_id_;

            public UIEventListener.VoidDelegate challange_btn_callback;
            public UIEventListener.VoidDelegate[] challange_btn_callback_list;
            public GameObject btn_go;
            public bool more_callback_num;

            public LineUpChanllengeInit(ChanllengeFromFunc func, ChanllengeType type, int limit_id,
                UIEventListener.VoidDelegate callback_, GameObject go)
            {
                from_func_ = func;
                chanllenge_type_ = type;
                limit_id_ = limit_id;
                challange_btn_callback = callback_;
                btn_go = go;
                more_callback_num = false;
            }
            public LineUpChanllengeInit(ChanllengeFromFunc func, ChanllengeType type, int limit_id,
                GameObject go, params UIEventListener.VoidDelegate[] callback_)
            {
                from_func_ = func;
                chanllenge_type_ = type;
                limit_id_ = limit_id;
                challange_btn_callback_list = callback_;
                btn_go = go;
                more_callback_num = true;
            }

        }

        public List<int> BagFateID
        {
            get { return hero_link_id_list; }
            set { hero_link_id_list = value; }
        }

        /// <summary>
        /// Both filter popups route to RefreshBagHeros, which rebuilds the bag from page 1 using
        /// the current Key of whichever popup Open made visible.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeButton.gameObject).onClick += OnCloseButtonClick;
            UIEventListener.Get(leftButton.gameObject).onClick += OnLeftButttonClick;
            UIEventListener.Get(rightButton.gameObject).onClick += OnRightButttonClick;
            UIEventListener.Get(lineUpButton.gameObject).onClick += OnLineUpButtonClick;
            UIEventListener.Get(challengeButton.gameObject).onClick += OnChallengeButtonClick;
            popup_occupation_list.SelectOnlyDel = RefreshBagHeros;
            popup_race_list.SelectOnlyDel = RefreshBagHeros;
        }

        /// <summary>
        /// Creates the bag cells; ShowBagHeros and CheckSoulLink touch all eight cells, so they
        /// depend on this having run first.
        /// </summary>
        protected override void OnVisible()
        {
            SetBagheros();
        }

        /// <summary>
        /// After this panel hides, an open stage detail panel refreshes its red dot and an open
        /// explore map panel refreshes its add-hero button.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();

            if(UIManager.Instance.IsPanelVisible<StageDetailPanel>())
            {
                UIManager.Instance.GetPanel<StageDetailPanel>().RefreshRedDot();
            }
            if(UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                UIManager.Instance.GetPanel<ExploreMapPanel>().RefreshBagAddHeroBtn();
            }
        }
        /// <summary>
        /// Order matters: the callbacks and from_function are stored before Init and the filter
        /// toggles read them, and the adjuster is attached before UpdateLineUpCombat and the draw
        /// calls use GetProxy.
        /// </summary>
        public void Open(LineUpChallengePanel.LineUpChanllengeInit init_data)
        {
            if (!init_data.more_callback_num)
            {
                challenge_btn_callback_ = init_data.challange_btn_callback;
                list_challent_callback_ = null;
            }
            else
            {
                list_challent_callback_ = init_data.challange_btn_callback_list;
                challenge_btn_callback_ = null;
            }
            challenge_callback_btn_go_ = init_data.btn_go;

            str_limit_id = init_data.limit_id_;
            from_function = init_data.from_func_;
            type_ = init_data.chanllenge_type_;

            // PRESTIGEWAR filters by race and every other source by occupation; ShowBagHeros uses
            // the same test to choose which popup's Key to read.
            popup_occupation_list.gameObject.SetActive(!(from_function == ChanllengeFromFunc.PRESTIGEWAR));
            popup_race_list.gameObject.SetActive(from_function == ChanllengeFromFunc.PRESTIGEWAR);

            Show = true;

            Init((int)type_);

            // Always edits the LUT_ONLINE lineup, whatever type_ is.
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.LUT_ONLINE), false);

            UpdateLineUpCombat();
            ShowLineUpHeros();
            ShowBagHeros(true);
        }

        /// <summary>
        /// Redraws power and the lineup without touching the bag; LineUpChangeEquipPanel calls this
        /// after a successful one-key equip.
        /// </summary>
        public void UpdateInfo()
        {
            UpdateLineUpCombat();

            ShowLineUpHeros();
        }

        /// <summary>
        /// Returns to page 1 because the newly filtered list may be shorter than the current page.
        /// </summary>
        public void RefreshBagHeros(int hero_type)
        {
            ShowBagHeros(true);
        }

        /// <summary>
        /// Rebuilds the full filtered list on every call and then shows the slice for currentPage.
        /// With reset_current_page true the bag starts at page 1 (0 when empty); with false it
        /// keeps the page but lowers it to allPage when the list has shrunk.
        /// </summary>
        public void ShowBagHeros(bool reset_current_page)
        {
            List<UserHero> list = new List<UserHero>();

            foreach (UserHero it in HeroManager.Instance.AllUserHero)
            {
                if (from_function != ChanllengeFromFunc.PRESTIGEWAR)
                {
                    //职业筛选
                    if (it.heroRecord.occupation == popup_occupation_list.Key || popup_occupation_list.Key == -1)
                    {
                        list.Add(it);
                    }
                }
                else
                {
                    //种族筛选
                    if (it.heroRecord.race == popup_race_list.Key || popup_race_list.Key == -1)
                    {
                        list.Add(it);
                    }
                }
            }
            // CompareHero puts heroes already on the lineup first, then orders by star, aptitude
            // and level, highest first.
            list.Sort(CompareHero);
            //排序
            allPage = (list.Count + 7) / 8;
            if (reset_current_page)
            {
                if (allPage == 0)
                {
                    currentPage = 0;
                }
                else
                {
                    currentPage = 1;
                }
            }
            else if (currentPage > allPage)
            {
                currentPage = allPage;
            }

            leftButton.SetActive(currentPage > 0 && allPage > 1);
            rightButton.SetActive(currentPage < allPage && allPage > 1);

            for (int i = 0; i < bag_items.Length; i++)
            {
                bag_items[i].gameObject.SetActive(false);
            }

            // first_index is the 0-based page. Each hero's cell is its list index minus 8 for
            // every earlier page, so list index 19 on page 3 goes to cell 19 - 16 = 3.
            int first_index = currentPage - 1;
            int local_index = -1;
            if (first_index == 0)
            {
                leftButton.gameObject.SetActive(false);
            }

            for (int i = 0; i < list.Count; ++i)
            {
                local_index = i - 8 * first_index;

                // Heroes outside the current page are skipped; cells that the loop above hid stay
                // hidden when the last page holds fewer than eight heroes.
                if (local_index < 0 || local_index > 7)
                {
                    continue;
                }

                // following marks a hero whose id matches some lineup item's HeroIndex, so its
                // cell is drawn as being on the lineup.
                bool following = false;
                for (int j = 0; j < hero_on_line_up_item.Length; j++)
                {
                    if (hero_on_line_up_item[j].HeroIndex == list[i].RawInfo.id)
                    {
                        following = true;
                        break;
                    }
                }

                UserHero data = list[i];
                bag_items[local_index].ShowData(following, data);
            }
            // Link effects are re-evaluated because the cells may now hold different heroes.
            CheckSoulLink();
        } 

        /// <summary>
        /// Creates the eight bag cells under grid_ from the obj_bag_item_click prefab and wires
        /// their click handler. Existing cells are kept, so showing the panel again does not
        /// duplicate them; Reposition then lays the grid out.
        /// </summary>
        void SetBagheros()
        {
            for (int i = 0; i < 8; i++)
            {
                if (bag_items[i] != null)
                {
                    continue;
                }
                ChanllengeBagItem item = UICommon.InstantiatePrefabGameObjectComponent<ChanllengeBagItem>(
                       obj_bag_item_click, grid_.transform, 1, 0, 0);
                bag_items[i] = item;
                item.OnHeroClick = OnChangeBagHeroClick;
            }
            grid_.Reposition();
        }

        /// <summary>
        /// Toggles a bag hero. If its id already holds a lineup position, that position is taken
        /// down through OnHeroChangeDelegate with -1; otherwise the hero goes into the first empty
        /// position. When there is no empty position (index below 0), the click does nothing.
        /// </summary>
        private void OnChangeBagHeroClick(GameObject go)
        {
            ChanllengeBagItem be_clicked = go.GetComponent<ChanllengeBagItem>();
            if (be_clicked != null && be_clicked.Valid)
            {
                int hero_index = be_clicked.HeroData.RawInfo.id;
                List<LineUpPos> lineup_heros = lineup_adjust_.GetProxy().ListUpHeroList();
                //如果该英雄上阵
                for (int i = 0; i < lineup_heros.Count; i++)
                {
                    if (lineup_heros[i].heroIndex == hero_index)
                    {
                        // A false result leaves the cell's state unchanged.
                        if (!OnHeroChangeDelegate(i, -1))
                        {
                            return;
                        }
                        be_clicked.ChangeLineUpState(false);
                        return;
                    }
                }

                int first_empty_pos_index = lineup_adjust_.GetFirstEmptyPosIndex();//empty_pos找第一没有英雄的位置
                if (first_empty_pos_index >= 0)   //代表有空位置
                {
                    HandlerDisapear(first_empty_pos_index, hero_index, be_clicked);
                }
            }
        }

        /// <summary>
        /// Places hero_index at empty_pos_index. On success it redraws the lineup and, for a real
        /// hero, redraws the bag on its current page so the cell shows its new state.
        /// </summary>
        public void HandlerDisapear(int empty_pos_index, int hero_index, ChanllengeBagItem item)
        {
            if (!OnHeroChangeDelegate(empty_pos_index, hero_index))
            {
                return;
            }

                ShowLineUpHeros();
                if (hero_index >= 0)
                {
                    ShowBagHeros(false);
                }
        }

        /// <summary>
        /// Runs the challenge callback once the player agrees to leave team matching; the list form
        /// uses entry 0. The panel hides in every case.
        /// </summary>
        private void MatchingDelegate()
        {
            if (challenge_btn_callback_ != null)
            {
                challenge_btn_callback_(challenge_callback_btn_go_);
                cache_goto_challange_flag_ = false;
            }
            if (list_challent_callback_ != null)
            {
                list_challent_callback_[0](challenge_callback_btn_go_);
                cache_goto_challange_flag_ = false;
            }
            Show = false;
        }

        /// <summary>
        /// Decides what follows a lineup sync, using the flags set by the button that started it.
        /// With the challenge flag set, it checks the arena minimum, asks before leaving team
        /// matching for ARENA, PRESTIGEWAR and TRANSPORT, and otherwise runs the challenge callback
        /// and hides. Without the flag, a close only hides; a lineup save from PRESTIGEWAR runs
        /// callback 1, and any other source opens NewLineUpPanel.
        /// </summary>
        public void LineUpSendCallback()
        {
            if (cache_goto_challange_flag_)
            {
                if (from_function == ChanllengeFromFunc.ARENA)
                {
                    // Counts filled positions; fewer than 3 stops with a notice and clears the
                    // flag, so a later plain save does not start the challenge.
                    int arena_times_ = 0;
                    List<LineUpPos> lineup_heros = lineup_adjust_.GetProxy().ListUpHeroList();
                    for (int i = 0; i < lineup_heros.Count; ++i)
                    {
                        if (lineup_heros[i].IsValid())
                        {
                            arena_times_ += 1;
                        }
                    }
                    if (arena_times_ < 3)   
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_JJCTIPS003"), 3), null);
                        cache_goto_challange_flag_ = false;
                        return;
                    }
                    if (TeamManager.Instance.StartMatching)
                    {
                        List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
                        // Cancel clears the flag; OK runs the challenge and leaves matching.
                        btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { cache_goto_challange_flag_ = false; }, true));
                        btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (obj) => { MatchingDelegate(); TeamManager.Instance.QuitAutoMatchNotice(); }, true));
                        UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btn_list);
                        return;
                    }
                }
                if (from_function == ChanllengeFromFunc.PRESTIGEWAR && TeamManager.Instance.StartMatching)
                {
                    List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
                    // Here cancel leaves the flag as it is, and OK only runs MatchingDelegate.
                    btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { }, true));
                    btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (obj_) => { MatchingDelegate(); }, true));
                    UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btn_list);
                    return;
                }
                if (from_function == ChanllengeFromFunc.TRANSPORT && TeamManager.Instance.StartMatching)
                {
                    List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
                    btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { cache_goto_challange_flag_ = false; }, true));
                    btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (obj) => { MatchingDelegate(); TeamManager.Instance.QuitAutoMatchNotice(); }, true));
                    UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btn_list);
                    return;
                }

                // No matching is in progress, so the challenge starts directly.
                if (challenge_btn_callback_ != null)
                {
                    challenge_btn_callback_(challenge_callback_btn_go_);
                    cache_goto_challange_flag_ = false;
                }
                if (list_challent_callback_ != null)
                {
                    list_challent_callback_[0](challenge_callback_btn_go_);
                    cache_goto_challange_flag_ = false;
                }
                Show = false;
            }
            else
            {
                if (!close_panel)
                {
                    if (from_function == ChanllengeFromFunc.PRESTIGEWAR)
                    {
                        // Runs the second callback only when a callback list was supplied and its
                        // second entry is set.
                        if (list_challent_callback_ != null && list_challent_callback_[1] != null)
                        {
                            list_challent_callback_[1](challenge_callback_btn_go_);
                            cache_goto_challange_flag_ = false;
                        }
                        Show = false;
                        return;
                    }
                    // Any other source opens NewLineUpPanel with no setup after it loads, and this
                    // panel hides.
                    UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<NewLineUpPanel>(delegate(Panel p) { }, false, false));
                    Show = false;
                }
                else
                {
                    Show = false;
                }
            }

        }
        /// <summary>
        /// Applies one change at pos_index. A hero_index of 0 or more places that hero, swapping
        /// positions when it is already on the lineup; -1 takes the hero at pos_index down. It
        /// returns true only when the adjuster reports OK, and an out-of-range position or moving a
        /// hero onto its own position returns false without changes. Combat power is refreshed
        /// after each attempt, and notices are shown for LastHeroOff and OccupationNotMatch.
        /// </summary>
        public bool OnHeroChangeDelegate(int pos_index, int hero_index)
        {
              LineUpAdjustRet ret = LineUpAdjustRet.OK;
              bool move_down_hero = false;
            List<LineUpPos> lineup_heros = lineup_adjust_.GetProxy().ListUpHeroList();
            if (pos_index < 0 || pos_index >= lineup_heros.Count)
            {
                return false;
            }

            int line_up_index = -1;
            if (hero_index >= 0)
            {
                for (int i = 0; i < lineup_heros.Count; ++i)
                {
                    // Lineup membership is matched here by the hero's grid_index.
                    if (lineup_heros[i].Hero != null && (long)lineup_heros[i].Hero.RawInfo.grid_index == hero_index)
                    {
                        line_up_index = i;
                        break;
                    }
                }
            }

            // The hero already holds this position, so there is nothing to do.
            if (line_up_index == pos_index)
            {
                return false;
            }

            if (hero_index >= 0)
            {
                if (line_up_index >= 0)
                {
                    ret = lineup_adjust_.HeroExchange(pos_index, line_up_index);
                }
                else
                {
                    ret = lineup_adjust_.HeroOnOff(pos_index, hero_index, true);
                }
            }
            else
            {
                ret = LineUpHeroDown(pos_index, hero_index, lineup_heros);
                move_down_hero = true;
            }

            UpdateLineUpCombat();
            switch (ret)
            {
                case LineUpAdjustRet.LastHeroOff:
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS001"), null);
                    break;

                case LineUpAdjustRet.OccupationNotMatch:
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS002"), null);
                    break;

                default:
                    break;
            }

            // The fate panel opens only for a hero placed from the bag, not for swaps or
            // take-downs.
            if(line_up_index<0&& move_down_hero == false)
            {
                lineup_adjust_.OpenFateActivePanel(pos_index);
            }

            return ret == LineUpAdjustRet.OK;
        }

        /// <summary>
        /// Takes down the hero at pos_index and closes the gap: each later hero is swapped one
        /// place forward, then the last filled position is emptied. valid_hero_num - 1 is treated
        /// as the last filled index, so filled positions must run contiguously from 0. Example:
        /// with 4 heroes and pos_index 1, the swaps are (1,2) and (2,3), position 3 is emptied, and
        /// positions 2 and 3 slide left.
        /// </summary>
        private LineUpAdjustRet LineUpHeroDown(int pos_index, int hero_index, List<LineUpPos> lineup_heros,bool need_play_anim = true)
        {
            // Stops any running slide and snaps the sprites back, so a new take-down starts from
            // the resting layout.
            StopAllCoroutines();
            ResetPosMove();
            ShowLineUpHeros();
            int valid_hero_num = 0;
                for (int i = 0; i < lineup_heros.Count ; ++i)
                {
                    if (lineup_heros[i].IsValid())
                    {
                        valid_hero_num += 1;
                    }
                }

            // 如果是最后一个英雄, 直接下阵
            if (pos_index == valid_hero_num - 1)
            {
                LineUpAdjustRet ret = lineup_adjust_.HeroOnOff(pos_index, hero_index, true);
                UpdateInfo();
                ShowBagHeros(false);
                return ret;
            }
            for (int i = pos_index; i < valid_hero_num - 1; ++i)
            {
                lineup_adjust_.HeroExchange(i, i + 1);
            }
            lineup_heros[valid_hero_num - 1].SetEmpty();
            if (need_play_anim)
            {
                // Redrawing waits until the end of the coroutine, so the slide plays over the old
                // layout even though the data has already changed.
                StartCoroutine(PlayHeroDownFromLineUp(pos_index, valid_hero_num, lineup_heros));
            }
            else
            {
                ResetPosMove();
                UpdateInfo();
                ShowBagHeros(false);
            }
            return LineUpAdjustRet.OK;
        }

        /// <summary>
        /// Writes combat power into the basic_set_ entry for type_ and sets the warning text from
        /// the lineup's equipment state; Normal and any other state clear the text.
        /// </summary>
        private void UpdateLineUpCombat()
        {
            basic_set_[(int)type_].lb_comat_power_.text =
                    lineup_adjust_.GetProxy().GetCombatPower().ToString();

            switch (lineup_adjust_.GetLineUpEquipState())
            {
                case LineUpEquipState.EmptyEquip:
                    notEquipLabel.text = Text.lineup_change_no_equip_desc;
                    break;

                case LineUpEquipState.Unsolid:
                    notEquipLabel.text = Text.lineup_change_unsolid_equip_desc;
                    break;

                case LineUpEquipState.Normal:
                default:
                    notEquipLabel.text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Closing also syncs the lineup, and close_panel makes LineUpSendCallback only hide
        /// afterwards; nothing happens when the handler gets no source object.
        /// </summary>
        void OnCloseButtonClick(GameObject go)
        {
            if (go != null)
            {
                close_panel = true;
                lineup_adjust_.Sync2Server();
            }
        }

        /// <summary>
        /// Keeps the page at 1 or above and redraws without resetting the page.
        /// </summary>
        void OnLeftButttonClick(GameObject go)
        {
            if (currentPage > 1)
            {
                currentPage = currentPage - 1;
                ShowBagHeros(false);
            }
        }

        /// <summary>
        /// Keeps the page at allPage or below and redraws without resetting the page.
        /// </summary>
        void OnRightButttonClick(GameObject go)
        {
            if (currentPage < allPage)
            {
                currentPage = currentPage + 1;
                ShowBagHeros(false);
            }
        }

        /// <summary>
        /// Saves without a challenge, so LineUpSendCallback takes the non-challenge path.
        /// </summary>
        void OnLineUpButtonClick(GameObject go)
        {
            cache_goto_challange_flag_ = false;
            close_panel = false;
            lineup_adjust_.Sync2Server();
        }

        /// <summary>
        /// The flag is set before syncing so that LineUpSendCallback starts the challenge.
        /// </summary>
        void OnChallengeButtonClick(GameObject go)
        {
            cache_goto_challange_flag_ = true;
            close_panel = false;
            lineup_adjust_.Sync2Server();
        }

        /// <summary>
        /// Binds each proxy position to the lineup item with the same index. An item is hidden only
        /// when its position is open and holds no hero, so positions that are not open stay
        /// visible. The click handler is assigned, not added, so redrawing does not stack handlers.
        /// </summary>
        private void ShowLineUpHeros()
        {
            int col_num = 0;

            List<LineUpPos> lineup_heros = lineup_adjust_.GetProxy().ListUpHeroList();
            for (int i = 0; i < lineup_heros.Count; i++)
            {
                hero_on_line_up_item[col_num].gameObject.SetActive(!lineup_heros[i].isOpen || lineup_heros[i].IsValid());
                bool red_point = lineup_heros[i].LineUpChangeRedPointOn(lineup_adjust_, 0);
                hero_on_line_up_item[col_num].UpdateExchangeHero(lineup_heros[i], red_point,lineup_adjust_.GetProxy(), col_num);
                hero_on_line_up_item[col_num].OnLineUpHeroClick = onHeroLineUpClick;
                col_num += 1;
            }
        }

        /// <summary>
        /// Packs each hero into one number with separate digit fields: 200000 if on the lineup or
        /// 100000 if not, plus star * 10000, aptitude * 100 and level. Example: on the lineup, 5
        /// stars, aptitude 12 and level 40 give 200000 + 50000 + 1200 + 40 = 251240. A higher score
        /// sorts first. The fields keep the intended order while star stays under 10 and aptitude
        /// and level stay under 100.
        /// </summary>
        private int CompareHero(UserHero a, UserHero b)
        {
            bool ahero_up = lineup_adjust_.GetProxy().FindPosByHero((int)a.RawInfo.grid_index) != null;
            bool bhero_up = lineup_adjust_.GetProxy().FindPosByHero((int)b.RawInfo.grid_index) != null;
            int astar = (ahero_up?200000 :100000) + a.Star * 10000 + a.Aptitude * 100 + a.RawInfo.level;
            int bstar = (bhero_up ? 200000 : 100000) + b.Star * 10000 + b.Aptitude * 100 + b.RawInfo.level;
            if (astar > bstar)
            {
                return -1;
            }
            else if ((object)a == (object)b)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Slides each sprite after the removed position to where the sprite before it sits and
        /// hides those items' description objects. It then waits frame by frame until none of the
        /// tweens is enabled, shows the hidden objects again, snaps the sprites back and redraws
        /// from the data that was already updated.
        /// </summary>
        IEnumerator PlayHeroDownFromLineUp(int lineup_index, int valid_hero_num, List<LineUpPos> line_pos_list)
        {
            ResetPosMove();
            var count = 1;
            TweenPosition[] tween_pos_list = new TweenPosition[line_pos_list.Count];
            List<GameObject> obj_need_hide_when_move = new List<GameObject>();
            for (int i = lineup_index + 1; i < valid_hero_num; ++i)
            {
                // Positions beyond the available sprites are skipped.
                if (i >= move_sprites.Length)
                {
                    continue;
                }
                tween_pos_list[i] = move_sprites[i].GetComponent<TweenPosition>();
                if (tween_pos_list[i] == null)
                {
                    tween_pos_list[i] = move_sprites[i].gameObject.AddComponent<TweenPosition>();
                }
                tween_pos_list[i].from = move_sprites[i].transform.localPosition;
                // The target is the previous sprite's position, expressed in this sprite's local
                // space.
                Vector3 v3 = move_sprites[i - 1].transform.TransformPoint(move_sprites[i].transform.localPosition);
                tween_pos_list[i].to = move_sprites[i].transform.InverseTransformPoint(v3) * count;
                tween_pos_list[i].duration = 0.2f;
                hero_on_line_up_item[i].obj_desc.SetActive(false);
                obj_need_hide_when_move.Add(hero_on_line_up_item[i].obj_desc);
                tween_pos_list[i].ResetToBeginning();
                tween_pos_list[i].PlayForward();
            }
            // The sprite of the removed position is hidden while the others slide.
            move_sprites[lineup_index].gameObject.SetActive(false);
            while (true)
            {
                bool have_tween_active = false;
                for (int i = 0; i < tween_pos_list.Length; ++i)
                {
                    if (tween_pos_list[i] != null && tween_pos_list[i].enabled)
                    {
                        have_tween_active = true;
                        break;
                    }
                }
                if (have_tween_active)
                {
                    yield return null;
                }
                else
                {
                    break;
                }
            }

            for (int i = 0; i < obj_need_hide_when_move.Count; ++i)
            {
                obj_need_hide_when_move[i].SetActive(true);
            }
            move_sprites[lineup_index].gameObject.SetActive(true);
            ResetPosMove();
            UpdateInfo();
            ShowBagHeros(false);
            yield break;
        }

        /// <summary>
        /// Sprites without a TweenPosition have never moved and are left alone.
        /// </summary>
        private void ResetPosMove()
        {
            for (int i = 0; i < move_sprites.Length; ++i)
            {
                Transform v3 = move_sprites[i].transform;
                TweenPosition t1 = v3.GetComponent<TweenPosition>();
                if (t1 == null)
                {
                    continue;
                }
                v3.localPosition = t1.from;
                t1.enabled = false;
            }
        }

        /// <summary>
        /// Checks a hero against a stage limit record, and a null record allows every hero. A
        /// negative race, race_ban or occupation entry, or a hero_level of 0 or less, means no rule
        /// for that field; each non-negative occupation entry must equal the hero's occupation.
        /// </summary>
        bool CheckLimitCondition(table.StageLimitRecord record, UserHero hero)
        {
            if (record == null)
            {
                return true;
            }
            if (record.race >= 0 && hero.heroRecord.race != record.race)
            {
                return false;
            }
            if (record.race_ban >= 0 && hero.heroRecord.race == record.race_ban)
            {
                return false;
            }
            if (record.hero_level > 0 && hero.RawInfo.level < record.hero_level)
            {
                return false;
            }
            for (int i = 0; i < record.occupation.Count; ++i)
            {
                if (record.occupation[i] < 0)
                {
                    continue;
                }
                if (hero.heroRecord.occupation != record.occupation[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// index is the ChanllengeType value; 1 labels the title pve, and any other value labels it
        /// pvp.
        /// </summary>
        private void Init(int index)
        {
            for (int i = 0; i < basic_set_.Length; i++)
            {
                basic_set_[i].obj_power.SetActive(i == index);
            }

            String sText = (index == 1 ? "pve" : "pvp");
            lb_title.text = string.Format(Text.quick_chanllenge_title, sText);

            stage_limit_record_ = TableManager.Instance.stage_limit_.GetRecord(str_limit_id);

            if (stage_limit_record_ != null)
            {
                limitLabel.text = DorneLix.Table.StringTable.getValue(stage_limit_record_.desc);
                limitLabel.gameObject.SetActive(true);
            }
            else
            {
                limitLabelPrefix.gameObject.SetActive(false);
            }

            if (from_function == ChanllengeFromFunc.PRESTIGEWAR)
            {
                lb_left_button_desc.text = Text.team_find_;
                lb_right_button_desc.text = Text.team_creat_;
            }
             
        }

        /// <summary>
        /// Moves the click effect under the clicked lineup item and resets its local transform so
        /// it sits at the item's origin. Once LineUpChangeEquipPanel loads, it opens that panel for
        /// this hero with this panel's adjuster.
        /// </summary>
        private void onHeroLineUpClick(GameObject go)
        {
            LineUpExchangeHeroItem item = go.GetComponent<LineUpExchangeHeroItem>();
            if (item != null && item.HeroData != null)
            {
                ep_click_on_line_up.gameObject.SetActive(true);
                ep_click_on_line_up.transform.parent = item.transform;
                ep_click_on_line_up.transform.localPosition = Vector3.zero;
                ep_click_on_line_up.transform.localScale = Vector3.one;
                ep_click_on_line_up.transform.localRotation = Quaternion.identity;
                ActivateSoulLinkEffect(item.HeroIndex);
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChangeEquipPanel>(
                    (Panel p) =>
                    {
                        LineUpChangeEquipPanel lineup_change_equip_panel = (LineUpChangeEquipPanel)p;
                        lineup_change_equip_panel.Open(item.HeroIndex, lineup_adjust_);
                    }, false, false));
            }
        }

        public void ActivateSoulLinkEffect(int hero_index)
        {
            CheckSoulLink();
        }

        /// <summary>
        /// A cell whose hero is null or has a negative id keeps its current effect state.
        /// </summary>
        void CheckSoulLink()
        {
            for (int i = 0; i < bag_items.Length; i++)
            {
                if (bag_items[i].HeroData != null && bag_items[i].HeroData.RawInfo.id >= 0)
                {
                    if (hero_link_id_list.Contains(bag_items[i].HeroData.RawInfo.id))
                    {
                        bag_items[i].obj_effect_show.SetActive(true);
                    }
                    else
                    {
                        bag_items[i].obj_effect_show.SetActive(false);
                    }
                }
            }
        }
    }
}
