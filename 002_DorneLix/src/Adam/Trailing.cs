/*
 * Follows its character's position with a fixed lag. Each UpdatePosition records the current
 * position and battle time in a circular buffer, then moves this transform to the newest recorded
 * position that is at least delay seconds old. Detection code also tests hits at this lagged
 * position, and Contact turns such a hit during the early part of a swipe motion into a dodging
 * event.
 */
using UnityEngine;

namespace DorneLix.Adam
{
    public class Trailing : MonoBehaviour
    {
        // @HideInInspector
        [HideInInspector]
        public Character character;

        // @HideInInspector
        [HideInInspector]
        public Transform cachedTransform;

        public float delay = 0.2f;
        public float beforeSwipeTime = 0.5f;

        private class Pos
        {
            public float time;
            public Vector3 position;
        }

        private CircularBuffer<Pos> mCircularBuffer;

        // @Property
        public TargetObject targetObject
        {
            get { return character.targetObject; }
        }

        public void Contact(TargetObject targetObject)
        {
            var cn = character.motion.currentNode;
            if (Motion.MotionType.Swipe == cn.motionType &&
                cn.normalizedTime <= beforeSwipeTime)
            {
                character.events.Fire(
                    CharacterEvents.Event.OnDodging, targetObject, new int[0]);
            }
        }

        // @Event LifecycleMessage
        void Awake()
        {
            cachedTransform = transform;
            Init();
        }

        // @ContextMenu
        [ContextMenu("Init")]
        private void Init()
        {
            // Capacity is twice the number of fixed steps that cover delay; e.g. a delay of 0.2
            // with a step of 0.02 gives 10, doubled to 20.
            int c = Mathf.CeilToInt(delay / TUpdater.deltaTime);
            c *= 2;
            mCircularBuffer = new CircularBuffer<Pos>(c);
        }

        // @Method
        private void Capture()
        {
            Pos pos = mCircularBuffer.Produce();

            pos.time = BattleUpdater.time;
            pos.position = character.position;
        }

        // @Method
        private void Consume()
        {
            float checkTime = BattleUpdater.time - delay;
            Pos pos;
            // Drains all old-enough entries in time order, so the transform ends on the newest one
            // that qualifies; if none qualify, it stays where it is.
            while (null != (pos = mCircularBuffer.Peek()) &&
                checkTime >= pos.time)
            {
                cachedTransform.position = pos.position;
                mCircularBuffer.Consume();
            }
        }

        // @Method
        public void UpdatePosition()
        {
            Capture();
            Consume();
        }
    }
}
