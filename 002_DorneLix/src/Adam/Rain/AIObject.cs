/*
 * MonoBehaviour that ties a RAIN rig to its Character and to the nodes of its behavior tree. Awake
 * wakes the rig and walks the tree once, recording action instances and decision nodes so that
 * despawn can call AIOnDespawned on each. The Character is taken from the parent on spawn and
 * cleared on despawn; clearing it makes initialized false, so AIDriver skips node hooks.
 */
using UnityEngine;
using System.Collections.Generic;
using RAIN.BehaviorTrees;
using RAIN.Core;
using RAIN.Action;
using RAIN.Minds;

namespace DorneLix.Adam.Rain {
  public class AIObject : MonoBehaviour {
    [System.NonSerialized]
    public AIRig rig;

    [System.NonSerialized]
    public Character character;

    List<AINodeInterface> mAINodes = new List<AINodeInterface>();

    public bool initialized { get { return null != character && character.initialized; } }
    public Transform xform { get { return null != character ? character.cachedTransform : null; } }
    public List<AINodeInterface> nodes { get { return mAINodes; } }

    void Awake() {
      rig = GetComponent<AIRig>();
      rig.AIAwake();

      var mind = (BasicMind)rig.AI.Mind;
      if (null != mind.BehaviorRoot) {
        CollectAINode(mind.BehaviorRoot);
      } else {
        Debug.LogError(string.Format("{0}.{1}: behavior tree is missing", null != this.xform ? this.xform.name : transform.name, name));
      }
    }

    void OnSpawned() {
      character = transform.parent.GetComponent<Character>();
    }

    void OnDespawned() {
      character = null;

      for (int i = 0; i < mAINodes.Count; ++i) {
        mAINodes[i].AIOnDespawned();
      }
    }

    void CollectAINode(BTNode node) {
      if (node is BTActionNode) {
        var action = ((BTActionNode)node).actionInstance;
        // The cast throws if an action in the tree does not implement AINodeInterface.
        mAINodes.Add((AINodeInterface)(object)action);
      } else if (node is RAINDecision) {
        var decision = (RAINDecision)(object)node;
        mAINodes.Add((AINodeInterface)(object)decision);
      }

      // Recurses into every child whatever the node type, so nodes under plain composites are
      // collected too.
      int childCount = node.GetChildCount();
      for (int i = 0; i < childCount; ++i) {
        CollectAINode(node.GetChild(i));
      }
    }
  }
}
