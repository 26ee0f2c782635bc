/*
 * Royal store adapter. Every command result, success or not, goes to the inherited handler and
 * then rebuilds the visible activity tabs; the red point is on whenever the activity has started.
 */
using proto;
using DorneLix.UI;

namespace DorneLix
{
    public class ActivityAdapterRoyalStore : ActivityAdapterNormal
    {

        public ActivityAdapterRoyalStore(uint activity_id) : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab();
            }

            return 0;
        }

        public override bool IsRedPointOn()
        {
            return ActivityState() != ActivityStateFlag.NotYet;
        }
    }
}
