/*
 * Watches for the local side's heroes being wiped out and reports it through SetExpectedResult,
 * first storing a failure reason that failedReason returns. Two paths feed it. The HeroDead game
 * event handles the death of the one watched hero slot, or opens a revive panel. A coroutine polls
 * the roster every ten frames and picks a PvE or PvP check by battleType. Decode sets index and
 * relation and clears the reason, so it must run before Active. Active and Deactive start and stop
 * the coroutine and the event subscription as a pair.
 */
using DorneLix.Table;
using DorneLix.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.BattleEvents
{
    public class HerosKilled : EventNode
    {
        /// <summary>
        /// Hero slot compared with the dead hero's index in OnHeroDead; a match ends the event with
        /// that hero named in the reason.
        /// </summary>
        public int index = -1;
        /// <summary>
        /// Bit mask passed to Relation.Is in PvpCheck; RelationCheck allows only bits 1 and 4, so
        /// 0, 1, 4 and 5 are the accepted values.
        /// </summary>
        public int relation = 1;

        private Coroutine mRoutine;
        /// <summary>
        /// Null until a wipe is detected; one of two table strings is stored here just before
        /// SetExpectedResult so failedReason reads the matching text.
        /// </summary>
        private string mThisFailedReason;

        public HerosKilled()
        {
        }

        public override BattleEvent battleEvent
        {
            get
            {
                return BattleEvent.HerosKilled;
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
                return mThisFailedReason;
            }
        }

        private PlayerPoint playerPoint
        {
            get
            {
                return BattlefieldManager.Instance.player;
            }
        }

        public override void Active()
        {
            mRoutine = StartCoroutine(Update());

            GameEvent.Subscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void Deactive()
        {
            StopCoroutine(ref mRoutine);

            GameEvent.Unsubscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void Decode(EventNode.Parameters p)
        {
            index = p.intParams[0];
            relation = p.intParams[1];

            // Throws on any bit outside 1 and 4, for example relation 2 gives 2 & ~5 = 2 and is
            // rejected, before the reason is reset.
            RelationCheck();

            mThisFailedReason = null;
        }

        void RelationCheck()
        {
            if ((relation & ~5) != 0)
            {
                throw new Exception("Invalid Relation:" + relation);
            }
        }

        /// <summary>
        /// Reads p[0] as the dying hero's BattlePlayer and p[1] as the hero index; deaths on any
        /// non-local player are ignored.
        /// </summary>
        void OnHeroDead(int e, params object[] p)
        {
            BattlePlayer player = (BattlePlayer)p[0];
            int heroIndex = (int)p[1];

            if (!player.localPlayer)
            {
                return;
            }

            if (index == heroIndex)
            {
                mThisFailedReason = string.Format(StringTable.getValue("D_BATTLE_TIPS02"), player.heros[heroIndex].status.characterName);

                SetExpectedResult();
            }
            else if (inBattle && player.allHeroDead && player.canRevive)
            {
                // When another hero's death leaves the local player with no living heroes but a
                // revive available during battle, the revive chooser opens for that hero instead
                // of ending the event.
                StartCoroutine(UIManager.Instance.AsyncGetPanel<ReviveChoosePanel>((Panel panel) =>
                {
                    ReviveChoosePanel rcp = (ReviveChoosePanel)panel;
                    rcp.Open(heroIndex);
                }, false, false));
            }
        }

        /// <summary>
        /// Runs only while inBattle and stops after the first met condition; nothing is checked
        /// until the player point reports initialized.
        /// </summary>
        IEnumerator Update()
        {
            while (inBattle)
            {
                PlayerPoint pp = BattlefieldManager.Instance.player;

                if (pp.initialized)
                {
                    bool conditionMet = true;

                    // BATTLE_OTHER battles use the cooperative check over all players; every other
                    // battle type uses the camp-based check.
                    if (battleType == proto.BattleType.BATTLE_OTHER)
                    {
                        conditionMet = PveCheck();
                    }
                    else
                    {
                        conditionMet = PvpCheck();
                    }

                    if (conditionMet)
                    {
                        // The open popup is closed before the reason and result are recorded.
                        UIManager.Instance.ClosePopupWindow();

                        mThisFailedReason = StringTable.getValue("D_BATTLE_TIPS01");

                        SetExpectedResult();

                        break;
                    }
                }

                // Ten yielded frames between checks, so the scan runs roughly once every ten
                // frames rather than each frame.
                for (int i = 0; i < 10; ++i)
                {
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Returns true only when no online player still has a living hero or a pending revive. An
        /// offline player is skipped. A player with all heroes dead but canRevive and a reviveState
        /// other than Refused still counts as alive and makes the result false. An empty list
        /// returns true.
        /// </summary>
        bool PveCheck()
        {
            bool bNotMet = true;

            List<BattlePlayer> players = playerPoint.battlePlayers;

            for (int i = 0; i < players.Count; ++i)
            {
                BattlePlayer player = players[i];

                if (!player.offline && (!player.allHeroDead || player.canRevive && player.reviveState != BattlePlayer.ReviveState.Refused))
                {
                    bNotMet = false;
                    break;
                }
            }

            return bNotMet;
        }

        /// <summary>
        /// Returns true only if every player whose camp matches the local camp under the relation
        /// mask has all heroes dead; the loop stops at the first matching player with a hero left.
        /// Players that don't match are ignored, so no matching player gives true.
        /// </summary>
        bool PvpCheck()
        {
            bool bNotMet = true;

            BattlePlayer mine = playerPoint.mine;

            List<BattlePlayer> players = playerPoint.battlePlayers;

            for (int i = 0; i < players.Count && bNotMet; ++i)
            {
                BattlePlayer player = players[i];

                if (Relation.Is(player.camp, mine.camp, relation))
                {
                    bNotMet = player.allHeroDead;
                }
            }

            return bNotMet;
        }
    }
}
