/*
 * Sets the boolean working-memory variable named by secSkillOpenVar to true and always succeeds;
 * nothing here sets it back to false.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AISecSkillOpen : AIAction {
    public Expression secSkillOpenVar = new Expression();

    public override ActionResult AIExecute(AI ai) {
      ai.WorkingMemory.SetItem<Boolean>(secSkillOpenVar.VariableName, true);
      return ActionResult.SUCCESS;
    }
  }
}
