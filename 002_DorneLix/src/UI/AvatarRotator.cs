/*
 * Turns the loaded avatar around its vertical axis with one-finger drags. Each drag adds its
 * horizontal movement to a pending angle, and Update eases that angle toward zero, applying the
 * eased part to the avatar's local y rotation. The avatar is reached through the AvatarRenderer
 * given to SetAvatarRenderer, and drags count only while its model is active.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class AvatarRotator : MonoBehaviour
    {
        private static float rotateScale = 1.0f;
        private static float followSpeed = 5.0f;

        public void SetAvatarRenderer(AvatarRenderer avatarRenderer)
        {
            mAvatarRenderer = avatarRenderer;
        }
        
        public UIWidget restrictArea;
        private bool avatarActive
        {
            get
            {
                if (null != mAvatarRenderer &&
                    null != mAvatarRenderer.loader)
                {
                    GameObject avatar = mAvatarRenderer.loader.gameObject;
                    if (null != avatar && avatar.activeInHierarchy)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private float mAngleDeviation = 0.0f;
        
        private AvatarRenderer mAvatarRenderer = null;

        private void Awake()
        {
            // A DragRecognizer with one-finger, exclusive settings is added only when none exists;
            // the handler is subscribed either way.
            DragRecognizer dr = GetComponent<DragRecognizer>();
            if (null == dr)
            {
                dr = gameObject.AddComponent<DragRecognizer>();
                dr.RequiredFingerCount = 1;
                dr.IsExclusive = true;
                dr.UseSendMessage = false;
            }
            dr.OnGesture += GestureEventHandler;
            
        }

        private void Update()
        {
            if (Mathf.Abs(mAngleDeviation) > 0.001)
            {
                // Each frame removes the fraction deltaTime * followSpeed of what is pending; e.g.
                // a pending 10 with deltaTime 0.02 and followSpeed 5 leaves 9 and turns the avatar
                // by -1, so a drag of +10 ends as a -10 degree turn.
                float delta = Mathf.Lerp(
                        mAngleDeviation,
                        0.0f,
                        Time.deltaTime * followSpeed);

                if (avatarActive)
                {
                    GameObject avatar = mAvatarRenderer.loader.gameObject;

                    Transform tavatar = avatar.transform;
                    Vector3 angle = tavatar.localRotation.eulerAngles;
                    angle.y += (delta - mAngleDeviation);
                    tavatar.localRotation = Quaternion.Euler(angle);
                }

                // The pending angle decays even while the avatar is inactive, so the rotation is
                // not kept for later.
                mAngleDeviation = delta;
            }
        }

        private void GestureEventHandler(DragGesture gesture)
        {
            if (avatarActive)
            {
                bool out_of_area = true;

                if (null != restrictArea)
                {
                    Vector2 ss = gesture.Position;
                    Camera c = UICamera.currentCamera;
                    // Maps the touch point through the UI camera into this transform's local space
                    // and tests it against restrictArea's size centred on the origin; without
                    // restrictArea every drag counts.
                    Vector2 ws = c.ScreenToWorldPoint(ss);
                    Vector2 ls = transform.InverseTransformPoint(ws);

                    float hw = restrictArea.width * 0.5f;
                    float hh = restrictArea.height * 0.5f;
                    out_of_area = ls.x >= -hw && ls.x < hw &&
                        ls.y >= -hh && ls.y < hh;
                }

                if (out_of_area)
                {
                    mAngleDeviation += gesture.DeltaMove.x * rotateScale;
                }
            }
        }
    }
}
