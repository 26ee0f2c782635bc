/*
 * Samples the frame rate with a coroutine that runs on the profiler object, keeps one integer
 * sample per interval, and writes all samples to a report file in persistent data when it stops.
 * Start begins a new session, dropping any earlier session without a report, and Stop writes the
 * report and then resets.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

namespace DorneLix {
    public class Fps {
        private float mTimer = 0f;
        private int mFrameCount = 0;
        private List<int> mLog = new List<int>();
        private string mSessionName = null;
        private Coroutine mUpdateRoutine = null;

        /// <summary>
        /// The latest sample, or 0 before the first interval has ended.
        /// </summary>
        public int fps {
            get {
                return mLog.Count > 0 ? mLog[mLog.Count - 1] : 0;
            }
        }
        public float sampleInterval { get; set; }

        public void Start(float sampleInterval = 1.0f) {
            Clear();
            this.sampleInterval = sampleInterval;
            // The file name includes the current clock time, so each session writes its own
            // report.
            mSessionName = string.Format("fps.{0}.report", GameClock.now.ToString("yyyy-MM-dd.H.mm.ss"));
            mUpdateRoutine = AdamProfiler.Instance.StartCoroutine(Update());
        }

        public void Stop() {
            Report();
            Clear();
        }

        private void Clear() {
            mTimer = 0f;
            mFrameCount = 0;
            mSessionName = null;
            if (null != mUpdateRoutine) {
                AdamProfiler.Instance.StopCoroutine(mUpdateRoutine);
                mUpdateRoutine = null;
            }
            mLog.Clear();
        }

        /// <summary>
        /// Counts frames and unscaled time, so the result is not affected by the time scale. For
        /// example, 58 frames in 1.02 s with a 1 s interval logs 56.
        /// </summary>
        private IEnumerator Update() {
            while (true) {
                yield return null;
                mFrameCount++;
                if ((mTimer += Time.unscaledDeltaTime) >= sampleInterval) {
                    mLog.Add((int)(mFrameCount / mTimer));
                    mTimer = 0f;
                    mFrameCount = 0;
                }
            }
        }

        /// <summary>
        /// Does nothing unless a session is active, so calling Stop without Start writes no file.
        /// Samples are written one per line.
        /// </summary>
        private void Report() {
            if (null != mSessionName) {
                var sb = new StringBuilder(4096);
                for (int i = 0; i < mLog.Count; i++)
                    sb.Append(mLog[i]).Append('\n');
                string path = Path.Combine(Application.persistentDataPath, mSessionName);
                File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
            }
        }
    }
}
