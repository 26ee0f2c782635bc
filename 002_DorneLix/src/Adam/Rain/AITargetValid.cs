/*
 * A RAIN decision node runs its children only when the target's validity matches the constant
 * valid. A target counts as valid when it is non-null, valid and visible. For example, with valid
 * set to false, a missing target lets the children run.
 */
namespace DorneLix.Adam.Rain
{
	using RAIN.Action;
	using RAIN.Core;
    using RAIN.Representation;
	using UnityEngine;

    [RAINDecision]
    public class AITargetValid : AIDecision
    {
        public Expression target = new Expression();
        public Expression valid = new Expression();

        public AITargetValid() : base()
        {
        }

        public override void AIStart(AI ai)
        {
            base.AIStart(ai);
            if(!target.IsVariable)
                throw new System.Exception("target is not a variable");
            if(!valid.IsConstant)
                throw new System.Exception("valid is not a constant");
        }

        public override ActionResult AIExecute(AI ai)
        {
            // valid is checked as a constant in AIStart but is evaluated again on each execute.
            bool vl = valid.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
            TargetObject to = ai.WorkingMemory.GetItem<TargetObject>(target.VariableName);
            bool rt = to != null && to.valid && to.visible;
            if(vl != rt)
                return ActionResult.FAILURE;

            return RunChildrenNodes(ai);
        }
    }
}
