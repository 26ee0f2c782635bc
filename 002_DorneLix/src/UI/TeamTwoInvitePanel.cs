/*
 * Drives the team invite screen for small-team activities. It reads the current team and its
 * activity from the team and activity managers, then shows member rows, match state and a match
 * timer, and for the 3v3 activity only, the rank, rule, shop and treasure-box controls. OnLoadRes
 * queues four prefabs that OnEventSetup fetches and wires, and Open depends on that setup. Open
 * sets the activity adapter and the line-up type that most other methods read. Button clicks
 * become requests sent through the team, friend and chat managers, and the screen redraws when
 * UpdateInfo runs again or when the subscribed team-chat, box-generated and box-red-dot events
 * arrive. The box-gain animation prefab is loaded on first use and cached after that.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;
using RAIN.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using Guid = DorneLix.Util.Guid;

namespace DorneLix.UI
{
    internal sealed class TeamTwoInvitePanel : Panel
    {
        public EffectPoint effectCommon;

        public EffectPoint effectMatch;

        // 邀请现在进行中的活动
        public SlotActivityPve activityItem;

        private DateTime down_time;

        private bool down_time_less_one;

        private ulong private_guid;

        public new UIButton btn_award_;

        public GameObject btn_level;

        public GameObject btn_shop;

        private GameObject gridHeroSquare;

        private GameObject gridMainHeroSquare;

        private GameObject pvpLevelIconTemp;

        public Transform preciousBoxFutureHoder;

        public Transform getBoxAnimationHoder;

        public UILabel award_tips;

        public GameObject precious_box_btn;

        public UISprite precious_box_icon;

        public GameObject precious_box_btn_red;

        public EffectPoint preciousBoxBtnEffect;

        private GameObject preciousBoxFutureTemp;

        private FutureBox preciousBoxFuture;

        private GetBoxAnimation getBoxAnimation;

        public UIButton btn_close_;

        public UIButton btn_start_;

        public UIButton btn_add_player;

        public UIButton btn_cancel;

        public UIButton btn_exit;

        public UILabel match_tips;

        /// <summary>
        /// Adapter for the team's activity, set in Open. GetNowActivityType, the guide checks,
        /// PlayGetBoxAnimation and RefreshStageConsume all read it.
        /// </summary>
        private ActivityAdapter localAdater;

        /// <summary>
        /// Chosen in Open: the guild war and 3v3 activities get the user-defined line-up, and every
        /// other activity gets the two-hero line-up. The value is passed to the line-up panel, and
        /// the user-defined case also blanks the difficulty label.
        /// </summary>
        private LineUpType lineUpType;

        public UILabel match_time;

        public Transform script_time_down;

        public UILabel script_time_;

        /// <summary>
        /// Set once LeftTime has been started during a match that is not closed, so repeated
        /// UpdateInfo calls do not restart the coroutine. StopTimeCount clears it.
        /// </summary>
        private bool match_user_counting;

        /// <summary>
        /// Seconds spent matching, drawn as mm:ss by LeftTime. Only StopTimeCount resets it to
        /// zero.
        /// </summary>
        private int time_use;

        public StageConsume stageConsume;

        public ContainerScrollView containerScrollView;

        public SlotTeamInviteItem slotTeamInviteItem;

        public UILabel diff_index;

        public UILabel title;

        public UIInput input;

        public GameObject sendMsgBtn;

        public UISprite[] images;

        /// <summary>
        /// 加载资源
        /// </summary>
        protected override void OnLoadRes()
        {
			// Each path queued here must match a path read back with GetLoadRes in OnEventSetup,
			// because the templates are fetched by path.
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI); // 预加载英雄的头像框
			AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Team/pvp_level_icon", ResourceManager.AssetType.UI);
            AddLoadRes( "Prefabs_UI/PreciousBox/future_box", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// 资源加载完毕后，设置资源
        /// </summary>
        protected override void OnEventSetup()
        {
            gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            gridMainHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            pvpLevelIconTemp = GetLoadRes("Prefabs_UI/Team/pvp_level_icon") as GameObject;

            preciousBoxFutureTemp = GetLoadRes("Prefabs_UI/PreciousBox/future_box") as GameObject;
           // The future-box widget is created once under its holder. UpdateInfo later shows or
           // hides it, and RefreshPreciousBoxFuture skips it when the FutureBox component was not
           // found.
           preciousBoxFuture = UICommon.InstantiatePrefabToHolder(preciousBoxFutureTemp, preciousBoxFutureHoder).GetComponent<FutureBox>();
            
            UIEventListener.Get(btn_close_.gameObject).onClick = delegate(GameObject go)
            {
                TeamQuit();
            };
            UIEventListener.Get(btn_start_.gameObject).onClick = delegate(GameObject go)
            {
                StartChallange();
            };
            UIEventListener.Get(btn_add_player.gameObject).onClick = delegate(GameObject go)
            {
                OnClickInvite();
            };
            UIEventListener.Get(btn_cancel.gameObject).onClick = delegate(GameObject go)
            {
                CancelChallange();
            };
            UIEventListener.Get(btn_exit.gameObject).onClick = delegate(GameObject go)
            {
                ExitTeam();
            };
            UIEventListener.Get(btn_award_.gameObject).onClick = delegate(GameObject go)
            {
                DisplayAward();
            };
            UIEventListener.Get(btn_level.gameObject).onClick = delegate(GameObject go)
            {
                PvpLevel();
            };
            UIEventListener.Get(btn_shop.gameObject).onClick = delegate(GameObject go)
            {
                OpenShop();
            };
            UIEventListener.Get(precious_box_btn).onClick = this.OnPreciousBoxClick;
            // The invite slot is the template for every member row that RefreshPlayers creates.
            containerScrollView.Init(slotTeamInviteItem.gameObject, 1f, 0f, 0f);
         
            // Each Subscribe here has a matching Unsubscribe in OnDestroy. The send button uses +=
            // so any handler already on that listener is kept.
            GameEvent.Subscribe(GameEvent.TeamOneChatMsg, this.RefreshHeroChat);
            UIEventListener.Get(sendMsgBtn).onClick += OnSendMsgBtnOnClick;
            GameEvent.Subscribe(GameEvent.PreciousBoxGet, this.PlayGetBoxAnimation);
            GameEvent.Subscribe(GameEvent.PreciousBoxRootRed, RefrshPreciousBoxRed);
            // Clears the chat input and puts the placeholder text into its label.
            ChatInit();
            // Every sticker sprite gets the same handler, which sends that sprite's name as a chat
            // message.
            for (int i = 0; i < images.Length; i++) {
                UIEventListener.Get(images[i].gameObject).onClick = SendImage;
            }
        }

        /// <summary>
        /// Removes the three event handlers added in OnEventSetup so that events raised after
        /// destruction do not reach this panel.
        /// </summary>
        protected override void OnDestroy() {
            GameEvent.Unsubscribe(GameEvent.TeamOneChatMsg, this.RefreshHeroChat);
            GameEvent.Unsubscribe(GameEvent.PreciousBoxGet, this.PlayGetBoxAnimation);
            GameEvent.Unsubscribe(GameEvent.PreciousBoxRootRed, RefrshPreciousBoxRed);
        }

        /// <summary>
        /// 获取当前活动类型
        /// </summary>
        /// <returns></returns>
        private int GetNowActivityType()
        {
            // The checks run in order, so the guild war and 3v3 IDs are matched before
            // display_type is read. For example, an activity with the 3v3 ID and display_type 2
            // yields 2, not 4. Open also uses the result as the suffix of the title string key.
            int type = 0;
            if (localAdater.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_GUILD_WAR)
            { type = 1; } // 营地刷宝 
            else if (localAdater.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_3V3)
            { type = 2; } // 荣誉之战 
            else if (localAdater.Record.display_type == 1)
            { type = 3; } // 2v2
            else if (localAdater.Record.display_type == 2)
            { type = 4; } // 3v3
            else
            { type = 5; } // 无限挑战
            return type;
        }

        /// <summary>
        /// Calls the guide checks under the class name, with the activity type as the only
        /// parameter. A special guide is triggered only when no guide resumed.
        /// </summary>
        private void RefreshGuideResumeOrStart(int? teamType = null)
        {
             
            // With no argument, the type comes from the current adapter, so Open must have set
            // localAdater first.
            if (teamType == null)
            {
                teamType = GetNowActivityType();
            }

            var systemParameters = new List<int>();
            systemParameters.Add(teamType.Value);

            var resumeSucess = GuideManager.Instance.GuideResumeCheck(GetType().Name, systemParameters);
            if (!resumeSucess)
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, systemParameters);
            }

            // The 3v3 type runs a second check under the "_Box" key. Its parameters are a fixed
            // -5, then 1 or 0 for whether an activity box can be generated, then the number of
            // empty activity boxes.
            if (teamType == 2)
            {
                systemParameters.Clear();
                systemParameters.Add(-5);
                systemParameters.Add(((PreciousBoxManager.Instance.CanGenerateBox((int)AwardBoxSystemType.Activit))) ? 1 : 0);
                systemParameters.Add(PreciousBoxManager.Instance.GetBoxCount((int)AwardBoxSystemType.Activit, AwardBoxState.Empty));
                resumeSucess = GuideManager.Instance.GuideResumeCheck(GetType().Name + "_Box", systemParameters);
                if (!resumeSucess)
                {
                    GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name + "_Box", systemParameters);
                }
            }
        }

        /// <summary>
        /// Runs as the completion callback of GetBox. It redraws the future-box widget and then
        /// shows and plays the button effect that Open hid.
        /// </summary>
        private void PlayPreciousBoxDelegate()
        {
            this.RefreshPreciousBoxFuture();
            preciousBoxBtnEffect.gameObject.SetActive(true);
            preciousBoxBtnEffect.Play();
        }

        public void RefreshPreciousBoxFuture()
        {
            if (preciousBoxFuture != null)
            {
                preciousBoxFuture.RefreshBoxData(AwardBoxSystemType.Activit, PreciousBoxOpenType.Pvp, PanelObj);
            }
            RefreshGuideResumeOrStart();
        }

        /// <summary>
        /// Acts only for the 3v3 activity while the box manager's open type is Pvp, and only when
        /// the first argument is an MSG_SC_AwardBoxGenerate with a nonzero system_id.
        /// </summary>
        private void PlayGetBoxAnimation(int e, object[] p)
        {
            if (localAdater.Record.id != (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3)
            {
                return;
            }
            if (PreciousBoxManager.Instance.GetPreciousBoxOpenType != PreciousBoxOpenType.Pvp)
            {
                return;
            }

            if (p.Length > 0)
            {
                MSG_SC_AwardBoxGenerate msg = p[0] as MSG_SC_AwardBoxGenerate;
                if (msg == null)
                {
                    return;
                }
                if (msg.system_id == 0)
                {
                    return;
                }
                // After the first load, the cached animation object is reused. Before that,
                // OnBoxAnimationLoad must load and create it.
                if (this.getBoxAnimation != null)
                {
                    this.getBoxAnimation.gameObject.SetActive(true);
                    this.StartCoroutine(this.getBoxAnimation.GetBox(AwardBoxSystemType.Activit, msg.box_id, PanelObj, precious_box_btn.transform, false, PlayPreciousBoxDelegate));
                }
                else
                {
                    StartCoroutine(OnBoxAnimationLoad(msg));
                }
            }
        }

        /// <summary>
        /// Loads the get_box_animation prefab, creates it under its holder and starts the same
        /// GetBox coroutine as the reuse path. The component is kept in getBoxAnimation, so later
        /// boxes skip loading. The coroutine itself only yields once; the work happens in the load
        /// callback.
        /// </summary>
        private IEnumerator OnBoxAnimationLoad(MSG_SC_AwardBoxGenerate message)
        {
            ResourceManager.LoadAssetSync("get_box_animation", ResourceManager.AssetType.UI, delegate(string path, UnityEngine.Object retObj)
            {
                this.getBoxAnimation = UICommon.InstantiatePrefabGameObject(retObj as GameObject, this.getBoxAnimationHoder, 1f, 0f, 0f).GetComponent<GetBoxAnimation>();
                if (this.getBoxAnimation != null)
                {
                    this.getBoxAnimation.gameObject.SetActive(true);
                    this.StartCoroutine(this.getBoxAnimation.GetBox(AwardBoxSystemType.Activit, message.box_id, PanelObj, precious_box_btn.transform, false, PlayPreciousBoxDelegate));
                }
            }, "Prefabs_UI/PreciousBox", null, true);
            yield return null;
            yield break;
        }

        /// <summary>
        /// 打开该面板
        /// </summary>
        public void Open()
        {
            // The button effect stays hidden until a box animation finishes and
            // PlayPreciousBoxDelegate turns it on.
            preciousBoxBtnEffect.gameObject.SetActive(false);
            // This must come before the refresh calls below, because they read the adapter through
            // GetNowActivityType.
            localAdater = ActivityManager.Instance.GetActivity(TeamManager.Instance.TeamInfo.info.custom.activity_id);
            RefreshPreciousBoxFuture();
            RefreshPreciousBoxRed();

            int type = GetNowActivityType();

            // The type picks the title string, for example type 2 reads key
            // D_UI_TEAM_TWO_INVITE_PANEL_2.
            this.title.text = StringTable.getUiValue("D_UI_TEAM_TWO_INVITE_PANEL_" + type);

            this.lineUpType = ((this.localAdater.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_GUILD_WAR || this.localAdater.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_3V3) ? LineUpType.LINEUP_USER_DEFINE : LineUpType.LINEUP_TWO);

            activityItem.showTimeDetail = false;
            this.activityItem.BindData(localAdater); // 绑定活动
            // 奖励提示文字
            this.award_tips.text = ((localAdater.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_3V3) ? StringTable.getUiValue("D_UI_TEAM_TWO_INVITE_PANEL_55") : StringTable.getUiValue("D_UI_TEAM_TWO_INVITE_PANEL_45"));

            if (lineUpType == LineUpType.LINEUP_USER_DEFINE)
            {
                diff_index.text = string.Empty;
            }
            else
            {
                // The team's diff_index starts at 0 while the string keys start at 1, so
                // diff_index 0 shows D_ACTIVITY_LEVEL1.
                diff_index.text = StringTable.getValue("D_ACTIVITY_LEVEL" + (TeamManager.Instance.TeamInfo.info.custom.diff_index + 1));
            }

			// 关闭普通组队界面
			UIManager.Instance.ClosePanel<TeamFourInviteRewardDetail>();
			UIManager.Instance.ClosePanel<CircleWaitPanel>();


			UIManager.Instance.ClosePanel<PrestigeForceWarPanel>();
            
                
            // Show has to be true before UpdateInfo, which returns at once for a hidden panel.
            Show = true;
            this.UpdateInfo();
            RefreshPreciousBoxRed();
            RefreshGuideResumeOrStart(type);
            RefreshStageConsume();
        }

        /// <summary>
        /// 刷新各自活动的关卡消费
        /// </summary>
        private void RefreshStageConsume() 
        {
            // The cost is shown only for 3v3, and only when the battle config has a first
            // difficulty holding at least one stage. The first stage of that difficulty supplies
            // the consume ID. Every other case, including an unknown stage record, hides the cost
            // widget.
            if (localAdater != null && localAdater.Record.id == (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3 &&
                localAdater.BattleConfigRecord.diffs.Count > 0 && localAdater.BattleConfigRecord.diffs[0].stages.Count > 0)
            {
                var stageRecord = TableManager.Instance.stage_.GetRecord(localAdater.BattleConfigRecord.diffs[0].stages[0]);
                if (stageRecord != null)
                {
                    this.stageConsume.gameObject.SetActive(true);
                    int cost = 0;
                    stageConsume.ShowIcon(stageRecord.consume_id, null,ref cost);
                }
                else
                {
                    this.stageConsume.gameObject.SetActive(false);
                }
            }
            else
            {
                this.stageConsume.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 隐藏时调用
        /// </summary>
        protected override void OnInvisible()
        {
            // Hiding this panel resets the team bubble panel and also hides a visible team detail
            // panel.
            UIManager.Instance.teamBubblePanel.ResetToLaunch();
            if (UIManager.Instance.IsPanelVisible<TeamDetailPanel>())
            {
                UIManager.Instance.GetPanel<TeamDetailPanel>(null).Show = false;
            }
        }

        /// <summary>
        /// 打开PVP规则界面
        /// </summary>
        private void DisplayAward()
        {
            // The panel is fetched asynchronously on a coroutine owned by UIManager, not by this
            // panel, and Open is called only if the cast result is not null.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PvpRulePanel>(delegate(Panel p)
            {
                PvpRulePanel pvpRulePanel = (PvpRulePanel)p;
                if (pvpRulePanel != null)
                {
                    pvpRulePanel.Open();
                }
            }, false, false));
        }

        /// <summary>
        /// 查看PVP联赛排名
        /// </summary>
        private void PvpLevel()
        {
            // Only sends the battle-log request; this method opens no view itself.
            TeamManager.Instance.Send_MSG_CS_PVPBattleLog();
        }

        /// <summary>
        /// 打开商店
        /// </summary>
        private void OpenShop()
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>(delegate(Panel p)
            {
                ExchangeShopPanel exchangeShopPanel = (ExchangeShopPanel)p;
                if (exchangeShopPanel != null)
                {
                    exchangeShopPanel.Open(ShopType.Activity3v3);
                }
            }, false, false));
        }

        /// <summary>
        /// 关闭该页面
        /// </summary>
        public void TeamQuit()
        {
            // Sends quit with false, where ExitTeam passes true. When the team manager reports
            // that the team panel needs reopening, it also sets the flag to return to the activity
            // slot panel.
            TeamManager.Instance.Send_MSG_CS_TeamQuit(false);
            if (TeamManager.Instance.NeedOpenTeamPanel())
                TeamManager.Instance.BackToSlotActivityPanel = true;
        }

        /// <summary>
        /// 开始挑战（自动匹配）
        /// </summary>
        public void StartChallange()
        {
            // Builds new custom info from the adapter's ID and the team's current difficulty, then
            // asks for automatic matching. Nothing is sent when the activity is unknown.
            uint id = TeamManager.Instance.TeamInfo.info.custom.activity_id;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(id);
            if (activity == null)
            {
                return;
            }
            proto.TeamCustomInfo teamCustomInfo = new proto.TeamCustomInfo();
            teamCustomInfo.activity_id = (uint)activity.Info.id;
            teamCustomInfo.diff_index = TeamManager.Instance.TeamInfo.info.custom.diff_index;
            TeamManager.Instance.Send_MSG_CS_TeamAutoMatch(teamCustomInfo, true);
        }

        /// <summary>
        /// 取消挑战
        /// </summary>
        public void CancelChallange()
        {
            TeamManager.Instance.Send_MSG_CS_TeamCancelMatch(false);
        }

        /// <summary>
        /// 退出队伍
        /// </summary>
        public void ExitTeam()
        {
            TeamManager.Instance.Send_MSG_CS_TeamQuit(true);
        }

        /// <summary>
        /// 刷新队伍玩家列表
        /// </summary>
        /// <param name="maxCount"></param>
        /// <param name="team_info"></param>
        private void RefreshPlayers(int maxCount, proto.TeamInfo team_info)
        {
            // All rows are hidden first. Rows are then looked up by their index as a string and
            // created only when missing.
            containerScrollView.HideAll();

            // Draws max(maxCount, member count) rows. With 3 slots and 2 members, row 2 is bound
            // to null and shows as an empty slot.
            for (int i = 0; i < Mathf.Max(maxCount, team_info.members.Count); i++)
            {
                SlotTeamInviteItem slotTap = containerScrollView.GetElement<SlotTeamInviteItem>(i.ToString());
                if (slotTap == null)
                {
                    slotTap = containerScrollView.NewElement<SlotTeamInviteItem>(i.ToString());
                }
                if (team_info.members.Count > i)
                {
                    slotTap.AddHeros(gridHeroSquare);
                    slotTap.ClonePvpLevel(pvpLevelIconTemp);
                    slotTap.addFriendClick = AddFriendClick;
                    slotTap.changeLineUpClick = ChangeLineUpPanel;
                    slotTap.OutTeamClick = OnOutClick;
                    slotTap.MemberHeadClick = OnMemberHeadClick;
                    // OnOutClick later reads this position to choose which member to kick.
                    slotTap.MemberPos = i;
                    slotTap.BindData(team_info.members[i]);
                }
                else
                {
                    slotTap.MemberPos = i;
                    slotTap.BindData(null);
                }
                // Each row gets a two-digit name, for example index 3 becomes "03".
                slotTap.name = string.Format("{0:D2}", i);
            }
            containerScrollView.Reposition();
        }


        /// <summary>
        /// 点击添加好友
        /// </summary>
        /// <param name="go"></param>
        private void AddFriendClick(GameObject go)
        {
            // Finds the row from the clicked child. It does nothing for an existing friend, shows
            // a notice for a blacklisted player, and otherwise sends a friend-add request.
            SlotTeamInviteItem com = go.GetComponentInParent<SlotTeamInviteItem>();
            if (com != null)
            {
                if (FriendManager.Instance.isFriend(com.Data.guid))
                {
                    return;
                }
                if (FriendManager.Instance.isInBlackList(com.Data.guid))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"), null);
                    return;
                }
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_ADD, com.Data.guid);
            }
        }

        /// <summary>
        /// 打开变换阵型
        /// </summary>
        /// <param name="go"></param>
        private void ChangeLineUpPanel(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(delegate(Panel p)
            {
                NewSmallLineUpPanel newSmallLineUpPanel = p as NewSmallLineUpPanel;
                if (newSmallLineUpPanel)
                {
                    newSmallLineUpPanel.Open(lineUpType, null, -1);
                }
            }, false, false));
        }

        /// <summary>
        /// 将玩家踢出队伍
        /// </summary>
        /// <param name="go"></param>
        private void OnOutClick(GameObject go)
        {
            // Kicking works only for the team leader and only on a row that holds a member. The
            // row's MemberPos is sent as the position.
            SlotTeamInviteItem com = go.GetComponentInParent<SlotTeamInviteItem>();
            if (com != null && TeamManager.Instance.isLeader() && !com.Empty)
            {
                TeamManager.Instance.Send_MSG_CS_TeamKickMember(com.MemberPos);
            }
        }

        /// <summary>
        /// 邀请好友
        /// </summary>
        private void OnClickInvite()
        {
            // The activity lookup only decides whether the invite link is published; no activity
            // data is passed on.
            proto.TeamInfo teamInfo = TeamManager.Instance.TeamInfo.info;
            uint act_id = teamInfo.custom.activity_id;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(act_id);
            if (activity == null)
            {
                return;
            }
            HyperlinkSystem.Instance.Publish(Text.team_realtime_invite_url);
        }

        /// <summary>
        /// 更新玩队伍列表显示
        /// </summary>
        public void UpdateInfo()
        {
            // Does nothing while the panel is hidden. It hides the panel when the player has left
            // the team or the team's activity cannot be found.
            if (!Show)
                return;
            if (!TeamManager.Instance.isInTeam())
            {
                Show = false;
                return;
            }

            proto.TeamInfo teamInfo = TeamManager.Instance.TeamInfo.info;
            uint act_id = teamInfo.custom.activity_id;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(act_id);
            if (activity == null)
            {
                Show = false;
                return;
            }


            // The rank, rule and shop buttons and both box controls appear only for the 3v3
            // activity.
            btn_level.gameObject.SetActive(act_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3); // 3v3按钮
            btn_award_.gameObject.SetActive(act_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3); // 规则
            btn_shop.gameObject.SetActive(act_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3); // 商店
            preciousBoxFuture.gameObject.SetActive(act_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3); // 左边宝物小箱子
            precious_box_btn.gameObject.SetActive(act_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3); // 右边宝物弹出来大箱子

            // The box icon turns grey whenever the match state is anything other than closed.
            precious_box_icon.color = ((TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_CLOSE) ? UICommon.GrayPicColor : UICommon.ColorPicColor);

            RefreshPlayers(teamInfo.max_member_cnt, teamInfo);

            match_time.gameObject.SetActive(TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_CLOSE);
            match_tips.gameObject.SetActive(match_time.gameObject.activeSelf);
            // The start button needs all three: the leader, a closed match and a team in the
            // normal state.
            btn_start_.gameObject.SetActive((TeamManager.Instance.isLeader()) && TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_CLOSE && TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_STATE_NORMAL);
            // effect

            effectCommon.gameObject.SetActive(TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_CLOSE);
            effectMatch.gameObject.SetActive(TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_CLOSE);
            btn_add_player.gameObject.SetActive(TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_STATE_COOLING_FOR_MATCH || TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_STATE_NORMAL);
            btn_cancel.gameObject.SetActive((TeamManager.Instance.isLeader()) && TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_RUNNING);
            // Non-leaders see exit whenever the match has not started. Once it has started,
            // everyone sees it, which is the only case in which a leader does.
            btn_exit.gameObject.SetActive((!TeamManager.Instance.isLeader() && TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_STARTED) || TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_STARTED);
            // Non-3v3 activities and single-member 3v3 teams always show the close button. Larger
            // 3v3 teams hide it once the match has started or the team is fighting.
            if (act_id != (uint)table.ActivityIDDefine.ACTIVITY_ID_3V3)
            {
                this.btn_close_.gameObject.SetActive(true);
            }
            else
            {
                // 队伍成员大于1 判断是否到了开战状态 剔除按钮显示  3v3
                if (TeamManager.Instance.TeamInfo.info.max_member_cnt == 1)
                {
                    this.btn_close_.gameObject.SetActive(true);
                }
                else
                {
                    this.btn_close_.gameObject.SetActive((TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_STARTED && !(TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_STATE_FIGHT)));
                }
            }

            // 展示时间开启倒计时
            if (TeamManager.Instance.TeamInfo.info.auto_start)
            {
                // The timer runs only for auto-start teams whose match state is not closed. Every
                // other case stops it and resets the count.
                if (TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_CLOSE)
                {
                    StartTimeCount();
                }
                else
                {
                    StopTimeCount();
                }
            }
            else
            {
                StopTimeCount();
            }
        }

        /// <summary>
        /// 开始倒计时
        /// </summary>
        public void StartTimeCount()
        {
            // LeftTime is restarted on the match_time label only when it is not already counting.
            // The flag is set only for a match that is not closed, so a call made in the closed
            // state leaves the flag false.
            if (!match_user_counting)
            {
                match_time.gameObject.SetActive(true);
                this.match_time.StopAllCoroutines();
                this.match_time.StartCoroutine(LeftTime());
                if (TeamManager.Instance.TeamInfo.match_state != AutoMatchState.AUTO_MATCH_STATE_CLOSE)
                {
                    match_user_counting = true;
                }
            }
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        /// <returns></returns>
        private IEnumerator LeftTime()
        {
            while (true)
            {
                // The tip text changes only for the running and started states. Other states keep
                // whatever text was there before.
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_RUNNING) // 等待中
                {
                    match_tips.text = StringTable.getValue("D_TEAM_LEFT_TIME"); // 匹配用时
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_STARTED)
                {
                    match_tips.text = StringTable.getValue("D_TEAM_START"); // 匹配成功，开始挑战
                }
                StringBuilder sb = new StringBuilder();
                // Elapsed seconds are split into minutes and seconds, so time_use 75 shows 01:15.
                // Minutes are not capped, so 3600 shows 60:00.
                sb.Append(StringTable.getValue("D_PVP_MATCH_TIME")).AppendFormat("{0:D2}:{1:D2}", time_use / 60, time_use % 60);
                match_time.text = sb.ToString();
                // The count goes up after drawing, so the first tick shows 00:00.
                time_use++;
                // The closed state is checked after drawing, so one last value is shown before the
                // loop ends.
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_CLOSE)
                {
                    break;
                }
                yield return new WaitForSeconds(1f);
            }
        }

        /// <summary>
        /// 停止倒计时
        /// </summary>
        public void StopTimeCount()
        {
            // Resets the count and the counting flag, then hides the script_time_down holder and
            // the script_time_ label after stopping that label's coroutines.
            this.time_use = 0;
            this.match_user_counting = false;
            script_time_down.gameObject.SetActive(false);
            script_time_.StopAllCoroutines();
            script_time_.gameObject.SetActive(false);
        }

        /// <summary>
        /// 展示队伍成员剩余的挑战次数
        /// </summary>
        /// <param name="go"></param>
        private void OnMemberHeadClick(GameObject go)
        {
            // Offline members get a notice. Otherwise the information panel is fetched, and the
            // view request is sent only when the member is not the local player.
            if (go != null)
            {
                SlotTeamInviteItem member = go.transform.GetComponentInParent<SlotTeamInviteItem>();
                if (member != null && !member.Empty)
                {
                    if (member.OfflineMember)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS010"), null);
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<OtherInformationPanel>(delegate(Panel p)
                        {
                            if (member.MemberGuid != NetworkManager.Instance.Guid)
                            {
                                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(member.MemberGuid, true);
                            }
                        }, false, false));
                    }
                }
            }
        }
        
        // 箱子特效显示更新
        private void RefrshPreciousBoxRed(int e, object[] p)
        {
            RefreshPreciousBoxRed();
        }

        public void RefreshPreciousBoxRed()
        {
            // The red dot follows the box manager's root red state, both on direct calls and on
            // the PreciousBoxRootRed event.
            precious_box_btn_red.gameObject.SetActive(PreciousBoxManager.Instance.BoxRootRed());
        }

        /// <summary>
        /// 打开宝物箱子
        /// </summary>
        /// <param name="go"></param>
        private void OnPreciousBoxClick(GameObject go)
        {
            // The box panel opens only while no match is in progress; otherwise a notice is shown.
            if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_STATE_CLOSE)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PreciousBoxPanel>(delegate(Panel p)
                {
                    ((PreciousBoxPanel)p).Open();
                }, false, false));
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_BOX_CLOSE_TIPS"), null);
            }
        }
        
        /// <summary>
        /// Shows the message on the first row whose member guid matches the sender. The input is
        /// then cleared whether or not a row matched.
        /// </summary>
        private void RefreshHeroChat(int e, params object[] p)
        {
            if (p.Length > 0)
            {
                ChatMsg message = p[0] as ChatMsg;
                if (message != null)
                {
                    List<ContainerElementTypeBase> list = containerScrollView.GetAllElement(); // 获取队伍成员的头像list
                    for (int i = 0; i < list.Count; i++)
                    {
                        SlotTeamInviteItem slotMemberItem = list[i] as SlotTeamInviteItem;
                        if (slotMemberItem != null && slotMemberItem.Data != null && slotMemberItem.Data.guid == message.src.guid)
                        {
                            slotMemberItem.RefreshChat(message.content);
                            break;
                        }
                    }
                    ChatInit();
                }
            }
        }

        private void ChatInit()
        {
            input.value = string.Empty;
            // The placeholder text goes into the label. OnSendMsgBtnOnClick rejects input equal to
            // this text.
            input.label.text = Text.chat_max_text_num;
        }
        
        private void OnSendMsgBtnOnClick(GameObject go)
        {
            // Rejects input that is empty, made only of spaces, or equal to the placeholder.
            if (input.value.Length == 0 || input.value.Replace(" ", string.Empty).Length == 0 || input.value == Text.chat_max_text_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"), null);
                return;
            }
            // Longer input is cut to its first 40 characters, so a 50-character message sends
            // characters 0 to 39.
            if (input.value.Length > 40)
            {
                input.value = input.value.Substring(0, 40);
            }
            // Input with illegal characters is dropped here without any notice from this method.
            if (ChatManager.Instance.HasIllegalCharacter(input.value))
            {
                return;
            }
            this.SendMsg(input.value);
        }

        private void SendMsg(string content)
        {
            ChatMsg chatMsg = new ChatMsg();
            chatMsg.type = (ChatType.CHAT_TYPE_TEAM);
            int type = (int)chatMsg.type;
            // The channel sequence is set only for chat types 0 to 4.
            if (type > -1 && type < 5)
            {
                chatMsg.sequence = ChatManager.Instance.GetChannel(chatMsg.type).seq;
            }
            chatMsg.content = content;
            ChatUser src = new ChatUser();
            // The sender is the local player's guid and the destination is the invalid guid, since
            // a team message has no single recipient.
            src.guid = NetworkManager.Instance.Guid;
            chatMsg.src = src;
            ChatUser dest = new ChatUser();
            dest.guid = Util.Guid.InvalidGuid;
            chatMsg.dest = dest;
            ChatManager.Instance.Send_MSG_CS_Chat(chatMsg);
        }

        /// <summary>
        /// Sends the "&lt;Image&gt;" prefix followed by the sprite name, for example sprite "smile"
        /// sends "&lt;Image&gt;smile". Objects without a UISprite send nothing.
        /// </summary>
        private void SendImage(GameObject go) {
            UISprite image = go.GetComponent<UISprite>();
            if (image) { 
                SendMsg("<Image>" + image.spriteName);
            }
        }
    }
}
