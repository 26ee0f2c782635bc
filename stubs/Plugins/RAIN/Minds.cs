// Stand-in for the RAIN AI plug-in's minds: a BasicMind runs its behaviour tree's root once per Think and can reset
// it (every running node is stopped and starts over on the next Think).
using RAIN.BehaviorTrees;
using RAIN.Core;

namespace RAIN.Minds
{
    public abstract class RAINMind
    {
        public abstract void Think(AI ai);
    }

    public class BasicMind : RAINMind
    {
        AI mAI;

        public BTNode BehaviorRoot { get; set; }

        public override void Think(AI ai)
        {
            mAI = ai;
            if (null != BehaviorRoot)
            {
                BehaviorRoot.Run(ai);
            }
        }

        public void ResetBehavior()
        {
            if (null != BehaviorRoot)
            {
                BehaviorRoot.Reset(mAI);
            }
        }
    }
}
