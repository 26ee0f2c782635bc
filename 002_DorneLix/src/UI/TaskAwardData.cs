/*
 * Pairs one award entry from an activity task-level table with the position of that entry in the
 * task-level list. The constructor stores both values exactly as given.
 */
using DorneLix;
using DorneLix.Activity;
using DorneLix.Locale;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
#region common
    /// <summary>
    /// 任务档位对应的活跃度与领奖物品结构体
    /// </summary>
    public class TaskAwardData
    {
        public table.ActivityTaskLevelStruct.Award task_point; // 个人任务档第一档结构体
        // 任务档列表中的领取档数位置索引
        public int award_index;
        public TaskAwardData(table.ActivityTaskLevelStruct.Award r, int index)
        {
            task_point = r;
            award_index = index;
        }
    }
    #endregion
}
