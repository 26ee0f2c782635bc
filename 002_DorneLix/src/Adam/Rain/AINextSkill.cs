/*
 * Cycles through the character's active skills and writes the next usable skill's id and level to
 * working memory; when there is none, it writes -1 for both and fails. mIndex advances only when
 * the current skill has enough SP, so the cycle waits on that skill instead of skipping it. The
 * index resets on despawn.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;
using System;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AINextSkill : AIAction {
    public Expression skillIdOut = new Expression();
    public Expression skillLevelOut = new Expression();

    private int mIndex;

    public override void AIOnDespawned() {
      mIndex = 0;
    }

    public override ActionResult AIExecute(AI ai) {
      if (!skillIdOut.IsVariable) {
        throw new Exception("skillIdOut is not a valid variable");
      }
      if (!skillLevelOut.IsVariable) {
        throw new Exception("skillLevelOut is not a valid variable");
      }

      var id = -1;
      var level = -1;

      var skillList = character.skill.GetSkills(Skill.Type.ActiveSkill);
      if (null != skillList && skillList.Count > 0) {
        var skill = skillList[mIndex];
        if (skill.enoughSp) {
          id = skill.id;
          level = skill.level;
          // Example: with three skills, the index runs 0, 1, 2 and then back to 0.
          mIndex = (mIndex + 1) % skillList.Count;
        }
      }

      ai.WorkingMemory.SetItem(skillIdOut.VariableName, id);
      ai.WorkingMemory.SetItem(skillLevelOut.VariableName, level);

      return id != -1 ? ActionResult.SUCCESS : ActionResult.FAILURE;
    }
  }
}
