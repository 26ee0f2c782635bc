using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIFacing : AIAction {
        // TargetObject, invariant
        public Expression targetExpr = new Expression();
        public Expression angularSpeedExpr = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai) {
            if (!targetExpr.IsVariable) {
                throw new Exception("targetExpr is not a valid variable");
            }
            var target = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
            // A missing target fails quietly instead of throwing.
            if (null == target) {
                return RAINAction.ActionResult.FAILURE;
                // NOTICE in the case of target is invariable, and the action will be
                // repeated executed rapidly, throwing here may quickly produce
                // too many log messages
            }
            // The default turn rate is 20 when no angular speed is given. It is scaled by
            // TUpdater.deltaTime, so 20 at 0.05 s gives a step of 1 per tick.
            float angularSpeed = 20.0f;
            if (angularSpeedExpr.IsValid) {
                angularSpeed = angularSpeedExpr.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
            }
            Vector3 direction = target.position - character.position;
            Quaternion rot = CharacterUtil.Facing(character.rotation, direction, angularSpeed * TUpdater.deltaTime);
            // The rotation is applied directly on each tick. The action succeeds every time and
            // leaves repetition to the tree.
            character.movement.instantRotation = rot;
            
            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
