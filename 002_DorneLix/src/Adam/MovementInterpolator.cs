/*
 * Smooths a render object between fixed-step simulation ticks. CFixedUpdate keeps the previous and
 * newest world pose and stamps the time. RenderUpdate blends between those two poses by the
 * fraction of one TUpdater.deltaTime that has passed since the stamp. Warp puts both samples on
 * the current pose, so no blend plays after a teleport.
 */
using UnityEngine;

namespace DorneLix.Adam
{
    public class MovementInterpolator
    {
        private const int prv = 0;
        private const int now = 1;

        private float mTime;
        private Transform mRenderObject;
        /// <summary>
        /// Slot prv holds the pose the blend starts from and slot now the pose it ends at; both
        /// arrays use the same two indices.
        /// </summary>
        private Vector3[] mPos = new Vector3[2];
        private Quaternion[] mRot = new Quaternion[2];

        public MovementInterpolator(Transform renderObject)
        {
            mRenderObject = renderObject;
        }

        public void Warp()
        {
            if (null != mRenderObject)
            {
                // The local offset is zeroed so the render object sits on its parent before its
                // world pose is sampled into both slots.
                mRenderObject.localPosition = Vector3.zero;
                mRenderObject.localRotation = Quaternion.identity;
                mPos[prv] = mPos[now] = mRenderObject.position;
                mRot[prv] = mRot[now] = mRenderObject.rotation;
                mTime = Time.time;
            }
        }

        public void RenderUpdate()
        {
            if (null != mRenderObject)
            {
                // With deltaTime 0.02 and 0.01 s since the last tick, t is 0.5. Once a full step
                // has passed, the clamp holds the pose at mPos[now] instead of extrapolating past
                // it.
                var t = Mathf.Clamp01((Time.time - mTime) / TUpdater.deltaTime);
                mRenderObject.position = Vector3.Lerp(mPos[prv], mPos[now], t);
                mRenderObject.rotation = Quaternion.Lerp(mRot[prv], mRot[now], t);
            }
        }

        public void CFixedUpdate(Vector3 position, Quaternion rotation)
        {
            if (null != mRenderObject)
            {
                mPos[prv] = mPos[now];
                // The render object is snapped to the old target before the new one is stored, so
                // a blend left unfinished by the previous tick is dropped.
                mRenderObject.position = mPos[prv];
                mPos[now] = position;
                mRot[prv] = mRot[now];
                mRenderObject.rotation = mRot[prv];
                mRot[now] = rotation;
                mTime = Time.time;
            }
        }
    }
}
