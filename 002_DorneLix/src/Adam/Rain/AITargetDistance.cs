/*
 * Measures the gap between the character and the target stored in working memory and writes it to
 * targetDistanceVar. When targetInSightVar is a variable, it also writes whether the target is in
 * sight. The gap is the centre distance minus both body radii, so it is 0 or less when the bodies
 * touch or overlap. A missing target also reads as 0 with sight false, and the action always
 * succeeds.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AITargetDistance : AIAction {
    public Expression targetExpr = new Expression();
    public Expression targetDistanceVar = new Expression();
    public Expression targetInSightVar = new Expression();

    public override void AIStart(AI ai) {
      if (!targetExpr.IsVariable) {
        throw new Exception("targetExpr is not a valid variable");
      }
      if (!targetDistanceVar.IsVariable) {
        throw new Exception("targetDistanceVar is not a valid variable");
      }
    }

    public override ActionResult AIExecute(AI ai) {
      var target = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
      var distance = 0f;
      if (null != target) {
        // Example: centres 3 apart with radii of 0.4 and 0.5 give a gap of 2.1.
        distance = Vector3.Distance(target.position, character.position) - character.movement.bodyRadius;
        distance -= target.bodyRadius;
      }
      ai.WorkingMemory.SetItem<float>(targetDistanceVar.VariableName, distance);

      if (targetInSightVar.IsVariable) {
        bool inSight = false;
        if (null != target) {
          inSight = character.perception.TargetInSight(target);
        }
        ai.WorkingMemory.SetItem<bool>(targetInSightVar.VariableName, inSight);
      }
      return ActionResult.SUCCESS;
    }
  }
}
