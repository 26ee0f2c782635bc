/*
 * Inspector-driven check of InfiniteKilledReward.Calculate: each Data row holds inputs and
 * expected coin and box amounts, and Run logs each row in green or red, followed by an overall
 * line.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam
{
    public class TestInfiniteKilledReward : MonoBehaviour
    {
        [Serializable]
        public class Data
        {
            public float score1;
            public float delta;
            public int difficulty;
            public float expectIncCoin;
            public float expectIncBox;
        }

        /// <summary>
        /// Largest absolute difference still accepted as a match.
        /// </summary>
        public float floatError = 1e-45f;
        public List<Data> datas = new List<Data>();

        public void Run()
        {
            bool allPassed = true;
            for (int i = 0; i < datas.Count; ++i)
            {
                // &= still runs every row after a failure, so every row gets logged.
                allPassed &= Run(datas[i]);
            }

            Debug.Log(string.Format("<color={0}>ALL PASSED: {1}</color>", allPassed ? "green" : "red", allPassed));
        }

        public bool Run(Data d)
        {
            return Assert(d.score1, d.delta, d.difficulty, d.expectIncCoin, d.expectIncBox);
        }

        bool Assert(float score1, float delta, int difficulty, float expectIncCoin, float expectIncBox)
        {
            float incCoin;
            float incBox;
            InfiniteKilledReward.Calculate(score1, delta, difficulty, out incCoin, out incBox);

            var passed = Mathf.Abs(incCoin - expectIncCoin) <= floatError && Mathf.Abs(incBox - expectIncBox) <= floatError;
            Debug.Log(string.Format("<color={0}>{1}# s:{2}, d:{3}, diff:{4}, ec:{5}, eb:{6} => c:{7}, b:{8}</color>", 
                passed ? "green" : "red",
                passed ? "PASSED" : "FAILED", 
                score1, delta, difficulty, expectIncCoin, expectIncBox, 
                incCoin, incBox));

            return passed;
        }
    }
}
