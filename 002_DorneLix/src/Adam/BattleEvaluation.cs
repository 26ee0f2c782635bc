/*
 * Owns the star conditions for the current stage and builds the end-of-battle statistics. Init
 * reads the stage's evaluate ids, creates one condition per known record type, starts each one,
 * and begins tracking the highest single hit. StatisticalData asks each condition to fill the
 * report, then adds damage, chest, infinite-mode, time and input data. Clear must pair with Init,
 * because it stops each condition and removes the hit handler.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;

namespace DorneLix.Adam
{
    public class BattleEvaluation
    {
        List<BattleEvaluate> mEvaluates = new List<BattleEvaluate>();
        public List<BattleEvaluate> evaluates { get { return mEvaluates; } }

        /// <summary>
        /// Highest single-hit damage seen since Init.
        /// </summary>
        int mTopDamage = 0;

        public void Init()
        {
            StageUnit stage = BattleSceneManager.Instance.battleConfig.stage;
            // Without a stage, no conditions are created and no hit handler is subscribed.
            if (stage == null) {
                return;
            }

            for (int i = 0; i < stage.TBStage.evalute_id.Count; ++i)
            {
                StageEvaluteRecord r = TableManager.Instance.stage_evalute_.GetRecord(stage.TBStage.evalute_id[i]);
                // Unknown ids and unhandled types are skipped without error.
                if (r == null) continue;
                BattleEvaluate e = New((StageEvaluteType)r.type);
                if (e == null) continue;

                // Set from the id list position, so after a skipped record it can differ from this
                // object's position in mEvaluates, which Get uses.
                e.index = i;
                e.record = r;
                // record must be set before Start, because several conditions read record.param
                // there.
                e.Start();

                // Init appends to this list, so without Clear in between, a second Init would keep
                // the earlier conditions.
                mEvaluates.Add(e);
            }

            mTopDamage = 0;
            GameEvent.Subscribe(GameEvent.HeroAttackHit, OnHeroAttackHit);
        }

        public void Clear()
        {
            for (int i = 0; i < mEvaluates.Count; ++i)
            {
                mEvaluates[i].OnDestroy();
            }
            mEvaluates.Clear();
            GameEvent.Unsubscribe(GameEvent.HeroAttackHit, OnHeroAttackHit);
        }

        public BattleEvaluate Get(int index)
        {
            if (index >= 0 && index < mEvaluates.Count) return mEvaluates[index];
            return null;
        }

        public BattleStatisticalData StatisticalData()
        {
            BattleStatisticalData sd = new BattleStatisticalData();
            // Conditions fill first; fields written afterwards are not affected by them.
            for (int i = 0; i < mEvaluates.Count; ++i)
            {
                mEvaluates[i].Fill(sd);
            }

            sd.top_damage = mTopDamage;

            BattleConfig cfg = BattleSceneManager.Instance.battleConfig;

            SceneWidgets.SceneWidgetManager.Instance.TreasureChestStatistic(sd);
            // Infinite-controller statistics are added only for INFINITY stages.
            if (cfg.stageType == StageType.INFINITY) {
                SceneWidgets.SceneWidgetManager.Instance.InfiniteControllerStatistic(sd);
            }

            // Battle time is truncated to whole units.
            sd.battle_time = (int)BattleTimeManager.Instance.battleTime;
            InputStatistical.Instance.Report(sd);
            return sd;
        }

        // static
        static BattleEvaluate New(StageEvaluteType type)
        {
            switch (type)
            {
                case StageEvaluteType.NO_HERO_KILLED:
                    return new BattleEval.NoHeroKilled();
                case StageEvaluteType.KILL_ALL_MONSTERS:
                    return new BattleEval.KillAllMonsters();
                case StageEvaluteType.TIME_LIMIT:
                    return new BattleEval.TimeLimit();
                case StageEvaluteType.OPEN_ALL_TREASURE_CHEST:
                    return new BattleEval.OpenAllTreasureChest();
                case StageEvaluteType.HERO_NUM_LIMIT:
                    return new BattleEval.HeroNumLimit();
                case StageEvaluteType.NO_NEGATIVE_CONDITION:
                    return new BattleEval.NoNegativeCondition();
                case StageEvaluteType.AVOID_ALL_TRAPS:
                    return new BattleEval.AvoidAllTraps();
                case StageEvaluteType.HERO_CLASS_CONSTRAINT:
                    return new BattleEval.HeroClassConstraint();
                case StageEvaluteType.FINISH_STAGE:
                    return new BattleEval.FinishStage();
                case StageEvaluteType.TEAMKILL_COUNT:
                    return new BattleEval.TeamKillCount();
                case StageEvaluteType.HERO_HP_CONSTRAINT:
                    return new BattleEval.HeroHpConstraint();
                case StageEvaluteType.DESTROY_ALL_ATTACKABLE_RIG:
                    return new BattleEval.DestroyAllAttackableRigs();
                default:
                    return null;
            }
        }

        /// <summary>
        /// p[0] is the attacking hero and p[1] the damage; only a new personal best changes the
        /// value or shows a message.
        /// </summary>
        void OnHeroAttackHit(int e, object[] p)
        {
            Character srcHero = (Character)p[0];
            int damage = (int)p[1];

            if (damage > mTopDamage) {
                mTopDamage = damage;

                // 显示对比数据
                float percent = 100;
                if (BattleSceneManager.Instance.battleConfig.topDamage > 0) {
                    // Compares the hit against the configured top damage, clamped below by hero
                    // level / 1.2; e.g. 1500 against 2000 gives 75, and a level 60 hero's floor of
                    // 50 leaves it at 75. A value above 100 is cut to 100.
                    percent = (float)damage / (float)BattleSceneManager.Instance.battleConfig.topDamage * 100f;
                    float threshold = srcHero.attr.level / 1.2f;
                    if (percent < threshold) {
                        percent = threshold;
                    }
                    else if (percent > 100){
                        percent = 100f;
                    }
                }

                // Messages are shown only to users of level 10 or higher: one line for below 100
                // percent or for 100 percent, then the percent to one decimal place.
                if (UserManager.Instance.DynamicInfo.level >= 10) {
                    if (percent < 100) {
                        GameEvent.Fire(GameEvent.BattleTopDamage, Locale.Text.D_TopCompaire01);
                    }
                    else {
                        GameEvent.Fire(GameEvent.BattleTopDamage, Locale.Text.D_TopCompaire02);
                    }
                    GameEvent.Fire(GameEvent.BattleTopDamage, string.Format(Locale.Text.D_TopCompaire03, percent.ToString("f1")));
                }
            }
        }
    }
}
