/*
 * Sets the character's minimap icon from the name of the icon expression's variable, converted to
 * a MiniMap.Icon, not from the variable's value.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AISetMinimapIcon : AIAction {
    public Expression icon = new Expression();

    public override ActionResult AIExecute(AI ai) {
      var type = Util.EnumCvt<MiniMap.Icon>.Get(icon.VariableName, true);
      character.indicator.SetMiniMapIcon(type);
      return ActionResult.SUCCESS;
    }
  }
}
