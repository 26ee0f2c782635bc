/*
 * Royal check adapter. After the inherited forwarding, successful commands rebuild the activity
 * panel's tabs, and the red point comes from claim bits in the counters once the player reaches
 * the record's minimum level.
 */
using proto;
using DorneLix.UI;
using UnityEngine;
using table;

namespace DorneLix
{
    public class ActivityAdapterRoyalCheck : ActivityAdapterNormal
    {
        public ActivityAdapterRoyalCheck(uint activity_id) : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);

            if (ret != ErrorCode.SUCCESS)
                return 0;

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab();
            }

            return 0;
        }

        public override Coroutine GotoPanel()
        {
            return base.GotoPanel();
        }

        public bool ShowRedPoint()
        {
            int mylevel = UserManager.Instance.DynamicInfo.level;
            if (mylevel < Record.open_min_level)
                return false;


            // Bit i of counters[0] marks level i as claimed, and the point is red when any of the
            // first counters[1] bits is clear. For example, flags 0b011 with level 3 leave bit 2
            // clear, so red; level 0 never gives red.
            int canget_flag = Info.counters[0];
            int now_level = Info.counters[1];
            for (int i = 0; i < now_level; i++)
            {
                bool isGot = ((canget_flag & (1 << i)) != 0);
                if (!isGot)
                    return true;
            }

            return false;
        }

        public override bool IsRedPointOn()
        {
            return ShowRedPoint();
        }
    }
}
