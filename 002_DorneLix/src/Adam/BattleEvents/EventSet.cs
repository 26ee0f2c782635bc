/*
 * Combines child event nodes into one battle result. Decode reads the victory and failure rules,
 * then builds children from the record ids that follow. Add links each child so that its results
 * come back through OnNodeResultChanged. DeriveResult then counts Victory and Failure among the
 * children and applies the Any/All rules and the tie breaker. Active and Deactive pass down to the
 * children once per state change.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.Adam.BattleEvents
{
    public class EventSet : EventNode
    {
        /// <summary>
        /// Any needs one matching child; All needs every child.
        /// </summary>
        public enum Condition
        {
            Any,
            All
        }

        [System.Serializable]
        public class ResultCondition
        {
            public Condition victory;
            public Condition failure;
            /// <summary>
            /// Used when both victory and failure qualify at once.
            /// </summary>
            public BattleResult tieBreaker = BattleResult.Victory;

            public ResultCondition()
            {

            }

            public void Init(Condition v, Condition f)
            {
                victory = v;
                failure = f;
            }
        }

        public override BattleEvent battleEvent
        {
            get { return BattleEvent.EventSet; }
        }

        public ResultCondition resultCondition = new ResultCondition();
        public List<EventNode> eventNodes = new List<EventNode>();

        /// <summary>
        /// Child that last caused a result change, reset on each activation.
        /// </summary>
        public EventNode lastNode { get; set; }

        bool mActive = false;
        public bool active { get { return mActive; } }

        public override void Active()
        {
            // The flag stops children from being activated or deactivated twice.
            if (!mActive)
            {
                for (int i = 0; i < eventNodes.Count; ++i)
                {
                    eventNodes[i].Active();
                }
                mActive = true;

                // Reset last node
                lastNode = null;
            }
        }

        public override void Deactive()
        {
            if (mActive)
            {
                for (int i = 0; i < eventNodes.Count; ++i)
                {
                    eventNodes[i].Deactive();
                }
                mActive = false;
            }
        }

        public override void Decode(Parameters p)
        {
            // intParams[0] and [1] are the victory and failure rules; every later entry is a child
            // record id.
            resultCondition.Init((Condition)p.intParams[0], (Condition)p.intParams[1]);
            eventNodes.Clear();
            for (int i = 2; i < p.intParams.Count; ++i)
            {
                table.BattleEventsRecord r = tableData.GetRecord(p.intParams[i]);
                EventNode node = Create(r.type);
                // Children share this set's GameObject, so their rigRoot is the same Root.
                node.Init(r, gameObject);
                Add(node);
            }
        }

        public void Add(EventNode node)
        {
            node.parent = this;
            // += keeps any handler the child already had.
            node.onResultChanged += OnNodeResultChanged;
            eventNodes.Add(node);
        }

        public void Clear()
        {
            tableId = -1;
            Deactive();
            // Children are dropped without removing this set's handler from them.
            eventNodes.Clear();
        }

        protected virtual void OnNodeResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            lastNode = keyNode;
            // Passes the child's key node upward, so nested sets report the leaf that triggered.
            SetResult(DeriveResult(), keyNode);
        }

        private BattleResult DeriveResult()
        {
            int victNum = 0, failNum = 0;
            for (int i = 0; i < eventNodes.Count; ++i)
            {
                if (eventNodes[i].battleResult == BattleResult.Victory)
                {
                    ++victNum;
                }
                else if (eventNodes[i].battleResult == BattleResult.Failure)
                {
                    ++failNum;
                }
                else if (eventNodes[i].battleResult == BattleResult.Evaluated)
                {
                    // An Evaluated child ends the derivation at once.
                    return BattleResult.Evaluated;
                }
            }

            BattleResult victory = BattleResult.None;
            if (victNum > 0)
            {
                // Victory qualifies if any child won, or if under All every child won.
                if (victNum == eventNodes.Count || resultCondition.victory != Condition.All)
                    victory = BattleResult.Victory;
            }

            BattleResult failure = BattleResult.None;
            if (failNum > 0)
            {
                if (failNum == eventNodes.Count || resultCondition.failure != Condition.All)
                    failure = BattleResult.Failure;
            }

            // If both qualify, the tie breaker decides; e.g. 3 children with victory All and
            // failure Any and results Victory, Victory, Failure give Failure, because victory
            // needs all 3.
            if (victory != failure)
            {
                if (victory == BattleResult.None)
                    return failure;
                if (failure == BattleResult.None)
                    return victory;
                return resultCondition.tieBreaker;
            }

            return BattleResult.None;
        }
    }
}
