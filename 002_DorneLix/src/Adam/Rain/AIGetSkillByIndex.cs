/*
 * Writes the id and level of the character's active skill at the index from skillIndexExpr into
 * two working-memory variables. Both outputs are checked on every execute and throw if they are
 * not variables. With no active skills, -1 is written for both and the action still succeeds.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIGetSkillByIndex : AIAction {
        public Expression skillIdVar = new Expression();
        public Expression skillLevelVar = new Expression();
        public Expression skillIndexExpr = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai) {
            if (!skillIdVar.IsVariable) {
                throw new Exception("skillIdVar is not a valid variable");
            }
            if (!skillLevelVar.IsVariable) {
                throw new Exception("skillLevelVar is not a valid variable");
            }
            
            var id = -1;
            var level = -1;
            var skills = character.skill.GetSkills(Skill.Type.ActiveSkill);
            #region TEST
            if (null != skills && skills.Count != 0) {
                var pos = skillIndexExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
                // An index past the last skill throws rather than failing: with 2 skills, index 2
                // throws.
                if (pos > (skills.Count -1)) { // skillIndex is beyond range of array "skills"
                    throw new Exception("skillIndex invalid");
                }
                id = skills[pos].id;
                level = skills[pos].level;
            }
            #endregion

            ai.WorkingMemory.SetItem<int>(skillIdVar.VariableName, id);
            ai.WorkingMemory.SetItem<int>(skillLevelVar.VariableName, level);
            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
