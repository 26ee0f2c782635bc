using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// The activity card at the top of the team screens: the activity's name, its background, the
    /// times joined and, when asked, its opening time.
    /// </summary>
    public class TeamItem : MonoBehaviour
    {
        public UILabel lb_name;
        public UISprite sp_bg;
        public UILabel lb_join_times;
        public UILabel lb_time;

        public void ShowItem(ActivityAdapter adapter, bool showTime = true)
        {
            if (adapter == null || adapter.Record == null)
            {
                return;
            }
            lb_name.text = StringTable.getValue(adapter.Record.name);
            sp_bg.spriteName = adapter.Record.bg;
            string joinTimes = adapter.DisPlayJoinTimes();
            lb_join_times.gameObject.SetActive(!string.IsNullOrEmpty(joinTimes));
            lb_join_times.text = joinTimes ?? string.Empty;
            lb_time.gameObject.SetActive(showTime);
            if (showTime)
            {
                lb_time.text = StringTable.getValue(adapter.Record.time_desc);
            }
        }
    }
}
