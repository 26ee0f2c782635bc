/*
 * Runs a timed series of PvP global events. Initialize queues every enabled event type and calls
 * Shuffle on the queue, and schedules the first trigger after initialDelay. CFixedUpdate then
 * takes one type from the end of the queue each time the timer passes, and schedules the next one
 * after interval. A trigger runs the matching handler from mTriggerFunc, which either raises a
 * conflict zone's points per player or gives buff effects to every hero, and then fires
 * GameEvent.PvpGlobalEvent. In multiplayer only the master object picks types; peers replay them
 * in ApplySync, and revived heroes get again the player buffs of states already triggered.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW PvpGlobalStates")]
    public class PvpGlobalStates : Widget
    {
        /// <summary>
        /// The values are used as indexes into stateValid and mTriggerFunc, so they must stay 0 to
        /// 4 in this order.
        /// </summary>
        [Flags]
        public enum Type
        {
            IncPtsRate = 0,
            IncPlayerAtk = 1,
            IncPlayerAtkSpeed = 2,
            IncBossAtk = 3,
            IncEnergyGain = 4,
        }

        [Serializable]
        public class IncPtsRateParam
        {
            /// <summary>
            /// Link set in the editor; Initialize resolves conflictZone from this rig.
            /// </summary>
            public Rig rigConflictZone;
            [NonSerialized]
            public ConflictZone2 conflictZone;
            /// <summary>
            /// Not covered by Unity serialization; DeserializeData fills it, and TriggerIncPtsRate
            /// adds it to the zone's ptsPerPlayer.
            /// </summary>
            [NonSerialized]
            public int incPtsPerPlayer;
            /// <summary>
            /// Vfx id spawned over the zone when the points increase fires; a negative value spawns
            /// nothing.
            /// </summary>
            public int areaVfx;
            /// <summary>
            /// Holds the spawned effect. While it is set, a second points increase is blocked, and
            /// OnDespawned returns it to the pool.
            /// </summary>
            [NonSerialized]
            public Transform areaVfxObject;
        }

        [Serializable]
        public class AddBuf
        {
            /// <summary>
            /// Effect ids; each one is turned into an effect by
            /// SkillEffect.EffectBase.CreateEffect, and ids that give null are skipped.
            /// </summary>
            public List<int> bufs;
        }

        public float initialDelay;
        public float interval;

        /// <summary>
        /// Indexed by Type, and a false entry keeps that type out of the queue. Initialize reads
        /// one entry per Type member, so the array needs at least that many.
        /// </summary>
        public bool[] stateValid = new bool[]
        {
            true,true,true,true,true
        };

        public IncPtsRateParam incPtsRate;
        public AddBuf incPlayerAtk;
        public AddBuf incPlayerAtkSpeed;
        public AddBuf incBossAtk;

        /// <summary>
        /// mTimer counts seconds since the last trigger; mNextTriggerTime is initialDelay before
        /// the first trigger and interval after it.
        /// </summary>
        internal float mTimer;
        internal float mNextTriggerTime;
        /// <summary>
        /// Types not yet triggered; entries are taken from the end, so the last entry fires next.
        /// </summary>
        internal List<Type> mShuffledSeq;

        Action[] mTriggerFunc = null;

        public PvpGlobalStates()
        {
            // The order must match the Type values, because TriggerEvent calls
            // mTriggerFunc[(int)type].
            mTriggerFunc = new Action[]
            {
                TriggerIncPtsRate,
                TriggerIncPlayerAtk,
                TriggerIncPlayerAtkSpeed,
                TriggerIncBossAtk,
                TriggerIncEnergyGain,
            };
        }

        public override void Initialize()
        {
            base.Initialize();

            mTimer = 0;
            mNextTriggerTime = initialDelay;
            mShuffledSeq = new List<Type>();

            // Example: with stateValid = {true,false,true,true,true}, IncPlayerAtk is left out and
            // four types are queued.
            for (int i = 0, imax = Enum.GetValues(typeof(Type)).Length; i < imax; ++i)
            {
                if (!stateValid[i])
                    continue;
                mShuffledSeq.Add((Type)i);
            }

            mShuffledSeq.Shuffle();

            if (incPtsRate.rigConflictZone != null)
            {
                incPtsRate.conflictZone = incPtsRate.rigConflictZone.FindWidget<ConflictZone2>();
            }

            // ApplySync takes in the types triggered by the master; FullSync builds the state sent
            // for a full sync.
            mSync = RegisterSync<MSG_CC_SyncPvpGlobalStates>(
                this.ApplySync,
                this.FullSync
                );

            // On each HeroReady, revive handlers are subscribed for the heroes present at that
            // moment.
            GameEvent.Subscribe(GameEvent.HeroReady, OnHeroReady);
        }

        /// <summary>
        /// Returns true only for a type that is enabled and no longer in mShuffledSeq, meaning it
        /// has already been triggered; a type still waiting in the queue returns false.
        /// </summary>
        public bool IsStatesValid(Type t)
        {
            if (!stateValid[(int)t])
                return false;

            if (mShuffledSeq.Contains(t))
                return false;

            return true;
        }

        private void OnDespawned()
        {
            if (null != incPtsRate.areaVfxObject)
            {
                SpawnPoolManager.Instance.vfxPool.DespawnToPool(incPtsRate.areaVfxObject);
                incPtsRate.areaVfxObject = null;
            }

            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
        }

        public override void CFixedUpdate()
        {
            // Nothing more happens once every queued type has fired.
            if (mShuffledSeq.Count <= 0)
                return;
            // The timer grows on every peer, but the next check stops non-master objects in
            // multiplayer from picking a type; ApplySync resets their timer.
            if ((mTimer += TUpdater.deltaTime) < mNextTriggerTime)
                return;
            if (multiplayer && !isMasterObject)
                return;

            // Example: a queue of [3,0,4] pops IncEnergyGain (4) and leaves [3,0] for the next
            // interval.
            Type type = mShuffledSeq[mShuffledSeq.Count-1];
            mShuffledSeq.RemoveAt(mShuffledSeq.Count - 1);

            TriggerEvent(type);

            mTimer = 0;
            mNextTriggerTime = interval;

            // Only the master gets here; the type added to the sync message is what peers apply in
            // ApplySync.
            if(multiplayer)
            {
                var msg = mSync.Build();
                msg.trigger_event.Add((int)type);
            }
        }

        /// <summary>
        /// Gives the incBossAtk effects to the given monster; TriggerIncBossAtk itself applies
        /// nothing.
        /// </summary>
        public void AddBossBufs(Character monster)
        {
            foreach(var bufId in incBossAtk.bufs)
            {
                SkillEffect.EffectBase eff = SkillEffect.EffectBase.CreateEffect(bufId);
                if (eff == null)
                    continue;

                eff.ctx.Capture(monster, null, Vector3.zero);
                eff.clearWhenDead = false;

                monster.targetObject.Accept(eff);
            }
        }

        void TriggerEvent(Type type)
        {
            // A type with no entry in the handler table still fires the game event.
            if((int)type < mTriggerFunc.Length)
                mTriggerFunc[(int)type]();

            GameEvent.Fire(GameEvent.PvpGlobalEvent, type);
            Debug.Log(string.Format("PvpGlobalEvents Trigger <{0}>", type));
        }

        void TriggerIncPtsRate()
        {
            // A non-null areaVfxObject means the increase was already applied, so it is not added
            // a second time.
            if(null != incPtsRate.conflictZone && 
                null == incPtsRate.areaVfxObject)
            {
                var cz = incPtsRate.conflictZone;
                cz.ptsPerPlayer += incPtsRate.incPtsPerPlayer;

                //spawn area fx
                if (incPtsRate.areaVfx >= 0)
                {
                    // The effect is made a child of the zone's transform, and Reset is called
                    // after the reparenting.
                    var box = SpawnPoolManager.Instance.vfxPool.SpawnVfx(incPtsRate.areaVfx);
                    box.parent = cz.transform;
                    box.Reset();
                    incPtsRate.areaVfxObject = box;
                }
            }
        }

        void TriggerIncPlayerAtk()
        {
            AddBufToPlayers(incPlayerAtk.bufs);
        }

        void TriggerIncPlayerAtkSpeed()
        {
            AddBufToPlayers(incPlayerAtkSpeed.bufs);
        }

        void TriggerIncBossAtk()
        {
            //do nothing
        }

        void TriggerIncEnergyGain()
        {
            //do nothing
        }

        /// <summary>
        /// clearWhenDead is set to false on each effect before the hero accepts it.
        /// </summary>
        void AddBufToHero(Character hero, List<int> bufs)
        {
            foreach (var bufId in bufs)
            {
                SkillEffect.EffectBase eff = SkillEffect.EffectBase.CreateEffect(bufId);
                if (eff == null)
                    continue;

                eff.ctx.Capture(hero, null, Vector3.zero);
                eff.clearWhenDead = false;

                hero.targetObject.Accept(eff);
            }
        }

        void AddBufToPlayers(List<int> bufs)
        {
            // Every hero of every battle player gets the effects, not only the active hero.
            var _atkBO = BattlefieldManager.Instance.player;
            var players = _atkBO.battlePlayers;            
            foreach (var player in players)
            {
                foreach (var hero in player.heros)
                {
                    AddBufToHero(hero, bufs);
                }
            }
        }

        void OnHeroReady(int e, params object[] param)
        {
            var players = battlefield.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i)
            {
                var player = players[i];
                for (int j = 0; j < player.heros.Count; ++j)
                {
                    var hero = player.heros[j];
                    hero.events.Subscribe(CharacterEvents.Event.OnRevive, OnHeroRevive);
                }
            }
        }

        /// <summary>
        /// Gives a revived hero the player buffs of states already triggered (see IsStatesValid).
        /// States still in the queue are skipped, so their buffs are not given early.
        /// </summary>
        void OnHeroRevive(TargetObject targetObject, int[] p)
        {
            if (null == targetObject)
                return;

            Character hero = targetObject.character;

            if (IsStatesValid(Type.IncPlayerAtk))
                AddBufToHero(hero, incPlayerAtk.bufs);

            if (IsStatesValid(Type.IncPlayerAtkSpeed))
                AddBufToHero(hero, incPlayerAtkSpeed.bufs);
        }

        #region stub_codes_{

        Sync.Stub<MSG_CC_SyncPvpGlobalStates> mSync;

        protected override IExtensible SerializeData()
        {
            var result = new telrelor.WidgetPvpGlobalStates();
            result.initial_delay = initialDelay;
            result.interval = interval;

            // cz_uid is -1 when no conflict zone rig is set.
            result.inc_pts_rate = new telrelor.WidgetPvpGlobalStates.IncPtsRateParam()
            {
                cz_uid = (null != incPtsRate.rigConflictZone ? incPtsRate.rigConflictZone.id : -1),
                inc_pts_per_player = incPtsRate.incPtsPerPlayer,
                area_fx = incPtsRate.areaVfx
            };

            result.inc_player_atk = Serialize(incPlayerAtk);
            result.inc_player_atk_speed = Serialize(incPlayerAtkSpeed);
            result.inc_boss_atk = Serialize(incBossAtk);

            for (int i = 0; i < stateValid.Length; ++i )
            {
                result.state_valids.Add(stateValid[i]);
            }

            return result;
        }

        telrelor.WidgetPvpGlobalStates.AddBuf Serialize(AddBuf addBuf)
        {
            var ab = new telrelor.WidgetPvpGlobalStates.AddBuf();
            ab.bufs.AddRange(addBuf.bufs);
            return ab;
        }

        protected override void DeserializeData(IExtensible d)
        {
            var rmd = d as telrelor.WidgetPvpGlobalStates;

            initialDelay = rmd.initial_delay;
            interval = rmd.interval;

            // incPtsRate is built anew, so conflictZone and areaVfxObject start as null; the zone
            // rig is looked up by uid from the rig root.
            incPtsRate = new IncPtsRateParam()
            {
                rigConflictZone = rig.root.FindRig(rmd.inc_pts_rate.cz_uid),
                incPtsPerPlayer = rmd.inc_pts_rate.inc_pts_per_player,
                areaVfx = rmd.inc_pts_rate.area_fx,
            };

            incPlayerAtk = Deserialize(rmd.inc_player_atk);
            incPlayerAtkSpeed = Deserialize(rmd.inc_player_atk_speed);
            incBossAtk = Deserialize(rmd.inc_boss_atk);

            // Entries past stateValid.Length are ignored; entries the data lacks keep their
            // current values.
            for (int i = 0; i < rmd.state_valids.Count; ++i)
            {
                if (i >= stateValid.Length)
                    break;

                stateValid[i] = rmd.state_valids[i];
            }
        }

        AddBuf Deserialize(telrelor.WidgetPvpGlobalStates.AddBuf addBuf)
        {
            return new AddBuf()
            {
                bufs = new List<int>(addBuf.bufs)
            };
        }

        void ApplySync(IExtensible message)
        {
            var msg = message as MSG_CC_SyncPvpGlobalStates;

            // Each received type is removed from the local queue before it is triggered, so
            // CFixedUpdate on this peer cannot trigger it again.
            for (int i = 0; i < msg.trigger_event.Count; ++i)
            {
                Type type = (Type)msg.trigger_event[i];

                mShuffledSeq.Remove(type);
                TriggerEvent(type);
            }

            // Restarting the timer matches this peer's schedule to the master's last trigger.
            mTimer = 0;
            mNextTriggerTime = interval;
        }

        IExtensible FullSync()
        {
            var msg = new MSG_CC_SyncPvpGlobalStates();

            // Example: with all states enabled and a queue of [3,0], the message lists 1, 2 and 4.
            for (int i = 0; i < stateValid.Length; ++i)
            {
                if (IsStatesValid((Type)i))
                    msg.trigger_event.Add(i);
            }

            return msg;
        }

        #endregion
    }
}
