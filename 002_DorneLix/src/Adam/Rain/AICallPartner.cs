/*
 * A RAIN action that asks the acting character's BattlePlayer to call one partner hero. It tries a
 * specific slot when the index is in range, and otherwise tries every slot in turn starting from a
 * random one.
 */
using DorneLix.TableMetaInfo;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    /// <summary>
    /// adam rain action 召唤伙伴
    /// </summary>
    [RAINAction]
    public class AICallPartner : AIAction
    {
        public Expression index = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai)
        {
            BattlePlayer player = battlefield.player.GetPlayer(character);
            if (null == player)
            {
                return ActionResult.FAILURE;
            }
            bool isCallSuccess = false;
            int pos = index.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            // An index inside the heros list tries only that slot, and that single result decides
            // success.
            if (pos >= 0 && pos < player.heros.Count)
            {
                isCallSuccess = player.callPartner.Call(pos);
            }
            else
            {
                int max = player.heros.Count;
                // With 4 heroes and a random start of 2, the slots tried are 2, 3, 0 and 1 in that
                // order, and the loop stops at the first call that succeeds.
                pos = SRand.Range(0, max);
                for (int i = 0; !isCallSuccess && i < max; ++i)
                {
                    isCallSuccess |= player.callPartner.Call((pos + i) % max);
                }
            }
            return isCallSuccess ? ActionResult.SUCCESS : ActionResult.FAILURE;
        }
    }
}
