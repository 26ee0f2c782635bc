/*
 * Recharge-return tab. Successful commands refresh the activity panel's current page, and
 * DisplayInTab decides visibility from the function gate, a switch value and the counters.
 */
using System.Collections.Generic;
using proto;
using table;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterRechargeInReturn : ActivityAdapterNormal
    {
        public ActivityAdapterRechargeInReturn(uint activity_id)
                : base(activity_id)
        {
        }
        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if (ret != ErrorCode.SUCCESS)
                return 0;
            UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentPage();
            return 0;
        }

        public override bool DisplayInTab()
        {
            if (UserManager.Instance.IsFuncOpen(FunctionID.RECHARGE_RETURN, false) == false)
                return false;

            int display_state = UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.ACTIVITY_RETURN_STATE);

            // A switch value below 2 shows the tab. Exactly 2 shows it when G_CHARGE_RETURN_STATE
            // is 0 (also the default), and otherwise only when counters[2] is 0 and counters[1] is
            // positive. Any value above 2 hides the tab.
            if (display_state < 2)
                return true;
            else if (display_state == 2)
            {
                int backstate = TableManager.Instance.GetGlobalInt("G_CHARGE_RETURN_STATE", 0);
                if (backstate == 0)
                    return true;


                List<int> counter = Info.counters;
                return counter[2] == 0 && counter[1] > 0;
            }
            return false;
        }
    }
}
