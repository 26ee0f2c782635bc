/*
 * Writes into heroExpr the hero of the player this character should follow, and always succeeds.
 * FindPlayerToFollow starts from the character's own player; only when the character is that
 * player's hero does it scan the other battle players for a better one. With no player found, null
 * is written.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIDetectHero : AIAction {
        public Expression heroExpr = new Expression();
        
        public override RAINAction.ActionResult AIExecute(AI ai) {
            if (!heroExpr.IsVariable) {
                throw new Exception("hero Expr is not valid variable");
            }
            TargetObject hero = null;
            var player = FindPlayerToFollow();
            if (null != player) {
                hero = player.hero.targetObject;
            }
            ai.WorkingMemory.SetItem<TargetObject>(heroExpr.VariableName, hero);
            return RAINAction.ActionResult.SUCCESS;            
        }

        private BattlePlayer FindPlayerToFollow() {
            var player = battlefield.player.GetPlayer(character);
            if (null != player) {
                var best = player;
                // mercenary always follow master
                if (player.hero == character) {
                    // Candidates are visited in list order and each one meeting a condition
                    // replaces best, so with several matches the later one wins; each test
                    // compares against the current best, not the starting player.
                    for (int i = 0; i < battlefield.player.battlePlayers.Count; ++i) {
                        var p = battlefield.player.battlePlayers[i];
                        if (best == p)
                            continue;
                        // Players whose camp fails Relation.Is with the value 1 against this
                        // player's camp are skipped.
                        if (!Relation.Is(player.camp, p.camp, 1))
                            continue;
                        // multi-player target connected, solo target local player, otherwise prefer alive
                        if ((battlefield.Multiplayer && p.connected && !best.connected) ||
                            (!battlefield.Multiplayer && p.localPlayer) || (!p.allHeroDead && best.allHeroDead)) {
                            best = p;
                        }
                    }
                }
                player = best;
            }
            return player;
        }
    }
}
