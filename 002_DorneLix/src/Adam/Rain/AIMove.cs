/*
 * Steers the character toward a target read from an expression, one path step per tick. AIStart
 * checks targetExpr and picks walk or run. AIExecute finds the target position at the character's
 * own height and succeeds when it is within the stop distance. Otherwise it asks AINavigation for
 * a path, points the input direction at the first corner farther away than the body radius, and
 * returns RUNNING. When no path or usable corner exists, the target is banned from the aggro list
 * and the node fails. AIStop cancels the motion only when it is still the one this action started.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AIMove : AIAction {
    public Expression motionExpr = new Expression();
    public Expression motionIndexExpr = new Expression();
    public Expression stopDistanceExpr = new Expression();
    public Expression targetExpr = new Expression();
    /// <summary>
    /// Optional; when valid, both the target's and this character's body radius are added to the
    /// stop distance.
    /// </summary>
    public Expression targetBodyRadiusExpr = new Expression();

    private Motion.MotionType mMotion;
    private int mMotionIndex;

    public override void AIStart(AI ai) {
      if (!targetExpr.IsValid) {
        throw new Exception("targetExpr is not valid");
      }

      InitializeMotionType(ai);
    }

    /// <summary>
    /// Used whenever stopDistanceExpr is not valid.
    /// </summary>
    private static float defaultStopDistance = 0.1f;

    public override ActionResult AIExecute(AI ai) {
      var navigation = character.ai.navigation;
      if (!navigation.enabled) {
        return ActionResult.FAILURE;
      }

      var targetPosition = Vector3.zero;
      if (!TargetPosition(ai, out targetPosition)) {
        return ActionResult.FAILURE;
      }

      if (CloseEnough(ai, targetPosition)) {
        return ActionResult.SUCCESS;
      }

      var calculated = navigation.CalculatePath(targetPosition);
      var pathStatus = navigation.pathStatus;
      // Partial paths are accepted, so a target off the nav mesh is still approached as far as the
      // mesh allows.
      if (calculated && (pathStatus == UnityEngine.NavMeshPathStatus.PathComplete || pathStatus == UnityEngine.NavMeshPathStatus.PathPartial)) {
        var path = navigation.path;

        if (path.Length > 1) {
          // Corner 0 is the path start. The loop takes the first later corner more than one body
          // radius away; with a radius of 0.5, a corner 0.3 away is skipped.
          for (int i = 1; i < path.Length; ++i) {
            var pos = path[i];
            // Heights are made equal so that only horizontal distance counts.
            pos.y = character.position.y;
            var dist = Vector3.Distance(character.position, pos);
            if (dist > character.movement.bodyRadius) {
              Move(ai, pos);
              return ActionResult.RUNNING;
            }
          }
        }

        // Reached when every corner lies within the body radius.
        if (CloseEnough(ai, targetPosition)) {
          return ActionResult.SUCCESS;
        }

        BanTarget(ai);
        return ActionResult.FAILURE;
      }

      BanTarget(ai);
      return ActionResult.FAILURE;
    }


    public override void AIStop(AI ai) {
      if (character.gameObject.activeInHierarchy) {
        // The runtime index of this action's motion shows whether the current motion is still
        // ours, so motions started by other nodes are left running.
        int motionStateIndex = character.action.BehaviourRTIndex(mMotion, mMotionIndex);
        if (character.motion.currentNode != null && character.motion.currentNode.index == motionStateIndex) {
          character.motion.CancelMotion(false);
        }
      }
    }

    private void InitializeMotionType(AI ai) {
      var motion = motionExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
      mMotion = Motion.MotionType.Walk;
      // Any value other than "walk" (ignoring case) selects Run, but only when the character has a
      // Run behaviour at index 0; otherwise the motion stays Walk.
      if (string.Compare(motion, "walk", true) != 0) {
        if (character.action.BehaviourRTIndex(Motion.MotionType.Run, 0) != -1) {
          mMotion = Motion.MotionType.Run;
        }
      }
      mMotionIndex = motionIndexExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
    }

    private void Move(AI ai, Vector3 position) {
      character.controller.inputFrame.direction = (position - character.position).normalized;
      character.action.Act(mMotion, mMotionIndex);
    }

    private float StopDistance(AI ai) {
      var stopDistance = defaultStopDistance;
      if (stopDistanceExpr.IsValid) {
        stopDistance = stopDistanceExpr.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
      }
      return stopDistance;
    }

    private bool CloseEnough(AI ai, Vector3 targetPosition) {
      var distance = StopDistance(ai);
      // Example: a stop distance of 0.1, a target radius of 0.5 and an own radius of 0.4 give 1.0.
      if (targetBodyRadiusExpr.IsValid) {
        distance += targetBodyRadiusExpr.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
        distance += character.movement.bodyRadius;
      }
      return Vector3.Distance(character.position, targetPosition) <= distance;
    }

    private bool TargetPosition(AI ai, out Vector3 position) {
      var obj = targetExpr.Evaluate<System.Object>(ai.DeltaTime, ai.WorkingMemory);
      if (obj == null) {
        position = Vector3.zero;
        return false;
      }
      // Accepts a Vector3, a Transform or a TargetObject; any other component type throws.
      if (obj is Vector3) {
        position = (Vector3)obj;
      } else {
        var target = (Component)obj;
        if (null == target) {
          position = Vector3.zero;
          return false;
        }
        if (target is Transform) {
          position = target.transform.position;
        } else if (target is TargetObject) {
          var targetObject = (TargetObject)target;
          position = targetObject.position;
        } else {
          throw new Exception("AIMove can't process this targetVar type: " + target.GetType().Name);
        }
      }
      // Flattening the target to the character's height keeps CloseEnough and pathing horizontal.
      position.y = character.position.y;
      return true;
    }

    private void BanTarget(AI ai) {
      // When the expression names no variable, nothing is banned.
      var targetName = targetExpr.VariableName;
      if (null == targetName) {
        return;
      }

      var target = ai.WorkingMemory.GetItem<object>(targetName);
      if (target != null && target is TargetObject) {
        var targetObject = (TargetObject)target;
        character.aggro.Ban(targetObject);
      }
    }
  }
}
