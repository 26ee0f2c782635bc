/*
 * Team PVE activities. Commands are accepted but no case changes any state, GotoPanel opens the
 * PVE panel in team mode, and the red point shows while attempts remain.
 */
using System;
using System.Linq;
using table;
using proto;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterTeamPve : ActivityAdapter
    {
        /// <summary>
        /// Keeps the id passed to the constructor.
        /// </summary>
        uint activityId;
        public ActivityAdapterTeamPve(uint activity_id)
            : base(activity_id)
        {
            this.activityId = activity_id;
        }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if (ret != ErrorCode.SUCCESS)
                return 0;

            switch ((ActivityCmdList)cmd.cmd_id)
            {
                case ActivityCmdList.REFRESH:
                    {
                        if (cmd.cmd_params.Count <= 0)
                            return 0;
                    }
                    break;

                default:
                    return 0;
            }

            return 0;
        }

        public override Coroutine GotoPanel()
        {
            return UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<SinglePvePanel>(delegate(Panel p)
                        {
                            (p as SinglePvePanel).Open(PveActivityPanelType.Team);
                        }));
        }

        public override bool IsRedPointOn()
        {
            // Red only when the team battle function is open and the activity is valid, displayed,
            // open, of display type 2 and not NotYet. It then stays red while times is below
            // maxtimes, provided the battle config record exists.
            if (UserManager.Instance.IsFuncOpen(FunctionID.TEAM_BATTLE, true) &&
                Valid && Info.display && Record.display_type == 2 && Info.open)
            {
                if (Info.state != ActivityStateFlag.NotYet )
                {
                    if(BattleConfigRecord != null)
                    {
                        return Info.times < Info.maxtimes;
                    }
                }
            }
            return false;
        }
    }
}
