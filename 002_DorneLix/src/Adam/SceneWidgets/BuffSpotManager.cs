/*
 * Tracks, for each battle player, which buff spot last dispatched to them and how many times in a
 * row, and syncs that record between peers. Initialize builds the spot list from event-delegate
 * rigs that carry a DispatchEffects widget, collects every effect id those spots can grant, and
 * creates one PlayerBuff per battle player. OnSpotDispatchBuff updates a player's record when a
 * spot fires. ApplySync loads records from a sync message, strips every collected effect id from
 * all of a player's heroes, then reapplies the last spot's effects to the current hero. Spots
 * travel as indexes into buffSpots, so both sides need the same spot order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets {

    [AddComponentMenu("Scene Widgets/SW BuffSpotManager")]
    public class BuffSpotManager : Widget {
        [Serializable]
        public class BuffSpot {
            /// <summary>
            /// rigSpot identifies the spot when its event arrives, and spot is the DispatchEffects
            /// found on that rig at runtime.
            /// </summary>
            public Rig rigSpot;

            [NonSerialized]
            public DispatchEffects spot;
        }

        public List<BuffSpot> buffSpots = new List<BuffSpot>();

        /// <summary>
        /// Indexed by player index. A null buffSpot means no spot has been recorded for that
        /// player.
        /// </summary>
        public class PlayerBuff {
            public BuffSpot buffSpot;

            public int times;
        }

        private List<PlayerBuff> mPlayerBuffs = new List<PlayerBuff>();

        /// <summary>
        /// Distinct effect ids from all spots, used to remove any spot effect before one is
        /// reapplied.
        /// </summary>
        private List<int> allBuffs = new List<int>();

        private static Rig.Event[] s_emitEvents = new Rig.Event[] {
        };

        public override Rig.Event[] emitEvents {
            get {
                return s_emitEvents;
            }
        }

        private BuffSpot FindBuffSpot(Rig r) {
            for (int i = 0; i < buffSpots.Count; ++i) {
                if (buffSpots[i].rigSpot == r) {
                    return buffSpots[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns -1 for a null or unknown spot, and that value is written to sync messages as no
        /// spot.
        /// </summary>
        private int GetBuffSpotIndex(BuffSpot bs) {
            if (null == bs) {
                return -1;
            }
            for (int i = 0; i < buffSpots.Count; ++i) {
                if (buffSpots[i] == bs) {
                    return i;
                }
            }
            return -1;
        }

        void Awake() {
        }

        public override void CFixedUpdate() {
        }

        void OnDespawned() {
        }

        public override void Initialize() {
            base.Initialize();
            RegisterSync<proto.MSG_CC_SyncBuffSpotManager>(ApplySync, FullSync);
            List<EventDelegate> list = eventDelegates;
            for (int i = 0; i < list.Count; ++i) {
                Rig r = list[i].rig;
                // Delegates without a rig, or whose rig has no DispatchEffects, are not buff spots
                // and are skipped.
                if (r == null) {
                    continue;
                }
                DispatchEffects de = r.FindWidget<DispatchEffects>();
                if (de == null) {
                    continue;
                }
                buffSpots.Add(new BuffSpot { rigSpot = r, spot = de });
                for (int j = 0; j < de.eids.Count; ++j) {
                    // Keeps each effect id once even when several spots share it.
                    if (allBuffs.Contains(de.eids[j])) {
                        continue;
                    }
                    allBuffs.Add(de.eids[j]);
                }
            }
            // Rebuilt so there is exactly one entry per battle player, matching the positions used
            // in sync messages.
            mPlayerBuffs.Clear();
            var players = BattlefieldManager.Instance.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i) {
                mPlayerBuffs.Add(new PlayerBuff());
            }
        }

        public override void ChangeHost(bool isHost) {
            if (isHost) {
            }
        }

        private void SyncPlayerBuff(int playerIndex) {
            // remove old effect
            BattlePlayer p = battlefield.player.GetPlayerByIndex(playerIndex);
            if (p == null) {
                return;
            }
            // Removes every known spot effect from every hero of the player, not only the current
            // one.
            for (int i = 0; i < allBuffs.Count; ++i) {
                for (int j = 0; j < p.heros.Count; ++j) {
                    var ers = p.heros[j].targetObject.ers;
                    if (ers.Contains(allBuffs[i])) {
                        ers.Remove(allBuffs[i]);
                    }
                }
            }

            // apply last spot effect
            if (p.hero != null) {
                // The effect goes only to the current hero, and only when a spot is recorded with
                // a positive count.
                if (playerIndex < 0 || playerIndex >= mPlayerBuffs.Count) {
                    return;
                }
                PlayerBuff pb = mPlayerBuffs[playerIndex];
                if (pb.buffSpot != null && pb.buffSpot.spot != null && pb.times > 0) {
                    pb.buffSpot.spot.ApplyEffects(p.hero);
                }
            }
        }

        void ApplySync(ProtoBuf.IExtensible sd) {
            var sync = sd as proto.MSG_CC_SyncBuffSpotManager;
            for (int i = 0; i < sync.buffs.Count; ++i) {
                var buff = sync.buffs[i];
                // Entries beyond the local player count are ignored.
                if (i >= mPlayerBuffs.Count) {
                    break;
                }
                // An out-of-range spot index clears the record instead of failing.
                if (buff.spot_index >= 0 && buff.spot_index < buffSpots.Count) {
                    mPlayerBuffs[i].buffSpot = buffSpots[buff.spot_index];
                } else {
                    mPlayerBuffs[i].buffSpot = null;
                }
                mPlayerBuffs[i].times = buff.times;
                SyncPlayerBuff(i);
            }
        }

        IExtensible Sync(proto.MSG_CC_SyncBuffSpotManager sync) {
            for (int i = 0; i < mPlayerBuffs.Count; ++i) {
                sync.buffs.Add(new proto.MSG_CC_SyncBuffSpotManager.Buff {
                    spot_index = GetBuffSpotIndex(mPlayerBuffs[i].buffSpot),
                    times = mPlayerBuffs[i].times,
                });
            }
            return sync;
        }

        IExtensible FullSync() {
            return Sync(new proto.MSG_CC_SyncBuffSpotManager());
        }

        [EventMethod]
        public void OnSpotDispatchBuff(Rig sourceRig, Rig.Event e, params object[] p) {
            // p[0] is taken as the character that reached the spot. If that character has no
            // player, the source rig is not a known spot, or the player index is out of range, the
            // records stay unchanged.
            Character character = p[0] as Character;
            var player = battlefield.player.GetPlayer(character);
            if (null == player) {
                return;
            }
            var spot = FindBuffSpot(sourceRig);
            if (null == spot) {
                return;
            }
            int playeIndex = battlefield.player.GetPlayerIndex(player.guid);
            if (playeIndex < 0 || playeIndex >= mPlayerBuffs.Count) {
                return;
            }

            PlayerBuff pb = mPlayerBuffs[playeIndex];
            // Example: spots A, A, then B give times of 1, 2, then 1, with B recorded. A player's
            // first dispatch counts up from the default 0 to 1.
            if (pb.buffSpot == null || pb.buffSpot == spot) {
                ++pb.times;
            } else {
                pb.times = 1;
            }
            pb.buffSpot = spot;
        }
    }

} // namespace DorneLix.Adam.SceneWidgets
