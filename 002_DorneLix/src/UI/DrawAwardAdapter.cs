/*
 * Holds one points-reward row: its table record, its claim state and the reward cell prefab.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    ///  聚贤令积分奖励数据转换
    /// </summary>
    public class DrawAwardAdapter
    {
        public eGetAwardType get_award_type;
        public table.DrawPointAwardRecord draw_point_award_record;
        public GameObject grid_award;
    }
}
