/*
 * Computes a point a given distance from the character, on the side away from a target, and stores
 * it in distinationVar. The direction is the flat vector from character to target when targetExpr
 * is set, or one built from the character's yaw otherwise. It is normalized, scaled by distance
 * and negated before the character position is added.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIGetDistination : AIAction {
        public Expression rotationExpr = new Expression();
        public Expression distanceExpr = new Expression();
        public Expression targetExpr = new Expression();
        public Expression distinationVar = new Expression();

        public override void AIStart(AI ai) {
            if (!rotationExpr.IsValid) {
                throw new Exception("rotationExpr is not a valid variable");
            }
            if (!distanceExpr.IsValid) {
                throw new Exception("distanceExpr is not a valid variable");
            }
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            var distance = distanceExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);

            var angle = Vector3.zero;

            if (targetExpr.IsValid) {
                var targetObject = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
                if (targetObject == null) {
                    return RAINAction.ActionResult.FAILURE;
                }
                // Y is zeroed so the point keeps the character's height: character (0,0,0), target
                // (3,5,4) and distance 10 give direction (3,0,4), normalized (0.6,0,0.8), and
                // destination (-6,0,-8).
                angle = new Vector3(targetObject.position.x - character.position.x,
                                    0,
                                    targetObject.position.z - character.position.z);
            }
            else {
                // Without a target, the cosine and sine of the yaw give the x and z of the
                // direction, which is then negated just as in the target case.
                angle = new Vector3(
                    Mathf.Cos(character.rotation.eulerAngles.y * Mathf.Deg2Rad),
                    0,
                    Mathf.Sin(character.rotation.eulerAngles.y * Mathf.Deg2Rad));
            }

            var dest = angle.normalized * distance * -1 + character.position;
            ai.WorkingMemory.SetItem<object>(distinationVar.VariableName, dest);

            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
