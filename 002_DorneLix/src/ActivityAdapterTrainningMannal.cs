/*
 * Training manual adapter. The tab shows when Info.display is set, successful commands rebuild the
 * visible activity tabs, and the red point comes from box awards and whether the task panel has
 * been looked at.
 */
using proto;
using DorneLix.UI;
using table;


namespace DorneLix
{
    public class ActivityAdapterTrainningMannal : ActivityAdapterNormal
    {

        public ActivityAdapterTrainningMannal(uint activity_id) : base(activity_id)
        {

        }

        public override bool DisplayInTab()
        {
            return Info.display;
        }

        public override bool IsRedPointOn()
        {
            return FreshTrainningMannalRed();
        }

        bool FreshTrainningMannalRed()
        {
            // No red point at all while the function is closed or the current level record is
            // missing.
            if (!UserManager.Instance.IsFuncOpen(FunctionID.TRAINING_MANUAL,false))
            {
                return false;
            }
            ActivityTaskLevelRecord curLevelInfo = TableManager.Instance.activity_task_level_.GetRecord(ActivityTaskManager.Instance.activity_task_info.level_id);
            if (null == curLevelInfo)
            {
                return false;
            }
            
            bool reachTarget = false;
            // Only boxes below reach_award_count are reachable, and the point is red if any of
            // them is unclaimed; for example, four boxes with two reached checks boxes 0 and 1.
            // Not having looked at the task panel also turns it red.
            for (int i = 0; i < curLevelInfo.award.Count; i++)
            {
                if (i < ActivityTaskManager.Instance.activity_task_info.reach_award_count)//可领取
                {
                    //该宝箱是否已领取
                    if (!ActivityTaskManager.Instance.HasGetBoxAward(i))
                    {
                        reachTarget = true;
                    }
                }
            }
            return reachTarget || !ActivityTaskManager.Instance.has_look_task_panel;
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
    }
}
