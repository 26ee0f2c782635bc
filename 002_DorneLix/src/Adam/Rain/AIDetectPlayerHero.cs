/*
 * Reads the BattlePlayer stored under the "__player" working-memory key and writes its hero's
 * TargetObject into heroOut, failing when that key holds no player.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIDetectPlayerHero : AIAction {
        // TargetObject
        public Expression heroOut = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai) {
            // A non-variable output throws instead of failing.
            if (!heroOut.IsVariable) {
                throw new Exception("heroOut is not valid variable");
            }
            var player = ai.WorkingMemory.GetItem<BattlePlayer>("__player");
            if (null != player) {
                ai.WorkingMemory.SetItem<TargetObject>(heroOut.VariableName, player.hero.targetObject);
                return RAINAction.ActionResult.SUCCESS;
            }
            return RAINAction.ActionResult.FAILURE;
        }
    }
}
