/*
 * Looks up a skill of a named type at an index and writes its id, its level and, optionally,
 * whether it is the last one. The type comes from parsing the text of skillType's VariableName,
 * and a parse error is logged and fails the action. Combo and ChargeAttack lists wrap the index;
 * other types need it in range.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIGetSkill : AIAction {
        public Expression skillType = new Expression();
        public Expression skillIndex = new Expression();
        public Expression idOut = new Expression();
        public Expression levelOut = new Expression();
        public Expression finalOut = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai) {
            Skill.Type t;
            var index = 0;
            try {
                t = Util.EnumCvt<Skill.Type>.Get(skillType.VariableName);
            } catch (Exception e) {
                Debug.LogException(e);
                return RAINAction.ActionResult.FAILURE;
            }
            // The index stays 0 unless skillIndex is a variable.
            if (skillIndex.IsVariable) {
                index = skillIndex.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            }
            var skills = character.skill.GetSkills(t);
            if (null != skills && skills.Count > 0) {
                if (t == Skill.Type.Combo || t == Skill.Type.ChargeAttack) {
                    // Abs before the modulo keeps the result non-negative: index -4 with 3 skills
                    // gives 4 % 3 = 1.
                    index = Mathf.Abs(index) % skills.Count;
                }
                // For other types an out-of-range index fails, and no outputs are written.
                if (index >= 0 && index < skills.Count) {
                    ai.WorkingMemory.SetItem<int>(idOut.VariableName, skills[index].id);
                    ai.WorkingMemory.SetItem<int>(levelOut.VariableName, skills[index].level);
                    if (finalOut.IsVariable) {
                        // Marks the last entry: with 3 skills only index 2 sets it true.
                        bool final = (index >= (skills.Count -1));
                        ai.WorkingMemory.SetItem<bool>(finalOut.VariableName, final);
                    }
                    return RAINAction.ActionResult.SUCCESS;
                }
            }
            return RAINAction.ActionResult.FAILURE;
        }
    }
}
