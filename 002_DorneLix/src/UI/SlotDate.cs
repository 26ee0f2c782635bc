/*
 * Shows a server timestamp as a month and a day, joining each number with its localized unit
 * string, and makes the slot visible.
 */
using UnityEngine;
using System;

using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    class SlotDate : MonoBehaviour
    {
        public UILabel lb_time;
        public void BindData(uint time)
        {
            DateTime date_time = GameClock.ToDateTime(time);
            lb_time.text = date_time.Month + StringTable.getValue("D_TIME_MONTH") + date_time.Day + StringTable.getValue("D_TIME_DAY");
            this.gameObject.SetActive( true );
        }
    }
}
