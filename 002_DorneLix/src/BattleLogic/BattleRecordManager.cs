/*
 * Keeps per-battle statistics for the stage rating and the end-of-battle message. Init creates a
 * fresh BattleStatisticalData, seeds its top damage from a static value that outlives each battle,
 * and subscribes three GameEvent handlers. Those handlers count hero deaths, latch the debuff and
 * trap flags, and track the highest hit. IsStageEvaluteGet reads the counters and scene state to
 * judge one rating record, and FillBattleMessage adds scene-wide totals and attaches the data to
 * the end-battle message. Clear removes the handlers, and Init must run before the other calls
 * because it creates the data object.
 */
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Locale;
using proto;
using table;
using UnityEngine;

namespace DorneLix.BattleLogic
{
    [System.Obsolete]
    public class BattleRecordManager
    {
        /// <summary>
        /// Created in Init and null until then, so IsStageEvaluteGet, FillBattleMessage and the
        /// event handlers all depend on Init having run.
        /// </summary>
        private BattleStatisticalData battle_statistical_;
        
        public int deadMonsterInfiniteStage = 0;
        public int waveNumInfiniteStage = 0;

        public InfiniteStageController.StageType stageType = InfiniteStageController.StageType.Batch;

        /// <summary>
        /// Static, so the best hit carries over across battles and instances; OnHeroAttackHit
        /// reports a new record only when a hit beats it.
        /// </summary>
        private static int top_damage = 0;

        public void Init()
        {
            battle_statistical_ = new BattleStatisticalData();

            // Clear undoes these three subscriptions one for one; the handlers write into
            // battle_statistical_, which is why it is created first.
            GameEvent.Subscribe(GameEvent.HeroDead, OnHeroDead);
            GameEvent.Subscribe(GameEvent.TargetAcceptEffect, OnHeroAcceptEffect);
            GameEvent.Subscribe(GameEvent.HeroAttackHit, OnHeroAttackHit);
            
            // Copies the carried-over record so the reported top damage is the overall best even
            // if no hit in this battle beats it.
            battle_statistical_.top_damage = top_damage;



            // Walks the current stage's rating ids and skips any whose table record is missing.
            StageUnit unit = BattleSceneManager.Instance.BattleStage();
            for (int j = 0; j < unit.TBStage.evalute_id.Count; j++)
            {
                StageEvaluteRecord stage_evalute = TableManager.Instance.stage_evalute_.GetRecord(unit.TBStage.evalute_id[j]);
                if (null == stage_evalute ) continue;

                switch ((StageEvaluteType) stage_evalute.type)
                {
                    case StageEvaluteType.kVictory:
                        break;
                    case StageEvaluteType.kHeroDeadNum:
                        break;
                    case StageEvaluteType.kTime:
                        break;
                    case StageEvaluteType.kOpenTreasureChest:
                        break;
                    case StageEvaluteType.kHeroSurviveNum:
                        break;
                    case StageEvaluteType.HitDebuff:
                        break;
                    case StageEvaluteType.kAvoidAllTrap:
                        break;
                    case StageEvaluteType.kOneJobHeros:
                        break;
                    case StageEvaluteType.kDestroyAllCombatTarget:
                        break;
                    case StageEvaluteType.kSimulationPrepareHP:
                        break;
                    default:
						break;
					
                }
            }            
        }
        
        public void Clear()
        {
            GameEvent.Unsubscribe(GameEvent.HeroDead, OnHeroDead);
            GameEvent.Unsubscribe(GameEvent.TargetAcceptEffect, OnHeroAcceptEffect);
            GameEvent.Unsubscribe(GameEvent.HeroAttackHit, OnHeroAttackHit);
        }

        /// <summary>
        /// Judges one rating record against the collected data: it returns KFail when a recorded
        /// limit is broken, and kEmpty otherwise, including when the record has too few parameters
        /// or the scene condition is not met.
        /// </summary>
        public StageEvaluteResult IsStageEvaluteGet(StageEvaluteRecord stage_evalute)
        {
            switch ((StageEvaluteType) stage_evalute.type)
            {
                case StageEvaluteType.kVictory:
                    if (stage_evalute.param.Count < 2)
                    {
                        return StageEvaluteResult.kEmpty;
                    }

                    // Example: with param[0] = 2, three hero deaths give KFail, while two deaths
                    // fall through to kEmpty.
                    int dead_num = battle_statistical_.hero_dead_num;
                    if (dead_num > stage_evalute.param[0])
                    {
                        return StageEvaluteResult.KFail;
                    }
                    break;
                case StageEvaluteType.kHeroDeadNum:
                    if( !SceneWidgetManager.Instance.allMonstersDead ) return StageEvaluteResult.kEmpty;
                    break;
                case StageEvaluteType.kTime:
                    if (stage_evalute.param.Count < 1)
                    {
                        return StageEvaluteResult.kEmpty;
                    }

                    // param[0] is in minutes, so 3 gives a limit of 180 seconds and a 200-second
                    // battle fails.
                    uint battle_time = (uint)BattleTimeManager.Instance.battleTime;
                    if (battle_time > stage_evalute.param[0] * 60)
                    {
                        return StageEvaluteResult.KFail;
                    }
                    break;
                case StageEvaluteType.kOpenTreasureChest:
                    if (!SceneWidgetManager.Instance.allTreasureChestOpened ) return StageEvaluteResult.kEmpty;
                    break;
                case StageEvaluteType.kHeroSurviveNum:
                    if (stage_evalute.param.Count < 2)
                    {
                        return StageEvaluteResult.kEmpty;
                    }

                    int survive_num = BattlefieldManager.Instance.player.mine.heros.Count;
                    if (survive_num > stage_evalute.param[0])
                    {
                        return StageEvaluteResult.KFail;
                    }
                    break;
                case StageEvaluteType.HitDebuff:
                    if (battle_statistical_.is_hit_debuff) return StageEvaluteResult.KFail;
                    break;
                case StageEvaluteType.kAvoidAllTrap:
                    if (!battle_statistical_.is_avoid_all_trap) return StageEvaluteResult.KFail;
                    break;
                case StageEvaluteType.kOneJobHeros:
                    if (stage_evalute.param.Count < 2)
                    {
                        return StageEvaluteResult.kEmpty;
                    }
                    // Fails as soon as any living hero's class differs from the class id in
                    // param[0]; an empty hero list passes.
                    for (int i = 0; i < BattlefieldManager.Instance.player.mine.heros.Count; ++i)
                    {
                        if (BattlefieldManager.Instance.player.mine.heros[i].attr.heroClass != (HeroClass) stage_evalute.param[0])
                            return StageEvaluteResult.KFail;
                    }
                    break;
                case StageEvaluteType.kDestroyAllCombatTarget:
                    if( !SceneWidgetManager.Instance.allCombatTargetDestroyed ) return StageEvaluteResult.kEmpty;
                    break;
                case StageEvaluteType.kSimulationPrepareHP:                    
                    break;
                default:
					break;
				
            }
            return StageEvaluteResult.kEmpty;
        }

