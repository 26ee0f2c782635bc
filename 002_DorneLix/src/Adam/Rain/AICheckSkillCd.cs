/*
 * Succeeds when the character owns the skill with the evaluated id and level and its cooldown is
 * over; a skill that is not found fails just like one still cooling down.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AICheckSkillCd : AIAction {
        public Expression id = new Expression();
        public Expression level = new Expression();
    
        public override RAINAction.ActionResult AIExecute(AI ai) {
            var skill = character.skill.GetSkill(id.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory),
                level.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory));
            return (null != skill && skill.cdOk) ? RAINAction.ActionResult.SUCCESS : RAINAction.ActionResult.FAILURE;
        }
    }
}
