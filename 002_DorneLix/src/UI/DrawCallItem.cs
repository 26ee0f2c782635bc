using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using System.Text;
using DorneLix.Table;

namespace DorneLix.UI
{

    /// <summary>
    /// 聚贤令六项
    /// </summary>
    public class DrawCallItem:SlotTypeBase
    {
        /// <summary>
        /// Shows one draw activity in the draw list, with its cost and a live timer until its next
        /// free draw.
        /// </summary>
        public TexturePoint icon;
        public TexturePoint needProp;
        public UILabel needNum;
        public UILabel freeLastTime;
        public GameObject free;
        public GameObject redPoint;

        public ActivityAdapter Data { get { return GridData as ActivityAdapter; } }

        public UIEventListener.VoidDelegate OnGoToClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The slot starts hidden and becomes visible only once Refresh gets past its checks.
            // Invalid data, a missing config or an empty cost list all leave it hidden.
            gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }
            Refresh();

            return true;
        }

        void Refresh()
        {
            table.ActivityDrawConfigRecord record = Data.DrawConfigRecord;
            if (record == null)
            {
                return;
            }
            if (record.cost_cnt.Count <= 0)
            {
                return;
            }
            needProp.SetIcon(UICommon.GetAwardIcon(record.cost_type, record.cost_id));
            ///物品钻石图标点击
            UIEventListener.Get(needProp.gameObject).onClick = ((go_) =>
            {
                UICommon.AwardClickDetail(record.cost_type, record.cost_id, true);
            });
            // The list shows the single-draw price, read from cost_cnt at the integer value of
            // DrawType.Single.
            needNum.text = record.cost_cnt[(int)proto.DrawType.Single].ToString();
            gameObject.SetActive(true);
            this.icon.SetHasTextIcon(Data.Record.bg);
            redPoint.SetActive(false);
            // The old timer is cancelled before a new one starts, so rebinding a reused slot does
            // not leave two countdowns running.
            CancelInvoke("CountDown");
            InvokeRepeating("CountDown", 0.1f, 1);
        }

        void CountDown()
        {
            freeLastTime.gameObject.SetActive(false);
            free.gameObject.SetActive(false);
            // Both the countdown and the free marker are hidden first, and this tick decides which
            // one to show.
            System.TimeSpan ts = GameClock.ToDateTime(Data.GetCount((int)proto.DrawCounterID.NEXT_FREE_TIME_S)) - GameClock.now;
            if (ts.TotalSeconds >= 0)
            {
                StringBuilder sb = new StringBuilder();
                // Only hours, minutes and seconds are printed, so a wait of a day or more drops
                // the days.
                sb.Append(StringTable.getValue("D_DRAW_CALL_LAST_TIME")).Append(" ").AppendFormat("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
                freeLastTime.text = sb.ToString();
                freeLastTime.gameObject.SetActive(true);
            }
            else
            {
                free.gameObject.SetActive(true);
                // Once the free time has passed, the slot shows the free marker and stops ticking
                // until it is rebound.
                CancelInvoke("CountDown");
            }
        }
    }
}
