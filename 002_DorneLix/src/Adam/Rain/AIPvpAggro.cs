/*
 * Action that does nothing and fails on every tick.
 */
using RAIN.Core;
using RAIN.Action;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AIPvpAggro : AIAction {
    public override ActionResult AIExecute(AI ai) {
      return ActionResult.FAILURE;
    }
  }
}
