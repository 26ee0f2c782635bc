/*
 * Keeps the list of registered targets and answers two kinds of area query against a Selector
 * shape. Select is immediate: it tests candidates at time zero and fills or filters a list.
 * Contact is deferred: it queues a pooled DetectPhase that, on each CFixedUpdate, re-tests targets
 * along the selector's timeline. Each phase reports every new hit to an IDetect until the
 * selector's duration ends or the detector becomes invalid. CFixedUpdate also advances the
 * Always-channel effects of every enabled target, and Awake publishes the single instance through
 * the static Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Adam.Motion;
using DorneLix.Adam.SkillEffect;

namespace DorneLix.Adam
{
    public class TargetObjectSystem : MonoBehaviour
    {
        /// <summary>
        /// Filters candidates: a target must stand in the given relation to camp and pass IsTarget.
        /// </summary>
        public interface ITargetPredicate
        {
            int camp { get; }
            int targetRelation { get; }
            bool IsTarget(TargetObject t);
        }

        /// <summary>
        /// Receives hits from a detection phase; once objectValid turns false, no further contacts
        /// or finish calls are made.
        /// </summary>
        public interface IDetect : ITargetPredicate
        {
            bool objectValid { get; }
            void OnContact(TargetObject t, object context);
            void OnContactFinish();
        }

        /// <summary>
        /// State of one queued detection: its own clock scaled by the selector's speed, the next
        /// scheduled detection time, and the targets already hit, so each target is reported at
        /// most once per phase.
        /// </summary>
        private class DetectPhase : IDisposable, IPooling
        {
            private Selector selector;
            private Transform reference;
            private IDetect detect;
            private float scale;
            private float timer;
            private float nextDetectTime;
            private List<TargetObject> exists = new List<TargetObject>(10);
            private object context;

            private float speed
            {
                get {return selector.speed;}
            }

            private float duration
            {
                get {return selector.duration;}
            }

            private float continousDetectRelax
            {
                get {
                    // A negative selector value falls back to the system-wide default; zero means
                    // detect on every update.
                    return selector.detectRelex >= 0.0f ?
                        selector.detectRelex :
                        TargetObjectSystem.Instance.continousDetectRelax;}
            }

            // @Method
            public void Setup(
                Selector selector, IDetect detect,
                Transform reference, float scale,
                object context)
            {
                this.selector = selector;
                this.detect = detect;
                this.reference = reference;
                this.scale = scale;
                this.timer = 0.0f;
                this.nextDetectTime = 0.0f;
                this.exists.Clear();
                this.context = context;
            }

            // @Method
            public void Dispose()
            {
                if (null != selector)
                {
                    // Resets the selector's simulation clock that Detect advanced.
                    selector.simulateTimer = 0.0f;
                    selector = null;
                }
                reference = null;
                detect = null;
                scale = timer = nextDetectTime = 0.0f;
                exists.Clear();
                context = null;
            }

            // @Method
            public bool Update()
            {
                if (!detect.objectValid)
                {
                    return false;
                }

                // With a relax of zero, nextDetectTime stays 0 and detection runs on every update.
                if (timer >= nextDetectTime)
                {
                    Detect();
                }

                // The check uses the time before advancing, so one more update runs after the
                // clock passes duration, giving a last detection at or after the end.
                bool loop = detect.objectValid && timer < duration;

                timer += TUpdater.deltaTime * speed;

                return loop;
            }

            private void Detect()
            {
                // Publishes the phase time so the selector is evaluated at this moment.
                selector.simulateTimer = timer;
                 
                TargetObjectSystem.Contact(
                    selector, detect, reference, timer,
                    scale, exists, context);
                if (continousDetectRelax  > 0.0f)
                {
                    // Snaps the clock back to the scheduled time so the cadence does not drift
                    // with frame timing; e.g. a duration of 1 and a relax of 0.3 detect at about
                    // 0, 0.3, 0.6 and 0.9, and then at 1.0 because of the cap.
                    timer = nextDetectTime;
                    nextDetectTime += continousDetectRelax;
                    if (nextDetectTime > duration)
                    {
                        nextDetectTime = duration;
                    }
                }
            }
        }

        public float continousDetectRelax = 0.0f;

        public static TargetObjectSystem Instance { get; private set; }

        /// <summary>
        /// Static, so the pool is created once and shared even if Awake runs on another instance.
        /// </summary>
        private static ObjectPool<DetectPhase> detectPool;

        private List<TargetObject> mObjects = new List<TargetObject>();
        private List<DetectPhase> mDetects = new List<DetectPhase>(10);
        private List<DetectPhase> mNewDetects = new List<DetectPhase>(10);

        void Awake()
        {
            Instance = this;

            if (null == detectPool)
            {
                detectPool = ObjectPoolManager.Instance.AddPool<DetectPhase>(10);
            }
        }

        // @Method
        public void CFixedUpdate()
        {
            // Null entries and disabled targets are skipped; each enabled target advances its
            // Always-channel effects here.
            var l = Instance.objects;
            for (int i = 0; i < l.Count; i++)
            {
#pragma warning disable
                TargetObject t = l[i];
                if (null != t && t.enabled)
                {
                    t.ers.Update(TimeChannel.Always);
                }
#pragma warning restore
            }

            // Phases queued since the last update start now; Contact calls made while the phases
            // below run go to mNewDetects and start next time, so mDetects is not changed while it
            // is iterated.
            if (mNewDetects.Count > 0)
            {
                for (int i = 0; i < mNewDetects.Count; ++i)
                {
                    mDetects.Add(mNewDetects[i]);
                }
                mNewDetects.Clear();
            }

            // The index advances only for phases that continue; finished phases are removed in
            // place and returned to the pool.
            for (int i = 0; i < mDetects.Count;)
            {
                var detectPhase = mDetects[i];
                if (detectPhase.Update())
                {
                    ++i;
                }
                else
                {
                    mDetects.RemoveAt(i);
                    detectPool.Dealloc(detectPhase);
                }
            }
        }

        // @Property
        public List<TargetObject> objects
        {
            get {return mObjects;}
        }

        // @Method
        public void Add(TargetObject node)
        {
            mObjects.Add(node);
        }
        
        // @Method
        public void Remove(TargetObject node)
        {
            mObjects.Remove(node);
        }

        // @Method
        public void Clear()
        {
            // Returns every running phase to the pool; queued phases in mNewDetects are left
            // untouched.
            for (int i = 0; i < mDetects.Count; i++)
            {
                var detectPhase = mDetects[i];
                detectPool.Dealloc(detectPhase);
            }
            
            mDetects.Clear();
            mObjects.Clear();
        }

        // @Method
        public int Select(
            Selector selector, ITargetPredicate pred,
            Transform reference, List<TargetObject> list, float scale = 1.0f)
        {
            // Returns -1 when the selector has no shape, which tells it apart from zero matches.
            if (null == selector.shape)
            {
                return -1;
            }

            int result = 0;
            // A non-empty list is filtered in place and keeps only matches; a null or empty list
            // means every registered target is scanned and matches are appended if a list was
            // given. E.g. [A, B, C] with B in the wrong camp becomes [A, C] and 2 is returned.
            bool specifiedList = null != list && list.Count > 0;
            List<TargetObject> l = specifiedList ? list : mObjects;
            for (int i = 0; i < l.Count;)
            {
                var t = l[i];
                if (!ValidTarget(t) || !t.visible)
                {
                    // Removing an element shifts the next one into slot i, so the index advances
                    // only in the scan-all case.
                    if (specifiedList)
                    {
                        list.Remove(t);
                    }
                    else
                    {
                        ++i;
                    }
                    continue;
                }

                if (!Relation.Is(t.camp, pred.camp, pred.targetRelation))
                {
                    if (specifiedList)
                    {
                        list.Remove(t);
                    }
                    else
                    {
                        ++i;
                    }
                    continue;
                }

                // Select tests at time zero with the target's body radius, whereas Contact uses
                // the phase time.
                if (!selector.Collide(0.0f, t.position, t.bodyRadius, reference, scale) ||
                    !pred.IsTarget(t))
                {
                    if (specifiedList)
                    {
                        list.Remove(t);
                    }
                    else
                    {
                        ++i;
                    }
                    continue;
                }

                ++i;

                if (!specifiedList && null != list)
                {
                    list.Add(t);
                }
                ++result;
            }

            return result;
        }

        // @Method
        public void Contact(
            Selector selector, IDetect detect, Transform reference, object context = null, float scale = -1.0f)
        {
            // Without a shape nothing is queued, and the detector never receives OnContactFinish.
            if (null == selector.shape)
            {
                return;
            }

            var detectPhase = detectPool.AllocT();
            detectPhase.Setup(selector, detect, reference, scale, context);
            // The phase is queued rather than started, so its first detection happens on the next
            // CFixedUpdate.
            mNewDetects.Add(detectPhase);
        }

        // @Method
        private static void Contact(
            Selector selector, IDetect detect, Transform reference,
            float time, float scale, List<TargetObject> exists,
            object context)
        {
            try
            {
                ContactExceptional(
                    selector, detect, reference,
                    time, scale, exists, context);
            }
            catch (NullReferenceException e)
            {
                // A null reference raised during detection is logged and ends only this pass; the
                // phase itself keeps running.
                Debug.LogException(e);
            }
        }

        // @Method
        private static void ContactExceptional(
            Selector selector, IDetect detect, Transform reference,
            float time, float scale, List<TargetObject> exists,
            object context)
        {
            var l = Instance.objects;
            // objectValid is re-checked on every iteration, so a detector that becomes invalid
            // mid-scan gets no further contacts.
            for (int i = 0; detect.objectValid && i < l.Count; ++i)
            {
                TargetObject t = l[i];
                // Targets hit earlier in this phase are skipped; unlike Select, visibility is not
                // checked here.
                if (!ValidTarget(t) ||
                    null != exists && exists.Contains(t))
                {
                    continue;
                }

                if (!Relation.Is(t.camp, detect.camp, detect.targetRelation))
                {
                    continue;
                }

                if (!detect.IsTarget(t))
                {
                    continue;
                }

                bool detected = false;

                // Circle bounding volumn
                if (selector.Collide(
                    time,
                    t.position, t.bodyRadius,
                    reference, scale))
                {
                    detect.OnContact(t, context);
                    detected = true;
                }

                // A second test at the trailing object's lagged position notifies the trailing
                // component with the reference's TargetObject; a target hit at either position is
                // recorded once.
                if (null != t.trailing &&
                    selector.Collide(
                        time,
                        t.trailing.cachedTransform.position, t.bodyRadius,
                        reference, scale))
                {
                    t.trailing.Contact(reference.GetComponent<TargetObject>());
                    detected = true;
                }

                if (detected && null != exists)
                {
                    exists.Add(t);
                }
            }

            // The finish callback runs after every pass, hit or not, as long as the detector is
            // still valid.
            if (detect.objectValid)
            {
                detect.OnContactFinish();
            }
        }

        /// <summary>
        /// Null-safe check that the target is enabled, active in the hierarchy and targetable.
        /// </summary>
        public static bool ValidTarget(TargetObject target)
        {
            return null != target && target.valid;
        }
    }
}// namespace DorneLix.Adam