        /// <summary>
        /// Call at battle end, after Init; it adds the final scene totals to the object the event
        /// handlers have been filling, then passes that same object to the input report and the
        /// message.
        /// </summary>
        public void FillBattleMessage(MSG_CS_EndBattle battleStatusMessage)
        {               
            SceneWidgetManager.Instance.TreasureChestStatistic( battle_statistical_ );
            
            // Infinite-controller totals are added only for infinite stages.
            if( BattleSceneManager.Instance.battleConfig.stageType == StageType.kInfinite)
            {
                SceneWidgetManager.Instance.InfiniteControllerStatistic( battle_statistical_ );
            }
            
            battle_statistical_.is_kill_all_monster = SceneWidgetManager.Instance.allMonstersDead;
            battle_statistical_.is_destroy_all_trap = SceneWidgetManager.Instance.allCombatTargetDestroyed;
            battle_statistical_.battle_time = (int) BattleTimeManager.Instance.battleTime;
           
            InputStatistical.Instance.Report(battle_statistical_);
            battleStatusMessage.statistical_data = battle_statistical_;
        }

        /// <summary>
        /// Each HeroDead event adds one death, which the kVictory check compares with its limit.
        /// </summary>
        private void OnHeroDead(int e, object[] p)
        {
            ++battle_statistical_.hero_dead_num;
        }

        private void OnHeroAcceptEffect(int ev, object[] p)
        {
            // The event payload holds the target, then the effect.
            TargetObject       target = (TargetObject) p[0];
            Adam.SkillEffect.EffectBase effect_data = (Adam.SkillEffect.EffectBase) p[1]; 

            // Latches on the first negative effect with a positive linger time on a Player-tagged
            // target; nothing here sets it back.
            if( !battle_statistical_.is_hit_debuff && target.CompareTag("Player") &&
                effect_data.aspect == Adam.SkillEffect.EffectBase.Aspect.Negative &&
                effect_data.lingerTime > 0)
            {
                battle_statistical_.is_hit_debuff = true;
            }

            // Clears the flag only while it is still set, so the first negative AtkRig-tagged
            // effect on a player fixes it at false.
            if ( battle_statistical_.is_avoid_all_trap && target.CompareTag("Player") &&
                effect_data.ctx.CompareTag("AtkRig") &&  //技能位置不体现在effectdata    
                effect_data.aspect == Adam.SkillEffect.EffectBase.Aspect.Negative)
            {
                battle_statistical_.is_avoid_all_trap = false;
            }
        }

        private void OnHeroAttackHit(int e, object[] p)
        {
            // The event payload holds the attacker, then the damage.
            Character attacker = (Character) p[0];
            int damage = (int)p[1];         
		
            // The comparison is strict, so a hit equal to the record changes nothing and fires no
            // messages.
            if(top_damage< damage)
            {
                top_damage = damage;
                battle_statistical_.top_damage = damage;
            
                // The rate is the damage as a percentage of the configured top damage, floored at
                // attacker level / 1.2 and capped at 100; with no configured value it stays 100.
                // Example: config 2000 and damage 500 give 25, and a level 60 attacker lifts it to
                // 50.
                float rate = 100;
                if( BattleSceneManager.Instance.battleConfig.topDamage > 0 )
                {
                    rate = (float)damage/BattleSceneManager.Instance.battleConfig.topDamage*100;
                    float min_rate = attacker.attr.level/1.2f;
                    if( rate < min_rate )
                    {
                        rate = min_rate;    
                    }else if( rate > 100)
                    {
                        rate = 100;
                    }
                    
                }
            
                // Messages go out only for players at level 10 or above: below 100 sends
                // D_TopCompaire01 and exactly 100 sends D_TopCompaire02, then D_TopCompaire03
                // follows with the rate to one decimal, e.g. "50.0".
                if (UserManager.Instance.DynamicInfo.level >= 10)
                {
                    if (rate < 100)
                        GameEvent.Fire(GameEvent.BattleTopDamage, Text.D_TopCompaire01);
                    else
                        GameEvent.Fire(GameEvent.BattleTopDamage, Text.D_TopCompaire02);
                    GameEvent.Fire(GameEvent.BattleTopDamage, string.Format( Text.D_TopCompaire03, rate.ToString("f1")));
                }
            }
        }
    }
}
