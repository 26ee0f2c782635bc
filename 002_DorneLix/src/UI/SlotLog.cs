/*
 * Shows one log line with its time of day, formatted from a server timestamp as two-digit hours
 * and minutes such as 09:05, and makes the slot visible.
 */
using UnityEngine;
using System;
using Locale = DorneLix.Locale.Text;

namespace DorneLix.UI
{
    class SlotLog : MonoBehaviour
    {
        public UILabel lb_log;
        public UILabel lb_time;
        public void BindData( string log , uint time )
        {
            lb_log.text = log;
            DateTime date_time = GameClock.ToDateTime( time );
            lb_time.text = string.Format( "{0:D2}:{1:D2}" , date_time.Hour , date_time.Minute );
            this.gameObject.SetActive( true );
        }
    }
}
