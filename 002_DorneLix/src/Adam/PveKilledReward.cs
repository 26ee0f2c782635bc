/*
 * Spreads a fixed award list, known at battle start, across the kills of a PvE stage. StartBattle
 * totals coins (type 1) and boxes (all other types), counts monsters and bosses on non-endless
 * spawnpoints and subscribes to their deaths. Each death then draws whole units from the totals at
 * a per-kill rate plus a carried fraction, and once the battle result is set the whole remainder
 * drops at once.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam.SceneWidgets;
using proto;

namespace DorneLix.Adam
{
    public class PveKilledReward : KilledReward
    {
        int mCoinTotal;
        int mBoxTotal;

        float mCoinPerBoss;
        float mCoinBossRemainder;
        float mBoxPerBoss;
        float mBoxBossRemainder;

        float mCoinPerMonster;
        float mCoinMonsterRemainder;
        float mBoxPerMonster;
        float mBoxMonsterRemainder;

        List<BattleAward> mAwards;

        public PveKilledReward()
        {

        }

        void MonsterKilledReward(Vector3 position)
        {
            DroppedCoin.SpawnCoins(position, Reward(mCoinPerMonster, ref mCoinMonsterRemainder, ref mCoinTotal));
            DroppedCoin.SpawnBox(position, Reward(mBoxPerMonster, ref mBoxMonsterRemainder, ref mBoxTotal));
        }

        void BossKilledReward(Vector3 position)
        {
            DroppedCoin.SpawnCoins(position, Reward(mCoinPerBoss, ref mCoinBossRemainder, ref mCoinTotal));
            DroppedCoin.SpawnBox(position, Reward(mBoxPerBoss, ref mBoxBossRemainder, ref mBoxTotal));
        }

        void RewardAllTheRest(Vector3 position)
        {
            DroppedCoin.SpawnCoins(position, mCoinTotal);
            DroppedCoin.SpawnBox(position, mBoxTotal);
            mCoinTotal = mBoxTotal = 0;
        }

        /// <summary>
        /// Example: per 1.25 with remainder 0.5 gives 1.75, so 1 is drawn and 0.75 is carried. The
        /// draw is capped by total so no more than is left ever drops; the carry is taken after the
        /// cap, so a capped draw carries the unpaid part forward.
        /// </summary>
        int Reward(float per, ref float remainder, ref int total)
        {
            per += remainder;

            int count = Mathf.FloorToInt(per);
            count = Mathf.Min(total, count);
            total -= count;

            remainder = per - count;

            return count;
        }

        void OnMonsterDead(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // When trophies are disabled in the profiler, deaths drop nothing and the totals stay
            // untouched.
            if (AdamProfiler.Instance.disableTrophies)
            {
                return;
            }

            Character monster = (Character)p[0];
            Vector3 position = monster.position;

            // Once the battle has a result, everything still owed drops at the final kill's
            // position.
            if (SceneWidgetManager.Instance.battleResult != BattleEvents.BattleResult.None)
            {
                RewardAllTheRest(position);
            }
            else
            {
                if (monster.indicator.boss)
                {
                    BossKilledReward(position);
                }
                else
                {
                    MonsterKilledReward(position);
                }
            }
        }

        protected override void Setup(MSG_SC_StartBattle message)
        {
            mAwards = message.init_dat.awards;
        }

        /// <summary>
        /// Recomputes the totals from the award list on each call; the spawnpoint loop adds a death
        /// subscription every time it runs.
        /// </summary>
        public override void StartBattle()
        {
            mCoinTotal = 0;
            mBoxTotal = 0;
            for (int i = 0; i < mAwards.Count; i++)
            {
                if (mAwards[i].type == 1)
                {
                    mCoinTotal += mAwards[i].num;
                }
                else
                {
                    mBoxTotal += mAwards[i].num;
                }
            }


            int monsterCount = 0;
            int bossCount = 0;

            SceneWidgetManager.Instance.ForEach<MonsterSpawnpoint>(delegate (MonsterSpawnpoint msp) {
                if (!msp.endless)
                {
                    monsterCount += msp.monsterCount;
                    bossCount += msp.bossCount;

                    msp.rig.InternalSubscribe(Rig.Event.OnMonsterDead, OnMonsterDead);
                }
            });

            // Spawnpoint monster counts include bosses, so bosses are subtracted. E.g. 10 monsters
            // including 2 bosses with 100 coins: 80 / 8 = 10 coins per monster and 20 / 2 = 10 per
            // boss.
            monsterCount -= bossCount;


            if (bossCount > 0)
            {
                mCoinPerMonster = (float)mCoinTotal * 0.8f / (float)monsterCount;
                mCoinPerBoss = (float)mCoinTotal * 0.2f / (float)bossCount;
                mBoxPerMonster = (float)mBoxTotal * 0.8f / (float)monsterCount;
                mBoxPerBoss = (float)mBoxTotal * 0.2f / (float)bossCount;
            }
            else
            {
                mCoinPerMonster = (float)mCoinTotal / (float)monsterCount;
                mBoxPerMonster = (float)mBoxTotal / (float)monsterCount;
                mCoinPerBoss = 0f;
                mBoxPerBoss = 0f;
            }
        }
    }
}
