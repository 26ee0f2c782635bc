/*
 * Scales a target transform in or out with a curve-shaped uniform scale over a fixed duration,
 * driven by rig events. Each event stops any running scale routine and starts Play, which
 * activates the object before growing it and deactivates it after shrinking it to zero. Play
 * stores the target scale and curve in fields that UpdateAnimation reads every frame.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW ScaleSwitch")]
    public class ScaleSwitch : Widget
    {
        public Transform target;

        private SRoutine mScaleCoroutine;
        private float mTargetScale;
        private AnimationCurve mUsingCurve;

        /// <summary>
        /// The curve dips to -0.2 at 0.45, so a shrink first swells to 1.2 times originScale before
        /// collapsing.
        /// </summary>
        public AnimationCurve toZeroCurve = new AnimationCurve(
            new Keyframe(0, 0, -0.45f, -0.45f),
            new Keyframe(0.45f, -0.2f),
            new Keyframe(1, 1, 3, 3)
        );
        /// <summary>
        /// The curve peaks at 1.2 around 0.55, so growth overshoots to 1.2 times originScale and
        /// then settles back to it.
        /// </summary>
        public AnimationCurve toOneCurve = new AnimationCurve(
            new Keyframe(0, 0, 0.45f, 0.45f),
            new Keyframe(0.55f, 1.2f),
            new Keyframe(1, 1, -1, -1)
        );

        public float duration = 0.4f;
        public float originScale = 1.0f;

        [Widget.EventMethod]
        public void ScaleToZero(Rig sourceRig, Rig.Event e, params object[] p)
        {
            Stop();
            mScaleCoroutine = TUpdater.StartRoutine(Play(true));
        }

        [Widget.EventMethod]
        public void ScaleToOne(Rig sourceRig, Rig.Event e, params object[] p)
        {
            Stop();
            mScaleCoroutine = TUpdater.StartRoutine(Play(false));
        }

        void Awake()
        {
            if (null == target)
            {
                target = cachedTransform;
            }
        }

        IEnumerator Play(bool toZero)
        {
            if (!toZero)
            {
                gameObject.SetActive(true);
            }

            mTargetScale = toZero ? 0.0f : originScale;
            mUsingCurve = toZero ? toZeroCurve : toOneCurve;

            var initial = toZero ? originScale : 0.0f;
            float t = 0;
            while (t < duration)
            {
                UpdateAnimation(initial, t / duration);
                yield return null;
                // Time is added after the yield, so the first frame samples t = 0. A zero duration
                // skips the loop and jumps straight to the end value.
                t += TUpdater.deltaTime;
            }
            // Sampling at exactly 1 lands on the final scale even when the last frame's delta went
            // past duration.
            UpdateAnimation(initial, 1);

            mScaleCoroutine = null;
            mTargetScale = 0.0f;
            mUsingCurve = null;

            if (toZero)
            {
                gameObject.SetActive(false);
            }
        }

        void Stop()
        {
            if (mScaleCoroutine != null)
            {
                TUpdater.StopRoutine(ref mScaleCoroutine);
                mTargetScale = 0.0f;
                mUsingCurve = null;
            }
        }

        void UpdateAnimation(float initial, float t)
        {
            var v = mUsingCurve.Evaluate(t);
            // Blends initial and target by the curve value; for example, growing to an originScale
            // of 1 at v = 0.5 gives 0.5.
            var scale = initial * (1 - v) + mTargetScale * v;
            target.localScale = new Vector3(scale, scale, scale);
        }
    }
}
