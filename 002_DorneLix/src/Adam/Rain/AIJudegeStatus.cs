/*
 * Tests one character status, writes the bool outcome to resultVar and always succeeds. "hp" and
 * "sp", in any letter case, compare the status percentage with the integer parameter. Any other
 * name is turned into a status flag, and that flag's value is written.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    // Judge character states
    [RAINAction]
    public class AIJudegeStatus : AIAction {
        public Expression statusExpr = new Expression();
        public Expression parameterExpr = new Expression();
        public Expression resultVar = new Expression();

        public override void AIStart(AI ai) {
            if (!statusExpr.IsValid) {
                throw new Exception("statusExpr is not a valid variable");
            }
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            var result = false;
            // Without a parameter the threshold is 0, so any positive percentage gives true.
            var param = 0;
            var status = statusExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
            if (parameterExpr.IsValid) {
                param = parameterExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            }
            if (string.Compare(status, "hp", true) == 0) {
                // The comparison is strict: normalized 0.5 gives 50, which is false against param
                // 50 and true against 49.
                result = character.status.GetStatus(Status.HP).normalized * 100 > param;
            }
            else if (string.Compare(status, "sp", true) == 0) {
                result = character.status.GetStatus(Status.SP).normalized * 100 > param;
            }
            else {
                result = character.status.GetFlag(CharacterStatus.ToFlag(status));
            }
            ai.WorkingMemory.SetItem<bool>(resultVar.VariableName, result);
            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
