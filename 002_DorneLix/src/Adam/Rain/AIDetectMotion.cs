/*
 * Finds a target whose character is in a given motion type and publishes it to working memory.
 * AIStart builds or reuses the Selector for selectorId and parses the motion name into a
 * MotionType. Each AIExecute fills m_targets through TargetObjectSystem.Select with a reused
 * TargetPred and then clears the predicate's character. UpdateTarget writes the first entry and
 * its body radius, or null and 0 when the list is empty. The list is emptied at the start of every
 * execute, on stop and on despawn.
 */
using System.Collections.Generic;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;
using DorneLix.Adam.Motion;
using DorneLix.Util;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIDetectMotion : AIAction {
        /// <summary>
        /// Unlike the outputs, these two have no default instance and must be assigned before
        /// AIStart evaluates them.
        /// </summary>
        public Expression selectorId;
        public Expression motion;
        public Expression targetOut = new Expression();
        public Expression targetBodyRadiusOut = new Expression();

        private Selector m_selector;
        private MotionType m_motionType;
        private int m_lastRunning;
        /// <summary>
        /// Reused across executes; Setup refills it each time before Select.
        /// </summary>
        private TargetPred m_targetPred = new TargetPred();
        private List<TargetObject> m_targets = new List<TargetObject>();

        private class TargetPred: TargetObjectSystem.ITargetPredicate {
            private Character character;
            private MotionType motionType;
            public TargetPred() {
            }

            public TargetPred Setup(Character c, MotionType mt) {
                character = c;
                motionType = mt;
                return this;
            }

            public void Reset() {
                character = null;
            }
            #region ITargetPredicate Members

            public int camp {
                get {
                    return character.targetObject.camp;
                }
            }

            public int targetRelation {
                get { return 4; }
            }

            /// <summary>
            /// Targets without a character never match.
            /// </summary>
            public bool IsTarget(TargetObject target) {
                if (null != target.character) {
                    return (target.character.motion.type == motionType);
                }
                return false;
            }

            #endregion
        }

        public override void AIStart(AI ai) {
            int id = selectorId.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            // The selector is rebuilt only when the evaluated id differs from the cached one.
            if (null == m_selector || m_selector.id != id) {
                m_selector = Selector.Create(id);
            }
            var m = motion.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
            m_motionType = EnumCvt<MotionType>.Get(m, true);
            m_lastRunning = 0;
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            // Clearing first keeps the previous tick's targets out of this tick's result.
            m_targets.Clear();
            TargetObjectSystem.Instance.Select(m_selector, m_targetPred.Setup(character, m_motionType),
                cachedTransform, m_targets);
            m_targetPred.Reset();
            UpdateTarget(ai);
            return RAINAction.ActionResult.SUCCESS;
        }

        public override void AIStop(AI ai) {
            m_targets.Clear();
        }

        public override void AIOnDespawned() {
            base.AIOnDespawned();
            m_targetPred.Reset();
            m_targets.Clear();
        }

        private bool IsTarget(TargetObject target) {
            if (target.RelationWith(character, 4) && null != target.character) {
                return (target.character.motion.type == m_motionType);
            }
            return false;
        }

        private void UpdateTarget(AI ai) {
            if (m_targets.Count > 0) {
                // Only the first entry Select placed in the list is reported, so the choice
                // follows Select's ordering.
                var target = m_targets[0];
                ai.WorkingMemory.SetItem<TargetObject>(targetOut.VariableName, target);
                // The radius output is optional, while targetOut is written without an IsVariable
                // check.
                if (targetBodyRadiusOut.IsVariable) {
                    ai.WorkingMemory.SetItem<float>(targetBodyRadiusOut.VariableName, target.bodyRadius);
                }
            }
            else {
                ai.WorkingMemory.SetItem<TargetObject>(targetOut.VariableName, null);
                if (targetBodyRadiusOut.IsVariable) {
                    ai.WorkingMemory.SetItem<float>(targetBodyRadiusOut.VariableName, 0f);
                }
            }
        }
    }
}
