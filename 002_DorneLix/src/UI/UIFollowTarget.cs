using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Keeps a UI widget over a scene object: the target's position (plus a world offset) seen by
    /// the main camera, placed in the UI camera's space, then moved by a screen offset. It
    /// follows in LateUpdate unless its owner turns useUnityMessage off and calls UpdatePosition.
    /// </summary>
    public class UIFollowTarget : MonoBehaviour
    {
        public Transform target;
        public bool useUnityMessage = true;

        private Vector2 mScreenOffset;
        private Vector3 mWorldOffset;

        /// <summary>
        /// A null screen offset keeps the one set before.
        /// </summary>
        public void SetTarget(Transform target, Vector2? screenOffset = null, Vector3 worldOffset = default(Vector3))
        {
            this.target = target;
            if (screenOffset.HasValue)
            {
                mScreenOffset = screenOffset.Value;
            }
            mWorldOffset = worldOffset;
            UpdatePosition();
        }

        public void UpdatePosition()
        {
            if (null == target)
            {
                return;
            }
            Vector3 world = target.position + mWorldOffset;
            Camera gameCamera = Camera.main;
            Camera uiCamera = UICamera.mainCamera;
            if (null != gameCamera && null != uiCamera)
            {
                Vector3 position = uiCamera.ViewportToWorldPoint(gameCamera.WorldToViewportPoint(world));
                position.z = transform.position.z;
                transform.position = position;
            }
            else
            {
                transform.position = world;
            }
            transform.localPosition += new Vector3(mScreenOffset.x, mScreenOffset.y, 0f);
        }

        void LateUpdate()
        {
            if (useUnityMessage)
            {
                UpdatePosition();
            }
        }
    }
}
