/*
 * Base for kill-reward strategies: Create chooses the infinite or PvE variant from the stage type
 * and passes it the start message through Setup, and StartBattle is called separately. A null
 * message yields null.
 */
using UnityEngine;
using DorneLix.Adam.SceneWidgets;
using proto;

namespace DorneLix.Adam
{
    public abstract class KilledReward
    {
        protected abstract void Setup(MSG_SC_StartBattle message);

        public abstract void StartBattle();

        /// <summary>
        /// Protected, so instances come only from subclasses.
        /// </summary>
        protected KilledReward()
        {

        }

        public static KilledReward Create(MSG_SC_StartBattle message)
        {
            KilledReward r = null;
            if (null != message)
            {
                if (message.stage_type == StageType.InfiniteBattle)
                {
                    r = new InfiniteKilledReward();
                }
                else
                {
                    r = new PveKilledReward();
                }

                r.Setup(message);
            }

            return r;
        }
    }
}
