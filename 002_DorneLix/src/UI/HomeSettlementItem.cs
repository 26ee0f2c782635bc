/*
 * Shows one line of the home log, a date label and a time-prefixed message, from a
 * MSG_SC_HomeLog.HomeLogInfo. BindData casts the data and fills both labels, or hides the slot
 * when the data is null.
 */
using DorneLix;
using proto;
using System;
using table;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class HomeSettlementItem : SlotTypeBase
    {
        public UIWidget script_slot_bg;
        public UILabel lb_log;
        public UILabel lb_time;

        public override UIWidget ElementBG
        {
            get
            {
                return script_slot_bg;
            }
        }

        public override bool BindData(object data)
        {
            if(data != null)
            {
                // The direct cast throws InvalidCastException if a non-null object of another type
                // is bound.
                ResfreshData((MSG_SC_HomeLog.HomeLogInfo)data);
                gameObject.SetActive(true);
                return true;
            }
            else
            {
                gameObject.SetActive(false);
                return false;
            }
        }

        void ResfreshData(MSG_SC_HomeLog.HomeLogInfo info)
        {
            ShowData(info.data, info.create_time);
        }

        public void ShowData(string log, uint time)
        {
            // GameClock converts the log's creation time to a DateTime. The date label becomes the
            // month, the month word, the day, then the day word.
            DateTime createTime = GameClock.ToDateTime(time);
            lb_time.text = string.Format("{0}{1}{2}{3}", createTime.Month, StringTable.getValue("D_TIME_MONTH"), createTime.Day, StringTable.getValue("D_TIME_DAY"));
            // Hour and minute are zero-padded to two digits, so 9:05 shows as "09:05" ahead of the
            // log text.
            lb_log.text = string.Format("{0:D2}:{1:D2} {2}", createTime.Hour, createTime.Minute, log);
        }
    }
}
