/*
 * Waits on a battle timer. The first execute registers a BattleTimeManager timer of waitTime
 * length, and the action returns FAILURE until the timer's callback reports no time left, then
 * SUCCESS. The timer and the result are cleared only on despawn.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AICheckBattleTime : AIAction {
        public Expression waitTime = new Expression();

        private BattleTimeManager.Timer m_timer;
        private RAINAction.ActionResult mActionResult = RAINAction.ActionResult.FAILURE;

        public override RAINAction.ActionResult AIExecute(AI ai) {
            // Only a constant wait time is accepted; any other expression fails on every tick.
            if (!waitTime.IsConstant) {
                return RAINAction.ActionResult.FAILURE;
            }
            if (null == m_timer) {
                var tval = waitTime.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
                m_timer = new BattleTimeManager.Timer(tval, OnUpdate);
                BattleTimeManager.Instance.AddTimer(m_timer);
            }
            return mActionResult;
        }

        public override void AIOnDespawned() {
            if (null != m_timer) {
                BattleTimeManager.Instance.RemoveTimer(m_timer);
            }
            m_timer = null;
            mActionResult = RAINAction.ActionResult.FAILURE;
        }

        private void OnUpdate(float timeLeft) {
            // Once set, SUCCESS stays in place; nothing resets it before despawn.
            if (timeLeft <= 0) {
                mActionResult = RAINAction.ActionResult.SUCCESS;
            }
        }
    }
}
