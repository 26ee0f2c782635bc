/*
 * Compares the tag of a TargetObject held in working memory with an expected outcome. It succeeds
 * when CompareTag's result equals expectResult, so a false expectation turns it into a not-tagged
 * test.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AICompareTag : AIAction {
        public Expression target = new Expression();
        public Expression tag = new Expression();
        public Expression expectResult = new Expression();

        public override RAINAction.ActionResult AIExecute(AI ai) {
            // A non-variable target fails here, and a variable holding no object fails below,
            // whatever expectResult says.
            if (!target.IsVariable) {
                return RAINAction.ActionResult.FAILURE;
            }
            var targetObject = ai.WorkingMemory.GetItem<TargetObject>(target.VariableName);
            var mTag = tag.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
            var mExpectResult = expectResult.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
            if (null != targetObject && 
                mExpectResult == targetObject.CompareTag(mTag)) {
                return RAINAction.ActionResult.SUCCESS;
            }
            return RAINAction.ActionResult.FAILURE;
        }
    }
}
