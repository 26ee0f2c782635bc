/*
 * Displays one pub building in a home: its name and level, any running activity with a countdown,
 * the guest count, the friendliness rate and a guest list sorted by leave time. It also sends pub
 * operations through HomeManager: start an activity, claim an award, leave, or call friends. Open
 * must run first, because it stores the server's building-operation message and looks up the
 * PubBuilding, and the later handlers read both. RefreshData fetches the building again by index,
 * fills the labels and then shows one of two bottom bars: the owner's bar (activity buttons and
 * the call-friends cooldown) or the visitor's bar (claim the award or leave, plus the visitor's
 * own stay countdown). Countdowns run as repeating Invoke calls looked up by method name.
 * GameEvent handlers subscribed in OnEventSetup and removed in OnDestroy refresh the panel or hide
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorneLix;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using DorneLix.Adam;
using DorneLix.Network;
namespace DorneLix.UI
{
    public class HomePubPanel : Panel
    {
        public UILabel pubName;
        public GameObject tipsBtn;

        public UILabel time;
        public UILabel lastAwardNum;
        public TexturePoint textureIcon;

        public GameObject callFriends;
        public GameObject allFriendsGray;
        public UILabel coolTime;
        public UILabel guestNum;
        public UILabel friendlyNum;

        public ContainerScrollView containerScrollView;
        public GameObject slotItem;

        public GameObject myBottom;
        public GameObject[] btnsColor;
        public GameObject[] btnsGray;
        public UILabel[] moneys;

        public GameObject otherBottom;
        public GameObject getAward;
        public GameObject goOutBtn;

        /// <summary>
        /// Hero-square prefab requested in OnLoadRes and fetched in OnEventSetup; RefreshList
        /// clones it into every guest row.
        /// </summary>
        GameObject gridMainHero;
        public UILabel lastTime;
        /// <summary>
        /// Message given to Open. Its guest list feeds the list rows, the visitor award check and
        /// the visitor countdown, and RefreshData does not replace it.
        /// </summary>
        private MSG_SC_HomeBuildingOper buildingOperMsg;
        /// <summary>
        /// Set in Open and fetched again by its building_index on every RefreshData; the button
        /// handlers send that index.
        /// </summary>
        private PubBuilding pubBuilding;

        /// <summary>
        /// Set only by the HandleHomeGetAward handler and not reset anywhere in this class, so
        /// after one claim the visitor award button stays hidden for this panel instance.
        /// </summary>
        private bool hasGetAward = false;

        public HomePubPanel()
        {
        }

        protected override void OnLoadRes()
        {
            // The same path string is passed to GetLoadRes in OnEventSetup, so the two must match.
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square"); 
        }

        protected override void OnEventSetup()
        {
            gridMainHero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            // The help text opens in HomePopularityPanel, fetched asynchronously by a coroutine
            // running on UIManager.
            UIEventListener.Get(tipsBtn).onClick = (go_) =>
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePopularityPanel>((p) =>
              {
                  (p as HomePopularityPanel).Open(StringTable.getValue("D_HOME_PUB_SHUOMING_TITLE"), StringTable.getValue("D_HOME_PUB_SHUOMING"));
              }));
            };

            containerScrollView.Init(slotItem, 1.0f);

            // Both activity buttons are wired only when at least two exist: index 0 starts the
            // common activity and index 1 the excellent one.
            if (btnsColor.Length > 1)
            {
                UIEventListener.Get(btnsColor[0]).onClick = go =>
                    {
                        // Cancel closes the popup and does nothing else; OK sends
                        // HOME_OPER_ACTIVITY_START with the activity type as the parameter.
                        List<PopupWindowPanel.BtnSetup> listBtns = new List<PopupWindowPanel.BtnSetup>();
                        listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) =>
                        {
                        }, true));
                        listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) =>
                        {
                            HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(this.pubBuilding.building_index, HomeBuildingOperType.HOME_OPER_ACTIVITY_START, (int)table.HomePubActivityType.HomePubActivityTypeCommon);
                        }, true));
                        HomePubActivityRecord cost = TableManager.Instance.home_pub_activity_.GetRecord((int)HomePubActivityType.HomePubActivityTypeCommon);
                        // With no table record for the type, no popup appears and the click has no
                        // effect.
                        if (cost != null)
                        {
                            // last_time is divided by 3600 to express it in hours, e.g. 7200 gives
                            // 2.
                            UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_HOME_PUB_PUTONGYANHUI"), cost.friend_value_effect, cost.last_time / 3600), listBtns);
                        }
                    };

                // Same confirmation flow as the first button, using the excellent activity type
                // and its record.
                UIEventListener.Get(btnsColor[1]).onClick = go =>
                   {
                       List<PopupWindowPanel.BtnSetup> listBtns = new List<PopupWindowPanel.BtnSetup>();
                       listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) =>
                       {
                       }, true));
                       listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) =>
                       {
                           HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(this.pubBuilding.building_index, HomeBuildingOperType.HOME_OPER_ACTIVITY_START, (int)HomePubActivityType.HomePubActivityTypeExcellent);
                       }, true));
                       HomePubActivityRecord cost = TableManager.Instance.home_pub_activity_.GetRecord((int)HomePubActivityType.HomePubActivityTypeExcellent);
                       if (cost != null)
                       {
                           UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_HOME_PUB_HAOHUAYANHUI"), cost.friend_value_effect, cost.last_time / 3600), listBtns);
                       }
                   };
            }

            // This and the next two handlers send their operation for the current building with -1
            // as the parameter and change nothing locally.
            UIEventListener.Get(getAward).onClick = (go) =>
            {
                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(this.pubBuilding.building_index, HomeBuildingOperType.HOME_OPER_PUB_AWARD, -1);
            };

            UIEventListener.Get(goOutBtn).onClick = (go) =>
            {
                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(this.pubBuilding.building_index, HomeBuildingOperType.HOME_OPER_PUB_LEAVE, -1);
            };

            UIEventListener.Get(callFriends).onClick = (go) =>
            {
                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(this.pubBuilding.building_index, HomeBuildingOperType.HOME_OPER_PUB_CALL_FRIENDS, -1);
            };

            // Data changes trigger a refresh, an award claim first sets hasGetAward and then
            // refreshes, and removal of the hero hides the panel.
            GameEvent.Subscribe(GameEvent.UpdateHomePubDataChange, RefreshData);
            GameEvent.Subscribe(GameEvent.HandleHomeGetAward, RefreshDatGetAward);
            GameEvent.Subscribe(GameEvent.HandleHomePubOffHero, RefreshOffHero);
        }

        protected override void OnDestroy()
        {
            // The same method groups are passed as in OnEventSetup so each subscription is matched
            // and removed.
            GameEvent.Unsubscribe(GameEvent.UpdateHomePubDataChange, RefreshData);
            GameEvent.Unsubscribe(GameEvent.HandleHomeGetAward, RefreshDatGetAward);
            GameEvent.Unsubscribe(GameEvent.HandleHomePubOffHero, RefreshOffHero);
        }
        /// <summary>
        /// If the building cannot be found or has no pub proxy, the panel hides and returns before
        /// anything reads pubBuilding.
        /// </summary>
        public void Open(MSG_SC_HomeBuildingOper msg)
        {
            this.buildingOperMsg = msg;
            // The building at this index is cast to PubBuilding, so it must be a pub.
            this.pubBuilding = (PubBuilding)HomeManager.Instance.GetBuilding(msg.building_index);
            if (pubBuilding == null || pubBuilding.homePubProxy == null)
            {
                this.Show = false;
                return;
            }
            this.Show = true;
            UISound.Play(UISound.Type.PubMix);
            RefreshData();
            RefreshList();

            // UI_AUTO is added in every case. The owner's home also adds HOME_PURB and UI_OPENED,
            // while another player's home adds OTHER_HOME_PURB instead.
            List<int> GuidTriggers = new List<int>();
            GuidTriggers.Add((int)GuideTriggerType.SPECIAL_TYPE_UI_AUTO);
            if (HomeManager.Instance.isMyHome)
            {
                GuidTriggers.Add((int)GuideTriggerType.SPECIAL_TYPE_HOME_PURB);
            }

            if (HomeManager.Instance.isMyHome)
            {
                GuidTriggers.Add((int)GuideTriggerType.SPECIAL_TYPE_UI_OPENED);
            }
            else
            {
                GuidTriggers.Add((int)GuideTriggerType.SPECIAL_TYPE_OTHER_HOME_PURB);
            }

            // The panel's type name identifies it to the guide check.
            GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, GuidTriggers, true, false);
        }

        private void RefreshData(int e, params object[] p)
        {
            this.RefreshData();
        }

        /// <summary>
        /// The flag must be set before the refresh so the visitor branch hides the award button at
        /// once.
        /// </summary>
        private void RefreshDatGetAward(int e, params object[] p)
        {
            hasGetAward = true;
            this.RefreshData();
        }

        /// <summary>
        /// Closes the panel without refreshing when the hero leaves the pub.
        /// </summary>
        private void RefreshOffHero(int e, params object[] p)
        {
            this.Show = false;
        }

        /// <summary>
        /// Runs once a second while an activity is active, started by RefreshData. It shows the
        /// activity name through the localized prefix, followed by the remaining hh:mm:ss. It
        /// clears the label when there is no activity or its record, or when the close time has
        /// passed.
        /// </summary>
        private void RefreshTime()
        {
            HomePubData pubData = this.pubBuilding.homePubProxy.homePubData;
            if (pubData != null && pubData.activity_id >= 0)
            {
                HomePubActivityRecord activityRecord = this.pubBuilding.homePubProxy.homePubActivityRecord;
                if (activityRecord != null)
                {
                    TimeSpan timeSpan = GameClock.ToDateTime(pubData.activity_close_time) - GameClock.now;
                    if (timeSpan.TotalSeconds <= 0)
                    {
                        this.time.text = String.Empty;
                        return;
                    }
                    StringBuilder sb = new StringBuilder();
                    // Hours is the hour component of the span, not its total, so any whole days
                    // are not shown.
                    sb.AppendFormat(StringTable.getValue("D_HOME_PUB_LAST_TIME"), StringTable.getValue(activityRecord.name)).AppendFormat("{0:D2}:{1:D2}:{2:D2}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                    this.time.text = sb.ToString();
                    return;
                }

            }
            this.time.text = String.Empty;

        }

        /// <summary>
        /// leave_time is padded to 20 digits so that string order matches numeric order: 95 and 120
        /// become "…095" and "…120", which puts the earliest leaver first.
        /// </summary>
        private Int32 CompareGuest(HomePubGuestInfo left, HomePubGuestInfo right)
        {
            string l = String.Format("{0:D20}", left.leave_time);
            string r = String.Format("{0:D20}", right.leave_time);

            return l.CompareTo(r);
        }

        /// <summary>
        /// Rows are reused by their index-string key and created only when missing; surplus rows
        /// from an earlier call stay hidden after HideAll.
        /// </summary>
        private void RefreshList()
        {
            containerScrollView.HideAll();
            List<HomePubGuestInfo> guests = buildingOperMsg.pub_detail_info.guests;
            // Sorts the message's own list in place, so later readers of buildingOperMsg see the
            // sorted order.
            guests.Sort(CompareGuest);
            for (int index = 0; index < guests.Count; ++index)
            {
                HomePubItem pubItem = containerScrollView.GetElement<HomePubItem>(index.ToString());
                if (pubItem == null)
                {
                    pubItem = containerScrollView.NewElement<HomePubItem>(index.ToString());
                }
                pubItem.CloneItem(gridMainHero);
                pubItem.BindData(guests[index]);
                // A three-digit name (7 becomes "007") keeps the object names in index order.
                pubItem.name = String.Format("{0:D3}", index);
            }
            containerScrollView.Reposition();
        }
        private void RefreshData()
        {
            // Needs pubBuilding already set by Open, because its current index is used to fetch
            // the building again.
            this.pubBuilding = (PubBuilding)HomeManager.Instance.GetBuilding(pubBuilding.building_index);
            if (pubBuilding == null || pubBuilding.homePubProxy == null)
            {
                this.Show = false;
                return;
            }
            this.pubName.text = pubBuilding.homePubProxy.BuildName + " Lv." + pubBuilding.homePubProxy.BuildLevel;

            HomePubData pubData = this.pubBuilding.homePubProxy.homePubData;
            bool hasActivityOn = false;
            if (pubData != null)
            {
                Int32 num = pubData.guest_count;
                Int32 maxGuest = 0;
                float friendly = 0;
                HomeConfigPubRecord pubConfigRecord = this.pubBuilding.homePubProxy.homeConfigPubRecord;
                if (pubConfigRecord != null)
                {
                    maxGuest = pubConfigRecord.max_pos_cnt;
                    // The configured friend_value is scaled by 60/10000, e.g. 500 gives 3.0.
                    friendly = pubConfigRecord.friend_value * 60 / 10000f;
                }
                // A negative activity_id means no activity, and the default pub icon is used.
                if (pubData.activity_id >= 0)
                {
                    HomePubActivityRecord activityRecord = this.pubBuilding.homePubProxy.homePubActivityRecord;
                    if (activityRecord != null)
                    {
                        this.textureIcon.SetIcon(activityRecord.icon);
                        hasActivityOn = true;
                        // The activity effect is a percentage bonus: a base of 3.0 with an effect
                        // of 50 gives 3.0 + 3.0 × 0.5 = 4.5.
                        friendly = friendly + friendly * activityRecord.friend_value_effect * 0.01f;
                    }
                }
                else
                {
                    this.textureIcon.SetIcon("home_jiuguan1");
                }

                if (hasActivityOn)
                {
                    // Cancelling first keeps repeated refreshes from stacking extra once-a-second
                    // timers.
                    CancelInvoke("RefreshTime");
                    InvokeRepeating("RefreshTime", 0.1f, 1);
                    StringBuilder sb = new StringBuilder();
                    // Remaining awards are max minus current, e.g. 10 − 3 shows 7.
                    sb.Append(StringTable.getValue("D_HOME_PUB_LAST_AWARD")).Append(pubData.max_award_count - pubData.cur_award_count);
                    this.lastAwardNum.text = sb.ToString();
                }
                else
                {
                    CancelInvoke("RefreshTime");
                    this.time.text = String.Empty;
                    this.lastAwardNum.text = String.Empty;
                   
                }
                StringBuilder sbGuest = new StringBuilder();
                // Shows current/max guests, e.g. 5/8; maxGuest stays 0 if the pub config record is
                // missing.
                sbGuest.Append(StringTable.getValue("D_HOME_POB_GUEST_NUM")).Append(num).Append("/").Append(maxGuest);
                this.guestNum.text = sbGuest.ToString();

                // Adding 0.005 before the two-decimal format pushes the value up by half of the
                // last shown digit.
                this.friendlyNum.text = String.Format(StringTable.getValue("D_HOME_FRIENDLY_SPEED"), (friendly + 0.005f).ToString("f2"));
            }

            // Owner branch. It restarts the call-friends cooldown timer, shows the gray activity
            // buttons while an activity runs and the colored ones otherwise, and hides the visitor
            // bar.
            if (HomeManager.Instance.isMyHome)
            {
                CancelInvoke("RefreshCallFriendsTime");
                InvokeRepeating("RefreshCallFriendsTime", 0.1f, 1);

                myBottom.gameObject.SetActive(true);
                for (int i = 0; i < btnsGray.Length; ++i)
                {
                    btnsGray[i].gameObject.SetActive(hasActivityOn);
                }

                for (int i = 0; i < btnsColor.Length; ++i)
                {
                    btnsColor[i].gameObject.SetActive(!hasActivityOn);
                }

                Int32 iCount = 0;
                // Costs are written in the order Enum.GetValues returns the types, one label per
                // type that has a table record, so moneys needs at least that many labels.
                foreach (object obj in Enum.GetValues(typeof(HomePubActivityType)))
                {
                    HomePubActivityRecord cost = TableManager.Instance.home_pub_activity_.GetRecord((Int32)obj);
                    if (cost != null)
                    {
                        moneys[iCount].text = cost.open_cost.ToString();
                        iCount++;
                    }
                }

                otherBottom.gameObject.SetActive(false);
            }
            else
            {
                this.callFriends.gameObject.SetActive(false);
                this.allFriendsGray.gameObject.SetActive(false);
                this.coolTime.gameObject.SetActive(false);
                myBottom.gameObject.SetActive(false);

                otherBottom.gameObject.SetActive(true);
                bool hasMyAward = false;
                // The award button appears only if an activity is running, nothing has been
                // claimed in this panel, awards remain, and the current player's guest entry has
                // can_get_award. Otherwise the leave button is shown.
                if (hasActivityOn && !hasGetAward && pubData != null && pubData.cur_award_count < pubData.max_award_count)
                {
                    List<HomePubGuestInfo> guests = buildingOperMsg.pub_detail_info.guests;
                    for (Int32 i = 0; i < guests.Count; ++i)
                    {
                        if (guests[i].guid == NetworkManager.Instance.Guid && guests[i].can_get_award)
                        {
                            hasMyAward = true;
                            break;
                        }
                    }
                }
                this.getAward.gameObject.SetActive(hasMyAward);
                this.goOutBtn.gameObject.SetActive(!hasMyAward);

                CancelInvoke("LastTime");
                // Starts the once-a-second countdown of the visitor's own stay.
                InvokeRepeating("LastTime", 0.1f, 1);
            }
        }

        /// <summary>
        /// Compares the time since last_invite_time with Wait × 60. With Wait 30 the limit is 1800:
        /// a difference of 1801 enables the button, and 1800 still shows the cooldown.
        /// </summary>
        private void RefreshCallFriendsTime()
        {
            HomePubData pubData = pubBuilding.homePubProxy.homePubData;
            if (pubData != null)
            {
                Int32 lastTime = (Int32)(GameClock.nowTS - pubData.last_invite_time);
                Int32 Wait = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 26);

                if (lastTime - Wait * 60 > 0)
                {
                    this.callFriends.gameObject.SetActive(true);
                    this.allFriendsGray.gameObject.SetActive(false);
                    this.coolTime.gameObject.SetActive(false);
                    // Once the cooldown is over, this timer stops itself; the next RefreshData
                    // starts it again.
                    CancelInvoke("RefreshCallFriendsTime");

                }
                else
                {
                    this.callFriends.gameObject.SetActive(false);
                    this.allFriendsGray.gameObject.SetActive(true);
                    this.coolTime.gameObject.SetActive(true);
                    // The remaining cooldown counts down to last_invite_time + Wait × 60 and is
                    // shown as hh:mm:ss.
                    TimeSpan timeSpan = GameClock.ToDateTime((long)(ulong)pubData.last_invite_time + Wait * 60) - GameClock.now;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(StringTable.getValue("D_HOME_PUB_CALL_FRINED_COOL")).Append(" ").AppendFormat("{0:D2}:{1:D2}:{2:D2}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                    this.coolTime.text = sb.ToString();
                }
            }
        }

        /// <summary>
        /// Finds the current player's first entry in the Open message's guest list and shows how
        /// much of the stay is left. When the leave time has passed, it posts a notice and hides
        /// the panel. If the player is not in the list, nothing changes.
        /// </summary>
        private void LastTime()
        {
            List<HomePubGuestInfo> guests = buildingOperMsg.pub_detail_info.guests;
            foreach (var user in guests)
            {
                if (user.guid == NetworkManager.Instance.Guid)
                {
                    TimeSpan timeSpan = GameClock.ToDateTime(user.leave_time) - GameClock.now;
                    if (timeSpan.TotalSeconds >= 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(StringTable.getValue("D_HOME_PUB_TIME")).Append(" ").AppendFormat("{0:D2}:{1:D2}:{2:D2}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                        this.lastTime.text = sb.ToString();
                    }
                    else
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_HOME_PUB_OFF"));
                        this.Show = false;
                    }
                    break;
                }
            }
        }
    }
}
