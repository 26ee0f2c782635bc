/*
 * Writes a random integer to seedOut. When randomSeed is a constant N, the value is between 0 and
 * N-1 from UnityEngine.Random.Range's integer overload; otherwise it is 0.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AIRandomSeed : AIAction {
    public Expression randomSeed = new Expression();
    public Expression seedOut = new Expression();

    private int range;

    public override ActionResult AIExecute(AI ai) {
      var randNum = 0;
      if (randomSeed.IsConstant) {
        range = randomSeed.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
        // Example: N = 4 gives 0, 1, 2 or 3, and N = 0 gives 0.
        randNum = UnityEngine.Random.Range(0, range);
      }
      ai.WorkingMemory.SetItem<int>(seedOut.VariableName, randNum);
      return ActionResult.SUCCESS;
    }

    public override void AIOnDespawned() {
      base.AIOnDespawned();
      range = 0;
    }
  }
}
