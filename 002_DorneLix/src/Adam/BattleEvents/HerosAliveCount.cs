/*
 * Fails the battle once the local player has fewer living heroes than count. Active rejects
 * multiplayer games and starts that already have too few heroes, then listens for hero deaths. The
 * failure message is built at the moment the node fires.
 */
using DorneLix.Table;

namespace DorneLix.Adam.BattleEvents
{
    /// <summary>
    /// 我方英雄存活数量条件
    /// </summary>
    public class HerosAliveCount : EventNode
    {
        public override BattleEvent battleEvent
        {
            get { return BattleEvent.HerosAliveCount; }
        }

        /// <summary>
        /// Minimum number of living heroes, from intParams[0].
        /// </summary>
        public int count;

        string mThisFailedReason;

        public override bool customizeFailedReason
        {
            get { return true; }
        }

        /// <summary>
        /// Null until the condition fires.
        /// </summary>
        public override string failedReason
        {
            get { return mThisFailedReason; }
        }

        public override void Active()
        {
            var bfm = BattlefieldManager.Instance;
            if(bfm.Multiplayer) {
                // Active throws in multiplayer games instead of running.
                throw new System.Exception("condition is not supported in multiplayer game");
            }

            // This check runs only once the player is initialized.
            if(bfm.player.initialized && bfm.player.mine.aliveCount < count) {
                throw new System.Exception(string.Format("condition require at least {0} heros on field", count));
            }

            GameEvent.Subscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void Deactive()
        {
            GameEvent.Unsubscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void Decode(Parameters p)
        {
            count = p.intParams[0];
            // Clears the message from any earlier load.
            mThisFailedReason = null;
        }

        /// <summary>
        /// Reacts only when p[0] names the local player, while the battle is undecided. With count 2, the
        /// result fires when alive heroes drop from 2 to 1.
        /// </summary>
        void OnHeroDead(int e, object[] p)
        {
            BattlePlayer player = (BattlePlayer)p[0];
            if(inBattle && ReferenceEquals(player, BattlefieldManager.Instance.player.mine) && player.aliveCount < count) {
                // The message text takes count as its argument.
                mThisFailedReason = string.Format(StringTable.getValue("D_BATTLE_TIPS64"), count);
                SetExpectedResult();
            }
        }
    }
}
