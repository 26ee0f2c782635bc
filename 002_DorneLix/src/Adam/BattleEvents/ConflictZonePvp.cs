/*
 * Turns any child result into a PvP verdict for a conflict zone. When a child node reports, the
 * set finds the ConflictZone2 widget, picks a winning camp by score and falls back to a random
 * pick, marks each battle player Victory or Failure, and reports Evaluated for the set. A parent
 * EventSet that sees Evaluated returns it right away.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.BattleEvents
{
    /// <summary>
    /// 冲突地带PVP
    /// </summary>
    public class ConflictZonePvp : EventSet
    {
        public override BattleEvent battleEvent
        {
            get { return BattleEvent.ConflictZonePvp; }
        }

        EventNode mResultNode;
        ConflictZone2 mConflictZone;

        protected override void OnNodeResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            // Reports itself as the key node, not the child that triggered it.
            mResultNode = keyNode;
            lastNode = keyNode;
            SetResult(DeriveResult(), this);
        }

        BattleResult DeriveResult()
        {
            mConflictZone = SceneWidgetManager.Instance.root.FindWidget<ConflictZone2>(null);
            // Tries the score comparison first and falls back to luck when it returns -1.
            int camp = Select(CompareByScore, CompareByLuck);
            List<BattlePlayer> battlePlayers = battlefield.player.battlePlayers;
            for(int i = 0; i < battlePlayers.Count; ++i) {
                if(battlePlayers[i].camp == camp) {
                    battlePlayers[i].battleResult = BattleResult.Victory;
                }
                else {
                    battlePlayers[i].battleResult = BattleResult.Failure;
                }
            }

            // Per-player outcomes are stored on the players, so the set itself reports only
            // Evaluated.
            return BattleResult.Evaluated;
        }

        int Select(params System.Func<int>[] func)
        {
            int result = -1;
            // Calls each function in order until one returns a camp other than -1; if all return
            // -1, the result is -1.
            for(int i = 0; result == -1 && i < func.Length; result = func[i++]());
            return result;
        }

        int CompareByScore()
        {
            BattlefieldManager bm = BattlefieldManager.Instance;
            // totalPts / 2 uses integer division; e.g. with totalPts 100, pts 60 gives the local
            // camp and 40 gives 1 - local camp, which is the other camp when camps are 0 and 1.
            if(mConflictZone.pts > mConflictZone.totalPts / 2) return bm.player.mine.camp;
            if(mConflictZone.pts < mConflictZone.totalPts / 2) return 1 - bm.player.mine.camp;

            // At exactly half, the summed totalPts of teams[0] and teams[1] decide, and a tie
            // returns -1.
            int teamPts1 = mConflictZone.teams[0].Sum(v => v.totalPts);
            int teamPts2 = mConflictZone.teams[1].Sum(v => v.totalPts);

            if(teamPts1 > teamPts2) return 0;
            if(teamPts1 < teamPts2) return 1;
            return -1;
        }

        int CompareByLuck()
        {
            // Picks a camp index from SRand over the number of teams.
            return SRand.Range(0, mConflictZone.teams.Length);
        }
    }
}
