/*
 * Ends the event when a battle countdown runs out, with a fixed failure reason from the string
 * table. Decode builds a BattleTimeManager timer from the configured time, which Active registers
 * and Deactive removes. The timer calls OnUpdate with the time left, and each call broadcasts that
 * value through the BattleTimeout game event.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Adam.BattleEvents
{
    public class Timeout : EventNode
    {
        public int time;

        private BattleTimeManager.Timer m_timer;

        public Timeout()
        {
        }

        public override BattleEvent battleEvent
        {
            get
            {
                return BattleEvent.Timeout;
            }
        }

        public override bool customizeFailedReason
        {
            get
            {
                return true;
            }
        }

        public override string failedReason
        {
            get
            {
                return StringTable.getValue("D_BATTLE_TIPS05");
            }
        }

        public override void Active()
        {
            BattleTimeManager.Instance.AddTimer(m_timer);
        }

        public override void Deactive()
        {
            BattleTimeManager.Instance.RemoveTimer(m_timer);
        }

        public override void Decode(EventNode.Parameters p)
        {
            time = p.intParams[0];
            m_timer = new BattleTimeManager.Timer(time, OnUpdate);
        }

        /// <summary>
        /// Each call at or below zero sets the expected result, and the event is fired every time
        /// with the value truncated to int, e.g. 2.7 is sent as 2 and -0.1 as 0.
        /// </summary>
        void OnUpdate(float timeLeft)
        {
            if (timeLeft <= 0)
            {
                SetExpectedResult();
            }

            GameEvent.Fire(GameEvent.BattleTimeout, (int)timeLeft);
        }
    }
}
