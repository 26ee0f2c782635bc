/*
 * Picks one of the character's combo skills by index and writes its id and level to working
 * memory. AIStart checks that both outputs are variables. AIExecute wraps the index around the
 * combo list and writes -1 for both outputs when the character has no combo skills, still
 * returning SUCCESS.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIGetComboSkill : AIAction {
        public Expression skillIdVar = new Expression();
        public Expression skillLevelVar = new Expression();
        public Expression index = new Expression();

        public override void AIStart(AI ai) {
            if (!skillIdVar.IsVariable) {
                throw new Exception("skillIdExpr is not a valid variable");
            }
            if (!skillLevelVar.IsVariable) {
                throw new Exception("skillLevelExpr is not a valid variable");
            }
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            var id = -1;
            var level = -1;
            var skills = character.skill.GetSkills(Skill.Type.Combo);
            #region TEST
            if (null != skills && skills.Count > 0) {
                var i = index.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
                // The index wraps around the list: with 3 combo skills, index 5 selects skills[2].
                var skill = skills[i % skills.Count];
                id = skill.id;
                level = skill.level;                
            }
            else {
                // Only logged; the -1 values are still written and the action succeeds.
                Debug.LogError(character.name + " haven't got any combo skills");
            }
            #endregion

            ai.WorkingMemory.SetItem<int>(skillIdVar.VariableName, id);
            ai.WorkingMemory.SetItem<int>(skillLevelVar.VariableName, level);

            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
