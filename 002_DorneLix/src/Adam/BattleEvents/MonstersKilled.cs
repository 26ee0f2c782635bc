/*
 * Counts monster deaths at selected spawn points and calls SetExpectedResult once the count
 * reaches a target. Active sums the kills and totals from every non-endless MonsterSpawnpoint in
 * the listed groups, or in all groups when the list is empty. It subscribes to each such rig's
 * monster-death event and can mark the spawn points on the UI. Deactive unsubscribes the same
 * group selection. Each death raises the kill count, and once the event root holds a result a
 * LastHit scene director is pushed.
 */
using DorneLix.Table;
using DorneLix.UI;
using System;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.SceneDirectors;
using UnityEngine;


namespace DorneLix.Adam.BattleEvents
{
    public class MonstersKilled : EventNode
    {
        public bool updateUI = false;

        /// <summary>
        /// When positive, replaces the summed monster total as the number of kills required; -1 or
        /// 0 keeps the sum.
        /// </summary>
        public int leastKillCount = -1;

        /// <summary>
        /// Empty means every spawn point group counts.
        /// </summary>
        public List<int> monsterGroups = new List<int>();

        private int mKilledCount = 0;

        private int mMonsterCount = 0;

        public MonstersKilled()
        {
        }
 
        public override BattleEvent battleEvent
        {
            get
            {
                return BattleEvent.MonstersKilled;
            }
        }

        public override void Active()
        {
            mKilledCount = 0;
            mMonsterCount = 0;

            rigRoot.ForEach<MonsterSpawnpoint>((MonsterSpawnpoint msp) =>
            {
                if (monsterGroups.Count == 0 || monsterGroups.Contains(msp.groupId))
                {
                    if (!msp.endless)
                    {
                        // Starting from the kills a spawn point already recorded means deaths
                        // before activation count toward the target.
                        mKilledCount += msp.killedCount;
                        mMonsterCount += msp.monsterCount;

                        if (updateUI)
                        {
                            msp.SetTopMark(DorneLix.UI.TopMark.Type.MustKill);
                        }

                        msp.rig.InternalSubscribe(Rig.Event.OnMonsterDead, OnMonsterDying);
                    }
                    else
                    {
                        // Endless spawn points add nothing to the totals and are not subscribed.
                        Spy.Error(string.Format("msp({0}) is endless, wait for all of its monsters to be killed is futile", msp.id));
                    }
                }
            });

            // Example: three spawn points of 4 monsters give a total of 12, but leastKillCount 5
            // makes the fifth kill enough.
            if (leastKillCount > 0)
            {
                mMonsterCount = leastKillCount;
            }

            UpdateUI();
        }

        public override void Deactive()
        {
            rigRoot.ForEach<MonsterSpawnpoint>((MonsterSpawnpoint msp) =>
            {
                if (monsterGroups.Count == 0 || monsterGroups.Contains(msp.groupId))
                {
                    msp.rig.InternalUnsubscribe(Rig.Event.OnMonsterDead, OnMonsterDying);
                }
            });
        }

        /// <summary>
        /// intParams layout: [0] UI flag (non-zero turns it on), [1] leastKillCount, [2..] group
        /// ids; with only two entries monsterGroups stays empty, meaning all groups.
        /// </summary>
        public override void Decode(EventNode.Parameters p)
        {
            monsterGroups.Clear();

            updateUI = (p.intParams[0] != 0);
            leastKillCount = p.intParams[1];
            monsterGroups.AddRange(p.intParams.GetRange(2, p.intParams.Count - 2));
        }

        void OnMonsterDying(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Pre-increment, so the kill that brings the count to the target is the one that
            // triggers; with a target of 0 the first death triggers.
            if ((++mKilledCount) >= mMonsterCount)
            {
                SetExpectedResult();

                // A LastHit director is pushed with the event's first argument only when the event
                // root holds a result other than None.
                if (eventRoot.battleResult != BattleResult.None)
                {
                    bool bIgnoreTutorial = false;

                    if (eventRoot.battleResult == BattleResult.Victory)
                    {
                        TargetObject targetObject = (TargetObject)p[1];

                        // On victory, a final kill by a target tagged Player outside multiplayer
                        // tells LastHit to ignore the tutorial; p[1] is read as that TargetObject.
                        if (null != targetObject && targetObject.CompareTag("Player") && !BattlefieldManager.Instance.Multiplayer)
                        {
                            bIgnoreTutorial = true;
                        }
                    }

                    SceneDirector.Instance.Push<LastHit>(p[0], bIgnoreTutorial);
                }
            }

            UpdateUI();
        }

        void UpdateUI()
        {
            if (updateUI)
            {
                GameEvent.Fire(GameEvent.UpdateMonsterKilled, StringTable.getValue("D_BATTLE_TIPS03"), mMonsterCount, mKilledCount);
            }
        }

    }
}
