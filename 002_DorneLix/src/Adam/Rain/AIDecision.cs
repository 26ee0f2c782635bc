/*
 * Adapts a RAIN decision node to a shared AIDriver. Start, Execute and Stop are sealed and forward
 * to the driver, which calls the overridable AIStart, AIExecute and AIStop hooks only once the
 * owning AIObject reports initialized. Execute stops the node as soon as the hook returns anything
 * other than RUNNING.
 */
using RAIN.BehaviorTrees;
using RAIN.Core;
using RAIN.Action;
using System;

namespace DorneLix.Adam.Rain {
  public class AIDecision : RAINDecision, AINodeInterface {
    AIDriver mDriver;
    /// <summary>
    /// Index of the first child that has not yet succeeded. It is kept across ticks and reset only
    /// in Start, so RunChildrenNodes resumes at the child that was still running.
    /// </summary>
    int mLastRunning = 0;

    public AIDecision() {
      mDriver = new AIDriver(GetType());
    }

    protected Character character { get { return mDriver.aio.character; } }
    protected UnityEngine.Transform cachedTransform { get { return mDriver.aio.xform; } }
    public RAINAction.ActionResult actionState { get { return mDriver.actionState; } }

    public sealed override void Start(AI ai) {
      mLastRunning = 0;
      mDriver.Start(this, ai);
    }

    public sealed override RAINAction.ActionResult Execute(AI ai) {
      RAINAction.ActionResult actionState = mDriver.Execute(this, ai);
      if (actionState != RAINAction.ActionResult.RUNNING) {
        Stop(ai);
      }
      return actionState;
    }

    public sealed override void Stop(AI ai) {
      mDriver.Stop(this, ai);
    }

    protected RAINAction.ActionResult RunChildrenNodes(AI ai) {
      if (_children.Count == 0) {
        return RAINAction.ActionResult.SUCCESS;
      }

      RAINAction.ActionResult result = RAINAction.ActionResult.FAILURE;
      // Example with three children: if the second returns RUNNING, the call returns RUNNING with
      // mLastRunning at 1, and the next tick starts again at the second child. Once all three
      // succeed, the loop ends and SUCCESS is returned.
      while (mLastRunning < _children.Count) {
        result = _children[mLastRunning].Run(ai);
        if (result != RAINAction.ActionResult.SUCCESS) {
          return result;
        }
        mLastRunning++;
      }

      return result;
    }

    public virtual void AIStart(AI ai) {
    }

    public virtual RAINAction.ActionResult AIExecute(AI ai) {
      return RAINAction.ActionResult.SUCCESS;
    }

    public virtual void AIOnDespawned() {

    }

    /// <summary>
    /// Only children still reporting RUNNING are stopped, so finished or untouched children get no
    /// Stop call.
    /// </summary>
    public virtual void AIStop(AI ai) {
      for (int i = 0; i < _children.Count; i++) {
        if (_children[i].ActionState == RAINAction.ActionResult.RUNNING) {
          _children[i].Stop(ai);
        }
      }
    }
  }
}
