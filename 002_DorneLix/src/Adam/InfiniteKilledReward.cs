/*
 * Reward drops for the infinite stage, driven by score changes rather than kill counts.
 * StartBattle subscribes to the infinite controller's score event. Each change turns the score
 * interval into fractional coins and boxes using per-record rates from the infinite score award
 * table. Fractions are kept in remainders, so only whole units are dropped at the killer's
 * position. Calculate and its helpers are static and use no instance state.
 */
using UnityEngine;
using DorneLix.Adam.SceneWidgets;
using proto;

namespace DorneLix.Adam
{
    public class InfiniteKilledReward : KilledReward
    {
        float mCoinRemainder;
        float mBoxRemainder;
        /// <summary>
        /// different from table, since we haven't binded a unique table for infinite stage
        /// </summary>
        int mDifficulty;

        protected override void Setup(MSG_SC_StartBattle message)
        {
            // Fractional carry starts at zero for each battle; the difficulty comes from the start
            // message.
            mCoinRemainder = mBoxRemainder = 0f;
            mDifficulty = message.stage_battle_param.infinite.diff;
        }

        public override void StartBattle()
        {
            var controller = SceneWidgetManager.Instance.infiniteController;
            if (null != controller)
            {
                controller.rig.InternalSubscribe(Rig.Event.OnScoreChange, OnScoreChange);
            }
        }

        /// <summary>
        /// Event arguments are cast by position: killer, old score and score delta; a different
        /// type in any slot throws InvalidCastException.
        /// </summary>
        void OnScoreChange(Rig sourceRig, Rig.Event e, params object[] p)
        {
            Character killer = (Character)p[0];
            float oldScore = (float)p[1];
            float delta = (float)p[2];

            float incCoin;
            float incBox;
            Calculate(oldScore, delta, mDifficulty, out incCoin, out incBox);

            Vector3 position = killer.position;

            SpawnCoins(position, incCoin);
            SpawnBox(position, incBox);
        }

        /// <summary>
        /// Adds the carried fraction before flooring: a remainder of 0.7 plus 1.6 gives 2.3, so 2
        /// are spawned and 0.3 is kept.
        /// </summary>
        void SpawnCoins(Vector3 position, float incCoin)
        {
            incCoin += mCoinRemainder;
            int s = Mathf.FloorToInt(incCoin);
            mCoinRemainder = incCoin - s;

            if (s > 0)
            {
                DroppedCoin.SpawnCoins(position, s);
            }
        }

        void SpawnBox(Vector3 position, float incBox)
        {
            incBox += mBoxRemainder;
            int s = Mathf.FloorToInt(incBox);
            mBoxRemainder = incBox - s;

            if (s > 0)
            {
                DroppedCoin.SpawnBox(position, s);
            }
        }

        /// <summary>
        /// 计算本次杀人所得 x金币 + y箱子
        /// </summary>
        public static void Calculate(float score1, float delta, int difficulty, out float incCoin, out float incBox)
        {
            // Walks the records covering score1 to score1 + delta piece by piece. Each record adds
            // the overlap length times its rates, then score1 jumps to that record's max. E.g.
            // from 90 with delta 20, a record spanning 0–100 adds 10 units of its rates and the
            // next record adds the remaining 10. The walk stops when the table runs out of
            // records, and a zero or negative delta adds nothing.
            incCoin = 0f;
            incBox = 0f;

            float score2 = score1 + delta;
            
            var r = FindRecord(score1, difficulty);
            while (null != r && score1 < score2)
            {
                float drop = Mathf.Min(r.max_score, score2) - score1;

                float coinRate;
                float boxRate;
                RangeInfo(r, out coinRate, out boxRate);

                incCoin += drop * coinRate;
                incBox += drop * boxRate;

                score1 = r.max_score;
                r = NextRecord(r.index, difficulty);
            }
        }

        /// <summary>
        /// Scans indices upward from 0 until a record's inclusive min–max range contains the score.
        /// A missing record ends the scan and is returned as null.
        /// </summary>
        public static table.InfiniteScoreAwardRecord FindRecord(float score, int difficulty)
        {
            table.InfiniteScoreAwardRecord r = null;
            for (int i = 0; i < int.MaxValue; ++i)
            {
                int key = TableMetaInfo.InfiniteScoreAwardMeta.get_map_key(difficulty, i);
                r = TableManager.Instance.infinite_score_award_.GetRecord(key);
                if (null == r || (score >= r.min_score && score <= r.max_score))
                {
                    return r;
                }
            }

            return r;
        }

        public static table.InfiniteScoreAwardRecord NextRecord(int index, int difficulty)
        {
            int key = TableMetaInfo.InfiniteScoreAwardMeta.get_map_key(difficulty, index + 1);
            return TableManager.Instance.infinite_score_award_.GetRecord(key);
        }

        /// <summary>
        /// Awards of type 1 count as coins and every other type as boxes. The span used as divisor
        /// is max − min for index 0 and max − min + 1 after that; e.g. min 101, max 200, index 1
        /// gives 100, the same as min 0, max 100 at index 0.
        /// </summary>
        public static void RangeInfo(table.InfiniteScoreAwardRecord record, out float coinRate, out float boxRate)
        {
            float totalCoin = 0f;
            float totalBox = 0f;
            for (int i = 0; i < record.award.Count; ++i)
            {
                var reward = record.award[i];
                if (1 == reward.type)
                {
                    totalCoin += reward.delta;
                }
                else
                {
                    totalBox += reward.delta;
                }
            }

            int totalRange = record.max_score - record.min_score + Mathf.Min(record.index, 1);

            coinRate = totalCoin / totalRange;
            boxRate = totalBox / totalRange;
        }
    }
}
