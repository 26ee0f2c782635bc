/*
 * Decision that runs its children in order only when the character's battlefield player exists and
 * is marked local; otherwise it fails.
 */
using RAIN.BehaviorTrees;
using RAIN.Core;
using RAIN.Action;

namespace DorneLix.Adam.Rain {
  [RAINDecision]
  public class AILocalPlayer : AIDecision {
    public override RAINAction.ActionResult AIExecute(AI ai) {
      var player = BattlefieldManager.Instance.player.GetPlayer(character);
      if (null == player || player.localPlayer == false) {
        return RAINAction.ActionResult.FAILURE;
      }
      return RunChildrenNodes(ai);
    }
  }
}
