/*
 * Tracks the destruction of every rig built from one prefab that carries a CombatTarget widget,
 * and calls SetExpectedResult once all of them are destroyed. Decode stores the prefab and a name
 * key and builds the progress label from string tables. Active collects the targets, counts
 * disabled ones as already destroyed, subscribes to each rig's OnDestroy and publishes progress.
 * Deactive unsubscribes and clears the list, so the next Active rebuilds it.
 */
using DorneLix.Table;
using DorneLix.UI;
using DorneLix.Util;
using System.Collections.Generic;
using System;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.BattleEvents
{
    public class RigsDestroyed : EventNode
    {
        public string prefabName = string.Empty;

        /// <summary>
        /// String-table key for the display name, looked up in Decode to build mPrefix.
        /// </summary>
        public string name = string.Empty;

        private List<CombatTarget> mCombatTargets = new List<CombatTarget>();

        /// <summary>
        /// Formatted progress label sent with every UI update.
        /// </summary>
        private string mPrefix;
        
        private int mDestroyedCount;

        public RigsDestroyed()
        {
        }

        public List<CombatTarget> combatTargets
        {
            get
            {
                return mCombatTargets;
            }
        }

        public override BattleEvent battleEvent
        {
            get
            {
                return BattleEvent.RigsDestroyed;
            }
        }

        public override void Active()
        {
            FindTargets();

            mDestroyedCount = 0;
            for (int i = 0; i < mCombatTargets.Count; ++i)
            {
                // A target whose object is already disabled at activation counts toward the
                // destroyed total from the start.
                if (!mCombatTargets[i].targetObject.enabled)
                {
                    mDestroyedCount++;
                }

                mCombatTargets[i].rig.InternalSubscribe(Rig.Event.OnDestroy, OnRigDestoryed);
            }

            UpdateUI();
        }

        public override void Deactive()
        {
            for (int i = 0; i < mCombatTargets.Count; ++i)
            {
                mCombatTargets[i].rig.InternalUnsubscribe(Rig.Event.OnDestroy, OnRigDestoryed);
            }

            mCombatTargets.Clear();

            mDestroyedCount = 0;
        }

        public override void Decode(EventNode.Parameters p)
        {
            prefabName = p.stringParams[0];
            name = p.stringParams[1];
            mPrefix = string.Format(Table.StringTable.getValue("D_BATTLE_TIPS04"), Table.StringTable.getValue(name));
        }

        /// <summary>
        /// Matches rigs by exact ordinal prefab name; a matching rig without a CombatTarget is
        /// skipped, so the total counts only rigs carrying that widget.
        /// </summary>
        public void FindTargets()
        {
            mCombatTargets.Clear();

            for (int i = 0; i < rigRoot.rigs.Count; ++i)
            {
                Rig rig = rigRoot.rigs[i];

                if (string.Compare(prefabName, rig.prefab) == 0)
                {
                    CombatTarget combatTarget = rig.FindWidget<CombatTarget>();
                    if (null != combatTarget)
                    {
                        mCombatTargets.Add(combatTarget);
                    } 
                }
            }
        }

        /// <summary>
        /// Example: 3 targets with one disabled at activation start the count at 1, and two destroy
        /// events bring it to 3, which meets the target.
        /// </summary>
        void OnRigDestoryed(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mDestroyedCount += 1;
            UpdateUI();

            if (mDestroyedCount >= mCombatTargets.Count)
            {
                SetExpectedResult();
            }
        }

        void UpdateUI()
        {
            // With no targets found nothing is sent, so an unmatched prefab shows no progress.
            if (mCombatTargets.Count > 0)
            {
                GameEvent.Fire(GameEvent.UpdateRigDestroyed, mPrefix, mCombatTargets.Count, mDestroyedCount);
            }
        }
    }
}
