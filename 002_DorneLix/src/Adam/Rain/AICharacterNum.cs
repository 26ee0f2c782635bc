/*
 * Counts the targets around a center object that pass an HP-ratio filter and stores the count in a
 * working-memory variable for the behaviour tree. AIStart resolves the center transform, builds
 * the Selector and turns the condition expressions into a relation code and an HP ratio. AIExecute
 * hands these to TargetObjectSystem.Select through a reused TargetPred and writes the returned
 * count into numVar. The predicate holds the character only during the Select call and is cleared
 * right after, and again on despawn.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AICharacterNum : AIAction {
        public Expression centerObjExpr = new Expression();
        public Expression selectorIdExpr = new Expression();
        public Expression condTargetRelation = new Expression();
        public Expression condHpLessThan = new Expression();
        public Expression numVar = new Expression();        

        private Transform mCenterObj;
        private Selector mSelector;        
        private int mTargetRelation;        
        private float mHpLT;
        /// <summary>
        /// One predicate instance serves every execute; Setup refills it before each Select, so no
        /// predicate is allocated per tick.
        /// </summary>
        private TargetPred mTargetPred = new TargetPred();

        private class TargetPred : TargetObjectSystem.ITargetPredicate {
            private Character character;
            private float hpLT;

            public TargetPred() {
            }

            public TargetPred Setup(Character c, int tr, float hplt) {
                character = c;
                targetRelation = tr;
                hpLT = hplt;
                return this;
            }

            public void Reset() {
                character = null;
            }
            #region ITargetPredicate Members

            /// <summary>
            /// Reads the camp through the character set by Setup, so it can only be read between
            /// Setup and Reset.
            /// </summary>
            public int camp {
                get {
                    return character.targetObject.camp;
                }
            }

            public int targetRelation {
                get;
                private set;
            }

            /// <summary>
            /// Targets without a character always pass. For a character, hp / max Health must not
            /// exceed hpLT: with hp 30, max 200 and hpLT 0.2, the ratio 0.15 is not above 0.2, so
            /// the target counts.
            /// </summary>
            public bool IsTarget(TargetObject target) {
                // ignore character's hp ratio > hpLT
                if (null != target.character) {
                    int hp = target.character.status.hp;
                    int maxHp = target.character.attr.GetAttr(Attr.Health);
                    if ((float)hp / (float)maxHp > hpLT) {
                        return false;
                    }
                }
                return true;
            }

            #endregion
        }

        public override void AIStart(AI ai) {
            if (!numVar.IsVariable) {
                throw new Exception("numExpr is not a valid variable");
            }
            // Falls back to this action's own transform when the variable is absent or holds no
            // TargetObject.
            if (centerObjExpr.IsVariable) {
                var obj = ai.WorkingMemory.GetItem<TargetObject>(centerObjExpr.VariableName);
                if (null != obj) {
                    mCenterObj = obj.transform;
                }
                else {
                    mCenterObj = cachedTransform;
                }
            }
            else {
                mCenterObj = cachedTransform;
            }
            // The selector is built only on the first start; later starts keep it even if
            // selectorIdExpr would give another id.
            if (null == mSelector) {
                if (!selectorIdExpr.IsValid) {
                    throw new Exception("radiusExpr is invalid");
                }
                var selectorId = selectorIdExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
                if (null == mSelector || selectorId != mSelector.id) {
                    mSelector = Selector.Create(selectorId);
                }
            }            
            // The relation code stays -1 when no relation condition is given.
            mTargetRelation = -1;
            if (condTargetRelation.IsValid) {
                mTargetRelation = condTargetRelation.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            }
            // With no HP condition the limit is 1.0, so only characters above full health are left
            // out.
            mHpLT = 1.0f;
            if (condHpLessThan.IsValid) {
                // The condition is read as a whole percent and scaled, so 25 becomes 0.25.
                mHpLT = condHpLessThan.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory)/100.0f;
            }
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {           
            // Null is passed for the result list because only the returned count is used; the
            // count is written even when it is zero.
            int count = TargetObjectSystem.Instance.Select(mSelector,
                mTargetPred.Setup(character, mTargetRelation, mHpLT),
                mCenterObj, null);
            mTargetPred.Reset();
            ai.WorkingMemory.SetItem<int>(numVar.VariableName, count);
            return RAINAction.ActionResult.SUCCESS;            
        }

        public override void AIOnDespawned() {
            base.AIOnDespawned();
            mCenterObj = null;
            mTargetPred.Reset();
        }        
    }
}
