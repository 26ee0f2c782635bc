/*
 * A RAIN decision node compares a float from the AI's working memory, named by targetDistance,
 * against either a constant or a second memory variable. The comparison operator is given by op's
 * variable name. Children run only when the comparison holds. AIStart checks the setup and caches
 * the result once, and AIOnDespawned resets that cache so the next spawn checks again.
 */
namespace DorneLix.Adam.Rain
{
	using RAIN.Action;
	using RAIN.Core;
    using RAIN.Representation;
    using DorneLix.Util;
	
    [RAINDecision]
    public class AITargetDistanceCompare : AIDecision
    {
        public Expression targetDistance = new Expression();
        public Expression op = new Expression();
        public Expression value = new Expression();
        /// <summary>
        /// Stays None until op parses, so Compare returns false for an unparsed operator.
        /// </summary>
        private Operator mOp = Operator.None;
        private InitResult mInitResult;
        private bool mValueIsVariable;
        private float mValue;

        public enum Operator : int
        {
            LT,
            LE,
            EQ,
            GE,
            GT,
            None,
        }
        public enum InitResult : int
        {
            None,
            Done,
            Error,
        }
        public AITargetDistanceCompare() : base()
        {
        }

        public override void AIStart(AI ai)
        {
            base.AIStart(ai);
            if (mInitResult == InitResult.None)
            {
                // Set to Error before checking, so if any check throws, the node stays in Error.
                // Later AIStart calls skip the check, and AIExecute always fails.
                mInitResult = InitResult.Error;

                if (!targetDistance.IsVariable)
                    throw new System.Exception("targetDistance is not a variable");

                try{
                    // A bad operator name surfaces as an exception that lists the valid names.
                    mOp = EnumCvt<Operator>.Get(op.VariableName, true);
                }catch(System.ArgumentException){
                    throw new System.Exception(string.Format("op({0}) error, op must be one of these: LT,LE,EQ,GE,GT", op.VariableName));
                }

                mValueIsVariable = value.IsVariable;
                // Value must be either a constant or a variable; anything else is rejected.
                if (!value.IsConstant && !mValueIsVariable)
                    throw new System.Exception("value must be a constant or variable");

                if (!mValueIsVariable)
                    mValue = value.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);

                mInitResult = InitResult.Done;
            }
        }

        public override ActionResult AIExecute(AI ai)
        {
            if (mInitResult == InitResult.Done)
            {
                // Both operands are read fresh from working memory on each execute.
                float op1 = ai.WorkingMemory.GetItem<float>(targetDistance.VariableName);
                float op2;
                if (mValueIsVariable)
                    op2 = ai.WorkingMemory.GetItem<float>(value.VariableName);
                else
                    op2 = mValue;

                // A false comparison fails without running the children; otherwise the children's
                // result is returned.
                if (!Compare(op1, op2))
                    return ActionResult.FAILURE;

                return RunChildrenNodes(ai);
            }
            return ActionResult.FAILURE;
        }

        public override void AIOnDespawned()
        {
            base.AIOnDespawned();
            mInitResult = InitResult.None;
            mOp = Operator.None;
            mValueIsVariable = false;
            mValue = 0;
        }

        private bool Compare(float op1, float op2)
        {
            switch(mOp)
            {
                case Operator.LT:
                    return op1 < op2;
                case Operator.LE:
                    return op1 <= op2;
                case Operator.EQ:
                    // EQ is exact float equality, so 2.0 compared with 2.0000001 fails.
                    return op1 == op2;
                case Operator.GE:
                    return op1 >= op2;
                case Operator.GT:
                    return op1 > op2;
                default:
                    return false;
            }
        }

        private ActionResult ResultCvt(bool value)
        {
            return value ? ActionResult.SUCCESS : ActionResult.FAILURE;
        }

        /// <summary>
        /// Parses op only while mOp is still None, using the same error message as AIStart.
        /// </summary>
        private void ParseOp()
        {
            if(mOp == Operator.None)
            {
                try{
                    mOp = EnumCvt<Operator>.Get(op.VariableName, true);
                }catch(System.ArgumentException){
                    throw new System.Exception(string.Format("op({0}) error, op must be one of these: LT,LE,EQ,GE,GT", op.VariableName));
                }
            }
        }
    }
}
