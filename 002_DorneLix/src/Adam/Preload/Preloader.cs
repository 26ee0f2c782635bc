/*
 * Before a battle, finds every prefab the battle may spawn and loads them into the spawn pools in
 * two passes. Scan runs the registered passes in list order: players, scene widgets, UIs, then
 * fixed vfx and sfx. Each pass walks table records for heroes, monsters, skills, motions, skill
 * effects and ranged weapons, and records prefab paths in the shared blackboard; the blackboard's
 * id sets let the walks skip behaviours, skills, passive skills, cvs and AIs already visited. Load
 * then gives each recorded prefab to the spawn pool whose key equals the index of its blackboard
 * list. CompleteLoading waits for the pools, offers to retry failed loads, and then clears the
 * blackboard, while scene widget scanning also simulates monster spawn points to set preload
 * amounts for each prefab.
 */
using PathologicalGames;
using UnityEngine;
using System.Collections;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.Motion;
using DorneLix.Adam.RW;
using DorneLix.Adam.SceneDirectors;
using DorneLix.Adam.SceneWidgets;
using MotionChainRigEvent = DorneLix.Adam.SceneWidgets.Rig.Event;
using DorneLix.Adam.SkillEffect;
using DorneLix.Data;
using DorneLix.Network;
using DorneLix.Util;
using DorneLix.Session;
using DorneLix.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorneLix.Adam.Preload
{
    /// <summary>
    /// Singleton reached through Instance. The private constructor builds the pass list and the
    /// three type-keyed dispatch tables once, so all scanning state lives in this one object and
    /// persists across battles until Clear or PreloadSceneWidgets resets it.
    /// </summary>
    public class Preloader
    {
        /// <summary>
        /// Created when the type is initialized. The blackboard, monster spawn counters and
        /// global-data set hang off this object, so each battle reuses them and depends on Clear to
        /// empty the blackboard between runs.
        /// </summary>
        public static Preloader Instance = new Preloader();
        private Preloader()
        {
            // Default input source; the setter is public, so a caller can swap in another
            // IPreloadInput before calling Scan.
            input = new PreloadInputInGame();

            // Scan invokes these in exactly this order. All passes write into the same blackboard,
            // and because the visited sets are shared, a behaviour or skill reached by an earlier
            // pass is skipped when a later pass meets it again.
            preloadPasses.Add(PreloadPlayers);
            preloadPasses.Add(PreloadSceneWidgets);
            preloadPasses.Add(PreloadUIs);
            preloadPasses.Add(PreloadVfxAndSfx);

            // Keyed by the component type string stored in the motions table. ScanMotions looks
            // each component's type up here and passes the component's res_id; a component whose
            // type has no entry contributes nothing to the preload.
            motionNodeScanners = new Dictionary<string, Action<int>>
            {
                {typeof (Effect).Name,                  ScanMotionNodeEffect},
                {typeof (RangedFire).Name,              ScanMotionNodeRangedFire},
                {typeof (ChargeTimer).Name,             ScanMotionNodeChargeTimer},
                {typeof (BlockingEffect).Name,          ScanMotionNodeBlockingEffect},
                {typeof (Sound).Name,                   ScanMotionNodeSound},
                {typeof (MeleeContact).Name,            ScanMotionNodeMeleeContact},
                {typeof (StrikePoints).Name,            ScanMotionNodeStrikePoints},
                {typeof (Catch).Name,                   ScanMotionNodeCatch},
                {typeof (DragTarget).Name,              ScanMotionNodeDragTarget},
            };

            // Keyed by the skill effect record's type string. ScanSkillEffects calls the matching
            // scanner with the record and its queried custom data, and these scanners follow
            // nested effect ids or ranged weapon ids found inside that data.
            seTypeScanners = new Dictionary<string, Action<table.SkillEffectRecord, EffectBase.ICustomData>>
            {
                {typeof(SkillEffect.Explode).Name,      ScanSEExplode},
                {typeof(DispatchOnEvent).Name,          ScanSEDispatchOnEvent},
                {typeof(Accumulate).Name,               ScanAccumulate},
                {typeof(DispatchOnSelection).Name,      ScanDispatchOnSelection},
                {typeof(DispatchByTeamTag).Name,        ScanDispatchByTeamTag},
            };

            // Keyed by the runtime widget type that WidgetType.types resolves from a widget's type
            // field. Each handler gets the deserialized widget data, the owning rig and the raw
            // widget; widget types without an entry are skipped by PreloadSceneWidgets.
            widgetPreloader = new Dictionary<Type, Action<object, telrelor.Rig, telrelor.Widget>>
            {
                { typeof(MonsterSpawnpoint), PreloadSWMonsters },
                { typeof(Vfx), PreloadSWVfx },
                { typeof(Sfx), PreloadSWSfx },
                { typeof(RangedWeaponController), PreloadSWRFCEffects },
                { typeof(HealthStar), PreloadHealthStar },
                { typeof(MeleeHit), PreloadMeleeHit },
                { typeof(TimeTrigger), PreloadTimeTrigger },
                { typeof(Static), PreloadStatic },
                { typeof(StoryActor), PreloadStoryActor },
                { typeof(BubbleActor), PreloadBubbleActor },
                { typeof(DispatchEffects), PreloadDispatchEffects },
                { typeof(PvpRevivePlayer), PreloadPvpRevivePlayer },
                { typeof(ConflictZone2), PreloadConflictZone2 },
                { typeof(PvpGlobalStates), PreloadPvpGlobalStates },
                { typeof(PlayerGrowableSkillSummon), PreloadPlayerGrowableSkillSummon },
                { typeof(CollectableResourceManager), PreloadCollectableResourceManager },
            };

            // Only the pool key with value 0 gets a default processor. For every other pool key
            // the slot stays null, so Load falls back to null unless the blackboard entry carries
            // its own processor, as ranged weapon prefabs do.
            prefabProcessers[0] = (go) => CharacterComponent.ProcessPrefab(go, this);
        }

        /// <summary>
        /// Resolves an AI id to its prefab path and returns it, throwing ScanException when the
        /// battle_ai record is missing. The id is queued in the blackboard only the first time, but
        /// the prefab is returned on every call, so callers can count how many instances each spawn
        /// point needs.
        /// </summary>
        private string PreloadAIs(int ai)
        {
            var rec = TableManager.Instance.battle_ai_.GetRecord(ai);
            if (rec == null)
            {
                throw new ScanException("ai({0}) doesn't exist", ai);
            }

            // 与preloadMonster同样原因，已准备过的不要重新准备
            if (!blackboard.ais.Contains(ai))
            {
                blackboard.ais.Add(ai);
                blackboard.aiPrefabs.current.Add(new Blackboard.Prefab(rec.prefab, ResourceManager.AssetType.Monster));
            }

            return rec.prefab;
        }

        /// <summary>
        /// Static helper that works on the whole battle_ai table rather than on the instance
        /// blackboard. It gathers the distinct prefab paths, so several AI records sharing a prefab
        /// register one amount option, and then preloads each prefab into the AI pool.
        /// </summary>
        public static void PreloadAllAIs(int preloadAmount)
        {
            HashSet<string> prefabs = new HashSet<string>();
            List<table.BattleAiRecord> recs = TableManager.Instance.battle_ai_.RecordList;
            for (int i = 0; i < recs.Count; i++)
            {
                // The HashSet drops duplicate prefab strings. For example, three records naming
                // the same prefab yield a single entry and a single option of preloadAmount.
                prefabs.Add(recs[i].prefab);
            }
            foreach(var prefab in prefabs)
            {
                PreloadAmountSetting.Option opt = new PreloadAmountSetting.Option(prefab, preloadAmount);
                SpawnPoolManager.AddPreloadAmountOpt(opt);
            }
            // Runs as a separate loop after every amount option is registered, so each Preload
            // call starts only once all the options exist.
            foreach (var prefab in prefabs)
            {
                SpawnPoolManager.Instance.aiPool.Preload(prefab, ResourceManager.AssetType.Monster);
            }
        }

        #region the first pass, scan which prefabs should be pre-load
        /// <summary>
        /// For each hero config, registers the character prefab, creates its prefab config on first
        /// sight, and then scans voice lines, weapon, AIs, behaviours, growth skills at level 1,
        /// passive skills, and leader and assistant skills. Null entries in the config list are
        /// skipped.
        /// </summary>
        private void PreloadPlayers()
        {
            var cfgs = input.heroConfigs;
            for (int i = 0; i < cfgs.Count; ++i)
            {
                BattlePlayer.CacheConfig cfg = cfgs[i];
                if (cfg == null)
                {
                    continue;
                }
                blackboard.AddCharacterPrefab(cfg.prefab);

                Blackboard.CharacterPrefabConfig prefabConfig;
                // The prefab config is created only once per prefab, so when two heroes share a
                // prefab the first hero's anim prefix is kept and later ones are ignored.
                if (!blackboard.characterPrefabConfigs.TryGetValue(cfg.prefab, out prefabConfig))
                {
                    prefabConfig = new Blackboard.CharacterPrefabConfig();
                    prefabConfig.animPrefix = cfg.animRecord.anim_prefix;
                    blackboard.characterPrefabConfigs[cfg.prefab] = prefabConfig;
                }

                try
                {
                    ScanCv(cfg.config.cv);
                    PreloadWeapon(cfg.config.weapon);
                    if (cfg.config.ais != null)
                    {
                        for(int j=0; j<cfg.config.ais.Count; ++j)
                        {
                            // Negative AI ids are skipped here. A non-negative id with no record
                            // makes PreloadAIs throw, which the catch below labels with this hero.
                            if (cfg.config.ais[j] >= 0)
                            {
                                PreloadAIs(cfg.config.ais[j]);
                            }
                        }
                    }
                    ScanBehaviours(cfg.config.behaviourId);
                    for (int j = 0; j < cfg.config.skillGrowths.Count; ++j)
                    {
                        // ScanSkill uses level 1 by default; for combo and charge attack skills it
                        // then follows later levels on its own.
                        ScanSkill(cfg.config.skillGrowths[j]);
                    }
                    for (int j = 0; j < cfg.config.passiveSkills.Count; ++j)
                    {
                        ScanPassiveSkill(cfg.config.passiveSkills[j]);
                    }
                    PreloadLeaderSkill(cfg.config.leaderSkill);
                    PreloadAsstSkill(cfg.config.asstSkill);

                    // Heroes pass false here, while PreloadMonster passes true for the same
                    // analysis call.
                    DorneLix.Adam.HeroCommonAnimations.AnalyzePrefabClass(cfg.prefab, false);
                }
                catch (Exception e)
                {
                    // Wraps any nested failure and appends the hero table id, anim record id and
                    // prefab, so an error deep in a motion or skill effect can be traced back to
                    // the hero that led to it.
                    throw ScanException.Cvt(e).AddMessage("PreloadPlayers => hero:{0}, prefab:{1}.{2}", cfg.config.tableId, cfg.animRecord.id, cfg.prefab);
                }
            }
        }

        /// <summary>
        /// A null leader skill is allowed and adds nothing. Each entry of skillEffects is itself a
        /// list of effect ids, handled by the list overload of ScanSkillEffects.
        /// </summary>
        private void PreloadLeaderSkill(LeaderSkill leaderSkill)
        {
            if (leaderSkill == null)
            {
                return;
            }

            for (int i = 0; i < leaderSkill.skillEffects.Count; i++)
            {
                ScanSkillEffects(leaderSkill.skillEffects[i]);
            }
        }

        /// <summary>
        /// Same shape as the leader skill: a null assistant skill adds nothing, and each addBufs
        /// entry is a list of effect ids.
        /// </summary>
        private void PreloadAsstSkill(AsstSkill asstSkill)
        {
            if (asstSkill == null)
            {
                return;
            }

            for (int i = 0; i < asstSkill.addBufs.Count; i++)
            {
                ScanSkillEffects(asstSkill.addBufs[i]);
            }
        }

        /// <summary>
        /// Adds every weapon prefab of an equip record to the weapon list. A missing record is not
        /// fatal here: a negative id means no weapon and returns silently, while a non-negative
        /// missing id only logs an error, unlike the vfx and sound helpers, which throw.
        /// </summary>
        private void PreloadWeapon(int weapon)
        {
            var rec = TableManager.Instance.equip_item_.GetRecord(weapon);
            if (rec == null)
            {
                if (weapon >= 0)
                {
                    UnityEngine.Debug.LogError(String.Format("weapon({0}) doesn't exist", weapon));
                }
                return;
            }

            for (int i=0; i<rec.weapons.Count; ++i)
            {
                blackboard.weaponPrefabs.current.Add(new Blackboard.Prefab(rec.weapons[i].prefab, ResourceManager.AssetType.Player));
            }
        }

        /// <summary>
        /// Adds a fixed set of battle vfx and sounds, plus some that depend on the battle type,
        /// coin drops and assistant calls. context names the section being scanned so a failure can
        /// be labelled; for the fixed ids at the top it stays empty.
        /// </summary>
        private void PreloadVfxAndSfx()
        {
            string context = string.Empty;
            try
            {
                //battle
                VfxResPrefab(61);
                VfxResPrefab(62);
                VfxResPrefab(63);
                VfxResPrefab(64);
                VfxResPrefab(65);
                VfxResPrefab(66);
                VfxResPrefab(67);
                VfxResPrefab(58);
                VfxResPrefab(17);
                VfxResPrefab(18);
                VfxResPrefab(19);
                VfxResPrefab(20);
                VfxResPrefab(21);
                VfxResPrefab(22);
                VfxResPrefab(23);
                VfxResPrefab(7);
                VfxResPrefab(70);
                VfxResPrefab(72);

                // battlefield may be null, so the battle type is checked only when a manager
                // exists; these two vfx are added only for Level battles.
                if (null != battlefield && battlefield.battleType == proto.BattleType.Level)
                {
                    VfxResPrefab(97);
                    VfxResPrefab(76);
                }

                // These vfx are added only when the current battle scene's config marks it as the
                // guided 3v3 battle.
                if (battleScene != null && battleScene.battleConfig.guide3v3Battle)
                {
                    VfxResPrefab(4101);
                    VfxResPrefab(4102);
                    VfxResPrefab(4100);
                }

                SoundResPrefab(5005);
                SoundResPrefab(5016);
                SoundResPrefab(5017);
                SoundResPrefab(5015);
                SoundResPrefab(5040);
                SoundResPrefab(5025);
                SoundResPrefab(5041);
                SoundResPrefab(10025);

                context = "dropped_coins";
                var coins = Prefabs.BattleSfx.droppedCoins;
                // droppedCoins is a two-dimensional table that is walked cell by cell. Cells
                // holding -1 are skipped here, although SoundResPrefab would also ignore a
                // negative id that has no record.
                for (int i = 0; i < coins.GetLength(0); ++i)
                {
                    for (int j = 0; j < coins.GetLength(1); ++j)
                    {
                        int sound = coins[i, j];
                        if (sound == -1)
                        {
                            continue;
                        }
                        SoundResPrefab(sound);
                    }
                }

                // Each coin vfx id goes through the same existence check as the fixed ids above.
                for (int i = 0; i < DroppedCoin.prefabs.Length; i++)
                {
                    VfxResPrefab(DroppedCoin.prefabs[i]);
                }

                // Each assistant-call sound id is added through the same existence check.
                for (int i=0; i<Prefabs.BattleSfx.callAsst.Length; ++i)
                {
                    SoundResPrefab(Prefabs.BattleSfx.callAsst[i]);
                }
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("PreloadEffects: " + context);
            }
        }

        /// <summary>
        /// Resolves a vfx_res id to its prefab and adds it to the blackboard's vfx list. A negative
        /// id with no record is treated as none and ignored; a non-negative id with no record
        /// throws, which aborts the whole running pass. For example, -1 returns quietly, while an
        /// unknown positive id raises a ScanException naming it.
        /// </summary>
        private void VfxResPrefab(int id)
        {
            var rec = TableManager.Instance.vfx_res_.GetRecord(id);
            if (rec == null)
            {
                if (id >= 0)
                {
                    throw new ScanException("vfx_res({0}) doesn't exist", id);
                }
                return;
            }
            blackboard.AddVfxPrefab(rec.prefab);
        }

        /// <summary>
        /// Sound counterpart of VfxResPrefab, with the same rule: a missing negative id is ignored,
        /// a missing non-negative id throws, and a found record's prefab goes to the sfx list.
        /// </summary>
        private void SoundResPrefab(int id)
        {
            var rec = TableManager.Instance.sound_res_.GetRecord(id);
            if (rec == null)
            {
                if (id >= 0)
                {
                    throw new ScanException("sound_res({0}) doesn't exist", id);
                }
                return;
            }
            blackboard.AddSfxPrefab(rec.prefab);
        }

        /// <summary>
        /// UI effect counterpart, with the same rule for missing ids; a found record's prefab goes
        /// to the UI list.
        /// </summary>
        private void UifxResPrefab(int id)
        {
            var rec = TableManager.Instance.uifx_res_.GetRecord(id);
            if (rec == null)
            {
                if (id >= 0)
                {
                    throw new ScanException("uifx({0}) doesn't exist", id);
                }
                return;
            }
            blackboard.AddUiPrefab(rec.prefab);
        }

        /// <summary>
        /// Voice-line records are keyed by the pair of cv id and a running index. The walk tries
        /// index 0, 1, 2 and so on, and stops at the first missing key, so entries after a gap are
        /// never reached. The cv id is marked as visited only after the walk succeeds, which means
        /// a failed walk is retried the next time the same cv id is met.
        /// </summary>
        private void ScanCv(int cvId)
        {
            if (!blackboard.cvs.Contains(cvId))
            {
                try
                {
                    int id = 0;
                    for(;;)
                    {
                        // Builds the composite key from the cv id and the current index; a cv id
                        // with no index-0 record ends the loop at once and is still marked as
                        // visited.
                        int key = TableMetaInfo.HeroCvMeta.get_map_key(cvId, id);
                        var rec = TableManager.Instance.hero_cv_.GetRecord(key);
                        if (rec == null)
                        {
                            break;
                        }

                        for (int i = 0; i < rec.sfx.Count; i++)
                        {
                            SoundResPrefab(rec.sfx[i].id);
                        }

                        ++id;
                    }

                    blackboard.cvs.Add(cvId);
                }
                catch (Exception e)
                {
                    throw ScanException.Cvt(e).AddMessage("cv({0}) error", cvId);
                }
            }
        }
        #endregion

        #region scan behaviours

        /// <summary>
        /// The id is marked as visited before its record is looked up. A missing record therefore
        /// throws only on the first call, and later calls with the same id return silently. Marking
        /// it first also ends any cycle through shared behaviours.
        /// </summary>
        private void ScanBehaviours(int id)
        {
            if (blackboard.behaviours.Contains(id))
            {
                return;
            }
            blackboard.behaviours.Add(id);

            var rec = TableManager.Instance.skill_behaviour_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("skill behaviour({0}) doesn't exist ", id);
            }

            try
            {
                // Motion ids come from both the behaviours and the reactions of the record; each
                // list of ids is scanned in full.
                for (int i = 0; i < rec.behaviours.Count; ++i)
                {
                    for (int j = 0; j < rec.behaviours[i].motion_id.Count; ++j)
                    {
                        ScanMotions(rec.behaviours[i].motion_id[j]);
                    }
                }
                for (int i = 0; i < rec.reactions.Count; ++i)
                {
                    for (int j = 0; j < rec.reactions[i].motion_id.Count; ++j)
                    {
                        ScanMotions(rec.reactions[i].motion_id[j]);
                    }
                }
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("scan behaviours({0}) error", id);
            }
        }

        /// <summary>
        /// Has no visited set, so every call walks the motion's components again; the tables that
        /// depend on it add nothing new on a repeat, apart from whatever duplicates the blackboard
        /// lists allow.
        /// </summary>
        private void ScanMotions(int id)
        {
            var rec = TableManager.Instance.motions_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("motion record({0} doesn't exist", id);
            }

            for (int i = 0; i < rec.component.Count; ++i)
            {
                var component = rec.component[i];
                try
                {
                    Action<int> scanner;
                    // A component type with no registered scanner is ignored; only the listed
                    // motion node kinds can bring in prefabs.
                    if (motionNodeScanners.TryGetValue(component.type, out scanner))
                    {
                        scanner(component.res_id);
                    }
                }
                catch (Exception e)
                {
                    // Labels the failure with the component's index in the motion record and its
                    // type string.
                    throw ScanException.Cvt(e).AddMessage("scan motion component({0}.{1}) error", i, component.type);
                }
            }
        }

        #region scanner:motion node
        /// <summary>
        /// Adds the vfx of every entry in the motion effect record.
        /// </summary>
        private void ScanMotionNodeEffect(int id)
        {
            var rec = TableManager.Instance.motion_effect_.GetRecord(id);
            for (int i = 0; i < rec.data.Count; ++i)
            {
                VfxResPrefab(rec.data[i].id);
            }
        }

        /// <summary>
        /// Each data entry names a projectile by bullet_id, which is resolved through the ranged
        /// weapon table.
        /// </summary>
        private void ScanMotionNodeRangedFire(int id)
        {
            var rec = TableManager.Instance.motion_ranged_fire_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("ranged_fire({0}) doesn't exist", id);
            }

            for (int i = 0; i < rec.data.Count; ++i)
            {
                ScanRangedWeapon(rec.data[i].bullet_id);
            }
        }

        /// <summary>
        /// Registers a projectile prefab in the ranged weapon pool list, then follows its sound,
        /// its trajectory assets and its processor chain. Explode and SpawnNew processors name
        /// further ranged weapons, which are scanned by recursion, so one bullet can bring in a
        /// whole tree of projectiles.
        /// </summary>
        private void ScanRangedWeapon(int id)
        {
            var rec = TableManager.Instance.ranged_weapon_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("ranged_weapon({0}) doesn't exist", id);
            }

            // 相同projectile其process index也一致，所以这里直接一个pool，不分playerIndex
            var prefabConfig = new Blackboard.Prefab(rec.prefab, ResourceManager.AssetType.Effect);

            // The processor closure is attached only when this prefab config is not already in the
            // list, so the first ranged weapon record that registers a prefab decides how that
            // prefab is processed.
            if (!blackboard.rangedWeaponPrefabs.current.Contains(prefabConfig))
            {
                // 在预载完后处理！因为这里不确定当前哪个章节正在使用她！
                prefabConfig.processor = go => RangedWeapon.ProcessPrefab(go, rec.trajectory_type, rec.trigger);
                blackboard.rangedWeaponPrefabs.current.Add(prefabConfig);
            }

            // projectile sound
            SoundResPrefab(rec.sfx);

            // parse trajectory
            if (rec.trajectory_type == "PointStrike")
            {
                // A PointStrike trajectory keeps a vfx id at params index 2 and a sound id at
                // index 1, so its params list must hold at least three entries.
                VfxResPrefab(rec.trajectory_params[2]);
                SoundResPrefab(rec.trajectory_params[1]);
            }

            // parse projectile processor
            for (int i = 0; i < rec.trigger.Count; ++i)
            {
                // Each trigger names a processor record; a missing one throws with both the ranged
                // weapon id and the processor id.
                var processorConfig = TableManager.Instance.ranged_weapon_processor_.GetRecord(rec.trigger[i].processor_id);
                if (processorConfig == null)
                {
                    throw new ScanException("rw({0}): processor({1}) doesn't exist", id, rec.trigger[i].processor_id);
                }

                for (int j = 0; j < processorConfig.processor.Count; ++j)
                {
                    var processor = processorConfig.processor[j];
                    // Processor types are matched as exact strings. For Explode and SpawnNew,
                    // params[0] is another ranged weapon id; for ProcessTarget it is a sound id;
                    // any other type adds nothing.
                    if (string.Compare(processor.type, "Explode") == 0)
                    {
                        ScanRangedWeapon(processor.processor_params[0]);
                    }
                    else if (string.Compare(processor.type, "SpawnNew") == 0)
                    {
                        ScanRangedWeapon(processor.processor_params[0]);
                    }
                    else if (string.Compare(processor.type, "ProcessTarget") == 0)
                    {
                        SoundResPrefab(processor.processor_params[0]);
                    }
                }
            }
        }

        /// <summary>
        /// A charge timer with a negative id and no record is treated as absent. Each entry
        /// supplies four ids, and any one of them can be a missing negative id, which the helpers
        /// ignore.
        /// </summary>
        private void ScanMotionNodeChargeTimer(int id)
        {
            var rec = TableManager.Instance.motion_charge_timer_.GetRecord(id);
            if (rec == null)
            {
                if (id >= 0)
                {
                    throw new ScanException("charge_timer({0}) doesn't exist", id);
                }
                return;
            }
            for (int i=0; i<rec.data.Count; ++i)
            {
                VfxResPrefab(rec.data[i].charging_effect);
                VfxResPrefab(rec.data[i].charged_effect);
                SoundResPrefab(rec.data[i].charging_sound);
                SoundResPrefab(rec.data[i].charged_sound);
            }
        }

        /// <summary>
        /// Adds the break vfx once, then the vfx of every blocking entry.
        /// </summary>
        private void ScanMotionNodeBlockingEffect(int id)
        {
            var rec = TableManager.Instance.motion_blocking_effect_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("blocking_effect({0}) doesn't exist", id);
            }

            VfxResPrefab(rec.break_fx);

            for (int i = 0; i < rec.data.Count; ++i)
            {
                VfxResPrefab(rec.data[i].fx);
            }
        }

        /// <summary>
        /// Each entry's sound id goes through the usual existence check.
        /// </summary>
        private void ScanMotionNodeSound(int id)
        {
            var rec = TableManager.Instance.motion_sound_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("sound({0}) doesn't exist", id);
            }

            for (int i = 0; i < rec.data.Count; ++i)
            {
                SoundResPrefab(rec.data[i].id);
            }
        }

        /// <summary>
        /// Adds the hit sound of every melee contact entry.
        /// </summary>
        private void ScanMotionNodeMeleeContact(int id)
        {
            var rec = TableManager.Instance.motion_melee_contact_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("melee_contact({0}) doesn't exist", id);
            }
            for (int i = 0; i < rec.data.Count; ++i)
            {
                SoundResPrefab(rec.data[i].hit_sound);
            }
        }

        /// <summary>
        /// Like ranged fire: each strike point spawns a projectile that is scanned as a ranged
        /// weapon.
        /// </summary>
        private void ScanMotionNodeStrikePoints(int id)
        {
            var rec = TableManager.Instance.motion_strike_points_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("strike_points({0}) doesn't exist", id);
            }
            for (int i = 0; i < rec.data.Count; ++i)
            {
                ScanRangedWeapon(rec.data[i].bullet_id);
            }
        }

        /// <summary>
        /// A catch entry brings in a list of skill effects plus a hit sound.
        /// </summary>
        private void ScanMotionNodeCatch(int id)
        {
            var rec = TableManager.Instance.motion_catch_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("catch({0}) doesn't exist", id);
            }
            for (int i = 0; i < rec.data.Count; ++i)
            {
                ScanSkillEffects(rec.data[i].effect);
                SoundResPrefab(rec.data[i].hit_sound);
            }
        }

        /// <summary>
        /// A drag target contributes a single sound.
        /// </summary>
        private void ScanMotionNodeDragTarget(int id)
        {
            var rec = TableManager.Instance.motion_drag_target_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("drag_target({0}) doesn't exist", id);
            }
            SoundResPrefab(rec.sound);
        }
        #endregion
        #endregion

        #region scan skill effects
        /// <summary>
        /// Scans each id in order, with no deduplication, so repeated ids are walked again.
        /// </summary>
        private void ScanSkillEffects(List<int> ids)
        {
            foreach (var id in ids)
            {
                ScanSkillEffects(id);
            }
        }

        /// <summary>
        /// Adds the effect's own vfx, then queries its custom data and, when the type has a
        /// registered scanner, follows the nested ids in that data. Skill effects have no visited
        /// set, so every reference is walked in full again.
        /// </summary>
        private void ScanSkillEffects(int id)
        {
            var rec = TableManager.Instance.skill_effects_.GetRecord(id);
            if (rec == null)
            {
                throw new ScanException("skill_effects({0}) doesn't exist", id);
            }
            try
            {
                VfxResPrefab(rec.vfx);

                var customData = EffectCustomDataQueryer.Instance.Query(id, false);
                // A null query result is accepted only when the record's custom_data is empty. For
                // example, an effect whose record carries custom data that the queryer cannot
                // resolve throws with the id and type.
                if (customData == null && rec.custom_data.Length > 0)
                {
                    throw new ScanException(String.Format("{0}.{1} custom data missing", id, rec.type));
                }

                Action<table.SkillEffectRecord, EffectBase.ICustomData> scanner;
                if (seTypeScanners.TryGetValue(rec.type, out scanner))
                {
                    scanner(rec, customData);
                }
            }
            catch (Exception e)
            {
                // Labels the failure with the effect id and type; rec is known to be non-null here
                // because a missing record has already thrown above.
                throw ScanException.Cvt(e).AddMessage("ScanSkillEffects({0}.{1}) error", id, rec.type);
            }
        }

        /// <summary>
        /// Reads the ranged weapon id from the explode data and scans that weapon, labelling a
        /// failure with that weapon id.
        /// </summary>
        private void ScanSEExplode(table.SkillEffectRecord record, EffectBase.ICustomData customData)
        {
            int rw = ((SkillEffect.Explode.Data)customData).id;
            try
            {
                ScanRangedWeapon(rw);
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("ScanSEExplode error => rw:{0}", rw);
            }
        }

        private void ScanSEDispatchOnEvent(table.SkillEffectRecord record, EffectBase.ICustomData customData)
        {
            try
            {
                // Each dispatch group holds its own list of effect ids, and every group is
                // scanned.
                var grp = ((DispatchOnEvent.Data)customData).grp;
                for (int i = 0; i < grp.Count; ++i)
                {
                    ScanSkillEffects(grp[i].eids);
                }
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("ScanSEDispatchOnEvent error");
            }
        }

        private void ScanAccumulate(table.SkillEffectRecord record, EffectBase.ICustomData customData)
        {
            try
            {
                // Every effect id accumulated by this effect is scanned in turn.
                var data = (Accumulate.Data)customData;
                for (int i = 0; i < data.eids.Count; ++i)
                {
                    ScanSkillEffects(data.eids[i]);
                }
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("ScanAccumulate error");
            }
        }

        private void ScanDispatchOnSelection(table.SkillEffectRecord record, EffectBase.ICustomData customData)
        {
            try
            {
                // All effect ids this effect may pick from are scanned, not only the ones chosen
                // when the battle runs.
                var eids = ((DispatchOnSelection.Data)customData).eids;
                ScanSkillEffects(eids);
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("ScanDispatchOnSelection error");
            }
        }

        private void ScanDispatchByTeamTag(table.SkillEffectRecord record, EffectBase.ICustomData customData)
        {
            try
            {
                // All team-tag branches are scanned, so every effect the dispatch could choose is
                // loaded.
                var eids = ((DispatchByTeamTag.Data)customData).eids;
                ScanSkillEffects(eids);
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("ScanDispatchByTeamTag error");
            }
        }

        #endregion

        #region scan skills
        /// <summary>
        /// Builds the growth key from the skill id and level, fails if that growth record is
        /// missing, and hands the record to the record overload.
        /// </summary>
        private void ScanSkill(int id, int level = 1)
        {
            int key = DorneLix.TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level);
            var record = TableManager.Instance.battle_skill_growth_.GetRecord(key);
            if (record == null)
            {
                throw new ScanException("battle_skill_growth[{0}.1] doesn't exist, original requested level was {1}", id, level);
            }

            ScanSkill(record);
        }

        /// <summary>
        /// Checks that level 1 of the base skill exists, then scans the growth record's motions and
        /// skill effects. For Combo and ChargeAttack skills it also follows level + 1 while such a
        /// growth record exists. For example, a combo with growth levels 1, 2 and 3 scans all three
        /// and stops when level 4 is missing.
        /// </summary>
        private void ScanSkill(table.BattleSkillGrowthRecord record)
        {
            // 确保技能等级为1的库中起码可以找到，对于技能来讲是最起码的，后期skl会补齐
            try
            {
                var skill = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(record.id, 1));
                if (skill == null)
                {
                    throw new ScanException("battle_skill[{0}.1] doesn't exist, original requested level was {1}", record.id, 1);
                }

                // The deduplication check comes after the level-1 lookup, so that lookup still
                // runs on every repeat call.
                if (blackboard.skills.Contains(record))
                {
                    return;
                }

                blackboard.skills.Add(record);

                for (int i = 0; i < record.motion_id.Count; ++i)
                {
                    ScanMotions(record.motion_id[i]);
                }
                // The query result is grouped; each group's iterator yields entries whose eid is
                // scanned as a single skill effect.
                var query = SkillEffectQueryer.Query(record.id, record.level);
                for (int i = 0; i < query.length; ++i)
                {
                    var it = query.Iterator(i);
                    while (it.MoveNext())
                    {
                        ScanSkillEffects(it.Current.eid);
                    }
                }

                // 技能是符合策划预期的，随着时间推技能进度时点，在服务端和客户端做模版匹配所以，如果技能的模版匹配不上，则回前滚
                Skill.Type type = EnumCvt<Skill.Type>.Get(skill.type, false);
                if (type == Skill.Type.Combo || type == Skill.Type.ChargeAttack)
                {
                    // Builds the key of the next level of the same skill; the recursion ends at
                    // the first level with no growth record.
                    int key = TableMetaInfo.BattleSkillGrowthMeta.get_map_key(record.id, record.level + 1);
                    var newrecord = TableManager.Instance.battle_skill_growth_.GetRecord(key);
                    if (newrecord != null)
                    {
                        ScanSkill(newrecord);
                    }
                }
            }
            catch (Exception e)
            {
                // record can be null here only if a caller passed null, so the message falls back
                // to a generic text in that case.
                var exception = ScanException.Cvt(e);
                if (record != null)
                {
                    throw exception.AddMessage("ScanSkill({0}.{1}) error", record.id, record.level);
                }
                throw exception.AddMessage("ScanSkill record is null...");
            }
        }

        /// <summary>
        /// Resolves the passive skill record for the id and level, failing if it is missing, and
        /// delegates to the record overload.
        /// </summary>
        private void ScanPassiveSkill(int id, int level = 1)
        {
            int key = TableMetaInfo.BattlePassiveSkillMeta.get_map_key(id, level);
            var record = TableManager.Instance.battle_passive_skill_.GetRecord(key);
            if (record == null)
            {
                throw new ScanException("battle_passive_skill[{0}.{1}] doesn't exist", id, level);
            }
            ScanPassiveSkill(record);
        }

        /// <summary>
        /// Each passive skill record is scanned once; after that, only its skill effect list adds
        /// prefabs.
        /// </summary>
        private void ScanPassiveSkill(table.BattlePassiveSkillRecord record)
        {
            try
            {
                if (blackboard.passiveSkills.Contains(record))
                {
                    return;
                }

                blackboard.passiveSkills.Add(record);

                ScanSkillEffects(record.skill_effects);
            }
            catch (Exception e)
            {
                var exception = ScanException.Cvt(e);
                if (record != null)
                {
                    throw exception.AddMessage("ScanPassiveSkill({0}.{1}) error", record.id, record.level);
                }
                throw exception.AddMessage("ScanPassiveSkill record is null...");
            }
        }
        #endregion

        #region scan SceneWidget

        /// <summary>
        /// Supplies the hero configs and scene ids that the passes read.
        /// </summary>
        public IPreloadInput input { get; set; }

        /// <summary>
        /// Public list, so entries added from elsewhere run after the built-in passes; Scan reads
        /// it by index on each call.
        /// </summary>
        public List<System.Action> preloadPasses = new List<System.Action>();

        /// <summary>
        /// Shared target of every pass; Load reads its per-pool lists, and Clear empties it.
        /// </summary>
        public Blackboard blackboard = new Blackboard();
        /// <summary>
        /// Set to true at the end of CompleteLoading, after its own Clear; any later Clear sets it
        /// back to false.
        /// </summary>
        public bool completed { get; private set; }

        /// <summary>
        /// Keys of the form prefab file name plus widget type name. They ensure that global widget
        /// data shared by every rig using the same prefab is read and scanned once per
        /// PreloadSceneWidgets run, even across scenes.
        /// </summary>
        private HashSet<string> alreadyPreloadedGlobalDat = new HashSet<string>();

        /// <summary>
        /// Outer key is a rig event key built by RigEvent.ToKey; the inner map counts the prefab
        /// instances that spawn on that event, summed over every spawn point widget that listens to
        /// it.
        /// </summary>
        private Dictionary<int, Dictionary<string, int>> monsterSpawns = new Dictionary<int, Dictionary<string, int>>();

        private Dictionary<string, Action<int>> motionNodeScanners;

        private Dictionary<Type, Action<object, telrelor.Rig, telrelor.Widget>> widgetPreloader;

        #region pathological game preload
        private Dictionary<string, Action<table.SkillEffectRecord, EffectBase.ICustomData>> seTypeScanners;

        /// <summary>
        /// Both properties read the manager singletons on each access; either may be null, and
        /// PreloadVfxAndSfx checks battlefield before using it.
        /// </summary>
        BattlefieldManager battlefield{ get { return BattlefieldManager.Instance;} }
        BattleSceneManager battleScene{ get { return BattleSceneManager.Instance;} }

        // runnable in non-ui thread. for initializing prefab based data.
        SpawnPoolManager.ProcessPrefab[] prefabProcessers = new SpawnPoolManager.ProcessPrefab[Enum.GetValues(typeof (SpawnPoolManager.PoolKey)).Length];

        /// <summary>
        /// the first pass
        /// collecting preload display objects, store them in a blackboard
        /// </summary>
        public void Scan()
        {
            // Each pass is timed under its method name. An exception stops the loop, so later
            // passes do not run, while the using block still disposes the clock.
            for (int i = 0; i < preloadPasses.Count; ++i)
            {
                var preloadPass = preloadPasses[i];
                using (new StopWatch.Clock(preloadPass.Method.Name, false))
                {
                    preloadPass.Invoke();
                }
            }
        }

        /// <summary>
        /// the second pass
        /// Loading ordered by preload prefab name
        /// so the prefabs was sorted by alphabet in Resources folder may load continuous.
        /// </summary>
        public void Load()
        {
            // The blackboard's prefab lists are indexed by PoolKey value, so their order must
            // match the enum. A prefab's own processor takes priority over the default for its
            // pool.
            try
            {
                using(new StopWatch.Clock("[Preload]Load", false))
                {
                    //clear queue, so repeatly loading error recall will not active again.
                    SpawnPoolManager.Instance.ClearLoading();

                    for(int i=0; i< blackboard.prefabs.Length; ++i)
                    {
                        // The cast relies on list i holding the prefabs for the pool whose key
                        // value is i.
                        var poolkey = (SpawnPoolManager.PoolKey)i;
                        var pool = SpawnPoolManager.Instance.GetPool(poolkey);
                        foreach(var prefabConfig in blackboard.prefabs[i].current)
                        {
                            var processer = prefabConfig.processor != null ? prefabConfig.processor : prefabProcessers[i];
                            pool.Preload(prefabConfig.path, prefabConfig.type, processer);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("PreloadPlayers");
            }
        }

        /// <summary>
        /// Adds separate stepping to wait main scene loader thread until preload completed.
        /// </summary>
        public IEnumerator CompleteLoading()
        {
            // Waits until the spawn pools stop loading and fires the completion event with the
            // error flag. If there were errors it asks the player; a retry reloads the failed
            // prefabs and loops back to wait again, while a refusal leaves the loop. The event
            // therefore fires once per round.
            for(;;)
            {
                while(SpawnPoolManager.Instance.loading)
                {
                    yield return null;
                }

                GameEvent.Fire(GameEvent.BattlePreloadComplete, SpawnPoolManager.Instance.hasLoadError);

                if (SpawnPoolManager.Instance.hasLoadError)
                {
                    // Runs the dialog as a coroutine on the battlefield manager so the answer can
                    // be read once it finishes.
                    var askIfReload = BattlefieldManager.Instance.StartCoroutineEx<bool>(this.AskIfReload());
                    yield return askIfReload.coroutine;
                    if (askIfReload.ReturnValue<bool>())
                    {
                        ReloadFailedPrefabs();
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            // Clear sets completed back to false, so completed must be set after it.
            Clear();
            completed = true;

            // Reached with errors only when the player declined to retry; the blackboard has
            // already been cleared by then.
            if(SpawnPoolManager.Instance.hasLoadError)
            {
                throw new PreloadException("some prefab failed to load during pre-load process");
            }
        }

        /// <summary>
        /// Disposes the timing clocks, empties the blackboard and the bundle preload data, and
        /// marks the preload as not completed. The monster spawn counters and the global-data set
        /// are not touched here; PreloadSceneWidgets clears them when it starts.
        /// </summary>
        public void Clear()
        {
            if (processPrefabClock != null)
            {
                processPrefabClock.Dispose();
                processPrefabClock = null;
            }
            if (SpawnPoolManager.Instance.createPoolClock != null)
            {
                SpawnPoolManager.Instance.createPoolClock.Dispose();
                SpawnPoolManager.Instance.createPoolClock = null;
            }

            blackboard.Clear();
            BundleManager.ClearPreloadResData();
            completed = false;
        }

        /// <summary>
        /// Disposed and set to null by Clear.
        /// </summary>
        public StopWatch.Clock processPrefabClock;
        public int threadLoadedPrefabNum;
        #endregion

        private void ReloadFailedPrefabs()
        {
            // Copies the failed list and clears the shared one before preloading again, so the
            // loop walks a snapshot and the shared list then holds only what is recorded after
            // this point.
            var failedPrefabs = new List<SpawnPoolManager.FailedPrefab>(SpawnPoolManager.Instance.failedPrefabs);
            SpawnPoolManager.Instance.failedPrefabs.Clear();

            for (int i = 0; i < failedPrefabs.Count; ++i)
            {
                var failed = failedPrefabs[i];
                var pool = SpawnPoolManager.Instance.GetPool(failed.key);
                // Each retry reuses the pool key, asset type and processor saved with the failure.
                pool.Preload(failed.prefab, failed.assetType, failed.processPrefab);
            }
        }

        /// <summary>
        /// Shows a two-button popup whose callbacks set reload, and polls each frame until the
        /// window closes. The last value yielded is reload, which the caller reads as the
        /// coroutine's return value; if the window closes without a button press, reload stays
        /// false.
        /// </summary>
        private IEnumerator AskIfReload()
        {
            bool reload = false;
            var btnSetups = new List<UI.PopupWindowPanel.BtnSetup>
                {
                    new UI.PopupWindowPanel.BtnSetup(Locale.Text.s_BackToMain, go =>
                            {
                                reload = false;
                            }),
                    new UI.PopupWindowPanel.BtnSetup(Locale.Text.s_TryAgain, go =>
                            {
                                reload = true;
                            }),
                };
            UI.UIManager.Instance.ReconnectPopupWindow(null, Locale.Text.s_AskReload, btnSetups);
            while (UI.UIManager.Instance.ReconnectWindowPopuped())
            {
                yield return null;
            }
            yield return reload;
        }

        /// <summary>
        /// Adds cnt to a prefab's count and ignores a null prefab. For example, a counter holding a
        /// at 1, incremented with cnt 2, ends with a at 3.
        /// </summary>
        private void IncPrefabCount(Dictionary<string, int> counter, string prefab, int cnt=1)
        {
            if (prefab == null)
            {
                return;
            }

            if (counter.ContainsKey(prefab))
            {
                counter[prefab] += cnt;
            }
            else
            {
                counter.Add(prefab, cnt);
            }
        }

        /// <summary>
        /// Working amounts for one prefab. persist adds up spawns on scene activation; coexist
        /// keeps the largest spawn among all other events.
        /// </summary>
        private class PreloadAmountCalc
        {
            public int coexist;
            public int persist;
        }

        /// <summary>
        /// Loads the widget data of every input scene, registers rig prefabs, and sends each known
        /// widget to its preloader. It then turns the spawn counts gathered by PreloadSWMonsters
        /// into preload amount options. The per-run sets are cleared first, so counts from an
        /// earlier run do not carry over.
        /// </summary>
        private void PreloadSceneWidgets()
        {
            this.alreadyPreloadedGlobalDat.Clear();
            this.monsterSpawns.Clear();

            var scenes = this.input.scenes;
            for(int i=0; i< scenes.Count; ++i)
            {
                int sceneId = scenes[i];
                telrelor.Rig rig = null;
                telrelor.Widget widget = null;
                try
                {
                    var root = SceneWidgetManager.LoadData(sceneId);
                    if (root == null)
                    {
                        // A scene whose widget data cannot be loaded is skipped rather than
                        // reported.
                        continue;
                    }

                    DataSerializer serializer = new DataSerializer();

                    // scan prefabs ans widgets
                    for (int j = 0; j < root.rigs.Count; ++j)
                    {
                        rig = root.rigs[j];

                        if (rig.prefabSpecified)
                        {
                            // Only rigs that specify a prefab add a scene prefab; widgets are
                            // scanned either way.
                            this.blackboard.swPrefabs.current.Add(new Blackboard.Prefab(rig.prefab, ResourceManager.AssetType.Scene));
                        }

                        for(int k=0; k<rig.widgets.Count; ++k)
                        {
                            widget = rig.widgets[k];
                            Action<object, telrelor.Rig, telrelor.Widget> func;
                            WidgetType widgetType = WidgetType.types[widget.type];
                            if (!this.widgetPreloader.TryGetValue(widgetType.widgetType, out func))
                            {
                                continue;
                            }
                            if (!widgetType.globalDat)
                            {
                                // Ordinary widgets carry their own serialized bytes, which are
                                // deserialized into the contract type the preloader expects.
                                using (var ms = new System.IO.MemoryStream(widget.data))
                                {
                                    var obj = serializer.Deserialize(ms, null, widgetType.contractType);
                                    func(obj, rig, widget);  // preload
                                } 
                            }
                            else if (widgetType.globalDat && rig.prefabSpecified)
                            {   // load dat from separated file
                                // Example: a rig prefab path ending in Gate, holding a Vfx widget,
                                // gives the key Gate.Vfx, shared by every rig using that prefab.
                                string key = String.Format("{0}.{1}", System.IO.Path.GetFileName(rig.prefab), widgetType.widgetType.Name);
                                if (!this.alreadyPreloadedGlobalDat.Contains(key))
                                {
                                    var obj = IO.sw.Read(widgetType.contractType, key, false);
                                    func(obj, rig, widget); // preload
                                    this.alreadyPreloadedGlobalDat.Add(key);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // rig and widget are reset for each scene and hold the last values assigned,
                    // so the message names where the scan was; widget can belong to an earlier rig
                    // when the failure happens before the current rig's first widget.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("PreloadSceneWidgets => scene:{0}", sceneId);
                    if (rig != null)
                        sb.Append(",rig:" + rig.id);
                    if (widget != null)
                        sb.Append(",widget:" + widget.id);
                    throw ScanException.Cvt(e).AddMessage(sb.ToString());
                }
            }

            // calculated needed effect numbers in every spawnpoint collected
            var prefabAmount = new Dictionary<string, PreloadAmountCalc>();
            foreach (var pair in this.monsterSpawns)
            {
                //! every spawnpoint is a set of rules for spawning monsters, another spawnpoint may keep monsters
                //! to spawn already, so we use coexist or persist variable to keep that state.
                var key = pair.Key;
                // The key is parsed back into the rig event it stands for, to tell scene
                // activation apart from other events.
                var spawnpoint = RigEvent.ParseEvent(key);
                var monsters = pair.Value;
                foreach (var mpair in monsters)
                {
                    PreloadAmountCalc calc;
                    if (!prefabAmount.TryGetValue(mpair.Key, out calc))
                    {
                        prefabAmount.Add(mpair.Key, calc = new PreloadAmountCalc());
                    }

                    // Worked example: prefab M spawns 3 on scene activation, 4 on event A and 2 on
                    // event B. That gives persist 3 and coexist 4, an amount of 7, and an option
                    // of 9.
                    if (spawnpoint == MotionChainRigEvent.OnSceneActive)
                    {
                        calc.persist += mpair.Value;
                    }
                    else
                    {
                        calc.coexist = Mathf.Max(calc.coexist, mpair.Value);
                    }
                }
            }

            foreach (var pair in prefabAmount)
            {
                var amount = pair.Value.coexist + pair.Value.persist;
                // A prefab whose total comes to zero is reported as a scan error, not registered.
                if (amount == 0)
                {
                    throw new ScanException("PreloadSceneWidgets => preload amount is zero: " + pair.Key);
                }
                // The option asks for two more instances than the computed amount.
                var opt = new PreloadAmountSetting.Option(pair.Key, amount + 2);
                SpawnPoolManager.AddPreloadAmountOpt(opt);
            }
        }

        /// <summary>
        /// Finds the monster's reference record and its AI group, picks the group's AI at index
        /// aiGroupId, and returns that AI's prefab through PreloadAIs. Error messages name the
        /// monster id passed in.
        /// </summary>
        public string PreloadMonsterAI(int id, int aiGroupId)
        {
            table.MonstersReferenceRecord mref;
            if(!MonsterSpawnpoint.MonsterRecord(id, out mref))
            {
                throw new ScanException("monster ref error => monster:{0}", id);
            }

            table.MonsterAiGroupsRecord aigroup = TableManager.Instance.monster_ai_groups.GetRecord(mref.id);
            if(aigroup == null)
            {
                throw new ScanException("monster ai error => monster:{0},ai_group:{1}", id, aiGroupId);
            }

            return this.PreloadAIs(aigroup.ai[aiGroupId]);
        }

        // 修Bug时，旧有BUG:
        // 当前MonsterSpawnpoint OnClear 时没有回收当前monster及AI预载入Pool中，导致不正确预载了下一批monsters
        // 修改之后出现新BUG:
        // 相同Monster在不同的MonsterSpawnpoint时，预载入又被残留在前一个pool，下一批monster物件被当重了用，预载评估错误入
        public string PreloadMonster(int id)
        {
            table.MonstersRecord mrec;
            table.MonstersReferenceRecord mref;
            if (!MonsterSpawnpoint.MonsterRecord(id, out mrec, out mref))
            {
                throw new ScanException("monster({0}) doesn't exist", id);
            }

            var arec = TableManager.Instance.motion_anim_.GetRecord(mref.anim_id);
            if(arec == null)
            {
                throw new ScanException("monster({0}) anim({1}) doesn't exist", id, mref.anim_id);
            }

            try
            {
                this.blackboard.AddCharacterPrefab(arec.prefab);

                // Merges this monster's motions into the prefab's shared config, so monsters that
                // share a prefab end up with the union of their motion ids.
                this.SetPrefabConfig(arec.prefab, arec.anim_prefix, mref);

                this.PreloadWeapon(mref.weapon);
                this.ScanBehaviours(mref.behaviour);

                List<int> skills = new List<int>();
                skills.AddRange(mref.base_skills);
                skills.AddRange(mref.active_skills);
                for (int i = 0; i < skills.Count; ++i)
                {
                    this.ScanSkill(skills[i], 1);
                }

                // Reuses the same list for passive skills after the active skill ids are cleared
                // out.
                skills.Clear();
                skills.AddRange(mref.base_passive_skills);
                skills.AddRange(mref.passive_skills);
                for (int i = 0; i < skills.Count; ++i)
                {
                    this.ScanPassiveSkill(skills[i], 1);
                }

                // Monsters pass true here, where heroes pass false.
                DorneLix.Adam.HeroCommonAnimations.AnalyzePrefabClass(arec.prefab, true);
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("PreloadMonster({0}) error", id);
            }

            return arec.prefab;
        }

        /// <summary>
        /// Creates the prefab config only the first time a prefab is seen, keeping that first anim
        /// prefix. It then appends, without duplicates, the motions from the behaviour's behaviours
        /// and reactions and from the level-1 growth records of the base and active skills.
        /// </summary>
        private void SetPrefabConfig(string prefab, string animPrefix, table.MonstersReferenceRecord monsterRef)
        {
            Blackboard.CharacterPrefabConfig prefabConfig;
            if (!this.blackboard.characterPrefabConfigs.TryGetValue(prefab, out prefabConfig))
            {
                prefabConfig = new Blackboard.CharacterPrefabConfig();
                prefabConfig.animPrefix = animPrefix;
                this.blackboard.characterPrefabConfigs[prefab] = prefabConfig;
            }

            var behaviour = TableManager.Instance.skill_behaviour_.GetRecord(monsterRef.behaviour);
            if (behaviour == null)
            {
                throw new ScanException("monster(ref:{0}) behaviour({1}) doesn't exist", monsterRef.id, monsterRef.behaviour);
            }

            for (int i = 0; i < behaviour.behaviours.Count; i++)
            {
                AddMotion(prefabConfig.motions, behaviour.behaviours[i].motion_id);
            }

            for (int i = 0; i < behaviour.reactions.Count; i++)
            {
                AddMotion(prefabConfig.motions, behaviour.reactions[i].motion_id);
            }

            AddSkillMotion(prefabConfig.motions, monsterRef.base_skills);
            AddSkillMotion(prefabConfig.motions, monsterRef.active_skills);
        }

        /// <summary>
        /// The linear Contains check keeps the list free of duplicates, in first-insertion order.
        /// </summary>
        private void AddMotion(List<int> motions, int newMotion)
        {
            if (!motions.Contains(newMotion))
            {
                motions.Add(newMotion);
            }
        }

        private void AddMotion(List<int> motions, List<int> newMotions)
        {
            for (int i = 0; i < newMotions.Count; i++)
            {
                AddMotion(motions, newMotions[i]);
            }
        }

        /// <summary>
        /// Only the level-1 growth record of each skill adds motions here; higher combo levels are
        /// not included.
        /// </summary>
        private void AddSkillMotion(List<int> motions, List<int> skills)
        {
            for (int i = 0; i < skills.Count; i++)
            {
                int key = TableMetaInfo.BattleSkillGrowthMeta.get_map_key(skills[i], 1);
                var record = TableManager.Instance.battle_skill_growth_.GetRecord(key);
                if (record == null)
                {
                    throw new ScanException("battle_skill_growth({0}.1) doesn't exist", skills[i]);
                }
                AddMotion(motions, record.motion_id);
            }
        }

        /// <summary>
        /// Counts, for each npc entry in the spawn group, one AI prefab and one monster prefab,
        /// scanning both along the way. Those counts are then added to every OnSpawnMonsters event
        /// this widget listens to. For example, npcs a, a and b sharing monster prefab P and AI
        /// prefab Q give P 3 and Q 3. A group with a negative id and no record is treated as empty.
        /// </summary>
        private void PreloadSWMonsters(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetMonsterSpawnpoint wspawn = (telrelor.WidgetMonsterSpawnpoint)data;

            // simulate spawnpoint as the real scene to calculate how many monsters will spawn.
            var gr = TableManager.Instance.battlescene_npcgroup_.GetRecord(wspawn.group_id);
            if (gr == null)
            {
                if (wspawn.group_id >= 0)
                {
                    throw new ScanException("rig:{0} => monster group({1}) doesn't exist", rig.id, wspawn.group_id);
                }
                
                return;
            }

            var monsterCounter = new Dictionary<string, int>();
            for (int i = 0; i < gr.npc.Count; ++i)
            {
                var monset = gr.npc[i];
                IncPrefabCount(monsterCounter, this.PreloadMonsterAI(monset, gr.ai_group));
                IncPrefabCount(monsterCounter, this.PreloadMonster(monset));
            }

            //event spawning
            for (int i = 0; i < widget.event_delegates.Count; ++i)
            {
                var ev = widget.event_delegates[i];
                if (ev.method_name == "OnSpawnMonsters")
                {
                    // Scene-activation spawns use rig id -1, so all of them across every rig fall
                    // under one key; other events stay separate for each rig.
                    int rigId = (MotionChainRigEvent)ev.ev == MotionChainRigEvent.OnSceneActive ? -1 : ev.rig_id;
                    var key = RigEvent.ToKey(rigId, ev.ev);
                    Dictionary<string, int> location;
                    if (!monsterSpawns.TryGetValue(key, out location))
                    {
                        monsterSpawns.Add(key, location = new Dictionary<string, int>());
                    }

                    //put monster count into this location
                    foreach (var pair in monsterCounter)
                    {
                        // Each delegate adds the full group count, so two delegates on the same
                        // event key double that location's counts.
                        IncPrefabCount(location, pair.Key, pair.Value);
                    }
                }
            }
        }

        private void PreloadSWVfx(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // Each vfx listed in the widget goes through the usual existence check.
            telrelor.WidgetVfx wvfx = (telrelor.WidgetVfx)data;
            for (int i = 0; i < wvfx.vfxs.Count; i++)
            {
                this.VfxResPrefab(wvfx.vfxs[i].id);
            }
        }

        private void PreloadSWSfx(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // Each sound listed in the widget goes through the usual existence check.
            telrelor.WidgetSfx wsfx = (telrelor.WidgetSfx)data;
            for (int i = 0; i < wsfx.sfxs.Count; ++i)
            {
                this.SoundResPrefab(wsfx.sfxs[i].id);
            }
        }

        private void PreloadSWRFCEffects(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // Each fire timepoint brings in its projectile and its list of skill effects.
            telrelor.WidgetRangedWeaponController wrfc = (telrelor.WidgetRangedWeaponController)data;
            for (int i = 0; i < wrfc.fire.timepoints.Count; ++i)
            {
                var timepoint = wrfc.fire.timepoints[i];
                this.ScanRangedWeapon(timepoint.ranged_weapon_id);
                this.ScanSkillEffects(timepoint.skill_effects);
            }
        }

        private void PreloadHealthStar(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // A health star brings in a hit vfx and its skill effects.
            telrelor.WidgetHealthStar wstar = (telrelor.WidgetHealthStar)data;
            this.VfxResPrefab(wstar.hit_hero_fx);
            this.ScanSkillEffects(wstar.skill_effect);
        }

        private void PreloadMeleeHit(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // Only the skill effects of a melee hit widget are scanned.
            telrelor.WidgetMeleeHit wmelee = (telrelor.WidgetMeleeHit)data;
            this.ScanSkillEffects(wmelee.skill_effects);
        }

        private void PreloadTimeTrigger(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetTimeTrigger ttrigger = (telrelor.WidgetTimeTrigger)data;
            // Adds one fixed UI effect, and only when the trigger uses the follow timer.
            if (ttrigger.use_follow_timer)
            {
                this.UifxResPrefab(3);
            }
        }

        private void PreloadStatic(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // For a Character static, the model id is an anim record and its prefab is also
            // analyzed; for a Vfx static, it is a vfx_res id. The prefab's asset type is derived
            // from its path.
            telrelor.WidgetStatic wstatic = (telrelor.WidgetStatic)data;
            var staticType = DorneLix.Util.EnumCvt<Static.Type>.Get(wstatic.type, false);
            var modelId = wstatic.model_id;
            string prefab = null;

            if (staticType == Static.Type.Character)
            {
                var animRecord = TableManager.Instance.motion_anim_.GetRecord(modelId);
                if(animRecord == null)
                {
                    throw new ScanException("anim({0}) doesn't exist", modelId);
                }
                prefab = animRecord.prefab;
                HeroCommonAnimations.AnalyzePrefabClass(animRecord.prefab, false);
            }
            else if(staticType == Static.Type.Vfx)
            {
                var vfxResRecord = TableManager.Instance.vfx_res_.GetRecord(modelId);
                if(vfxResRecord == null)
                {
                    throw new ScanException("vfx_res({0}) doesn't exist", modelId);
                }
                prefab = vfxResRecord.prefab;
            }
            this.blackboard.swPrefabs.current.Add(new Blackboard.Prefab(prefab, ResourceManager.GetTypeByPath(prefab)));
        }

        private void PreloadStoryActor(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetStoryActor wactor = (telrelor.WidgetStoryActor)data;
            // The nested static data is handled with the outer rig and widget; the weapon is added
            // only when one is specified.
            this.PreloadStatic(wactor.widget_static, rig, widget);
            if (wactor.weaponSpecified)
            {
                this.PreloadWeapon(wactor.weapon);
            }
        }

        private void PreloadBubbleActor(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // Same handling as a story actor: the nested static first, then the optional weapon.
            telrelor.WidgetBubbleActor bActor = (telrelor.WidgetBubbleActor)data;
            PreloadStatic(bActor.widget_static,rig,widget);
            if(bActor.weaponSpecified)
            {
                PreloadWeapon(bActor.weapon);
            }
        }

        private void PreloadDispatchEffects(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetDispatchEffects wde = (telrelor.WidgetDispatchEffects)data;
            // Every listed effect entry is scanned.
            for (int i = 0; i < wde.eids.Count; ++i)
            {
                this.ScanSkillEffects(wde.eids[i]);
            }
        }

        private void PreloadPvpRevivePlayer(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetPvpRevivePlayer wrp = (telrelor.WidgetPvpRevivePlayer)data;
            // Negative ids are skipped here because ScanSkillEffects throws on any missing record,
            // whatever its sign.
            if (wrp.respawn_buf >= 0)
            {
                this.ScanSkillEffects(wrp.respawn_buf);
            }
            if (wrp.respawn_vfx >= 0)
            {
                this.VfxResPrefab(wrp.respawn_vfx);
            }
        }

        private void PreloadConflictZone2(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetConflictZone2 czone = (telrelor.WidgetConflictZone2)data;
            for (int i = 0; i < czone.underfeet_vfx.Count; ++i)
            {
                this.VfxResPrefab(czone.underfeet_vfx[i]);
            }
            for (int i = 0; i < czone.gainpts_vfx.Count; ++i)
            {
                this.VfxResPrefab(czone.gainpts_vfx[i]);
            }
            for (int i = 0; i < czone.boss_appear_vfx.Count; ++i)
            {
                this.VfxResPrefab(czone.boss_appear_vfx[i]);
            }
        }

        private void PreloadPvpGlobalStates(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            // Only the area vfx is guarded against a negative id; each buff list is scanned in
            // full.
            telrelor.WidgetPvpGlobalStates wpg = (telrelor.WidgetPvpGlobalStates)data;
            // inc_pts_rate
            if (wpg.inc_pts_rate.area_fx >= 0)
            {
                this.VfxResPrefab(wpg.inc_pts_rate.area_fx);
            }
            // inc_player_atk
            this.ScanSkillEffects(wpg.inc_player_atk.bufs);
            // inc_player_atk_speed
            this.ScanSkillEffects(wpg.inc_player_atk_speed.bufs);
            // inc_boss_atk
            this.ScanSkillEffects(wpg.inc_boss_atk.bufs);
        }

        private void PreloadPlayerGrowableSkillSummon(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetPlayerGrowableSkillSummon r = (telrelor.WidgetPlayerGrowableSkillSummon)data;

            // For each skill config, the spawn and reclaim vfx are added only when their ids are
            // non-negative.
            for (int i = 0; i < r.skill_config_list.Count; ++i)
            {
                telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig cfg = r.skill_config_list[i];

                if (cfg.spawn_vfx >= 0)
                {
                    this.VfxResPrefab(cfg.spawn_vfx);
                }
                if (cfg.reclaim_vfx >= 0)
                {
                    this.VfxResPrefab(cfg.reclaim_vfx);
                }
            }
        }

        private void PreloadCollectableResourceManager(object data, telrelor.Rig rig, telrelor.Widget widget)
        {
            telrelor.WidgetCollectableResourceManager r = (telrelor.WidgetCollectableResourceManager)data;

            // Resource prefabs are given as paths, not ids, and go straight into the vfx list;
            // null or empty paths are skipped.
            for (int i = 0; i < r.resource_config.Count; ++i)
            {
                if (r.resource_config[i].resource_prefab != null && r.resource_config[i].resource_prefab.Length > 0)
                {
                    blackboard.AddVfxPrefab(r.resource_config[i].resource_prefab);
                }
            }
        }
        #endregion

        #region scan UI res
        /// <summary>
        /// Adds a fixed set of UI effects, then every floating text prefab, every top mark and
        /// every cell of the UI effect table. context labels whichever section fails.
        /// </summary>
        private void PreloadUIs()
        {
            string context = string.Empty;
            try
            {
                UifxResPrefab(0);
                UifxResPrefab(1);
                UifxResPrefab(2);
                UifxResPrefab(300);

                context = "floating_text";
                // Reads floating_text by id from 0 up to Size() - 1 and adds each record's UI
                // effect id.
                for (int i=0; i< TableManager.Instance.floating_text_.Size(); ++i)
                {
                    UifxResPrefab(TableManager.Instance.floating_text_.GetRecord(i).prefab);
                }

                context = "topmark";
                for(int i=0; i< DorneLix.UI.TopMark.prefabs.Length; ++i)
                {
                    UifxResPrefab(DorneLix.UI.TopMark.prefabs[i]);
                }

                context = "uieffect";
                // Every cell of the two-dimensional table is checked; a negative id with no record
                // is ignored by UifxResPrefab.
                for(int i=0; i< UIEffect.fx.GetLength(0); ++i)
                {
                    for(int j=0; j< UIEffect.fx.GetLength(1); ++j)
                    {
                        UifxResPrefab(UIEffect.fx[i, j]);
                    }
                }
                
            }
            catch (Exception e)
            {
                throw ScanException.Cvt(e).AddMessage("PreloadUIs: " + context);
            }
        }
        #endregion
    }
}
