/*
 * Drives the main arena screen. It shows the player's rank, a rank-based reward preview, the
 * remaining challenge count, the challenge cooldown, a rival-list refresh countdown, the rival
 * list and the arena line-up's combat power. Open() shows the panel and sends an arena open
 * request with a refreshed rival list. Open(message) and FreshData fill the screen from a server
 * reply. Two countdown coroutines run on their labels: one times the challenge cooldown and sets
 * can_challenge, and the other times the list refresh. A challenge click passes several checks,
 * then opens DuelPreparePanel with the arena line-up and the selected rival.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Table;
using DorneLix.Locale;
using table;
using DorneLix.UI.DuelPrepare;
using LineUpType = proto.LineUpType;

namespace DorneLix.UI
{
    internal sealed class ArenaPanel : Panel
    {
        public GameObject obj_rule_btn;
        public GameObject obj_store_btn;
        public GameObject obj_rank_btn;
        public UIButton obj_challenge_btn;
        public GameObject obj_close;
        public UILabel lb_challenge_times;
        public UILabel lb_cold_down_time;
        public UILabel lb_rank_num;
        public UILabel lb_enter_rank;
        public Transform[] tf_icon_pos;
        public GameObject obj_refresh_list_btn;
        public UILabel lb_refresh_counting;
        public UILabel lb_refresh_finish;
        public UISprite sp_btn_bg;
        public GameObject obj_template_slot;
        public ArenaRivals rivals;
        public UILabel combat_power;        //战斗力

        /// <summary>
        /// False while the cooldown countdown is running and true again when it ends. While false,
        /// a challenge click requests a cooldown clear instead of challenging.
        /// </summary>
        bool can_challenge = true;
        public bool CanChallenge { get { return can_challenge; } }
        /// <summary>
        /// Time.time of the last accepted challenge click, used for the 0.2 s double-click guard.
        /// </summary>
        float lastTime = 0;

        int rank_num = 0;
        public int RankNum { get { return rank_num; } }

        /// <summary>
        /// Write-only. Each value restarts the cooldown countdown in seconds, and it is ignored
        /// while the label is inactive. The coroutine runs on the label, so StopAllCoroutines there
        /// stops only the previous countdown.
        /// </summary>
        public int NextChallengeTime
        {
            set
            {
                if (lb_cold_down_time.gameObject.activeSelf)
                {
                    lb_cold_down_time.StopAllCoroutines();
                    lb_cold_down_time.StartCoroutine(RefreshTimeShow(value));
                }
            }
        }



        /// <summary>
        /// One award grid per tf_icon_pos slot, created hidden in OnEventSetup and filled by
        /// ShowAward.
        /// </summary>
        List<GridAwardSquare> mGridAwardList;

        proto.MSG_SC_ArenaOpen message_;
        public void Open(proto.MSG_SC_ArenaOpen message)
        {
            // The reply is stored before FreshData so FreshAwardInfo can read message_.rank.
            message_ = message;
            Show = true;
            FreshData(message_);
            UpdateFreshBtn();
        }

        public void Open()
        {
            Show = true;
            // Shows the panel before any arena data is present in this call, then asks the server
            // with is_refresh_challenge_list set.
            proto.MSG_CS_ArenaOpen msg = new proto.MSG_CS_ArenaOpen();
            msg.is_refresh_challenge_list = true;
            Network.NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Close()
        {
            Show = false;

        }

        #region 刷新按钮倒计时

        public void UpdateFreshBtn()
        {

            // Runs only when the refresh button is active. The counting label is shown and any
            // earlier refresh countdown is stopped before a new one starts.
            if (obj_refresh_list_btn.activeSelf)
            {
                lb_refresh_counting.gameObject.SetActive(true);
                lb_refresh_finish.gameObject.SetActive(false);

                lb_refresh_counting.StopAllCoroutines();
                lb_refresh_counting.StartCoroutine(UpdateRefreshBtn());
            }
        }

        #endregion

        public void FreshData(proto.MSG_SC_ArenaOpen message)
        {
            message_ = message;

            // Goes through the NextChallengeTime setter, which restarts the cooldown countdown.
            NextChallengeTime = message_.challenge_cooldown;
            // Rank 0 means unranked and shows the localized not-on-list text instead of a number.
            lb_rank_num.text = message.rank == 0 ? Text.arena_not_on_ranking_list : string.Format(StringTable.getUiValue("D_UI_ARENA_PANEL_14"), message.rank);
            rank_num = message.rank;

            List<ArenaRankAwardRecord> awardRecords = TableManager.Instance.arena_rank_award_.RecordList;

            // tip_rank is the reward threshold shown as a goal. Unranked players get the last
            // record's rank. Otherwise the first record from index 1 whose rank is at least the
            // player's rank yields the previous record's rank. For example, with records ranked 1,
            // 3, 10, 50 and player rank 7, index 2 matches, so the tip is 3. If no record matches,
            // the tip is the player's own rank.
            int tip_rank = rank_num;
            if (rank_num <= 0)
            {
                tip_rank = awardRecords[awardRecords.Count - 1].rank;
            }
            else
            {
                for (int i = 1; i < awardRecords.Count; i++)
                {
                    if (rank_num <= awardRecords[i].rank)
                    {
                        tip_rank = awardRecords[i - 1].rank;
                        break;
                    }
                }
            }
            lb_enter_rank.text = string.Format(StringTable.getValue("D_ACTIVITY_RANKLIST_DEC27"), tip_rank);

            // Rank 1 replaces the threshold hint with a message that has no number.
            if (RankNum == 1)
            {
                lb_enter_rank.text = string.Format(StringTable.getValue("D_ACTIVITY_RANKLIST_DEC28"));
            }

            int maxTimes = TableManager.Instance.global_.GetRecord("G_MAX_ARENA_CHALLENGE_TIMES").r_int[0];
            // Remaining challenges are the table maximum minus used ones. A maximum of 5 with 2
            // used shows "3/5".
            int times = maxTimes - ArenaManager.Instance.ChallengeTimes;

            lb_challenge_times.text = times + "/" + maxTimes;

            rivals.Init(message_.challenge_list);

            FreshAwardInfo();
        }


        void RefreshChallenge()
        {
            // Costs are indexed by how many purchases were already made. Once that count reaches
            // the list length, no popup appears.
            System.Collections.Generic.List<int> num = TableManager.Instance.global_.GetRecord("G_ARENA_BUY_RESET_TIMES_COST").r_int;
            if (num.Count > ArenaManager.Instance.BuyChallengeTimes)
            {
                int count = num[ArenaManager.Instance.BuyChallengeTimes];

                List<PopupWindowPanel.BtnSetup> setups = new List<PopupWindowPanel.BtnSetup>();
                // Cancel only closes the popup, and OK goes to RefreshNum.
                setups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate (GameObject go)
                {
                    return;
                }));
                setups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate (GameObject go)
                {
                    RefreshNum();
                    return;
                }));
                UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Table.StringTable.getValue("D_ACTIVITY_JJCTIPS017"), count), setups);
            }
        }


        void RefreshNum()
        {
        }

        void OnRefreshButtonClick(GameObject go)
        {
            RefreshChallenge();
        }

        public void FreshLineUpInfo()
        {
        }

        public void FreshAwardInfo()
        {
            // Shows the first record whose rank is at least the player's rank. With records 1, 3,
            // 10, 50 and rank 7, the rank-10 rewards show. Unranked players see the last record. A
            // rank past every record leaves the grids unchanged.
            int rank = message_.rank;
            List<ArenaRankAwardRecord> awardRecords = TableManager.Instance.arena_rank_award_.RecordList;

            if (rank <= 0)
            {
                ShowAward(awardRecords[awardRecords.Count - 1]);
            }
            else
            {
                for (int i = 0; i < awardRecords.Count; i++)
                {
                    if (rank <= awardRecords[i].rank)
                    {
                        ShowAward(awardRecords[i]);
                        break;
                    }
                }
            }
        }

        void Update()
        {
            // Checked every frame, so the challenge button is enabled only while a rival is
            // selected.
            obj_challenge_btn.isEnabled = (null != rivals.selected);
        }

        #region override
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close).onClick = (GameObject go) =>
            {
                Close();
            };
            // These handlers are added with +=, while the close handler replaces any existing one.
            UIEventListener.Get(obj_store_btn).onClick += OnStoreClick;
            UIEventListener.Get(obj_rank_btn).onClick += OnRankListClick;
            UIEventListener.Get(obj_refresh_list_btn).onClick += OnRrefreshListClick;
            UIEventListener.Get(obj_rule_btn).onClick += OnRuleButClick;
            obj_challenge_btn.onClick.Add(new EventDelegate(ChanllengeClick));

            mGridAwardList = new List<GridAwardSquare>();
            GameObject prefab = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            for (int i = 0; i < tf_icon_pos.Length; i++)
            {
                // Award grids are scaled to 0.9, and each starts hidden.
                GridAwardSquare script = UICommon.InstantiatePrefabComponent<GridAwardSquare>(prefab, tf_icon_pos[i], 0.9f);
                mGridAwardList.Add(script);
                script.gameObject.SetActive(false);
            }

            // Cooldown updates sent through this event restart the countdown. The subscription is
            // removed in OnDestroy.
            GameEvent.Subscribe(GameEvent.UpdateArenaCD, OnUpdateArenaCD);

            // The same lineupAdjust is attached here and in UpdataCombatValue, and it is passed to
            // DuelPreparePanel on challenge.
            UserLineUpProxy data = LineUpManager.Instance.GetLineUpProxyByType(LineUpType.Arena);
            lineupAdjust.Attach(data);
            combat_power.text = string.Format(StringTable.getUiValue("D_UI_ARENA_PANEL_15"), lineupAdjust.GetProxy().GetCombatPower());
        }

        public void UpdataCombatValue()
        {
            UserLineUpProxy data = LineUpManager.Instance.GetLineUpProxyByType(LineUpType.Arena);
            lineupAdjust.Attach(data);
            combat_power.text = string.Format(StringTable.getUiValue("D_UI_ARENA_PANEL_15"), lineupAdjust.GetProxy().GetCombatPower());
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateArenaCD, OnUpdateArenaCD);
            base.OnDestroy();
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            UserManager.Instance.MarkNewFunctionSeen((uint)UserManager.NewFunctionId.ArenaPanel);
        }

        private void OnUpdateArenaCD(int e, params object[] p)
        {
            // p[0] carries the new cooldown in seconds.
            NextChallengeTime = (int)p[0];
        }

        /// <summary>
        /// Elapsed time comes from realtimeSinceStartup, so the countdown ignores time scale. A
        /// start of 125 shows "02:05". When the remaining time reaches zero, the value is set to 0
        /// and the loop repeats without yielding. That pass shows "00:00", allows challenging and
        /// ends the coroutine.
        /// </summary>
        IEnumerator RefreshTimeShow(int next_challenge_time_)
        {
            float startTime = Time.realtimeSinceStartup;
            while (true)
            {
                if (next_challenge_time_ > 0)
                {
                    // Truncated to whole seconds, so 0.9 s remaining counts as 0 and ends the
                    // countdown.
                    int interval = (int)(next_challenge_time_ - Time.realtimeSinceStartup + startTime);
                    if (interval > 0)
                    {
                        lb_cold_down_time.text = string.Format("{0:D2}:{1:D2}", interval / 60, interval % 60);
                        lb_cold_down_time.effectStyle = UILabel.Effect.Outline8;
                        can_challenge = false;
                    }
                    else
                    {
                        next_challenge_time_ = 0;
                        continue;
                    }
                }
                else
                {
                    lb_cold_down_time.text = string.Format("{0:D2}:{1:D2}", 0, 0);
                    lb_cold_down_time.effectStyle = UILabel.Effect.None;
                    can_challenge = true;
                    break;
                }
                yield return null;
            }
        }

        void OnRrefreshListClick(GameObject go)
        {
            // Sends the refresh request only once the next refresh time has passed. Earlier clicks
            // do nothing.
            System.TimeSpan time = ArenaManager.Instance.RefreshChallengeNextTime - GameClock.now;
            if (time.TotalSeconds <= 0)
            {
                proto.MSG_CS_ArenaOpen msg = new proto.MSG_CS_ArenaOpen();
                msg.is_refresh_challenge_list = true;
                Network.NetworkManager.Instance.SendMessage(msg, true);
            }

        }

        IEnumerator UpdateRefreshBtn()
        {
            System.TimeSpan span = ArenaManager.Instance.RefreshChallengeNextTime - GameClock.now;
            // Recomputes the span each frame, so a changed RefreshChallengeNextTime is followed.
            // The button background is grayed while counting.
            while (span.TotalSeconds > 0)
            {
                lb_refresh_counting.gameObject.SetActive(true);
                lb_refresh_finish.gameObject.SetActive(false);
                // Shows whole seconds after "0:", so 45 s shows "0:45".
                lb_refresh_counting.text = string.Format("0:{0:D2}", (int)span.TotalSeconds);
                sp_btn_bg.color = UICommon.GrayPicColor;

                span = ArenaManager.Instance.RefreshChallengeNextTime - GameClock.now;
                yield return null;
            }

            lb_refresh_finish.gameObject.SetActive(true);
            lb_refresh_counting.gameObject.SetActive(false);
            sp_btn_bg.color = UICommon.ColorPicColor;
        }

        void OpenLineUpPanel(GameObject go)
        {
            GridLineUpHero script_LineUp = go.GetComponent<GridLineUpHero>();
            if (script_LineUp != null)
            {
                // 判断英雄位置是否开启
                if (script_LineUp.PosInfo != null && script_LineUp.PosInfo.hero_index <= -2)
                {
                    UIManager.Instance.Notice(string.Format(Text.lineup_pos_level_open_limit_text, -script_LineUp.PosInfo.hero_index));
                }
                else
                {
                    StartCoroutine(UIManager.Instance.AsyncGetPanel<NewLineUpPanel>((Panel p) =>
                    {
                    }, false, false));
                }

            }
        }
        #endregion
        void ResetCD()
        {
            proto.MSG_CS_ArenaClearChallengeCoolDown msg = new proto.MSG_CS_ArenaClearChallengeCoolDown();
            // Sends the clear-cooldown request with is_query set.
            msg.is_query = true;
            Network.NetworkManager.Instance.SendMessage(msg, true);
        }

        void OnStoreClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((Panel p) => { ((ExchangeShopPanel)p).Open(ShopType.Arena); }, false, false));
        }

        LineUpAdjust lineupAdjust = new LineUpAdjust();

        /// <summary>
        /// Checks run in this order: a rival must be selected, the cooldown must be over, the daily
        /// count must fit, and the click guard must pass. Only then does the prepare panel open.
        /// </summary>
        void ChanllengeClick()
        {
            if (null == rivals.selected)
            {
                return;
            }

            if (CanChallenge == false)
            {
                ResetCD();
                return;
            }
            // Once the daily maximum is used, IsVipAdditionTimesEnough decides whether VIP extra
            // purchases still allow challenging. If not, a notice is shown.
            if (ArenaManager.Instance.ChallengeTimes >= TableManager.Instance.global_.GetRecord("G_MAX_ARENA_CHALLENGE_TIMES").r_int[0])
            {
                if (!UserManager.Instance.IsVipAdditionTimesEnough(VIPIDType.VIP_ID_ARENA, ArenaManager.Instance.BuyChallengeTimes, true))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_TIMES_MAX"));
                    return;
                }
            }

            if (Time.time - lastTime < 0.2f)
            {
                return;
            }
            lastTime = Time.time;

            // The argument order is prepare mode name, line-up adjuster, line-up type, selected
            // rival, current rank, then this panel.
            UIManager.Instance.OpenPanel<DuelPreparePanel>(new object[] { PrepareForArena.name, lineupAdjust, LineUpType.Arena, rivals.selected, RankNum, this });
        }

        void OnRankListClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>((Panel p) => { ((RankingPanel)p).Open((int)table.RankIDType.RANK_ID_ARENA); }, false, false));
        }

        void OnRuleButClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaRulePanel>((Panel p) => { ((ArenaRulePanel)p).Open(); }, false, false));
        }

        /// <summary>
        /// Fills grids in order: arena coins if any, then diamonds, then record.award entries in
        /// the remaining slots. With coins, no diamonds, two items and four slots, the grids show
        /// coin, item 0 and item 1, and slot 3 is hidden.
        /// </summary>
        void ShowAward(ArenaRankAwardRecord record)
        {
            int addCount = 0;
            if (record.arena_coin_award > 0)
            {
                mGridAwardList[addCount].BindData(new GridAward.AwardInfo((int)AwardType.IF_AWARD_TYPE_ARENA_GOLD, 0, record.arena_coin_award));
                addCount++;
            }
            if (record.diamond_award > 0)
            {
                mGridAwardList[addCount].BindData(new GridAward.AwardInfo((int)AwardType.IF_AWARD_TYPE_DIAMOND, 0, record.diamond_award));
                addCount++;
            }
            for (int i = addCount; i < tf_icon_pos.Length; i++)
            {
                if (record.award.Count > i - addCount)
                {
                    mGridAwardList[i].BindData(new GridAward.AwardInfo(record.award[i - addCount].type, record.award[i - addCount].id, record.award[i - addCount].num));
                }
                else
                {
                    mGridAwardList[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
