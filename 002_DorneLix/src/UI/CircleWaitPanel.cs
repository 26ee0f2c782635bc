/*
 * A waiting panel with an optional message and an optional countdown. Open resets state and shows
 * the panel; CountDown, called afterwards, starts a timer that Update shows as whole remaining
 * seconds and can use to hide the panel at the end. The cancel button sends a team-match cancel
 * request. Hiding resets the countdown.
 */
using DorneLix.Network;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI { 
	internal sealed class CircleWaitPanel : Panel {

        public UILabel script_label_msg;
        public UILabel script_time;
        public GameObject script_cancel_btn;

        private string msg_format_;
        private int countdown_seconds_;
        private float accumulate_time_;
        private bool timeout_hide_;

        protected override void OnEventSetup() {
            UIEventListener.Get(script_cancel_btn).onClick = OnClickCanel;
        }

        public void Open(string msg = "")
        {
            Reset();
            Show = true;
            script_label_msg.text = msg;
            // An empty message hides the label; the default argument is empty.
            script_label_msg.gameObject.SetActive(msg != string.Empty);
            script_time.gameObject.SetActive(false);
            script_cancel_btn.SetActive(false);
        }

        /// <summary>
        /// Does not show the panel itself, so it is meant to follow Open.
        /// </summary>
        public void CountDown(string msg_format, int seconds, bool timeout_hide, bool can_cancel)
        {
            msg_format_ = msg_format;
            timeout_hide_ = timeout_hide;
            countdown_seconds_ = seconds;
            accumulate_time_ = 0.0f;
            script_label_msg.gameObject.SetActive(msg_format_ != string.Empty);
            script_time.gameObject.SetActive(true);
            script_cancel_btn.SetActive(can_cancel);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            Reset();
        }

        void Update()
        {
            // Zero seconds means no countdown is running, which is the state Reset leaves.
            if (countdown_seconds_ > 0)
            {
                // Scaled time, so the countdown pauses when Time.timeScale is 0.
                accumulate_time_ += Time.deltaTime;
                if (accumulate_time_ <= countdown_seconds_)
                {
                    if (msg_format_ != string.Empty)
                    {
                        script_label_msg.text = msg_format_;
                    }
                    // Truncated: with 10 seconds and 2.4 elapsed, 7 is shown.
                    script_time.text = ((int)(countdown_seconds_ - accumulate_time_)).ToString();
                }
                else if (timeout_hide_)
                {
                    Show = false;
                }
            }
        }

        private void OnClickCanel(GameObject go) {
            TeamManager.Instance.Send_MSG_CS_TeamCancelMatch(false);
        }

        private void Reset() {
            countdown_seconds_ = 0;
            accumulate_time_ = 0.0f;
            msg_format_ = string.Empty;
            // Without CountDown the panel would hide once a countdown ends.
            timeout_hide_ = true;
        }
	}
}
