// Stand-in for the RAIN AI plug-in's core as the game's battle AI calls it: an AIRig component holds one AI; the AI
// keeps its body, its working memory and its mind, takes its time from GlobalTime (UpdateTime) and thinks (Think:
// the mind runs its behaviour tree once). The rig's behaviour tree comes from the text asset named by behaviorTree
// (see RAIN.BehaviorTrees.BTText for its form).
using RAIN.Memory;
using RAIN.Minds;
using UnityEngine;

namespace RAIN.Core
{
    public static class GlobalTime
    {
        public static float Time { get; private set; }

        public static float DeltaTime { get; private set; }

        public static void UpdateTime(float time, float deltaTime)
        {
            Time = time;
            DeltaTime = deltaTime;
        }
    }

    public class AI
    {
        float mLastTime = -1f;

        public AI(AIRig rig)
        {
            Rig = rig;
            WorkingMemory = new RAINMemory();
            Mind = new BasicMind();
        }

        public AIRig Rig { get; private set; }

        public GameObject Body { get; set; }

        public RAINMemory WorkingMemory { get; private set; }

        public RAINMind Mind { get; set; }

        public float DeltaTime { get; private set; }

        /// <summary>The time since this AI's last UpdateTime, on GlobalTime's clock.</summary>
        public void UpdateTime()
        {
            DeltaTime = mLastTime < 0f || GlobalTime.Time < mLastTime ? GlobalTime.DeltaTime : GlobalTime.Time - mLastTime;
            mLastTime = GlobalTime.Time;
        }

        public void Think()
        {
            Mind.Think(this);
        }
    }

    public class AIRig : MonoBehaviour
    {
        /// <summary>Resources path of the behaviour tree text; none leaves the mind without a tree.</summary>
        public string behaviorTree;

        AI mAI;

        public AI AI
        {
            get
            {
                if (null == mAI)
                {
                    mAI = new AI(this);
                }
                return mAI;
            }
        }

        void Awake()
        {
            AIAwake();
        }

        /// <summary>Builds the mind's behaviour tree once; later calls keep it.</summary>
        public void AIAwake()
        {
            BasicMind mind = AI.Mind as BasicMind;
            if (null != mind && null == mind.BehaviorRoot && !string.IsNullOrEmpty(behaviorTree))
            {
                TextAsset text = Resources.Load<TextAsset>(behaviorTree);
                if (null == text)
                {
                    Debug.LogError("behavior tree not found: " + behaviorTree);
                    return;
                }
                mind.BehaviorRoot = RAIN.BehaviorTrees.BTText.Parse(text.text);
            }
        }
    }
}
