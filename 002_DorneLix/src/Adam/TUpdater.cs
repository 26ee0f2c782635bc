/*
 * Base class for a scene's fixed-step logic driver, with static helpers that send registration and
 * routine calls to whichever updater Instance points at. CFixedUpdate runs one logic tick. It
 * samples input and lets the debugger feed recorded input. Only if the input system allows a step
 * does it run the subclass's FUpdateHandler and let the debugger record or check the result.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Interact;
using UnityEngine;

using System.Collections.Generic;
namespace DorneLix.Adam
{
    public abstract class TUpdater : MonoBehaviour
    {

        //OVERRIDABLES
        public abstract void Init();
        public abstract void Clear();

        //members

        public FixedUpdater mFixedUpdater = new FixedUpdater();
        public SimpleRoutine mSimpleRoutine = new SimpleRoutine();

        public LockedStepDebugger mDebugger = new LockedStepDebugger();
        
        //class variables
        public static BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        public static InterActSceneManager interact { get { return InterActSceneManager.Instance; } }

        //Instances_old
        public static BattleUpdater BattleInstance { get { return BattlefieldManager.battleUpdater; } }
        public static InteractUpdater InteractInstance { get { return InterActSceneManager.interactUpdater; } }
        public static TUpdater Instance { get; set; }

        /// <summary>
        /// Input sampling divides this by Time.timeScale to get the real-time length of a step:
        /// with 0.02 and timeScale 0.5 it passes 0.04.
        /// </summary>
        public static float deltaTime { get { return Time.fixedDeltaTime; } }


        //core methods
        public void CFixedUpdate() // the define update frame which sync with logic frame
        {
            //input system sample every fixed_frame
            InputSystem.Instance.SampleUpdate(deltaTime / Time.timeScale);

            // Runs before InputUpdate, so replayed input is already in the record source when this
            // tick consumes it.
            mDebugger.OnFrameStart();

            // When no step is allowed the debugger does not see the frame either, which keeps its
            // recorded frames aligned with the ticks that ran.
            if (InputSystem.Instance.InputUpdate())
            {
                FUpdateHandler();
                mDebugger.OnFrameEnd(mFixedUpdater.list);
            }

            // Called on every tick, whether or not a step ran.
            InputSystem.Instance.OnEndOfFrame();
        }

        /// <summary>
        /// Chooses the battle or interact manager's updater by the type of the argument, not the
        /// argument itself; any other type leaves Instance unchanged.
        /// </summary>
        public static void Creat(TUpdater t)
        {
            if (t is BattleUpdater)
            {
                Instance = BattleInstance;
            }
            else if (t is InteractUpdater)
            {
                Instance = InteractInstance;
            }
        }

        /// <summary>
        /// Every static helper here goes through Instance, so Creat or the setter must have set it
        /// first.
        /// </summary>
        public static void Add(IUpdate update)
        {
            Instance.mFixedUpdater.Add(update);
        }

        public static void Remove(IUpdate update)
        {
            Instance.mFixedUpdater.Remove(update);
            // Also stops the routines owned by the removed object.
            Instance.mSimpleRoutine.Stop(update);
        }

        public static SRoutine StartRoutine(IUpdate obj, System.Collections.IEnumerator routine)
        {
            return Instance.mSimpleRoutine.Start(obj, routine);
        }

        public static SRoutine StartRoutine(System.Collections.IEnumerator routine)
        {
            return Instance.mSimpleRoutine.Start(null, routine);
        }

        public static void StopRoutine(ref SRoutine r)
        {
            if (null != r)
            {
                Instance.mSimpleRoutine.Stop(r);
                // Clears the caller's variable, so the same routine is not stopped again through
                // it.
                r = null;
            }
        }

        public static void StopRoutine(IUpdate obj)
        {
            Instance.mSimpleRoutine.Stop(obj);
        }

        public abstract void FUpdateHandler(); // the really updater

        //local methods

        protected bool InputUpdate()
        {
            return true;
        }

    }
}
