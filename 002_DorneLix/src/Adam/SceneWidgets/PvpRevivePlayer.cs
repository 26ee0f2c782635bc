/*
 * Revives PvP players after a countdown. OnHeroDead records when a player's active hero dies, and
 * during the Battle phase CFixedUpdate checks each player's DeadState against reviveCountdown. The
 * host respawns players it controls right away; for the others it puts the player's guid into a
 * sync message, which the controlling peer handles in Apply. Respawn warps the hero to a random
 * formation position at the spawnpoint that matches the battle type and camp, revives all heroes
 * and switches to the next hero. When a hero is seen alive again, the respawn buffs and an
 * optional vfx are applied.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW PvpRevivePlayer")]
    public class PvpRevivePlayer : Widget
    {
        /// <summary>
        /// Seconds between a death and the respawn.
        /// </summary>
        public float reviveCountdown = 5f;
        public int respawnBuf = -1;
        public int respawnVfx = -1;

        /// <summary>
        /// Death record for one player; timestamp is the BattleUpdater time of death, or -1 once a
        /// respawn has started.
        /// </summary>
        internal class DeadState
        {
            public float timestamp;
            public bool alive;
        }

        internal Dictionary<UInt64, DeadState> mDeadStates = new Dictionary<UInt64, DeadState>();

        private List<PlayerSpawnpoint> mSpawnpoints;

        #region Base Widget Methods
        public override void Initialize()
        {
            base.Initialize();

            // This is a static flag, so it affects every PlayerController.
            PlayerController.enableSwitchFx = false;
            mSync = RegisterSync<MSG_CC_SyncPvpRevivePlayer>(Apply, null);
            GameEvent.Subscribe(GameEvent.HeroDead, OnHeroDead);
        }

        void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void CFixedUpdate()
        {
            if (battlefield.battlePhase != BattlefieldManager.BattlePhase.Battle)
                return;

            float time = BattleUpdater.time;
            var players = battlefield.player.battlePlayers;
            for (int i = 0, imax = players.Count; i < imax; ++ i)
            {
                var player = players[i];
                var hero = player.hero;
                DeadState ds = null;
                mDeadStates.TryGetValue(player.guid, out ds);

                // Example: with reviveCountdown 5 and a death at time 12, this check first passes
                // at time 17.
                if (!hero.status.alive && ds != null && ds.timestamp > 0 && (time - ds.timestamp) >= reviveCountdown)
                {
                    if(battlefield.isHost)
                    {
                        if (player.hasControl)
                        {
                            // Clearing the timestamp stops later ticks from starting a second
                            // respawn.
                            ds.timestamp = -1;
                            Respawn(player);
                        }
                        else
                        {
                            // Only the guid is set here; Apply on the receiving peer does the
                            // respawn.
                            var msg = mSync.Build();
                            msg.guid = player.guid;
                        }
                    }
                }

                // Catches the change from dead to alive, whichever peer did the revive.
                if(ds != null && ds.alive != hero.status.alive)
                {
                    ds.alive = hero.status.alive;

                    if(ds.alive)
                    {
                        // revive state just start
                        ds.timestamp = -1;
                        for (int j = 0; j < player.heros.Count; ++j)
                        {
                            // respawnBuf is sent to every hero of the player, not only the active
                            // one.
                            ApplyEffect.SendEffectsDirectly(respawnBuf, player.heros[j]);
                        }

                        if(respawnVfx != -1)
                            player.hero.effects.Add(respawnVfx, 1);
                    }
                }
            }
        }

        void OnHeroDead(int e, params object[] p)
        {
            BattlePlayer bp = p[0] as BattlePlayer;
            int heroIndex = (int)(p[1]);
            // Deaths of heroes other than the player's current one are not recorded.
            if (bp.heroIndex == heroIndex)
            {
                DeadState state = null;
                if (!mDeadStates.TryGetValue(bp.guid, out state))
                {
                    state = new DeadState();
                    mDeadStates[bp.guid] = state;
                }

                state.timestamp = BattleUpdater.time;
                state.alive = false;
            }
        }

        void Respawn(BattlePlayer player)
        {
            // Spawnpoints are looked up once and then kept in mSpawnpoints.
            if (mSpawnpoints == null)
            {
                mSpawnpoints = SceneWidgetManager.Instance.root.FindWidgets<PlayerSpawnpoint>();
            }

            if (mSpawnpoints == null)
                return;

            for (int i = 0; i < mSpawnpoints.Count; ++i)
            {
                var spawnpoint = mSpawnpoints[i];
                // Only the first spawnpoint with a matching battle type and an index equal to the
                // player's camp is used; if none matches, nothing happens.
                if (spawnpoint.battleType == battlefield.battleType &&
                    spawnpoint.index == player.camp)
                {
                    var positions = spawnpoint.formation.Positions();
                    var pos = positions[SRand.Range(0,positions.Length)];
                    float rotY = spawnpoint.transform.rotation.eulerAngles.y;

                    player.hero.movement.Warp(pos, Quaternion.Euler(0,rotY,0));
                    for (int j = 0; j < player.heros.Count; ++j)
                        player.heros[j].status.Revive();

                    // Example: with 3 heroes and heroIndex 2, the player switches to hero 0; with
                    // a single hero the index stays the same and no switch happens.
                    var cuHeroIndex = (player.heroIndex + 1) % player.heros.Count;
                    if(cuHeroIndex != player.heroIndex)
                        player.SwitchHeroTo(cuHeroIndex, true);
                    break;
                }
            }
        }
        #endregion

        #region Stub codes
        protected override IExtensible SerializeData()
        {
            var result = new telrelor.WidgetPvpRevivePlayer();
            result.revive_countdown = reviveCountdown;
            result.respawn_buf = respawnBuf;
            result.respawn_vfx = respawnVfx;
            return result;
        }

        protected override void DeserializeData(IExtensible d)
        {
            var _d = d as telrelor.WidgetPvpRevivePlayer;
            reviveCountdown = _d.revive_countdown;
            respawnBuf = _d.respawn_buf;
            respawnVfx = _d.respawn_vfx;
        }
        #endregion

        #region Multiplayer Methods

        private void Apply(IExtensible msg)
        {
            var bc = msg as MSG_CC_SyncPvpRevivePlayer;
            var player = battlefield.player.GetPlayer(bc.guid);

            // The respawn happens only when this peer controls the player and its hero is still
            // dead, so a repeated message does nothing once the hero is revived.
            if (player != null &&
                player.hasControl &&
                !player.hero.status.alive)
            {
                Respawn(player);

                DeadState state = null;
                if(mDeadStates.TryGetValue(bc.guid, out state))
                {
                    state.timestamp = -1;
                }
            }
        }

        #endregion
        Adam.Sync.Stub<MSG_CC_SyncPvpRevivePlayer> mSync;
    }
}
