/*
 * Holds the run state for nodes implementing AINodeInterface and gates their hooks on the AIObject
 * being initialized. Start finds the AIObject on the rig and caches it, so Execute and Stop need
 * Start to have run first.
 */
using RAIN.BehaviorTrees;
using RAIN.Core;
using RAIN.Action;
using System;

namespace DorneLix.Adam.Rain {
  public class AIDriver {
    string mSampleStart;
    string mSampleExecute;
    string mSampleStop;

    RAINAction.ActionResult mActionState = RAINAction.ActionResult.NOT_INITIALIZED;

    public AIObject aio { get; private set; }
    public RAINAction.ActionResult actionState { get { return mActionState; } }

    public AIDriver(Type actionType) {

    }

    public void Start(AINodeInterface node, AI ai) {
      if (null == aio) {
        aio = ai.Rig.GetComponent<AIObject>();
      }

      if (aio.initialized) {
        node.AIStart(ai);
      }
      // RUNNING is set even when the hook was skipped; if the object is still uninitialized,
      // Execute then reports FAILURE.
      mActionState = RAINAction.ActionResult.RUNNING;
    }

    public RAINAction.ActionResult Execute(AINodeInterface node, AI ai) {
      if (aio.initialized) {
        mActionState = node.AIExecute(ai);
      } else {
        mActionState = RAINAction.ActionResult.FAILURE;
      }

      return mActionState;
    }

    public void Stop(AINodeInterface node, AI ai) {
      if (aio.initialized) {
        node.AIStop(ai);
      }
      // Resetting to NOT_INITIALIZED marks the node as idle until its next Start.
      mActionState = RAINAction.ActionResult.NOT_INITIALIZED;
    }
  }
}
