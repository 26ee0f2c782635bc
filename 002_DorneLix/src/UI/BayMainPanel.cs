/*
 * Shows the treasure bay main screen for the current bay: a stage-cost view while the main stage
 * is unfinished, and a treasure-box view once it is finished, with an invite button, an assist
 * status line and a boss model. Open refuses to show the panel when ActivityManager holds no
 * current bay data. OnVisible then reads the VIP-based run limit and calls FreshData, which
 * rebuilds the widgets from that data. Update rewrites the countdown label every frame. Clicks
 * send challenge or box-award messages to the server or open BayInviteUserPanel, and FreshData is
 * public so it can be called again when the bay data changes.
 */
using UnityEngine;
using System;
using System.IO;

using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Timing;
using DorneLix.Error;
using DorneLix.Network;

using table;
using proto;

namespace DorneLix.UI {
    sealed class BayMainPanel : Panel {

        public GameObject obj_close_;
        public UILabel lb_title_;
        public UILabel lb_timer_;
        public UILabel lb_cost_;
        public GameObject obj_challenge_btn_;
        public GameObject obj_invite_btn_;
        public GameObject obj_box_part_;
        public GameObject obj_man_part_;
        public UILabel lb_waiting_;
        public UILabel lb_assist_tip_;
        public GameObject obj_box_close;
        public GameObject obj_box_open;
        public Transform tf_boss_anchor;

        /// <summary>
        /// Run limit from VIP, set in OnVisible and shown in the timer label as the last count.
        /// </summary>
        private int maxTime = 0;

        protected override void OnEventSetup() {

            UIEventListener.Get(this.obj_close_).onClick = delegate(GameObject go) {
                this.Close();
            };
            UIEventListener.Get(this.obj_challenge_btn_).onClick += OnChallengeClick;
            UIEventListener.Get(this.obj_invite_btn_).onClick += OnInviteClick;
            UIEventListener.Get(this.obj_box_open).onClick += OnTreasureBoxClick;
        }

        private void OnTreasureBoxClick(GameObject go) {
            MSG_CS_TBayGetBoxAward msg = new MSG_CS_TBayGetBoxAward();
            NetworkManager.Instance.SendMessage(msg);
        }
        private void OnChallengeClick(GameObject go) {
            MSG_CS_TBayChallengeMainStage msg = new MSG_CS_TBayChallengeMainStage();
            NetworkManager.Instance.SendMessage(msg);
        }
        private void OnInviteClick(GameObject go) {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<BayInviteUserPanel>( (p) => {
                (p as BayInviteUserPanel).Open();
            }));
        }

        /// <summary>
        /// FreshData hides this label again, so it stays up only until the next refresh.
        /// </summary>
        public void StartWaiting() {
            this.lb_waiting_.gameObject.SetActive(true);
        }
        protected override void OnVisible() {
            base.OnVisible();
            // Read on each show, so a changed VIP limit appears on the next open; it must be set
            // before FreshData and before Update formats the label.
            maxTime = UserManager.Instance.GetVipAdditionTimes( VIPIDType.TreasureBay);
            FreshData();
        }

        void Update() {

            var data = ActivityManager.Instance.TBayInfo.curr_tbay_data;
            if (data != null) {
                string strTimer = "";
                // Time left until the bay closes; once it has passed, 0 hours and 0 minutes are
                // shown instead of negative values. Example: 5000 seconds left gives 5000/60 = 83
                // minutes, so 83/60 = 1 hour and 83%60 = 23 minutes.
                TimeSpan ts = ActivityManager.Instance.TBayCloseTime - GameClock.now;
                if (ts.TotalSeconds > 0) {
                    // Format arguments are hours, minutes within the hour, runs used and the run
                    // limit.
                    strTimer = string.Format(Text.bay_dispear_time, (int)ts.TotalSeconds / 60 / 60, (int)ts.TotalSeconds / 60 % 60, ActivityManager.Instance.TBayInfo.open_times, maxTime);
                }
                else {
                    strTimer = string.Format(Text.bay_dispear_time, 0, 0, ActivityManager.Instance.TBayInfo.open_times, maxTime);
                }
                this.lb_timer_.text = strTimer;
            }
        }
        public void FreshData() {
            // Skips all work while hidden; OnVisible calls this again once the panel shows.
            if (!Show)
                return;

            this.lb_waiting_.gameObject.SetActive(false);
            var data = ActivityManager.Instance.TBayInfo.curr_tbay_data;
            if (data == null) return;
            // Missing bay data or a missing level record leaves the widgets as they were, apart
            // from the waiting label.
            var record = TableManager.Instance.treasure_bay_level_.GetRecord(data.level);
            if (record == null) return;
            lb_title_.text = StringTable.getValue(record.name);

            if (data.is_finish) {
                obj_box_part_.SetActive(true);
                obj_man_part_.SetActive(false);
                // Invite is offered only when nobody is assisting yet and the assist is not done.
                obj_invite_btn_.SetActive(data.curr_assist_user == 0 && !data.is_assist_finish);
                // Closed box plus boss model while the assist is pending; open box, whose click
                // asks for the award, once it is finished.
                obj_box_close.SetActive(!data.is_assist_finish);
                if (!data.is_assist_finish) {
                    // The monster id is the first integer of the G_TBAY_SHOW_MONSTER_ID global
                    // record.
                    AvatarModel.Create(this.tf_boss_anchor, this.PanelObj, 
                        TableManager.Instance.global_.GetRecord("G_TBAY_SHOW_MONSTER_ID").r_int[0], -1, null, 10);
                }
                obj_box_open.SetActive(data.is_assist_finish);
                // The tip appears only once an assisting user exists: finished text, or the
                // assistant's name while they are still challenging.
                lb_assist_tip_.gameObject.SetActive(data.curr_assist_user != 0);
                if (data.curr_assist_user != 0) {
                    if (data.is_assist_finish) {
                        lb_assist_tip_.text = string.Format(Text.bay_assist_finished);
                    }
                    else {
                        lb_assist_tip_.text = string.Format(Text.bay_assist_challenging, data.curr_assist_user_name);
                    }
                }
            }
            else {
                obj_box_part_.SetActive(false);
                obj_man_part_.SetActive(true);
                // Unfinished main stage: the cost label shows the stage name and the energy from
                // its consume record; a missing stage or consume record leaves the old text.
                var stage = TableManager.Instance.stage_.GetRecord(data.main_stage_id);
                if (stage == null) return;
                var record2 = TableManager.Instance.stage_consume_.GetRecord(stage.consume_id);
                if(record2 != null)
                    lb_cost_.text = string.Format(Text.bay_cost_str, StringTable.getValue(stage.name), record2.energy);
            }
        }
        public void Open() {
            // Without current bay data a notice is shown and the panel stays hidden.
            if (ActivityManager.Instance.TBayInfo.curr_tbay_data == null) {
                UIManager.Instance.Notice("not open");
                return;
            }
            Show = true;
        }
        public void Close() {
            Show = false;
        }

    }
}
