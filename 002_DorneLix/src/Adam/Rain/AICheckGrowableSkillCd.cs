/*
 * Checks whether this character's player has a growable skill ready in the scene's
 * PlayerGrowableSkillSummon widget, succeeding only when that skill exists and its cooldown is
 * done.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AICheckGrowableSkillCd : AIAction {
        public Expression levelOut = new Expression();
    
        public override RAINAction.ActionResult AIExecute(AI ai) {

            var widget = SceneWidgetManager.Instance.root.FindWidget<PlayerGrowableSkillSummon>();
            if (null != widget) {
                // Level 0 is written when the player has no such skill, so once the widget is
                // found levelOut is set whenever it is a variable.
                var playerSkillLevel = 0;
                var playerSkill = widget.GetPlayerSkill(battlefield.player.GetPlayer(character));
                if(null != playerSkill) {
                    playerSkillLevel = playerSkill.level;
                }
                if (levelOut.IsVariable) {
                    ai.WorkingMemory.SetItem(levelOut.VariableName, playerSkillLevel);
                }
                return (null != playerSkill) && playerSkill.cdOk ?
                    RAINAction.ActionResult.SUCCESS : RAINAction.ActionResult.FAILURE;
            }

            // Without the widget the action fails and levelOut is left unchanged.
            return RAINAction.ActionResult.FAILURE;
        }        
    }
}
