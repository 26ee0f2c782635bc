/*
 * Passes commands to the inherited activity-panel handler but always returns 0, dropping the
 * panel's result.
 */
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterPvp : ActivityAdapterNormal
    {
        public ActivityAdapterPvp(uint activity_id)
            : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            return 0;
        }
    }
}
