/*
 * A RAIN action that casts one of the character's skills and can wait for its motion to end.
 * AIStart resolves the skill once per run, treating a level of 0 or below as 1, and logs if the
 * skill is missing. AIExecute tries the cast on the first tick and again on any later tick after a
 * failure. When told to wait, it polls the skill's motion watcher until the state is Finished or
 * Failed. mActionResult carries the state from one tick to the next.
 */
using DorneLix.Adam.Motion;
using DorneLix.Adam.SceneWidgets;
using DorneLix.TableMetaInfo;
using PathologicalGames;
using proto;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    /// <summary>
    /// adam rain action 施放技能
    /// </summary>
    [RAINAction]
    public class AICastSkill : AIAction
    {
        /// <summary>
        /// skill id
        /// </summary>
        public Expression skillIdExpr = new Expression();
        /// <summary>
        /// skill level
        /// </summary>
        public Expression skillLevelExpr = new Expression();
        /// <summary>
        /// should wait skill end
        /// </summary>
        public Expression waitExpr = new Expression();
        /// <summary>
        /// target of skill.
        /// if this variable not set, cast skill on self.
        /// </summary>
        public Expression targetExpr = new Expression();
        /// <summary>
        /// should cast skill force
        /// </summary>
        public Expression forceExpr = new Expression();

        #region private

        private int mSkillId;
        private int mSkillLevel;
        private Skill mSkill;
        /// <summary>
        /// NONE means no attempt yet and RUNNING means waiting on the motion. SUCCESS is final.
        /// FAILURE is also returned, but the next Execute tries the cast again.
        /// </summary>
        private RAINAction.ActionResult mActionResult;

        #endregion

        public AICastSkill()
            : base()
        {
        }

        public override void AIStart(AI ai)
        {
            mSkillId = skillIdExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            mSkillLevel = skillLevelExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
            if (mSkillLevel <= 0)
            {
                mSkillLevel = 1;
            }
            mSkill = character.skill.GetSkill(mSkillId, mSkillLevel);
            CheckSkill();
            // Reset on every start, so each new run of the node casts again instead of returning
            // an old result.
            mActionResult = ActionResult.NONE;
        }

        public override RAINAction.ActionResult AIExecute(AI ai)
        {
            // FAILURE takes this branch too, so a failed cast is retried on every Execute call
            // while the tree keeps ticking this node.
            if (mActionResult == ActionResult.NONE || mActionResult == ActionResult.FAILURE)
            {
                if (null == mSkill)
                {
                    mActionResult = ActionResult.FAILURE;
                }
                else
                {
                    // RUNNING is set before casting, so a successful cast that should be waited on
                    // stays RUNNING.
                    mActionResult = ActionResult.RUNNING;
                    bool force = forceExpr.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
                    TargetObject target = null;
                    if (targetExpr.IsVariable)
                    {
                        // When targetExpr is not a variable, null is what gets passed to Cast.
                        target = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
                    }
                    if (!mSkill.Cast(target, force))
                    {
                        mActionResult = ActionResult.FAILURE;
                    }
                    else
                    {
                        // wait is read only after a successful cast; false ends the action at
                        // once.
                        bool wait = waitExpr.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
                        if (!wait)
                        {
                            mActionResult = ActionResult.SUCCESS;
                        }
                    }
                    // Monsters flash red for both outcomes that are not failures, whether RUNNING
                    // or SUCCESS.
                    if (mActionResult != ActionResult.FAILURE && character.CompareTag("Monster"))
                    {
                        character.effects.Twinkle(CharacterEffects.TwinkleColor.Red);
                    }
                }
            }
            else if (mActionResult == ActionResult.RUNNING)
            {
                // Any watcher state other than Finished or Failed leaves the result at RUNNING.
                if (MotionWatcher.State.Finished == mSkill.motionNode.watcher.state)
                {
                    mActionResult = ActionResult.SUCCESS;
                }
                else if (MotionWatcher.State.Failed == mSkill.motionNode.watcher.state)
                {
                    mActionResult = ActionResult.FAILURE;
                }
            }
            return mActionResult;
        }

        public override void AIOnDespawned()
        {
            base.AIOnDespawned();
            mSkillId = mSkillLevel = -1;
            mSkill = null;
            // The result is left at FAILURE and not RUNNING, because the RUNNING branch would
            // dereference the mSkill that was just cleared.
            mActionResult = ActionResult.FAILURE;
        }

        #region

        private void CheckSkill()
        {
            if (null == mSkill)
            {
                // A missing skill is logged only for these three tags; characters with any other
                // tag fail silently.
                if (character.CompareTag("Player") || character.CompareTag("OtherPlayer"))
                {
                    Debug.LogError(string.Format("hero({0}) doesn't have skill {1}:{2}", character.tableId, mSkillId, mSkillLevel));
                }
                else if (character.CompareTag("Monster"))
                {
                    Debug.LogError(string.Format("monster({0}) doesn't have skill {1}:{2}", character.tableId, mSkillId, mSkillLevel));
                }
            }
        }

        #endregion
    }
}
