// Engine stand-in: what a coroutine yields (YieldInstruction, Coroutine, WaitForSeconds, WaitForEndOfFrame,
// AsyncOperation); EngineLoop resumes the coroutine when its wait is over.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class YieldInstruction
    {
        internal virtual bool keepWaiting { get { return false; } }
    }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitFor;
        internal int waitFrame;
        internal float waitStart;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            this.routine = routine;
            this.methodName = methodName;
            stack.Push(routine);
        }

        internal override bool keepWaiting { get { return !done; } }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction
    {
    }

    public partial class AsyncOperation : YieldInstruction
    {
        internal float progressValue;

        public bool isDone { get; internal set; }
        public float progress { get { return isDone ? 1f : progressValue; } }
        public bool allowSceneActivation { get; set; } = true;

        internal override bool keepWaiting { get { return !isDone; } }
    }
}
