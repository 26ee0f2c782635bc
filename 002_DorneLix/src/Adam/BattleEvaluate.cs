/*
 * Defines the per-stage star conditions that are checked during a battle. BattleEvaluation builds
 * one subclass per stage record, assigns index and record, then calls Start. From then on
 * conditionMet can be queried, and Fill copies each result into the BattleStatisticalData report.
 * OnDestroy removes any GameEvent handlers that Start added. Some subclasses read scene or battle
 * state live on each query, while others latch a flag from events or take a snapshot at Start. All
 * of them reach the battle through the BattlefieldManager singleton, and player always means the
 * local player.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using PBBattleStatistical = proto.BattleStatisticalData;
using PBVector3 = proto.V3;

namespace DorneLix.Adam
{
    /// <summary>
    /// Base class for one star condition; subclasses read their settings from record.param.
    /// </summary>
    public abstract class BattleEvaluate
    {
        /// <summary>
        /// Position of this condition's id in the stage's evaluate list; FinishStage passes it to
        /// the stage to look up the star it represents.
        /// </summary>
        public int index;
        /// <summary>
        /// Table row that selected this condition; subclasses index record.param directly, so a
        /// missing entry is handled per subclass.
        /// </summary>
        public table.StageEvaluteRecord record;

        public BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        public bool inBattle { get { return battlefield.inBattle; } }
        public BattlePlayer player { get { return battlefield.player.mine; } }

        /// <summary>
        /// Some subclasses recompute this on every read, so its value can change until the battle
        /// ends.
        /// </summary>
        public abstract bool conditionMet { get; }

        /// <summary>
        /// Resolves the record's description key through StringTable.
        /// </summary>
        public virtual string desc { get { return DorneLix.Table.StringTable.getValue(record.desc); } }

        /// <summary>
        /// Called once, after index and record are set, so overrides may read record.param here.
        /// </summary>
        public virtual void Start()
        {
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>
        /// Default writes nothing, so conditions that do not override it leave no trace in the
        /// statistics.
        /// </summary>
        public virtual void Fill(proto.BattleStatisticalData sd)
        {
        }
    }
}

namespace DorneLix.Adam.BattleEval
{
    /// <summary>
    /// Counts deaths of the local player's heroes after Start; the condition holds while the count
    /// is zero.
    /// </summary>
    public class NoHeroKilled : BattleEvaluate
    {
        int mDeathCount = 0;

        public override bool conditionMet { get { return mDeathCount == 0; } }
        public override void Start()
        {
            GameEvent.Subscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.HeroDead, OnHeroDead);
        }

        public override void Fill(BattleStatisticalData sd)
        {
            // Reports the raw death count rather than a pass flag.
            sd.hero_dead_num = mDeathCount;
        }

        void OnHeroDead(int e, object[] p)
        {
            // p[0] is the owning player; deaths of other players' heroes are ignored.
            if (player == (BattlePlayer)p[0])
            {
                mDeathCount += 1;
            }
        }
    }

    /// <summary>
    /// Reads the scene widget state on each query, so Fill records whatever is true when the report
    /// is built.
    /// </summary>
    public class KillAllMonsters : BattleEvaluate
    {
        public override bool conditionMet { get {
                return SceneWidgets.SceneWidgetManager.Instance.allMonstersDead;
            } }

        public override void Fill(BattleStatisticalData sd)
        {
            sd.is_kill_all_monster = conditionMet;
        }
    }

    /// <summary>
    /// Holds while battleTime is below param[0]; if param[0] is missing, it is always false, and
    /// there is no Fill, so it adds nothing to the report.
    /// </summary>
    public class TimeLimit : BattleEvaluate
    {
        public override bool conditionMet { get {
                return record.param.Count > 0 && BattleTimeManager.Instance.battleTime < record.param[0];
            } }
    }

    public class OpenAllTreasureChest : BattleEvaluate
    {
        public override bool conditionMet { get {
                return SceneWidgets.SceneWidgetManager.Instance.allTreasureChestOpened;
            } }

        public override void Fill(BattleStatisticalData sd)
        {
            sd.is_open_all_chest = conditionMet;
        }
    }

    /// <summary>
    /// Holds when the local player's hero list has at most param[0] entries, e.g. param 3 passes
    /// with 3 heroes and fails with 4; if param[0] is missing, it is false.
    /// </summary>
    public class HeroNumLimit : BattleEvaluate
    {
        public override bool conditionMet { get {
                return record.param.Count > 0 && player.heros.Count <= record.param[0];
            }
        }
    }

    /// <summary>
    /// Latches a flag the first time a lasting negative effect lands on a Player-tagged target.
    /// </summary>
    public class NoNegativeCondition : BattleEvaluate
    {
        bool mRecvNegBuf = false;

        public override bool conditionMet { get { return !mRecvNegBuf; } }

        public override void Start()
        {
            GameEvent.Subscribe(GameEvent.TargetAcceptEffect, OnAcceptEffect);
        }

        public override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.TargetAcceptEffect, OnAcceptEffect);
        }

        public override void Fill(BattleStatisticalData sd)
        {
            // Writes the raw flag, so true here means the condition failed.
            sd.is_hit_debuff = mRecvNegBuf;
        }

        void OnAcceptEffect(int ev, object[] p)
        {
            // Once latched, the flag never resets, so later effects are skipped.
            if (mRecvNegBuf) return;

            TargetObject obj = (TargetObject)p[0];
            SkillEffect.EffectBase eff = (SkillEffect.EffectBase)p[1];

            // Only the Player tag is checked, not which player owns the target.
            if (!obj.CompareTag("Player")) return;

            // Negative effects with no linger time do not count.
            if (eff.aspect == SkillEffect.EffectBase.Aspect.Negative && eff.lingerTime > 0)
            {
                mRecvNegBuf = true;
            }
        }
    }

    /// <summary>
    /// Fails once a Player-tagged target takes a negative effect whose context is tagged AtkRig;
    /// linger time is not considered.
    /// </summary>
    public class AvoidAllTraps : BattleEvaluate
    {
        bool mHitByTrap = false;

        public override bool conditionMet { get { return !mHitByTrap; } }

        public override void Start()
        {
            GameEvent.Subscribe(GameEvent.TargetAcceptEffect, OnAcceptEffect);
        }

        public override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.TargetAcceptEffect, OnAcceptEffect);
        }

        public override void Fill(BattleStatisticalData sd)
        {
            sd.is_avoid_all_trap = conditionMet;
        }

        void OnAcceptEffect(int ev, object[] p)
        {
            if (mHitByTrap) return;

            TargetObject obj = (TargetObject)p[0];
            SkillEffect.EffectBase eff = (SkillEffect.EffectBase)p[1];

            if (!obj.CompareTag("Player")) return;

            if (eff.ctx.CompareTag("AtkRig") && eff.aspect == SkillEffect.EffectBase.Aspect.Negative)
            {
                mHitByTrap = true;
            }
        }
    }

    /// <summary>
    /// A one-time check at Start of the heroes present then; later roster changes do not affect it.
    /// </summary>
    public class HeroClassConstraint : BattleEvaluate
    {
        bool mCondMet = false;

        public override bool conditionMet { get { return mCondMet; } }

        public override void Start()
        {
            // If param[0] is missing, the condition stays false; with a param but no heroes, it is
            // true.
            mCondMet = false;
            if (record.param.Count > 0)
            {
                mCondMet = true;
                table.HeroClass specifiedClz = (table.HeroClass)record.param[0];
                // The loop stops at the first hero of another class.
                for (int i = 0; i < player.heros.Count && mCondMet; ++i)
                {
                    mCondMet &= player.heros[i].attr.heroClass == specifiedClz;
                }
            }
        }

        public override void Fill(BattleStatisticalData sd)
        {
            sd.hero_class_constraint = conditionMet;
        }
    }

    /// <summary>
    /// Passes through the stage's own star state for this condition's index.
    /// </summary>
    public class FinishStage : BattleEvaluate
    {
        public override bool conditionMet
        {
            get
            {
                StageUnit stage = BattleSceneManager.Instance.BattleStage();
                return stage.IsStarGet(index);
            }
        }
    }

    /// <summary>
    /// Keeps one counter per camp; param[0] picks KILL or SURVIVE, and param[1] is the threshold.
    /// </summary>
    public class TeamKillCount : BattleEvaluate
    {
        Dictionary<int, int> mCounters = new Dictionary<int, int>();

        public override bool conditionMet { get { return ConditionMet(player.camp); } }

        public table.TeamKillCountType type { get { return (table.TeamKillCountType)record.param[0]; } }

        public int count { get { return record.param[1]; } }

        public Dictionary<int, int> counters { get { return mCounters; } }

        bool ConditionMet(int camp)
        {
            int counter;
            if (mCounters.TryGetValue(camp, out counter))
            {
                // && binds before ||, so KILL passes at counter >= count and SURVIVE passes at
                // counter <= count; e.g. SURVIVE with count 2 fails after a camp's third hero
                // death.
                return type == table.TeamKillCountType.KILL && counter >= count || type == table.TeamKillCountType.SURVIVE && counter <= count;
            }
            // A camp with no counter fails.
            return false;
        }

        public override void Start()
        {
            // Players sharing a camp share one counter, which starts at zero.
            mCounters.Clear();
            List<BattlePlayer> players = battlefield.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i)
            {
                BattlePlayer p = players[i];
                int camp = p.camp;
                if (!mCounters.ContainsKey(camp)) mCounters.Add(camp, 0);

                for (int j = 0; j < p.heros.Count; ++j)
                {
                    Character c = p.heros[j];
                    CharacterEvents.Event ev;
                    if (type == table.TeamKillCountType.KILL)
                    {
                        ev = CharacterEvents.Event.OnKill;
                    }
                    else
                    {
                        ev = CharacterEvents.Event.OnDead;
                    }
                    // camp is declared inside the loop, so each handler captures its own value.
                    c.events.Subscribe(ev, (t, pa) =>
                    {
                        mCounters[camp]++;
                    }, -1);
                }
            }
        }

        /// <summary>
        /// Adds every player whose camp passed to the kill or survive list, so several guids can
        /// come from one camp.
        /// </summary>
        public override void Fill(BattleStatisticalData sd)
        {
            List<BattlePlayer> players = battlefield.player.battlePlayers;
            
            for (int i = 0; i < players.Count; ++i)
            {
                if (ConditionMet(players[i].camp))
                {
                    if (type == table.TeamKillCountType.KILL)
                        sd.kill_eval_guids.Add(players[i].guid);
                    else
                        sd.survive_eval_guids.Add(players[i].guid);

                    Debug.Log(string.Format("<color=orange>Type:{0}, {1}, {2}/{3}</color>", type, players[i].playerName, mCounters[players[i].camp], count));
                }
            }
        }
    }

    /// <summary>
    /// Starts true and turns false once any local hero's HP status is reported below param[0]; it
    /// never becomes true again.
    /// </summary>
    public class HeroHpConstraint : BattleEvaluate
    {
        bool mCondMet = false;

        public override bool conditionMet
        {
            get
            {
                return mCondMet;
            }
        }

        public override void Start()
        {
            mCondMet = true;
            for (int i = 0; i < player.heros.Count; ++i)
            {
                player.heros[i].status.Subscribe(Status.HP, StatusEvent.Less, record.param[0], () => { mCondMet = false; }, 1);
            }
        }

        public override void Fill(BattleStatisticalData sd)
        {
            sd.hero_hp_constraint = conditionMet;
        }
    }

    /// <summary>
    /// Live query of scene state; the result is stored in the is_destroy_all_trap field.
    /// </summary>
    public class DestroyAllAttackableRigs : BattleEvaluate
    {
        public override bool conditionMet
        {
            get
            {
                return SceneWidgets.SceneWidgetManager.Instance.allCombatTargetDestroyed;
            }
        }

        public override void Fill(BattleStatisticalData sd)
        {
            sd.is_destroy_all_trap = conditionMet;
        }
    }
}
