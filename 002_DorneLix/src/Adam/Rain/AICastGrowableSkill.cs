/*
 * A RAIN action that takes the PlayerGrowableSkillSummon widget FindWidget returns from the scene
 * and casts it for the acting character's BattlePlayer. It fails only when no widget is found.
 */
using DorneLix.Adam.Motion;
using DorneLix.Adam.SceneWidgets;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    /// <summary>
    /// rain action 施放溟界延伸技能
    /// </summary>
    [RAINAction]
    public class AICastGrowableSkill : AIAction
    {
        public AICastGrowableSkill()
            : base()
        {
        }

        public override RAINAction.ActionResult AIExecute(AI ai)
        {
            var gs = SceneWidgetManager.Instance.root.FindWidget<PlayerGrowableSkillSummon>(null);
            if (null != gs)
            {
                gs.Cast(battlefield.player.GetPlayer(character));
                // The action reports SUCCESS once Cast has been called, whatever the cast did.
                return ActionResult.SUCCESS;
            }
            return ActionResult.FAILURE;
        }
    }
}
