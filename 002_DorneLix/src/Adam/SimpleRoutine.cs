/*
 * Runs iterator-based routines on the fixed logic tick instead of through Unity's coroutine
 * scheduler. Each routine can have an IUpdate owner, so it can be stopped together with that
 * owner. CFixedUpdate resumes each routine once per tick. A routine can yield a float to pause for
 * that many seconds of tick time, or yield another SRoutine to wait until that one finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam.CommunicationSystem;

namespace DorneLix.Adam
{
    public class SRoutine
    {
        public SRoutine(IUpdate obj, IEnumerator routine)
        {
            this.obj = obj;
            this.routine = routine;
        }
        public IUpdate obj;
        public IEnumerator routine;
        public float timeout;
        public SRoutine waitForRoutine;
        /// <summary>
        /// Set by every stop path, so callers holding an SRoutine can tell it has ended and
        /// routines waiting on it resume.
        /// </summary>
        public bool finished;
    }

    public class SimpleRoutine
    {

        public int count { get { return mRoutines.Count; } }

        public SRoutine Start(IUpdate obj, IEnumerator routine)
        {
            SRoutine r = new SRoutine(obj, routine);
            mRoutines.Add(r);
            return r;
        }

        public void Stop(SRoutine r)
        {
            r.finished = true;
            mRoutines.Remove(r);
        }

        public void Stop(IUpdate obj)
        {
            for (int i = 0; i < mRoutines.Count; ++i)
            {
                if (mRoutines[i].obj == obj)
                {
                    mRoutines[i].finished = true;
                    mRoutines.RemoveAt(i);
                    --i;
                }
            }
        }

        public void Clear()
        {
            for (int i = 0; i < mRoutines.Count; ++i)
            {
                mRoutines[i].finished = true;
            }
            mRoutines.Clear();
        }


        public void CFixedUpdate()
        {
            // Iterating a snapshot lets routines stop themselves or others during the loop;
            // routines started during this tick first run on the next one.
            mCopyOnUpdate.AddRange(mRoutines);
            for (int i = 0; i < mCopyOnUpdate.Count; ++i)
            {
                SRoutine r = mCopyOnUpdate[i];
                if (r.finished)
                {
                    continue;
                }
                // The delay counts down by the fixed step each tick, so yielding 0.1 with a 0.02
                // step waits about five ticks. A new routine has timeout 0, so its first step runs
                // on the first tick.
                if ((r.timeout -= TUpdater.deltaTime) > 0)
                {
                    continue;
                }
                if (null != r.waitForRoutine && !r.waitForRoutine.finished)
                {
                    continue;
                }
                r.timeout = 0;
                r.waitForRoutine = null;
                if (!r.routine.MoveNext())
                {
                    Stop(r);
                }
                else
                {
                    // Any other yielded value, including null, resumes the routine on the next
                    // tick.
                    object o = r.routine.Current;
                    if(o is float)
                        r.timeout = (float)o;
                    else if(o is SRoutine)
                        r.waitForRoutine = o as SRoutine;
                }
            }
            mCopyOnUpdate.Clear();
        }

        private List<SRoutine> mRoutines = new List<SRoutine>();
        private List<SRoutine> mCopyOnUpdate = new List<SRoutine>();

    }
}
