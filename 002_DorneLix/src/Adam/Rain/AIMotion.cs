/*
 * Makes the character perform a motion and optionally waits for it to end. AIStart validates the
 * expressions, optionally sets the input direction, and resolves the motion name and index into a
 * runtime behaviour index. AIExecute then runs a small state machine in mActionResult: NONE or
 * FAILURE tries to start the motion, and RUNNING polls the motion's watcher until it reports
 * Finished or Failed.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;
using DorneLix.Util;
using DorneLix.Adam.Motion;
using DorneLix.Adam.Rain;

namespace DorneLix.Adam.Rain {
    [RAINAction]
    public class AIMotion : AIAction {
        public Expression direction = new Expression();
        public Expression motionExpr = new Expression();
        public Expression motionIndexExpr = new Expression();
        public Expression waitExpr = new Expression();

        /// <summary>
        /// Runtime index from BehaviourRTIndex, used both to start the motion and to find its
        /// watcher.
        /// </summary>
        private int mRTIndex;
        private RAINAction.ActionResult mActionResult;
        private MotionWatcher mWatcher = null;

        public override void AIStart(AI ai) {
            // motion
            if (!motionExpr.IsValid) {
                throw new Exception("motionExpr is invalid");
            }
            if (!motionIndexExpr.IsValid) {
                throw new Exception("motionIndexExpr is invalid");
            }
            if (direction.IsValid) {
                var vec = direction.Evaluate<Vector3>(ai.DeltaTime, ai.WorkingMemory);
                character.controller.inputFrame.direction = vec;
            }
            var motion = motionExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
            var motionType = EnumCvt<MotionType>.Get(motion, true);
            var index = motionIndexExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            mRTIndex = character.action.BehaviourRTIndex(motionType, index);
            // NONE marks a fresh start, so the first execute tries to act.
            mActionResult = RAINAction.ActionResult.NONE;
            mWatcher = null;
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            if (mActionResult == RAINAction.ActionResult.NONE ||
                mActionResult == RAINAction.ActionResult.FAILURE) {
                mActionResult = RAINAction.ActionResult.RUNNING;
                // If the character is already on this index, Act is skipped and the motion counts
                // as started. Otherwise a refused Act fails this tick, and the next tick tries
                // again because FAILURE is handled like NONE.
                if (character.motion.currentIndex != mRTIndex && !character.action.Act(mRTIndex)) {
                    mActionResult = RAINAction.ActionResult.FAILURE;
                } else {
                    // Without waiting, the action succeeds as soon as the motion starts; with
                    // waiting, it keeps the watcher and stays RUNNING.
                    var wait = waitExpr.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
                    if (!wait) {
                        mActionResult = RAINAction.ActionResult.SUCCESS;
                    }
                    else {
                        mWatcher = character.motion.nodes[mRTIndex].watcher;
                    }
                }
            }
            else if (mActionResult == RAINAction.ActionResult.RUNNING) {
                // Any other watcher state keeps RUNNING; once SUCCESS is set it is returned
                // unchanged until the next AIStart.
                if (mWatcher.state == MotionWatcher.State.Finished) {
                    mActionResult = RAINAction.ActionResult.SUCCESS;
                }
                else if (mWatcher.state == MotionWatcher.State.Failed) {
                    mActionResult = RAINAction.ActionResult.FAILURE;
                }
            }
            return mActionResult;
        }
    }
}
