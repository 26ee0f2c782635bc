/*
 * Copies the current points and total points of the scene's ConflictZone2 widget into two
 * working-memory variables. It throws if either output is not a variable, and fails with both
 * outputs left unchanged when the widget is not in the scene.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using DorneLix.Util;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Signals;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIGet3v3Point : AIAction {
        public Expression ptsOut = new Expression();
        public Expression totalPtsOut = new Expression();
    
        public override RAINAction.ActionResult AIExecute(AI ai) {
            if (!ptsOut.IsVariable) {
                throw new Exception("ptsOut is not valid variable");
            }
            if (!totalPtsOut.IsVariable) {
                throw new Exception("totalPtsOut is not valid variable");
            }
            var pointZone = SceneWidgetManager.Instance.root.FindWidget<ConflictZone2>();
            if (null != pointZone) {
                ai.WorkingMemory.SetItem<int>(ptsOut.VariableName, pointZone.pts);
                ai.WorkingMemory.SetItem<int>(totalPtsOut.VariableName, pointZone.totalPts);                
                return RAINAction.ActionResult.SUCCESS;
            }
            return RAINAction.ActionResult.FAILURE;
        }
    }
}
