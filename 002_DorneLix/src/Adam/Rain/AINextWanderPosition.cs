/*
 * Chooses a wander point on a circle around a fixed origin and writes it to working memory. The
 * origin is the character's position the first time AIStart runs for this AI. It is stored under a
 * memory key, so later starts keep using it. Each AIExecute draws angles from RandAngles until one
 * gives a complete nav path at the wander radius (default 5); if none does, the origin itself is
 * written. The action fails only while navigation is disabled.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AINextWanderPosition : AIAction {
    private const string originKey = "internalOriginPosition";

    public Expression wanderPositionOut = new Expression();
    public Expression wanderRadius = new Expression();

    private Vector3 mOrigin;
    private RandAngles mRandAngles = new RandAngles(10);

    private static float defaultRadius = 5f;

    public override void AIStart(AI ai) {
      if (!wanderPositionOut.IsVariable) {
        throw new Exception("wanderPosisitonVar is not a valid variable");
      }

      mOrigin = Origin(ai);
      mRandAngles.Reset();
    }

    public override ActionResult AIExecute(AI ai) {
      var navigation = character.ai.navigation;
      if (!navigation.enabled) {
        return ActionResult.FAILURE;
      }

      var radius = defaultRadius;
      if (wanderRadius.IsValid) {
        radius = wanderRadius.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
      }

      float angle;
      Vector3 position = mOrigin;
      while (mRandAngles.Next(out angle)) {
        float radian = angle * Mathf.Deg2Rad;
        // Example: an angle of 90 gives the direction (0, 0, 1), so with radius 5 the candidate is
        // the origin plus 5 along z.
        Vector3 vec = new Vector3(Mathf.Cos(radian), 0, Mathf.Sin(radian));
        var pos = mOrigin + vec * radius;
        var calculated = navigation.CalculatePath(pos);
        var pathStatus = navigation.pathStatus;
        // Unlike AIMove, partial paths are rejected here, so the chosen point is reachable in
        // full.
        if (calculated && pathStatus == UnityEngine.NavMeshPathStatus.PathComplete) {
          position = pos;
          break;
        }
      }

      ai.WorkingMemory.SetItem<Vector3>(wanderPositionOut.VariableName, position);
      return ActionResult.SUCCESS;
    }

    private Vector3 Origin(AI ai) {
      if (!ai.WorkingMemory.ItemExists(originKey)) {
        ai.WorkingMemory.SetItem<Vector3>(originKey, character.position);
      }
      return ai.WorkingMemory.GetItem<Vector3>(originKey);
    }
  }

}
