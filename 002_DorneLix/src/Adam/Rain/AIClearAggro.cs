/*
 * Empties the character's aggro record and always succeeds.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIClearAggro : AIAction {
        public override RAINAction.ActionResult AIExecute(AI ai) {
            character.aggro.Clear();
            return RAINAction.ActionResult.SUCCESS;
        }
    }
}
