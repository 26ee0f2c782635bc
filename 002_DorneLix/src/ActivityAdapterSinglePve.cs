/*
 * Single-player PVE activities. A successful REFRESH command can open the stage detail panel on a
 * difficulty's next stage, GotoPanel opens the PVE panel in single mode, and IsRedPointOn flags
 * remaining attempts. The record's config_type chooses between the infinite and battle config
 * records, whose diffs lists each hold one difficulty's stage ids, while Info.counters holds the
 * current stage index for each difficulty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using proto;
using table;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix
{
    public class ActivityAdapterSinglePve : ActivityAdapter
    {
        public ActivityAdapterSinglePve(uint activity_id)
            : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if (ret != ErrorCode.SUCCESS)
                return 0;

            switch ((ActivityCmdList)cmd.cmd_id)
            {
                case ActivityCmdList.REFRESH:
                    {
                        // REFRESH needs two params, the difficulty index and a flag asking to show
                        // the next stage; with fewer it returns without acting.
                        if (cmd.cmd_params.Count < 2)
                            return 0;

                        int diff_index = (int)cmd.cmd_params[0];
                        int tip = (int)cmd.cmd_params[1];
                        bool is_infinite = Record.config_type == (int)ActivityConfigType.ACTIVITY_CONFIG_INFINITE;     // 无尽活动

                        int diff_count = is_infinite ? InfiniteConfigRecord.diffs.Count : BattleConfigRecord.diffs.Count;
                        // Rejects indexes outside the chosen config's diffs list, so the lookups
                        // below stay in range.
                        if (diff_index < 0 || diff_index >= diff_count)
                            return 0;

                        if (tip != 0)
                        {
                            //-------- 进入下一关信息
                            List<int> stages_list = null;

                            if (is_infinite)
                            {
                                table.ActivityInfiniteConfigStruct.Diffs diffs = InfiniteConfigRecord.diffs[diff_index];
                                stages_list = diffs.stages;
                            }
                            else
                            {
                                table.ActivityBattleConfigStruct.Diffs diffs = BattleConfigRecord.diffs[diff_index];
                                stages_list = diffs.stages;
                            }

                            // counters[diff_index] is the stage position within that difficulty.
                            // For example, diff_index 1 with counters[1] of 3 and five stages
                            // opens stages[3], while an index past the list opens nothing.
                            int nstage_index = Info.counters[diff_index];
                            if (nstage_index >= 0 && nstage_index < stages_list.Count)
                            {
                                int stageId = stages_list[nstage_index];
                                StageUnit stage_unit = new StageUnit(stageId);

                                UIManager.Instance.StartCoroutine(
                                UIManager.Instance.AsyncGetPanel<StageDetailPanel>(delegate (Panel p)
                                {
                                    StageDetailPanel panel = p as StageDetailPanel;
                                    if (panel)
                                    {
                                        // Clears the material jump flag and tags the panel with
                                        // the activity id and difficulty before opening it with
                                        // the activity line-up.
                                        StageManager.Instance.IsMaterialHyperJumpToStageDetailPanel = false;

                                        panel.ActivityId = Info.id;
                                        panel.ActivityDiffId = diff_index;
                                        panel.Open(is_infinite ? StageType.STAGE_TYPE_INFINITE : StageType.STAGE_TYPE_BATTLE, stage_unit, LineUpType.LINEUP_TYPE_FOR_ACTIVITY);
                                    }
                                }));

                            }
                        }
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
                          (p as SinglePvePanel).Open(PveActivityPanelType.Single);
                      }));
        }

        public override bool IsRedPointOn()
        {
            // Only display type 1 activities that are valid, displayed, open, started and whose
            // function is open qualify. They are red while times is below maxtimes, provided the
            // config record for their kind is loaded.
            if (UserManager.Instance.IsFuncOpen(FunctionID.SINGLE_BATTLE, true) &&
                Valid && Info.display && Record.display_type == 1 && Info.open)
            {
                if (Info.state != ActivityStateFlag.NotYet)
                {
                    bool is_infinite = Record.config_type == (int)ActivityConfigType.SingleInfinate;     // 判断是否无尽无尽活动
                    if ((is_infinite && InfiniteConfigRecord != null) || (is_infinite == false && BattleConfigRecord != null))
                    {
                        return  Info.times < Info.maxtimes;
                    }
                }
            }
            return false;
        }

    }
}
