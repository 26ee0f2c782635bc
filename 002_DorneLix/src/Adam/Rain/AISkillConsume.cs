/*
 * Reads a skill id and level from working memory and writes to enoughVar whether the character has
 * enough SP for that skill. It spends nothing. A skill the character lacks logs an error and
 * fails; otherwise the action succeeds whatever the SP check gives.
 */
using UnityEngine;
using RAIN.Action;
using RAIN.Representation;
using RAIN.Core;
using System;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AISkillConsume : AIAction {
    public Expression skillIdExpr = new Expression();
    public Expression skillLeveExpr = new Expression();
    public Expression enoughVar = new Expression();

    public override ActionResult AIExecute(AI ai) {
      if (!skillIdExpr.IsVariable) {
        throw new Exception("skillIdExpr is not a valid variable");
      }

      // The level is read whether or not skillLeveExpr is a variable; only the id is required to
      // be one.
      var skillId = skillIdExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
      var skillLevel = skillLeveExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);

      var skill = character.skill.GetSkill(skillId, skillLevel);
      if (null == skill) {
        UnityEngine.Debug.LogError(string.Format("skill{0}:{1} not exist in hero {2}", skillId, skillLevel, character.tableId));
        return ActionResult.FAILURE;
      }

      ai.WorkingMemory.SetItem<bool>(enoughVar.VariableName, skill.enoughSp);
      return ActionResult.SUCCESS;
    }
  }
}
