/*
 * A RAIN behaviour-tree action that scans the scene's NeutralBoss3v3 widgets and writes a
 * TargetObject into a working-memory variable. Its base class seals RAIN's Start, Execute and Stop
 * and forwards each one, with the action itself, to an AIDriver built for the concrete type.
 * Subclasses supply their behaviour by overriding the virtual AIStart, AIExecute, AIStop and
 * AIOnDespawned hooks.
 */
using DorneLix.Adam.SceneWidgets;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    /// <summary>
    /// adam rain action 3v3查找中立Boss
    /// </summary>
    [RAINAction]
    public class AI3v3DetectDan : AIAction
    {
        /// <summary>
        /// target character variable
        /// </summary>
        public Expression targetOut = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai)
        {
            // The result can only be stored under a variable name, so a non-variable expression is
            // treated as a setup error and throws.
            if (!targetOut.IsVariable)
            {
                throw new System.Exception("targetOut is not valid variable");
            }

            TargetObject target = null;

            // There is no break, so the last active widget wins. If none is active, null is
            // written, which clears any earlier value. The target can also be null if that widget
            // has no TargetObject component.
            var bs = SceneWidgetManager.Instance.root.FindWidgets<NeutralBoss3v3>(null);
            for (int i = 0; i < bs.Count; i++)
            {
                if (bs[i].gameObject.activeSelf == false)
                    continue;

                target = bs[i].transform.GetComponent<TargetObject>();
            }
          
            ai.WorkingMemory.SetItem<TargetObject>(targetOut.VariableName, target);

            // The action reports SUCCESS even when no boss is found; the tree has to test the
            // variable itself.
            return ActionResult.SUCCESS;
        }
    }

    public class AIAction : RAINAction, AINodeInterface
    {
        /// <summary>
        /// One driver per action instance, created from the concrete subclass type.
        /// </summary>
        private AIDriver mDriver;

        public AIAction()
            : base()
        {
            mDriver = new AIDriver(GetType());
        }

        /// <summary>
        /// Gets the character.
        /// </summary>
        /// <value>The character.</value>
        protected Character character { get { return mDriver.aio.character; } }
        protected Transform cachedTransform { get { return mDriver.aio.xform; } }
        /// <summary>
        /// Gets the battlefield.
        /// </summary>
        /// <value>The battlefield.</value>
        protected BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        /// <summary>
        /// Gets the battle scene.
        /// </summary>
        /// <value>The battle scene.</value>
        protected BattleSceneManager battleScene { get { return BattleSceneManager.Instance; } }
        /// <summary>
        /// Gets the state of the action.
        /// </summary>
        /// <value>The state of the action.</value>
        public RAINAction.ActionResult actionState { get { return mDriver.actionState; } }
        /// <summary>
        /// Gets the driver.
        /// </summary>
        /// <value>The driver.</value>
        public AIDriver driver { get { return mDriver; } }

        /// <summary>
        /// Sealed, so subclasses cannot skip the driver and must use the AI* hooks instead.
        /// </summary>
        public sealed override void Start(AI ai)
        {
            mDriver.Start(this, ai);
        }
        public sealed override ActionResult Execute(AI ai)
        {
            return mDriver.Execute(this, ai);
        }
        public sealed override void Stop(AI ai)
        {
            mDriver.Stop(this, ai);
        }

        #region

        public virtual void AIStart(AI ai)
        {
            /*Default*/
        }

        /// <summary>
        /// The default reports SUCCESS at once, for actions that only need AIStart.
        /// </summary>
        public virtual RAINAction.ActionResult AIExecute(AI ai)
        {
            return ActionResult.SUCCESS;
        }

        public virtual void AIStop(AI ai)
        {
            /*Default*/
        }

        public virtual void AIOnDespawned()
        {
            /*Default*/
        }

        #endregion
    }
}
