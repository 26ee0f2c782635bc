/*
 * Shows one expedition-team building in one of three states and drives its event log and progress
 * art. Open checks the building, calls RefreshData and fires guide triggers. RefreshData reads the
 * state from the proxy, hides every state widget, cancels both repeating timers and then enables
 * the widgets for NotActive, Active or GetAward. While the expedition is active, RefreshTime
 * counts down every second and RefreshDetails rebuilds the log of triggered events every ten
 * seconds, placing progress sprites through ShowSpriteIndex. After a quick-end success, a
 * coroutine replays the remaining events and then hands back to RefreshData.
 */
using UnityEngine;
using System;
using DorneLix.Adam;
using DorneLix.Audio;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using proto;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.UI
{
    public class HomeExpeditionTeamPanel : Panel
    {
        public UILabel expeditionName;
        public TexturePoint textureIcon;
        public UISprite[] sprites;
        public UISprite[] boxs;
        public UISprite dieIcon;
        public UIScrollView scrollView;
        public GameObject scrollViewDrag;

        public GameObject rule; //可派遣
        public UILabel ruleDetail;
        public GameObject expeditionDetailsRoot; //可派遣 & 派遣中 & 派遣结束
        public UILabel expeditionDetails;
        public GameObject expeditionBtn; //可派遣
        public GameObject expeditingRoot; //派遣中
        public GameObject expeditingBtn; //派遣中
        public UILabel expeditingTimeLast;
        public GameObject expeditionFinishBtn; //派遣中
        public UILabel expeditionFinishNeedDiamond;
        public GameObject expeditionFinishGrayBtn;
        public GameObject getAwardBtn; //派遣结束

        /// <summary>
        /// Building on display, set by Open and read by every refresh, so the other methods rely on
        /// Open having run with a non-null building and proxy.
        /// </summary>
        ExpeditionTeamBuilding expeditionTeamBuilding;
        /// <summary>
        /// State cached by RefreshData; AnimationInit and RefreshDetails branch on it.
        /// </summary>
        ExpeditionStateType type;
        /// <summary>
        /// Index of the last event whose trigger time has passed, set by RefreshDetails, or -1 when
        /// none has; the quick-end replay starts from it.
        /// </summary>
        int show_index = -1;  //显示的事件列表

        protected override void OnEventSetup()
        {
            UIEventListener.Get(expeditionBtn).onClick = OnExpeditonClick;
            UIEventListener.Get(getAwardBtn).onClick = OnExpeditonEndClick;
            UIEventListener.Get(expeditionFinishBtn).onClick = OnExpeditonMoneyEndClick;

            // Both of these events rebuild the panel from the proxy's current data.
            GameEvent.Subscribe(GameEvent.HomeHideExpedition, RefreshData);
            GameEvent.Subscribe(GameEvent.UpdateHomeExpeditionRefresh, RefreshData);
            GameEvent.Subscribe(GameEvent.UpdateHomeExpeditionQuickEndSuccess, QuickEndSuccess);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.HomeHideExpedition, RefreshData);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeExpeditionRefresh, RefreshData);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeExpeditionQuickEndSuccess, QuickEndSuccess);
        }

        /// <summary>
        /// Loads the hero selection panel asynchronously, then opens it with this building's
        /// position index and the proxy's maximum hero count as the cap.
        /// </summary>
        void OnExpeditonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeExpeditionSelectHeroPanel>((p) =>
            {
                ((HomeExpeditionSelectHeroPanel)p).Open(expeditionTeamBuilding.homeExpeditionProxy.BuildPosIndex, expeditionTeamBuilding.homeExpeditionProxy.MaxHeroPosCount);
            }));
        }

        /// <summary>
        /// Sends the end-expedition operation, with -1 as the extra argument, to collect the
        /// result.
        /// </summary>
        void OnExpeditonEndClick(GameObject go)
        {
            HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(expeditionTeamBuilding.homeExpeditionProxy.BuildPosIndex,
                HomeBuildingOperType.Home_BuildingOper_ExpeditionEnd, -1);
        }

        /// <summary>
        /// Sends the same end operation as collecting. It first sets HomeManager's
        /// expeditionQuickEnd flag when this is the first expedition or when friend_value reaches
        /// global constant 24, the same value shown in expeditionFinishNeedDiamond. The request is
        /// sent either way, and the quick-end replay clears the flag again.
        /// </summary>
        void OnExpeditonMoneyEndClick(GameObject go)
        {
            int value = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 24);

            if (expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.is_first || UserManager.Instance.DynamicInfo.friend_value >= value)
            {
                HomeManager.Instance.expeditionQuickEnd = true;
            }
            HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(expeditionTeamBuilding.homeExpeditionProxy.BuildPosIndex,
                HomeBuildingOperType.Home_BuildingOper_ExpeditionEnd, -1);
        }

        void RefreshData(int e,object[] p)
        {
            RefreshData();
        }

        public void Open(ExpeditionTeamBuilding building)
        {
            this.expeditionTeamBuilding = building;
            // Hides and returns when the building or its proxy is null, so no refresh runs without
            // data.
            if (expeditionTeamBuilding == null || expeditionTeamBuilding.homeExpeditionProxy == null)
            {
                Show = false;
                return;
            }
            RefreshData();
            Show = true;
            //播放UI声效
            UISound.Play(UISound.Use02);

            // Guide triggers: the open-UI trigger is always added, plus Active and MyHome on the
            // player's own home, or Friend on another player's home.
            List<int> gds = new List<int>();
            gds.Add((int)GuideTrigger.G_OpenUI);
            if (HomeManager.Instance.isMyHome)
                gds.Add((int)GuideTrigger.G_HomeExpeditionActive);
            if (HomeManager.Instance.isMyHome)
                gds.Add((int)GuideTrigger.G_HomeExpeditionMyHome);
            else
                gds.Add((int)GuideTrigger.G_HomeExpeditionFriend);
            GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, gds);
       }

        /// <summary>
        /// Called from Open, from events and from the countdown, so it resets everything first
        /// because the state may have changed between calls.
        /// </summary>
        public void RefreshData()
        {
            expeditionName.text = expeditionTeamBuilding.homeExpeditionProxy.BuildName + " Lv." + expeditionTeamBuilding.homeExpeditionProxy.BuildLevel;
            type = expeditionTeamBuilding.homeExpeditionProxy.ExpeditionActiveType();
            
            //btn
            expeditionBtn.gameObject.SetActive(false);
            expeditingRoot.gameObject.SetActive(false);
            getAwardBtn.gameObject.SetActive(false);

            //detail
            rule.gameObject.SetActive(false);
            expeditionDetailsRoot.gameObject.SetActive(false);
            // Cancelling both repeating calls means a state change never leaves an old countdown
            // or log refresh running; only the Active branch starts them again.
            CancelInvoke("RefreshTime");
            CancelInvoke("RefreshDetails");
            switch (type)
            {
                case ExpeditionStateType.NotActive:
                    textureIcon.SetIcon("home_tanxian1", true, true);
                    expeditionBtn.gameObject.SetActive(true);
                    rule.gameObject.SetActive(true);
                    ruleDetail.text = string.Format(StringTable.getUiValue("D_UI_HOME_EXPEDITION_TEAM_PANEL_1"),
                        expeditionTeamBuilding.homeExpeditionProxy.BuildLevel, expeditionTeamBuilding.homeExpeditionProxy.MaxHeroPosCount,
                        expeditionTeamBuilding.homeExpeditionProxy.BuildLevel,
                        expeditionTeamBuilding.homeExpeditionProxy.LastTime);
                    scrollView.contentPivot = UIWidget.Pivot.Top;
                    scrollView.ResetPosition();
                    AnimationInit();
                    break;
                case ExpeditionStateType.Active:
                    textureIcon.SetIcon("home_tanxian2", true, true);
                    expeditingRoot.gameObject.SetActive(true);
                    expeditingBtn.gameObject.SetActive(true);
                    expeditionFinishBtn.gameObject.SetActive(true);
                    expeditionFinishGrayBtn.gameObject.SetActive(false);

                    // The first expedition shows a finish price of 0; every later one shows global
                    // constant 24.
                    if (expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.is_first)
                    {
                        expeditionFinishNeedDiamond.text = 0.ToString();
                    }
                    else
                    {
                        expeditionFinishNeedDiamond.text = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 24).ToString();
                    }
                    
                    // Countdown every second and log rebuild every ten seconds, each starting
                    // after 0.1 s.
                    InvokeRepeating("RefreshTime", 0.1f, 1f);
                    expeditionDetailsRoot.gameObject.SetActive(true);
                    InvokeRepeating("RefreshDetails", 0.1f, 10f);
                    break;
                case ExpeditionStateType.GetAward:
                    textureIcon.SetIcon("home_tanxian2", true, true);
                    getAwardBtn.gameObject.SetActive(true);
                    // In GetAward the log is built once, with no repeat, and ends with the outcome
                    // line.
                    expeditionDetailsRoot.gameObject.SetActive(true);
                    
                    //动画
                    RefreshDetails();

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the hours, minutes and seconds left until end_time. At zero or below it shows
        /// 00:00:00 and calls RefreshData, which reads the new state and cancels this repeat.
        /// </summary>
        void RefreshTime()
        {
            var span = GameClock.ToDateTime(expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.end_time) - GameClock.now;
            StringBuilder sb = new StringBuilder();
            if (span.TotalSeconds > 0)
            {
                sb.Append(StringTable.getValue("D_HOME_EXPEDITION_LAST_TIME")).AppendFormat("{0:D2}:{1:D2}:{2:D2}", span.Hours, span.Minutes, span.Seconds);
                expeditingTimeLast.text = sb.ToString();
            }
            else
            {
                sb.Append(StringTable.getValue("D_HOME_EXPEDITION_LAST_TIME")).AppendFormat("{0:D2}:{1:D2}:{2:D2}", 0, 0, 0);
                expeditingTimeLast.text = sb.ToString();
                RefreshData(); //强行刷新界面状态
            }
        }

        /// <summary>
        /// Rebuilds the whole log from scratch: a start line, then one day entry for each event
        /// whose trigger_time has passed, numbered by event index plus one. Die events add to a
        /// running death count so each entry can show the survivors. Example: hero_count 5 with
        /// deaths of 2 and then 1 shows 3 and then 2 left.
        /// </summary>
        void RefreshDetails()
        {
            //先初始化动画位置
            AnimationInit();
            
            StringBuilder sb = new StringBuilder();
            sb.Append(StringTable.getValue("D_HOME_EXPEDITION_START"));
            sb.Append(("\n"));
            var events = expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.events;
            int die_num = 0;
            // Reset so that show_index ends as the last event that has passed, or -1 if none has.
            show_index = -1;
            for (int i = 0; i < events.Count; i++)
            {
                // Every event is checked in list order; one not yet reached is skipped, but later
                // ones are still checked.
                var span = GameClock.now - GameClock.ToDateTime(events[i].trigger_time);
                if (span.TotalSeconds >= 0)
                {
                    show_index = i;
                    var record = TableManager.Instance.home_expedition_event_.GetRecord(events[i].id);
                    if (record != null)
                    {
                        sb.AppendFormat(StringTable.getValue("D_HOME_EXPEDITION_DAY"), i + 1);
                        sb.Append("\n");
                        switch ((ExpeditionEventType)record.type)
                        {
                            case ExpeditionEventType.Reward:
                                sb.Append(StringTable.getValue(record.desc));
                                break;
                            case ExpeditionEventType.Share:
                                sb.Append(string.Format(StringTable.getValue(record.desc), UICommon.GetAwardName(record.award.type, record.award.id), record.award.cnt));
                                break;
                            case ExpeditionEventType.Die:
                                die_num += record.die_count;
                                sb.Append(string.Format(StringTable.getValue(record.desc), record.die_count, expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.hero_count - die_num));
                                break;
                            default:
                                break;
                        }
                        sb.Append("\n\n");
                        //事件图动画刷新
                        RefreshExpeditionAnimation(show_index);

                        
                    }
                }
            }

            // The outcome line is added only in GetAward. When deaths reach hero_count it adds the
            // all-dead line and the death marker; otherwise it adds the survivors line.
            if (type == ExpeditionStateType.GetAward)
            {
                if (die_num >= expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.hero_count)
                {
                    sb.Append(StringTable.getValue("D_HOME_EXPEDITION_END_1"));
                    //全死
                    DieAnimation(show_index);
                }
                else
                {
                    sb.Append(StringTable.getValue("D_HOME_EXPEDITION_END_2"));
                    //未全死
                }
            }

            expeditionDetails.text = sb.ToString();
            // When the text is at least as tall as the view, the bottom pivot keeps the newest
            // entries in sight; otherwise the text stays at the top.
            if (expeditionDetails.height >= scrollView.panel.GetViewSize().y)
            {
                scrollView.contentPivot = UIWidget.Pivot.Bottom;
            }
            else
            {
                scrollView.contentPivot = UIWidget.Pivot.Top;
            }
            scrollView.ResetPosition();

            // Resumes any guide waiting on the animation-end key once the final log is shown.
            if (type == ExpeditionStateType.GetAward)
            {
                GuideManager.Instance.GuideResumeCheck(this.GetType().Name + "_AnimEnd", new List<int>());
            }
        }

        /// <summary>
        /// Resets the progress art by hiding every progress sprite and the death marker. Boxes are
        /// hidden while NotActive; in other states they are shown using expedition_boxs entry 0 for
        /// Active and entry 1 otherwise.
        /// </summary>
        void AnimationInit()
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].gameObject.SetActive(false);
            }
            dieIcon.gameObject.SetActive(false);
            for (int i = 0; i < boxs.Length; i++)
            {
                if (type == ExpeditionStateType.NotActive)
                    boxs[i].gameObject.SetActive(false);
                else
                {
                    boxs[i].gameObject.SetActive(true);
                    boxs[i].spriteName = Atlas.Sprite.expedition_boxs[type == ExpeditionStateType.Active ? 0 : 1];
                    boxs[i].MakePixelPerfect();
                }
            }
        }

        /// <summary>
        /// Shows sprites 0 through the computed index and hides the rest, so an index of -1 hides
        /// all of them. When the index is past the end of the array, nothing changes.
        /// </summary>
        void RefreshExpeditionAnimation(int show_event_index)
        {
            int index = ShowSpriteIndex(show_event_index);
            if (sprites.Length > index)
            {
                for(int i = 0; i < sprites.Length; i++)
                {
                    sprites[i].gameObject.SetActive(i <= index);
                }
            }
        }

        /// <summary>
        /// Places the death marker on the sprite just after the last one shown, but only if that
        /// sprite exists.
        /// </summary>
        void DieAnimation(int show_event_index)
        {
            int index = ShowSpriteIndex(show_event_index);
            if (sprites.Length > index + 1)
            {
                dieIcon.gameObject.transform.localPosition = sprites[index + 1].transform.localPosition;
                dieIcon.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Maps an event index to a progress sprite index in proportion to the total event count.
        /// That count is the size of the first-events list on a first expedition, otherwise
        /// LastTime divided by global constant 19. Example: with 5 sprites and 10 events, event
        /// index 3 gives 5*4/10-1 = 1, and event index 0 gives -1.
        /// </summary>
        int ShowSpriteIndex(int show_event_index)
        {
            int length = 0;
            if (expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.is_first)
            {
                //首次派遣的时长和事件数
                length = TableManager.Instance.global_.GetRecord("G_HOME_EXPEDIONT_FIRST_EVENTS").r_int.Count;
            }
            else
            {
                //普通派遣的时长和事件数
                length = expeditionTeamBuilding.homeExpeditionProxy.LastTime / TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 19);
            }
            return sprites.Length * (show_event_index + 1) / length -1;
        }

        void QuickEndSuccess(int e, object[] p)
        {
            // Starts the replay coroutine on this panel.
            StartCoroutine(QuickEndSuccess());
        }

        /// <summary>
        /// Cancels both repeats, swaps the finish button for its gray version and disables dragging
        /// while the replay runs. It then goes through the events from show_index to the end one at
        /// a time, adding each one's text to the existing log and advancing the progress sprites.
        /// </summary>
        IEnumerator QuickEndSuccess()
        {
            CancelInvoke("RefreshTime");
            CancelInvoke("RefreshDetails");
            expeditionFinishBtn.gameObject.SetActive(false);
            expeditionFinishGrayBtn.gameObject.SetActive(true);

            scrollViewDrag.gameObject.SetActive(false);
            dieIcon.gameObject.SetActive(false);

            StringBuilder sb = new StringBuilder();
            var events = expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.events;            
            int die_num = 0;
            float add_speed = 0;

            //特殊if show_index获取时不准确
            if(show_index == -1)
                show_index = 0;

            // show_index was set to 0 above when no event had passed. Each wait is chosen so the
            // replay stays near two seconds in all.
            for (int i = show_index; i < events.Count; i++)
            {
                // With nine or more events left, the first six wait 0.5 s and the rest share 2 s;
                // with fewer, all of them share 2 s evenly. Example: 15 left gives six waits of
                // 0.5 s and then nine of about 0.22 s, while 4 left gives 0.5 s each.
                if (events.Count - show_index >= 9)
                {
                    //一次播放不超过2秒
                    if (show_index + 6 > i)
                        add_speed = 0.5f;
                    else
                        add_speed = 2f / (events.Count - show_index - 6);
                }
                else
                {
                    add_speed = 2f / (events.Count - show_index);
                }


                var span = GameClock.now - GameClock.ToDateTime(events[i].trigger_time);
                if (span.TotalSeconds >= 0)
                {
                    var record = TableManager.Instance.home_expedition_event_.GetRecord(events[i].id);
                    if (record != null)
                    {
                        // The builder is cleared for each event because each entry is added to the
                        // label's text instead of rebuilding the whole log.
                        sb.Remove(0, sb.Length);
                        sb.AppendFormat(StringTable.getValue("D_HOME_EXPEDITION_DAY"), i + 1);
                        sb.Append("\n");
                        switch ((ExpeditionEventType)record.type)
                        {
                            case ExpeditionEventType.Reward:
                                sb.Append(StringTable.getValue(record.desc));
                                break;
                            case ExpeditionEventType.Share:
                                sb.Append(string.Format(StringTable.getValue(record.desc), UICommon.GetAwardName(record.award.type, record.award.id), record.award.cnt));
                                break;
                            case ExpeditionEventType.Die:
                                die_num += record.die_count;
                                sb.Append(string.Format(StringTable.getValue(record.desc), record.die_count, expeditionTeamBuilding.homeExpeditionProxy.homeExpeditionData.hero_count - die_num));
                                break;
                            default:
                                break;
                        }
                        sb.Append("\n\n");                        
                    }
                }
                //切换动画
                expeditionDetails.text += sb.ToString();
                if (expeditionDetails.height >= scrollView.panel.GetViewSize().y)
                {
                    scrollView.contentPivot = UIWidget.Pivot.Bottom;
                }
                else
                {
                    scrollView.contentPivot = UIWidget.Pivot.Top;
                }
                scrollView.ResetPosition();
                //刷新动画
                RefreshExpeditionAnimation(i);

                // Waits before the next event so the log and sprites visibly step forward.
                yield return new WaitForSeconds(add_speed);
            }

            // Afterwards the normal view is rebuilt from the proxy, dragging is restored and the
            // quick-end flag is cleared.
            RefreshData();
            scrollViewDrag.gameObject.SetActive(true);
            HomeManager.Instance.expeditionQuickEnd = false;

            yield return null;

        }



    }
}
