/*
 * Adds the evaluated aggro amount to the character's aggro list for every valid target object
 * carrying the given tag, leaving out the character itself. An empty tag adds nothing, and the
 * action always succeeds.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AISetAggro : AIAction {
    public Expression tagIn = new Expression();
    public Expression aggroIn = new Expression();

    public override ActionResult AIExecute(AI ai) {
      string tag = tagIn.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
      var aggro = aggroIn.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);

      if (tag.Length > 0) {
        var targetObjects = TargetObjectSystem.Instance.objects;
        for (int i = 0; i < targetObjects.Count; ++i) {
          var targetObject = targetObjects[i];
          // The self check keeps a character from gaining aggro on itself when it carries the same
          // tag.
          if (TargetObjectSystem.ValidTarget(targetObject) &&
              character.targetObject != targetObject && targetObject.CompareTag(tag)) {
            character.aggro.Add(targetObject, aggro, true);
          }
        }
      }
      return ActionResult.SUCCESS;
    }
  }
}
