/*
 * Spawns groups of table-defined monsters at a list of authored points, tracks them until they
 * die, and keeps spawning in step between a host and other peers. Table data from the npc group
 * chosen by groupId assigns a monster id to each point and sets attribute multipliers. Each Spawn
 * call creates a SpawnSession that places one monster per point, either at once or a few frames
 * apart. Monster deaths go back through the owning session and raise rig events. In multiplayer,
 * the host sends spawn requests, lists of live sessions and full snapshots, and peers rebuild
 * their sessions from them. The triggerSeq/syncTriggerSeq pair counts spawn triggers that no
 * session has served yet.
 */
using UnityEngine;
using System;
using System.Collections;
using PathologicalGames;
using table;
using proto;
using ProtoBuf;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW MonsterSpawnpoint")]
    public class MonsterSpawnpoint : Widget
    {
        /// <summary>
        /// Key into the battle scene npc group table; a negative value means no group and is
        /// skipped without an error log.
        /// </summary>
        public int groupId;
        public UI.TopMark.Type topMark;

        [Serializable]
        public class Point
        {
            public Vector3 position;
            public float facing;
            public bool playBornAnim;

            [NonSerialized]
            public GameObject demoModel;

            /// <summary>
            /// -1 means the point has no monster, and SpawnOne skips it; LoadTableData and the sync
            /// handlers fill this from table or host data.
            /// </summary>
            public int monsterId = -1;

            public Point(Vector3 pos) { position = pos; }
        }

        /// <summary>
        /// Multipliers applied to the reference table's hp/atk/def/crit/tou values, plus the level
        /// used for debuff resistance lookup and the configuration level; the defaults leave stats
        /// unscaled at level 1.
        /// </summary>
        public class AttrFactor
        {
            public int level = 1;
            public float hp = 1f;
            public float atk = 1f;
            public float def = 1f;
            public float crt = 1f;
            public float tou = 1f;
        }

        public bool playSound = true;
        public bool playEffect = true;
        public MiniMap.Icon minimapIcon = MiniMap.Icon.Monster;

        public List<Point> points = new List<Point>();

        /// <summary>
        /// Index into the monster AI group record's ai list, taken from the npc group record.
        /// </summary>
        private int mAiGroup;
        /// <summary>
        /// Set by LoadTableData or by Spawn; SetupConfiguration and BuildConfiguration dereference
        /// it, so one of these must run before any configuration is built.
        /// </summary>
        private AttrFactor mAttrFactor;
        /// <summary>
        /// Kept so monsters spawned later get the same peace state as those alive when Peace was
        /// called.
        /// </summary>
        private bool mPeaceFlag;
        /// <summary>
        /// Frame count waited before each point spawns when a session spawns gradually.
        /// </summary>
        static int spawnInterval = 2;

        /// <summary>
        /// Cache of configurations keyed by monster table id, filled by SetupConfiguration and
        /// cleared in OnDespawned.
        /// </summary>
        List<Character.Configuration> mCfgs = new List<Character.Configuration>();
        static Rig.Event[] s_emitEvents = { Rig.Event.OnMonsterDead, Rig.Event.OnGroupMonstersAllDead, Rig.Event.OnAllMonsterSpawed };
        public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

        List<SpawnSession> mSpawnSessions = new List<SpawnSession>();
        public List<SpawnSession> spawnSessions { get { return mSpawnSessions; } }

        public List<Character> monsters { get { return mMonsters; } }
        List<Character> mMonsters = new List<Character>();

        /// <summary>
        /// SpawnCount returns Int32.MaxValue when any OnSpawnMonsters delegate loops, so that value
        /// marks an endless spawner.
        /// </summary>
        public bool endless { get { return spawnCount == Int32.MaxValue; } }

        public int monsterCount { get; private set; }
        public int bossCount { get; private set; }
        public int killedCount { get; private set; }
        public int spawnIndex { get; private set; }
        public int spawnCount { get; private set; }

        /// <summary>
        /// Gives each session a block of points.Count indices, e.g. 3 points and spawnIndex 2 gives
        /// index 6, so SpawnOne's index + i yields 6, 7 and 8 for that session.
        /// </summary>
        public int newSessionIndex { get { return spawnIndex * points.Count; } }

        /// <summary>
        /// True only for a non-endless spawner that has created every expected session and whose
        /// remaining sessions have all finished spawning and lost all monsters; an empty session
        /// list counts as all dead.
        /// </summary>
        public bool allDead
        {
            get
            {
                if (false == endless)
                {
                    if (spawnIndex >= spawnCount)
                    {
                        for (int i = 0; i < mSpawnSessions.Count; ++i)
                        {
                            if (false == mSpawnSessions[i].allDead)
                                return false;
                        }
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Counts spawn triggers seen on this peer; syncTriggerSeq counts those already turned into
        /// sessions, so the gap is the number of pending spawns.
        /// </summary>
        public int triggerSeq { get; private set; }
        public int syncTriggerSeq { get; private set; }

        /// <summary>
        /// Returns true only when both the monster record and its reference record exist; if the
        /// reference is missing, record stays set and reference is null.
        /// </summary>
        public static bool MonsterRecord(int id, out table.MonstersRecord record, out MonstersReferenceRecord reference)
        {
            record = TableManager.Instance.monsters_.GetRecord(id);
            if (null != record)
            {
                reference = TableManager.Instance.monsters_reference_.GetRecord(record.reference);
                return null != reference;
            }
            record = null;
            reference = null;
            return false;
        }
        public static bool MonsterRecord(int id, out MonstersReferenceRecord reference)
        {
            MonstersRecord record = null;
            return MonsterRecord(id, out record, out reference);
        }

        #region event handlers
        [EventMethod]
        public void OnSpawnMonsters(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Event-driven spawns always use the staggered spawnInterval path, never the instant
            // one.
            Spawn(spawnInterval);
        }

        [EventMethod]
        public void OnBeHitedDead(Rig sourceRig, Rig.Event e, params object[] p)
        {
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].status.Suicide();
            }
        }
        #endregion

        /// <summary>
        /// Updates live monsters now and stores the flag so SpawnOne applies it to later spawns.
        /// </summary>
        public void Peace(bool on)
        {
            mPeaceFlag = on;
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].status.peace = on;
            }
        }

        public void SetTopMark(UI.TopMark.Type topMark)
        {
            this.topMark = topMark;
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].indicator.SetTopMark(topMark);
            }
        }

        /// <summary>
        /// Bounds-checks both indices, then resolves the group's npc entry and assigns it to the
        /// point, building its configuration up front.
        /// </summary>
        public void SetPointMonster(int pointIndex, int groupIndex)
        {
            if (pointIndex < 0 || pointIndex >= points.Count)
                return;

            table.BattlesceneNpcgroupRecord record = TableManager.Instance.battlescene_npcgroup_.GetRecord(groupId);
            if (null == record)
            {
                if (groupId >= 0)
                {
                    Debug.LogError("group doesn't exist in table: " + groupId);
                }
                return;
            }
            if (groupIndex < 0 || groupIndex >= record.npc.Count)
                return;

            Point point = points[pointIndex];
            SetPointMonster(point, record.npc[groupIndex]);
        }

        /// <summary>
        /// Only the master object creates a session and returns its index; other peers just count
        /// the trigger and return -1, leaving it pending until the host's spawn sync arrives or
        /// this peer becomes host.
        /// </summary>
        public int Spawn(int interval = 0, AttrFactor attrFactor = null)
        {
            // A passed factor replaces the stored one for this and all later configurations, since
            // BuildConfiguration rescales from mAttrFactor on each creation.
            if (null != attrFactor)
                mAttrFactor = attrFactor;

            ++triggerSeq;

            if (isMasterObject)
            {
                // The master serves its trigger at once, so both counters stay equal.
                syncTriggerSeq = triggerSeq;

                var session = new SpawnSession(this);
                session.Spawn(interval);
                mSpawnSessions.Add(session);

                if (multiplayer)
                {
                    // Adds this session's index, interval and per-point monster ids to the
                    // outgoing spawn message so peers spawn the same monsters.
                    var sync = mSyncSpawn.Build();
                    var ss = new proto.MSG_CC_SyncMonsterSpawn.SpawnSession();
                    ss.index = session.index;
                    ss.interval = interval;
                    for (int i = 0; i < points.Count; ++i)
                    {
                        var monster = new proto.MSG_CC_SyncMonsterSpawn.Monster();
                        monster.id = points[i].monsterId;
                        ss.monsters.Add(monster);
                    }
                    sync.spawn_sessions.Add(ss);
                }

                return session.index;
            }

            return -1;
        }

        /// <summary>
        /// Finishes any half-spawned session so every point's monster exists, then reclaims them
        /// all, which counts kills and fires the death events.
        /// </summary>
        public void Despawn(int sIndex)
        {
            var session = FindSession(sIndex);
            if (null == session 
                && syncTriggerSeq < triggerSeq)
            {
                // pending spawn request not appended to mSpawnSessions, should cacel latest trigger seq too
                --triggerSeq;
            }

            if (isMasterObject)
            {
                if (null != session)
                {
                    session.FinishSpawningNow();
                    
                    var copy = new List<Character>(session.monsters);
                    for (int i = 0; i < copy.Count; ++i)
                    {
                        ReclaimMonster(copy[i]);
                    }
                }
            }

            // Sets the timer to a full interval so the next SyncSpawnSessionStatus sends the live
            // session list right away.
            mSyncS3Timer = mSessionStatusSyncInterval;
        }

        SpawnSession FindSession(int sIndex)
        {
            for (int i = 0; i < mSpawnSessions.Count; ++i)
            {
                if (mSpawnSessions[i].index == sIndex)
                    return mSpawnSessions[i];
            }
            return null;
        }

        /// <summary>
        /// Builds and caches a full configuration from the monster, reference, animation, debuff
        /// resistance and AI group tables, scaling hp/atk/def by mAttrFactor. For example,
        /// reference hp 1000 with hp factor 1.5 gives HpMax 1500, and base_crt 5 with crt factor 2
        /// gives BasicCrt 0.1. Returns null and caches nothing when any required record is missing.
        /// </summary>
        Character.Configuration SetupConfiguration(int monsterId)
        {
            MonstersRecord record = null;
            MonstersReferenceRecord reference = null;
            if (!MonsterRecord(monsterId, out record, out reference))
            {
                Debug.LogError("monster record isn't found: " + monsterId);
                return null;
            }

            var animRecord = TableManager.Instance.motion_anim_.GetRecord(reference.anim_id);
            if (null == animRecord)
                return null;

            Character.Configuration cfg = new Character.Configuration();
            cfg.tableId = monsterId;
            // is_boss 0 selects the normal monster status bar; any other value selects the boss
            // bar.
            cfg.sliderType = record.is_boss == 0 ? (int)UI.StatusBarPanel.SliderType.NormalMonster : (int)UI.StatusBarPanel.SliderType.Boss;
            // calc attrs
            int[] attrs = new int[AOAttr.AttrCount];
            float hp = reference.hp * mAttrFactor.hp;
            attrs[(int)Attr.HpMax] = (int)hp;

            float atk = reference.atk * mAttrFactor.atk;
            attrs[(int)Attr.PhysicDamageMin] = (int)atk;

            float def = reference.def * mAttrFactor.def;
            attrs[(int)Attr.PhysicDef] = (int)def;

            // The resistance row is keyed by both the reference's resist id and the current level,
            // so changing mAttrFactor.level changes which row is read.
            var resistRecord = TableManager.Instance.debuff_resist_.GetRecord(DorneLix.TableMetaInfo.DebuffResistMeta.get_map_key(reference.debuff_resist, mAttrFactor.level));
            if (null == resistRecord)
            {
                Debug.LogError("Invalid resistRecordID");
                return null;
            }
            //debuff抵抗
            for (int i = 0; i < resistRecord.resist_level.Count; ++i)
            {
                attrs[(int)AOAttr.DebuffType(i)] = resistRecord.resist_level[i];
            }

            // Fixed counts: ele_atk and ele_def need at least 4 entries and class_atk_resist at
            // least 7.
            for (int i = 0; i < 4; ++i)
            {
                 attrs[(int)AOAttr.EleAtk(i)] = reference.ele_atk[i];
      
            }
            cfg.baseAttr = attrs;


        
            for (int i = 0; i < 4; ++i)
			{
                cfg.baseScale.Add(AOAttr.EleDef(i), reference.ele_def[i]);
			}

            for (int i = 0; i < 7; ++i)
            {
                 cfg.baseScale.Add(AOAttr.ClassBonus(i), reference.class_atk_resist[i]);
            }

            //其他属性
            cfg.baseScale.Add(Attr.GainSPScale, reference.gain_sp_scale);
            cfg.baseScale.Add(Attr.BasicCrt, reference.base_crt * mAttrFactor.crt * 0.01f);
            cfg.baseScale.Add(Attr.BasicTou, reference.base_tou * mAttrFactor.tou * 0.01f);

            cfg.elementType = (ElementType)reference.element_type;
            cfg.heroClass = (HeroClass)reference.klass;

            cfg.level = mAttrFactor.level;
            cfg.comboLevel = reference.combo_level;
            cfg.camp = reference.camp;
            cfg.strikeFactor = animRecord.strike_factor;
            cfg.name = StringTable.getValue(record.name);
            cfg.perceptionId = animRecord.perception;
            cfg.behaviourId = reference.behaviour;
            cfg.bodyScale = animRecord.body_scale;
            cfg.bodyHeight = animRecord.body_height;
            cfg.bodyRadius = animRecord.body_radius;
            cfg.colliderYOffset = animRecord.collider_y_offset;
            CharacterUtil.AddSkills(cfg.skills, cfg.skillGrowths, reference.base_skills);
            CharacterUtil.AddSkills(cfg.skills, cfg.skillGrowths, reference.active_skills);
            CharacterUtil.AddPassiveSkills(cfg.passiveSkills, reference.base_passive_skills);
            CharacterUtil.AddPassiveSkills(cfg.passiveSkills, reference.passive_skills);
            cfg.minimapIcon = minimapIcon;
            cfg.bubbleOffset = new Vector2(animRecord.bubble_offset.x, animRecord.bubble_offset.y);
            cfg.weapon = reference.weapon;
            // Uses the AI group record keyed by the reference id and picks the entry at mAiGroup,
            // so that record must have at least mAiGroup + 1 entries.
            cfg.ais = new List<int>() { TableManager.Instance.monster_ai_groups.GetRecord(reference.id).ai[mAiGroup] };
            cfg.sightMask = rig.sightMask;
            mCfgs.Add(cfg);        
            return cfg;
        }

        /// <summary>
        /// Returns the cached configuration for this monster id, or builds and caches one; the same
        /// object comes back on every call for that id.
        /// </summary>
        Character.Configuration BuildConfiguration(int monsterId)
        {
            Character.Configuration cfg = null;
            for (int i = 0; i < mCfgs.Count; i++)
            {
                if (mCfgs[i].tableId == monsterId)
                {
                    cfg = mCfgs[i];
                    break;
                }
            }
            if (cfg == null)
            {
                cfg = SetupConfiguration(monsterId);
            }
            return cfg;
        }

        /// <summary>
        /// Reuses the cached configuration and writes per-spawn values into it: host ownership, the
        /// AI controller, the sync id hint, and stats rescaled by the current mAttrFactor, since
        /// Spawn may have swapped the factor after caching. These writes change the cached object
        /// itself.
        /// </summary>
        Character.Configuration BuildConfiguration(int monsterId, int syncIdHint)
        {
            var cfg = BuildConfiguration(monsterId);

            cfg.isMasterObject = BattlefieldManager.Instance.isHost;
            // Only the host drives monsters with an AIController; peers get no controller and
            // follow sync.
            cfg.controller = cfg.isMasterObject ? new AIController() : null;
            cfg.syncIdHint = syncIdHint;

            MonstersRecord record = null;
            MonstersReferenceRecord reference = null;
            if (!MonsterRecord(monsterId, out record, out reference))
            {
                Debug.LogError("monster record isn't found: " + monsterId);
                return null;
            }

            float hp = reference.hp * mAttrFactor.hp;
            cfg.baseAttr[(int)Attr.HpMax] = (int)hp;

            float atk = reference.atk * mAttrFactor.atk;
            cfg.baseAttr[(int)Attr.PhysicDamageMin] = (int)atk;

            float def = reference.def * mAttrFactor.def;
            cfg.baseAttr[(int)Attr.PhysicDef] = (int)def;
            //暴击修改
            cfg.baseScale[Attr.BasicCrt] = reference.base_crt * mAttrFactor.crt * 0.01f;
            cfg.baseScale[Attr.BasicTou] = reference.base_tou * mAttrFactor.tou * 0.01f;
            //debuff抵抗
            var resistRecord = TableManager.Instance.debuff_resist_.GetRecord(DorneLix.TableMetaInfo.DebuffResistMeta.get_map_key(reference.debuff_resist, mAttrFactor.level));
            if (null == resistRecord)
            {
                Debug.LogError("Invalid resistRecordID");
                return null;
            }
            for (int i = 0; i < resistRecord.resist_level.Count; ++i )
            {
                cfg.baseAttr[(int)AOAttr.DebuffType(i)] = resistRecord.resist_level[i];
            }

            cfg.level = mAttrFactor.level;

            return cfg;
        }

        /// <summary>
        /// Takes the prefab from the character pool under this transform, plays the born animation
        /// for point index, initializes the character and wires its death events back to this
        /// spawner. Returns null when table records are missing; callers log this and skip the
        /// point.
        /// </summary>
        Character CreateMonster(int index, int monsterId, int syncIdHint = -1)
        {
            MonstersRecord record = null;
            MonstersReferenceRecord reference = null;
            if (!MonsterRecord(monsterId, out record, out reference))
            {
                Debug.LogError("monster record isn't found: " + monsterId);
                return null;
            }

            var animRecord = TableManager.Instance.motion_anim_.GetRecord(reference.anim_id);
            if (null == animRecord)
                return null;

            var spawnPool = SpawnPoolManager.Instance.characterPool;
            var instance = spawnPool.Spawn(animRecord.prefab, transform);
            PlayBornAnimation(index, instance, animRecord);
            instance.tag = "Monster";
            Character character = Character.Init(instance.gameObject, BuildConfiguration(monsterId, syncIdHint));
            // OnDying counts the kill and fires rig events; OnDead later plays effects and returns
            // the object to the pool.
            character.events.Subscribe(CharacterEvents.Event.OnDying, (t, p) => {
                MonsterDying(character, t);
            });
            character.events.Subscribe(CharacterEvents.Event.OnDead, (t, p) => {
                MonsterDead(character);
            });
            character.events.Subscribe(CharacterEvents.Event.OnTargetInSight, (t, p) =>
            {
                character.indicator.floatingText.Add(UI.FloatingText.TextFlag.TakenAback, t.character);
            });

            // All monsters share the mMonsters list as their AI group.
            character.ai.SetAIGroup(mMonsters);
            character.layer = Layers.Monster;

            //add event bubble
            if (record.event_bubble >= 0)
            {
                var ebRecord = TableManager.Instance.event_bubbles_.GetRecord(record.event_bubble);
                if (null != ebRecord && ebRecord.rnd_bubble_list.Count>0)
                {
                    // Each time the event fires (up to trigger_count), shows one random bubble
                    // from the list with probability prob; for example prob 0.3 shows a bubble
                    // when SRand.value is at most 0.3.
                    TriggerParser.GeneralizeEventD handler = (TargetObject t) =>
                    {
                        if (SRand.value <= ebRecord.prob)
                        {
                            var bubbleIndex = SRand.Range(0, ebRecord.rnd_bubble_list.Count);
                            character.indicator.AddBubble(ebRecord.rnd_bubble_list[bubbleIndex]);
                        }   
                    };
                    var triggerParser = new TriggerParser(ebRecord.ev);
                    triggerParser.Subscribe(character, handler, ebRecord.trigger_count);
                }
            }
            character.indicator.SetTopMark(topMark);
            character.events.Fire(CharacterEvents.Event.OnSpawned, character.targetObject);
            character.SetActive(true);

            return character;
        }

        /// <summary>
        /// Removes a monster without the dying path: it counts a kill, fires the same rig events
        /// with no attacker, and returns the object to the pool at once, with no death sound or
        /// effect.
        /// </summary>
        public void ReclaimMonster(Character character)
        {
            ++killedCount;
            // Must run before the events fire so OnGroupMonstersAllDead reflects the session after
            // removal.
            bool lastAlive = RemoveFromSession(character);

            rig.Fire(Rig.Event.OnMonsterDead, character, null, groupId);
            if (lastAlive)
            {
                rig.Fire(Rig.Event.OnGroupMonstersAllDead, character, null, groupId);
            }
            SpawnPoolManager.Instance.characterPool.DespawnToPool(character.transform);
            mMonsters.Remove(character);
        }

        /// <summary>
        /// Fires at dying time, before the death animation ends; the pool return waits for
        /// MonsterDead.
        /// </summary>
        void MonsterDying(Character character, TargetObject attacker)
        {
            ++killedCount;
            bool lastAlive = RemoveFromSession(character);
            
            rig.Fire(Rig.Event.OnMonsterDead, character, attacker, groupId);
            if (lastAlive)
            {
                rig.Fire(Rig.Event.OnGroupMonstersAllDead, character, null, groupId);
            }
        }

        void MonsterDead(Character character)
        {
            if (playSound)      // fx: death sound
            {
                character.effects.Add(23);
            }
            if (playEffect)
            {
                SfxManager.Instance.Add(5016);
            }
            SpawnPoolManager.Instance.characterPool.DespawnToPool(character.transform);
            mMonsters.Remove(character);
        }

        /// <summary>
        /// Removes the character from the first session that holds it and reports whether that
        /// session is now fully dead, which also needs it to have finished spawning; a character in
        /// no session returns false.
        /// </summary>
        bool RemoveFromSession(Character character)
        {
            bool lastAlive = false;
            for (int i = 0; i < mSpawnSessions.Count; ++i)
            {
                var session = mSpawnSessions[i];
                var index = session.monsters.IndexOf(character);
                if (-1 != index)
                {
                    session.monsters.RemoveAt(index);
                    lastAlive = session.allDead;
                    break;
                }
            }
            return lastAlive;
        }

        /// <summary>
        /// Only names starting with an underscore get the prefix, joined by another underscore,
        /// e.g. prefix "orc" and "_idle" give "orc__idle"; other names, null or empty, pass through
        /// unchanged.
        /// </summary>
        string AnimationName(string prefix, string animName)
        {
            if (!string.IsNullOrEmpty(animName) && '_' == animName[0])
            {
                    animName = string.Format("{0}_{1}", prefix, animName);
            }
            return animName;
        }

        /// <summary>
        /// Runs only for a valid point index whose playBornAnim is set. Clips missing from the
        /// Animation are skipped; only the clip at list position 0 plays immediately, and every
        /// later found clip is cross-faded in after it.
        /// </summary>
        void PlayBornAnimation(int index, Transform monster, AnimRecord animRecord)
        {
            if (index >= 0 && index < points.Count 
                && points[index].playBornAnim)
            {
                var animation = monster.GetComponentInChildren<Animation>();
                if (null != animation)
                {
                    var exhibitClips = animRecord.exhibit_clips;
                    for (int i = 0; i < exhibitClips.Count; i++)
                    {
                        string animName = AnimationName(animRecord.anim_prefix, exhibitClips[i]);
                        var clip = animation.GetClip(animName);
                        if (null != clip)
                        {
                            if (i == 0)
                            {
                                animation.PlayQueued(animName,QueueMode.PlayNow);
                            }
                            else
                            {
                                animation.CrossFadeQueued(animName);
                            }
                        }
                    }
                }
            }
        }

        void Awake()
        {
        }

        #region Sync:spawner_status
        DorneLix.Adam.Sync.Stub<MSG_CC_SyncMonsterSpawn> mSyncSpawn;
        DorneLix.Adam.Sync.Stub<MSG_CC_SyncSpawnSessionStatus> mSyncSpawnSessionStatus;
        float mSyncS3Timer;
        float mSessionStatusSyncInterval = 1f;
        #endregion

        /// <summary>
        /// Drops finished sessions; the index advances only when nothing was removed, so no session
        /// is skipped after a RemoveAt.
        /// </summary>
        public override void CFixedUpdate()
        {
            int i = 0;
            while (i < mSpawnSessions.Count)
            {
                var session = mSpawnSessions[i];
                if (session.allDead)
                {
                    mSpawnSessions.RemoveAt(i);
                }
                else
                {
                    ++i;
                }
            }
        }

        /// <summary>
        /// Full reset when the widget goes back to the pool: stops spawning coroutines, returns
        /// every live monster to the pool, zeroes counters and trigger sequences, and clears the
        /// configuration cache.
        /// </summary>
        void OnDespawned()
        {
            for (int i = 0; i < mSpawnSessions.Count; ++i)
            {
                mSpawnSessions[i].StopSpawning();
            }
            mSpawnSessions.Clear();

            for (int i = 0; i < mMonsters.Count; ++i)
            {
                mMonsters[i].SetActive(true);
                SpawnPoolManager.Instance.characterPool.DespawnToPool(mMonsters[i].transform);
            }
            mMonsters.Clear();

            monsterCount = 0;
            bossCount = 0;
            killedCount = 0;
            spawnIndex = 0;
            spawnCount = 0;
            triggerSeq = syncTriggerSeq = 0;

            mCfgs.Clear();
        }

        /// <summary>
        /// Sums triggerCount over event delegates bound to OnSpawnMonsters; e.g. counts 2 and 3
        /// give 5. Any negative count makes the total Int32.MaxValue, marking an endless spawner.
        /// </summary>
        int SpawnCount()
        {
            int value = 0;

            var delegates = eventDelegates;
            for (int i = 0; i < delegates.Count; ++i)
            {
                if (0 == string.Compare(delegates[i].methodName, "OnSpawnMonsters"))
                {
                    if (delegates[i].triggerCount < 0)      // < 0 means loop, always trigger
                    {
                        value = Int32.MaxValue; ;
                        break;
                    }
                    value += delegates[i].triggerCount;
                }
            }

            return value;
        }

        /// <summary>
        /// Counts points whose monster id exists in the table and multiplies by the number of
        /// spawns, e.g. 4 valid points with 1 boss and 5 spawns give monsterCount 20 and bossCount
        /// 5; endless spawners report Int32.MaxValue for both instead of multiplying.
        /// </summary>
        void InitCounts()
        {
            monsterCount = 0;
            bossCount = 0;
            for (int i = 0; i < points.Count; ++i)
            {
                var monster = TableManager.Instance.monsters_.GetRecord(points[i].monsterId);
                if (null != monster)
                {
                    ++monsterCount;
                    if (monster.is_boss != 0)
                        ++bossCount;
                }
            }
            spawnCount = SpawnCount();
            if (spawnCount == Int32.MaxValue)
            {
                monsterCount = bossCount = Int32.MaxValue;
            }
            else
            {
                monsterCount *= spawnCount;
                bossCount *= spawnCount;
            }
        }

        /// <summary>
        /// InitCounts reads point monster ids, so it depends on DeserializeData having loaded table
        /// data first.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            InitCounts();

            mSyncSpawn = RegisterSync<MSG_CC_SyncMonsterSpawn>(ApplySpawnSync);
            mSyncSpawnSessionStatus = RegisterSync<MSG_CC_SyncSpawnSessionStatus>(ApplySpawnSessionStatus);
            RegisterSync<MSG_CC_SyncMonsterSpawnpoint>(ApplySync, FullSync);
        }

        /// <summary>
        /// Writes only authored data: monster ids are not stored because LoadTableData derives them
        /// from groupId, and topMark is left unset when it is None.
        /// </summary>
        protected override IExtensible SerializeData()
        {
            var wd = new telrelor.WidgetMonsterSpawnpoint();
            wd.group_id = groupId;
            wd.play_sound = playSound;
            wd.play_effect = playEffect;
			wd.minimap_icon = (int)minimapIcon;
            if (UI.TopMark.Type.None != topMark)
            {
                wd.top_mark = (int)topMark;
            }
            for (int i = 0; i < points.Count; ++i)
            {
                var p = new telrelor.WidgetMonsterSpawnpoint.Point();
                p.position = new telrelor.V3() {
                    x = points[i].position.x,
                    y = points[i].position.y,
                    z = points[i].position.z,
                };
                p.facing = points[i].facing;
                p.born_anim = points[i].playBornAnim;
                wd.points.Add(p);
            }
            return wd;
        }
        /// <summary>
        /// Rebuilds the point list from saved data, then loads table data so each point gets its
        /// monster id and configuration. An absent top mark keeps the current field value.
        /// </summary>
        protected override void DeserializeData(IExtensible d)
        {
            var wd = (telrelor.WidgetMonsterSpawnpoint)d;
            groupId = wd.group_id;
            playSound = wd.play_sound;
            playEffect = wd.play_effect;
            minimapIcon = (MiniMap.Icon)wd.minimap_icon;
            if (wd.top_markSpecified)
                topMark = (UI.TopMark.Type)wd.top_mark;

            points.Clear();
            for (int i = 0; i < wd.points.Count; ++i)
            {
                var v = wd.points[i].position;
                Point sp = new Point(new Vector3() { x = v.x, y = v.y, z = v.z });
                sp.facing = wd.points[i].facing;
                sp.playBornAnim = wd.points[i].born_anim;
                points.Add(sp);
            }

            LoadTableData();
        }

        /// <summary>
        /// Order matters: mAiGroup and mAttrFactor must be set before SetPointMonster, because
        /// building a configuration reads both.
        /// </summary>
        void LoadTableData()
        {
            var record = TableManager.Instance.battlescene_npcgroup_.GetRecord(groupId);
            if (null == record)
            {
                if (groupId >= 0)
                {
                    Debug.LogError("group doesn't exist in table: " + groupId);
                }
                return;
            }

            if (record.npc.Count > points.Count)
            {
                Debug.LogWarning(String.Format("{0}.{1}: number of monsters in npc group is greater than the number of spawn points",
                    rig.root.sceneId, rig.id));
            }

            mAiGroup = record.ai_group;
            mAttrFactor = new AttrFactor() { level = record.level, hp = record.hp_factor, atk = record.atk_factor,
                def = record.def_factor, crt = record.crt_factor, tou = record.tou_factor };

            // Assigns npc ids to points in order; extra npcs beyond the point count are ignored
            // after the warning, and extra points are cleared to -1 so they spawn nothing.
            int i = 0;
            for (; i < record.npc.Count && i < points.Count; ++i)
            {
                var p = points[i];
                SetPointMonster(p, record.npc[i]);
            }
            for (; i < points.Count; ++i)
            {
                points[i].monsterId = -1;
            }
        }

        void SetPointMonster(Point p, int monsterId)
        {
            p.monsterId = monsterId;

            BuildConfiguration(p.monsterId);
        }

        public override void SyncChanges()
        {
            SyncSpawnSessionStatus();
        }

        /// <summary>
        /// Hands ownership of every live monster to the new role. On becoming host, pending
        /// triggers turn into staggered sessions, e.g. triggerSeq 5 and syncTriggerSeq 3 spawn two
        /// sessions.
        /// </summary>
        public override void ChangeHost(bool isHost)
        {
            for (int i = 0; i < mMonsters.Count; ++i)
            {
                var monster = mMonsters[i];
                monster.syncObject.isMasterObject = isHost;
                monster.controller.controller = isHost ? new AIController() : null;
            }

            if (isHost)
            {
                while (syncTriggerSeq < triggerSeq)
                {
                    var session = new SpawnSession(this);
                    session.Spawn(spawnInterval);
                    mSpawnSessions.Add(session);
                    ++syncTriggerSeq;
                }
                triggerSeq = syncTriggerSeq;
            }
        }

        #region message handlers
        /// <summary>
        /// Host-only, throttled to once per mSessionStatusSyncInterval seconds; sends the indices
        /// of sessions still spawning or holding monsters.
        /// </summary>
        void SyncSpawnSessionStatus()
        {
            if (multiplayer && isMasterObject)
            {
                if ((mSyncS3Timer += TUpdater.deltaTime) >= mSessionStatusSyncInterval)
                {
                    mSyncS3Timer = 0f;

                    var sync = mSyncSpawnSessionStatus.Build();
                    sync.sync = true;
                    for (int i = 0; i < mSpawnSessions.Count; ++i)
                    {
                        var session = mSpawnSessions[i];
                        if (false == session.allDead)
                        {
                            sync.active_sessions.Add(session.index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Peer side: any local live session the host no longer lists is completed and all its
        /// monsters are reclaimed, so leftover sessions do not linger.
        /// </summary>
        void ApplySpawnSessionStatus(IExtensible msg)
        {
            var sync = (MSG_CC_SyncSpawnSessionStatus)msg;
            for (int i = 0; i < mSpawnSessions.Count; ++i)
            {
                var session = mSpawnSessions[i];
                if (false == session.allDead 
                    && false == sync.active_sessions.Contains(session.index))
                {
                    session.FinishSpawningNow();

                    var copy = new List<Character>(session.monsters);
                    for (int k = 0; k < copy.Count; ++k)
                    {
                        ReclaimMonster(copy[k]);
                    }
                    Debug.LogWarning(String.Format("{0}.{1} linger spawn session {2} reclaimed",
                        rig.root.sceneId, rig.id, session.index));
                }
            }
        }

        /// <summary>
        /// Peer side of a host spawn: for each received session, copies the host's monster ids onto
        /// the points (extra ids beyond the point count are dropped), then spawns all points at
        /// once with interval 0.
        /// </summary>
        void ApplySpawnSync(IExtensible msg)
        {
            var sync = (MSG_CC_SyncMonsterSpawn)msg;

            for (int k = 0; k < sync.spawn_sessions.Count; ++k)
            {
                var ss = sync.spawn_sessions[k];
                for (int i = 0; i < ss.monsters.Count; ++i)
                {
                    if (i >= points.Count)
                        break;
                    SetPointMonster(points[i], ss.monsters[i].id);
                }

                var session = new SpawnSession(this);
                session.Spawn(0);
                mSpawnSessions.Add(session);
            }

            // Counts these sessions as served, closing the gap with triggerSeq.
            syncTriggerSeq += sync.spawn_sessions.Count;
        }

        /// <summary>
        /// Replaces all local spawn state with a host snapshot: running sessions stop, live
        /// monsters go back to the pool without events, and sessions are rebuilt from the message.
        /// Both trigger counters take the host's value, so no triggers stay pending.
        /// </summary>
        void ApplySync(IExtensible sd)
        {
            var wSync = (MSG_CC_SyncMonsterSpawnpoint)sd;

            for (int i = 0; i < mSpawnSessions.Count; ++i)
            {
                mSpawnSessions[i].StopSpawning();
            }
            mSpawnSessions.Clear();

            for (int i = 0; i < mMonsters.Count; ++i)
            {
                SpawnPoolManager.Instance.characterPool.DespawnToPool(mMonsters[i].transform);
            }
            mMonsters.Clear();

            spawnIndex = wSync.spawn_index;
            killedCount = wSync.killed_count;
            triggerSeq = syncTriggerSeq = wSync.trigger_seq;
            for (int k = 0; k < wSync.spawn_sessions.Count; ++k)
            {
                var ss = wSync.spawn_sessions[k];
                mSpawnSessions.Add(new SpawnSession(this, ss));
            }
        }

        /// <summary>
        /// Snapshot for late joiners; sessions that are fully dead are left out, and
        /// SpawnSession.Sync keeps only monsters that are alive with hp above zero.
        /// </summary>
        IExtensible FullSync()
        {
            var wSync = new MSG_CC_SyncMonsterSpawnpoint();
            wSync.spawn_index = spawnIndex;
            wSync.killed_count = killedCount;
            wSync.trigger_seq = triggerSeq;
            for (int k = 0; k < mSpawnSessions.Count; ++k)
            {
                var session = mSpawnSessions[k];
                if (false == session.allDead)
                {
                    wSync.spawn_sessions.Add(session.Sync());
                }
            }
            return wSync;
        }
        #endregion

        /// <summary>
        /// One spawn pass over all points. It keeps the monsters it created until they die or are
        /// reclaimed, and counts as dead once it has stopped spawning and holds none.
        /// </summary>
        public class SpawnSession
        {
            public int index;

            public MonsterSpawnpoint msp;
            public List<Character> monsters;

            public float lingerDetected;

            /// <summary>
            /// Takes its index from the owner's counter and advances spawnIndex, so each new
            /// session gets a fresh index block.
            /// </summary>
            public SpawnSession(MonsterSpawnpoint msp)
            {
                this.msp = msp;
                index = msp.newSessionIndex;
                ++msp.spawnIndex;

                this.monsters = new List<Character>(msp.points.Count);
            }

            /// <summary>
            /// Rebuilds a session from a host snapshot; unlike the other constructor, it does not
            /// advance spawnIndex, since ApplySync sets that from the message.
            /// </summary>
            public SpawnSession(MonsterSpawnpoint msp, proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession sync)
            {
                this.msp = msp;
                this.index = sync.index;
                this.monsters = new List<Character>(msp.points.Count);

                this.Sync(sync);
            }

            SRoutine mSpawnRoutine;
            int mSpawningIndex;

            public bool allDead { get { return false == spawning && 0 == monsters.Count; } }
            public bool spawning { get { return (null != mSpawnRoutine); } }

            /// <summary>
            /// Zero or less spawns every point now and fires the finish event; any positive value
            /// starts a coroutine that waits MonsterSpawnpoint.spawnInterval frames before each
            /// point.
            /// </summary>
            public void Spawn(int spawnInternal)
            {
                if (spawnInternal <= 0)
                {
                    for (int i = 0; i < msp.points.Count; ++i)
                    {
                        SpawnOne(i);
                    }

                    FinishSpawn();
                }
                else
                {
                    mSpawnRoutine = TUpdater.StartRoutine(Spawning(MonsterSpawnpoint.spawnInterval));
                }
            }

            /// <summary>
            /// Does nothing if not spawning; otherwise stops the coroutine and spawns the remaining
            /// points from mSpawningIndex at once, so the session can be reclaimed as a whole.
            /// </summary>
            public void FinishSpawningNow()
            {
                if (spawning)
                {
                    StopSpawning();

                    while (mSpawningIndex < msp.points.Count)
                    {
                        this.SpawnOne(mSpawningIndex);
                        ++mSpawningIndex;
                    }

                    FinishSpawn();
                }
            }

            public void StopSpawning()
            {
                if (null != mSpawnRoutine)
                {
                    TUpdater.StopRoutine(ref mSpawnRoutine);
                }
            }

            public proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession Sync()
            {
                var session = new proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
                session.index = index;
                for (int i = 0; i < monsters.Count; ++i)
                {
                    var m = monsters[i];
                    if (m.status.alive && m.status.hp > 0)
                    {
                        var monster = new proto.MSG_CC_SyncMonsterSpawnpoint.Monster() {
                            id = m.tableId,
                            character = m.FullSync(),
                            sync_id = m.syncObject.id,
                        };
                        session.monsters.Add(monster);
                    }
                }

                return session;
            }

            /// <summary>
            /// Creates each snapshot monster with the host's sync id and applies its full state;
            /// ids that fail to create are logged and skipped, so the session may hold fewer
            /// monsters than the message.
            /// </summary>
            private void Sync(proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession sync)
            {
                for (int i = 0; i < sync.monsters.Count; ++i)
                {
                    var m = sync.monsters[i];
                    var character = msp.CreateMonster(i, m.id, m.sync_id);
                    if (null == character)
                    {
                        Debug.LogError("sync invalid monsterId: " + m.id);
                        continue;
                    }
                    character.FullSync(m.character);
                    character.movement.Warp();

                    msp.mMonsters.Add(character);
                    monsters.Add(character);
                }
            }

            /// <summary>
            /// With interval 2 and 3 points, monsters appear after 2, 4 and 6 frames. Clearing
            /// mSpawnRoutine at the end is what makes spawning false, so allDead can become true.
            /// </summary>
            IEnumerator Spawning(int spawnInterval)
            {
                mSpawningIndex = 0;
                while (mSpawningIndex < msp.points.Count)
                {
                    for (int frames = spawnInterval; 0 < frames; --frames)
                    {
                        yield return null;
                    }

                    this.SpawnOne(mSpawningIndex);
                    ++mSpawningIndex;
                }

                FinishSpawn();
                mSpawnRoutine = null;
            }

            /// <summary>
            /// Points with a negative monster id produce nothing. The sync id is the rig's sync id
            /// times 1000 plus index + i, e.g. rig id 7, session index 6 and point 2 give 7008, so
            /// ids stay distinct while offsets stay below 1000.
            /// </summary>
            private void SpawnOne(int i)
            {
                int monsterId = msp.points[i].monsterId;
                if (monsterId >= 0)
                {
                    Vector3 pos = msp.points[i].position;
                    float facing = msp.points[i].facing;
                    int syncId = msp.rig.syncObject.id * 1000 + (index + i);
                    Character monster = msp.CreateMonster(i, monsterId, syncId);
                    if (null == monster)
                    {
                        Debug.LogError("invalid monsterId: " + monsterId);
                        return;
                    }

                    // Height is set to ground altitude rather than the stored y, and Warp applies
                    // the new transform to movement.
                    monster.transform.localPosition = new Vector3(pos.x, MovementSystem.groundAlt, pos.z);
                    monster.transform.localRotation = Quaternion.Euler(0, facing, 0);
                    monster.movement.Warp();

                    if (msp.playEffect)
                    {
                        monster.effects.Add(22);
                    }

                    monster.status.peace = msp.mPeaceFlag;

                    msp.mMonsters.Add(monster);
                    monsters.Add(monster);
                }
            }

            private void FinishSpawn()
            {
                msp.rig.Fire(Rig.Event.OnAllMonsterSpawed, this);
                if (msp.playSound)
                {
                    SfxManager.Instance.Add(5017);
                }
            }
        }
    }
}
