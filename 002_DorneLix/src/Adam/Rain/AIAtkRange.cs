using DorneLix;
using DorneLix.TableMetaInfo;
using proto;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    /// <summary>
    /// adam rain action 求技能攻击距离
    /// </summary>
    [RAINAction]
    public class AIAtkRange : AIAction
    {
        /// <summary>
        /// skill id
        /// </summary>
        public Expression skillIdExpr = new Expression();
        /// <summary>
        /// skill level
        /// </summary>
        public Expression skillLevelExpr = new Expression();
        public Expression targetBodyRadiusExpr = new Expression();
        /// <summary>
        /// attack range
        /// </summary>
        public Expression rangeVar = new Expression();

        /// <summary>
        /// Writes the attack range of the skill record to rangeVar. When that level has no record,
        /// level 1 is used. If neither exists, it returns FAILURE and leaves rangeVar unchanged.
        /// </summary>
        public override RAINAction.ActionResult AIExecute(AI ai)
        {
            if (!rangeVar.IsVariable)
            {
                throw new Exception("rangeExpr is not a valid variable");
            }
         
            // evaluate skill id
            int id = skillIdExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            // evaluate skill level
            int level = skillLevelExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            // A level of zero or below is treated as level 1.
            if (level <= 0)
            {
                level = 1;
            }
            // find target skill record
            int mapKey = BattleSkillMeta.get_map_key(id, level);
            table.BattleSkillRecord record = TableManager.Instance.battle_skill_.GetRecord(mapKey);
            if (null == record)
            {
                // try to find skill level:1
                mapKey = BattleSkillMeta.get_map_key(id, 1);
                record = TableManager.Instance.battle_skill_.GetRecord(mapKey);
                // if not find
                if (null == record)
                {
                    return ActionResult.FAILURE;
                }
            }

            float range = record.range;
       
            // save attack range
            ai.WorkingMemory.SetItem<float>(rangeVar.VariableName, range);

            return ActionResult.SUCCESS;
        }
    }
}
