/*
 * Validates in AIStart that target and fullDelegateVar are variables; each execute then writes
 * true to fullDelegateVar and succeeds.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIGetDelegateState : AIAction {
        public Expression target = new Expression();
        public Expression fullDelegateVar = new Expression();

        public override void AIStart(AI ai) {
            if (!target.IsVariable) {
                throw new Exception("target is not a valid variable");
            }
            if (!fullDelegateVar.IsVariable) {
                throw new Exception("skillIdExpr is not a valid variable");
            }
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            ai.WorkingMemory.SetItem<bool>(fullDelegateVar.VariableName, true);

            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
