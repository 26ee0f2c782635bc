/*
 * Fades a full-screen UITexture between clear and opaque white or black. Fade starts a coroutine
 * that lerps the texture colour toward the flag's target each frame, while FadeImmediate snaps
 * straight to the target. Both show the panel only when needed, and when the screen ends fully
 * opaque they can ask SceneManager to release memory. mLastFlag turns a repeated request for the
 * current flag into a no-op. Each running fade is tracked by a FadeRoutine whose stop field lets a
 * newer fade cancel an older one.
 */
using System;
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
    public sealed class ScreenFader : Panel
    {
        /// <summary>
        /// Each name reads start then end. For example, Clear_White ends on opaque white and
        /// White_Clear ends on fully transparent white. The value also indexes defaultSpeeds.
        /// </summary>
        public enum Flag
        {
            Clear_White = 0,
            Clear_Black = 1,
            Black_Clear = 2,
            White_Clear = 3,
            Num = 4,
            None = Num,
            /// <summary>
            /// The loading panel's default fades: it appears under black that clears, and goes
            /// after the screen has turned black.
            /// </summary>
            LoadingShow = Black_Clear,
            LoadingHide = Clear_Black,
        }

        public UITexture texture;
        public float threshold;

        // ============================================================

        FadeRoutine mFadeRoutine;
        FadeFinishCallBack mFadeFinishCallback;

        /// <summary>
        /// Used when Fade gets a speed of about zero, so it needs one entry for each of the four
        /// colour flags.
        /// </summary>
        public float[] defaultSpeeds = new float[(int)Flag.Num] ;

        /// <summary>
        /// Starts at Num, so the first Fade or FadeImmediate is never skipped as a repeat.
        /// </summary>
        Flag mLastFlag = Flag.Num;

        // ============================================================

        protected override void OnEventSetup()
        {
            // Starts hidden with a transparent texture, because Black_Clear has alpha 0.
            FadeImmediate(Flag.Black_Clear, true);
        }

        public bool playing
        {
            get
            {
                return mFadeRoutine != null && !mFadeRoutine.stop;
            }
        }

        public Coroutine Fade(Flag flag, float speed = 0f, FadeFinishCallBack callback = null, bool gc = true)
        {
            // A request for the flag already in effect returns null and keeps the current fade and
            // callback.
            if (mLastFlag == flag)
                return null;

            Stop();
            var color = GetColor(flag);
            mLastFlag = flag;
            mFadeFinishCallback = callback;

            if (Mathf.Approximately(speed, 0f))
            {
                speed = defaultSpeeds[(int)flag];
            }

            mFadeRoutine = new FadeRoutine(color, speed, gc);

            mFadeRoutine.coroutine = StartCoroutine(Fading(mFadeRoutine));

            return mFadeRoutine.coroutine;
        }

        public void FadeImmediate(Flag flag, bool gc = true)
        {
            if (mLastFlag == flag)
                return;

            Stop();
            mLastFlag = flag;
            var color = GetColor(flag);
            texture.color = color;
            // Only a fully opaque target keeps the panel shown. The memory release then waits one
            // frame inside ReleaseMem.
            bool state = Mathf.Approximately(color.a, 1f);
            if (Show != state) Show = state;
            if (state && gc) StartCoroutine(ReleaseMem()); 
        }

        /// <summary>
        /// Runs coroutines on MainRoot.Instance instead of on this panel, so they do not depend on
        /// this panel's GameObject staying active.
        /// </summary>
        Coroutine StartCoroutine(IEnumerator routine)
        {
            return MainRoot.Instance.StartCoroutine(routine);
        }

        void Stop()
        {
            if (mFadeRoutine != null && !mFadeRoutine.stop)
            {
                mFadeRoutine.stop = true;
                mFadeRoutine = null;
                FadeImmediate(mLastFlag, true);
            }
        }

        IEnumerator ReleaseMem()
        {
            yield return null;
            DorneLix.Scene.SceneManager.Instance.ReleaseMem(false);
        }

        IEnumerator Fading(FadeRoutine fadeRoutine)
        {
            var color = fadeRoutine.color;
            var speed = fadeRoutine.speed;

            Show = true;

            // Each frame closes a fraction of the remaining gap equal to speed times
            // fixedDeltaTime. For example, speed 5 with a 0.02 step closes 10 percent, so alpha
            // going from 1 toward 0 reads 0.9, then 0.81, and so on until the gap is within
            // threshold.
            while (!fadeRoutine.stop && Mathf.Abs(texture.color.a - color.a) > threshold)
            {
                texture.color = Color.Lerp(texture.color, color, speed * Time.fixedDeltaTime);
                yield return null;
            }

            // A cancelled fade leaves the colour where it stopped. A finished fade snaps exactly
            // to the target, then hides the panel at alpha 0, or releases memory when the target
            // is opaque and gc was requested.
            if (!fadeRoutine.stop)
            {
                texture.color = color;
                if (Mathf.Approximately(color.a, 0f))
                {
                    Show = false;
                }
                else if (fadeRoutine.gc)
                {
                    DorneLix.Scene.SceneManager.Instance.ReleaseMem(false);
                }
            }

            fadeRoutine.stop = true;

            // The callback fires when this routine is still current, or when it was cancelled
            // without a newer fade taking its place. A routine replaced by a new Fade stays
            // silent, because mFadeRoutine then points at the new routine.
            if ((mFadeRoutine == null || mFadeRoutine == fadeRoutine) && mFadeFinishCallback != null)
            {
                mFadeFinishCallback();
            }
        }

        Color GetColor(Color c, float a)
        {
            c.a = a;
            return c;
        }

        Color GetColor(Flag flag)
        {
            if (flag == Flag.Clear_White)
                return Color.white;
            else if (flag == Flag.White_Clear)
                return GetColor(Color.white, 0f);
            else if (flag == Flag.Clear_Black)
                return Color.black;
            else if (flag == Flag.Black_Clear)
                return GetColor(Color.black, 0f);

            // None and Num have no colour, so passing either of them to Fade or FadeImmediate
            // throws.
            throw new Exception("unknown fade flag => " + flag);
        }

        // ============================================================

        class FadeRoutine
        {
            public Color color;
            public float speed;
            public bool stop;
            public Coroutine coroutine;
            public bool gc;

            public FadeRoutine(Color color, float speed, bool gc)
            {
                this.color = color;
                this.speed = speed;
                this.gc = gc;
            }
        }

        // ============================================================

        public delegate void FadeFinishCallBack();
    }
}
