/*
 * Shows a hero frame for each allied player (same camp, not the local player) in a grid and keeps
 * it pointed at that player's current hero. Init builds the frames once. mFrames holds a null for
 * every other player so its indexes match battlefield.player.battlePlayers.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using BattlePlayer = DorneLix.Adam.BattlePlayer;

using DorneLix.Adam;

namespace DorneLix.UI.Battle
{
    public class TeammatePane : MonoBehaviour
    {
        public BattleCounters   counters;

        public UIGrid           teammateGrid;

        private List<BattleHeroFrame>   mFrames = new List<BattleHeroFrame>();

        private BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }

        public void Init(GameObject heroFramePrefab) {
            // Frames already built means a repeat call does nothing.
            if (mFrames.Count > 0) {
                return;
            }

            BattlePlayer mine   = battlefield.player.mine;
            for (int i = 0, count = battlefield.player.battlePlayers.Count; i < count; ++i) {
                BattlePlayer player = battlefield.player.battlePlayers[i];
                if (mine != player && mine.camp == player.camp) {
                    GameObject go   = Instantiate(heroFramePrefab) as GameObject;
                    go.name             = player.playerName;
                    go.transform.parent = teammateGrid.transform;
                    go.transform.Reset();
                    go.SetActive(true);
                    BattleHeroFrame f   = go.GetComponent<BattleHeroFrame>();

                    Character hero      = player.hero;
                    BattlePlayer.CacheConfig cf = player.heroConfigs[player.heroIndex];
                    f.Init(hero, cf, true, true);
                    mFrames.Add(f);
                } else {
                    // The null placeholder keeps later indexes aligned with battlePlayers.
                    mFrames.Add(null);
                }
            }
            teammateGrid.repositionNow  = true;
            teammateGrid.Reposition();

            counters.AdjustPos();
        }

        /// <summary>
        /// When an ally's current hero differs from the one its frame shows, the frame is
        /// re-initialised with that hero and its config. The index relies on battlePlayers keeping
        /// the order it had at Init.
        /// </summary>
        void Update() {
            for (int i = 0, count = mFrames.Count; i < count; ++i) {
                BattleHeroFrame frame         = mFrames[i];
                if (null != frame) {
                    BattlePlayer player     = battlefield.player.battlePlayers[i];
                    if (frame.hero != player.hero) {
                        Character hero          = player.hero;
                        BattlePlayer.CacheConfig cf = player.heroConfigs[player.heroIndex];
                        frame.Init(hero, cf, true, true);
                    }
                }
            }
        }
    }
}
