/*
 * Moves an object toward a target along a path that spirals in. Each step follows the direction to
 * the target turned 60 degrees about the up axis, keeping the object at the target's height. Setup
 * must be called first: it resets the speed and picks a random start delay within dragDelay.
 * UpdatePosition, called each tick, waits out that delay before moving.
 */
using UnityEngine;

namespace DorneLix.Adam
{
    public class CircleTowards : MonoBehaviour
    {
        public float speed;
        public Vector2 dragDelay;

        private Transform xform;
        private TargetObject mTarget;
        private float mSpeed;
        private float mDelay;

        static Quaternion angleAxis = Quaternion.AngleAxis(60f, Vector3.up);

        float displacePerUpdate { get { return mSpeed * TUpdater.deltaTime; } }
        Vector3 moveDir { get { return (angleAxis * (mTarget.position - xform.position)).normalized; } }

        void Awake()
        {
            xform = transform;
        }

        public float distance { get { return Vector3.Distance(xform.position, mTarget.position); } }

        public void Setup(TargetObject target)
        {
            mTarget = target;

            mSpeed = speed;
            mDelay = SRand.Range(dragDelay.x, dragDelay.y);

            Vector3 pos = xform.position;
            pos.y = target.position.y;
            xform.position = pos;
        }

        public void UpdatePosition()
        {
            if (mDelay > 0f)
            {
                mDelay -= TUpdater.deltaTime;
                return;
            }
            // circle towards
            Vector3 disp = moveDir * displacePerUpdate;
            Vector3 pos = xform.position + disp;
            pos.y = mTarget.position.y;
            xform.position = pos;

            // When the remaining distance roughly equals one step, the speed drops to a quarter.
            if (Mathf.Abs(distance - displacePerUpdate) < 0.001f)
            {
                mSpeed *= 0.25f; // slow down on hit
            }
        }
    }
}
