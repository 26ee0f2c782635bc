/*
 * Turns screen touches in the lineup scene into hero model clicks. Each Update first raycasts from
 * the UI camera, and any hit there puts the finger state into kUI and drops the selection.
 * Otherwise CheckFinger moves the state between touch, swipe and release. CheckClickHeroModel
 * records the object under the lineup camera on the first touch frame, and on release onHeroClick
 * receives that object unless the finger had turned into a swipe.
 */
using UnityEngine;
using DorneLix;
namespace DorneLix
{
    public class LineUpSceneCamera : MonoBehaviour
    {
        public delegate void OnClickHeroModel(GameObject go);
        public Camera lineUpCamera;
        enum FingerState
        {
            kNone,
            kTouch,
            kSwipe,

            kFingerUp,
            kUI
        }

        Vector2 lastpos = Vector2.zero;
        Vector2 swipeFingerStartPos = Vector2.zero;

        // state
        FingerState fingerState = FingerState.kNone;
        FingerState previousFingerState = FingerState.kNone;
        float swipeStartTime = 0;
        float swipeOriginPos = 0;
        /// <summary>
        /// How far, in finger screen-position distance, a held touch must move from where it began
        /// before it becomes a swipe.
        /// </summary>
        public float swipeTolerance = 2f;
        [HideInInspector]
        GameObject lastSelectedObject = null;
        public OnClickHeroModel onHeroClick;

        void Update()
        {
            if (!enabled) return;
            Ray mouseRay = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;
            bool touchUI = Physics.Raycast(mouseRay, out hitInfo, 200);
            CheckFinger(touchUI);
            if (fingerState == FingerState.kTouch)
            {
                CheckClickHeroModel();
            }
            else if (fingerState == FingerState.kFingerUp)
            {
                CheckClickHeroModel();
            }
        }

        void CheckFinger(bool touchUI)
        {            
            // The previous state is kept so CheckClickHeroModel can tell a fresh touch from a held
            // one, and can tell whether a release ended a swipe.
            previousFingerState = fingerState;
            if (touchUI)
            {
                fingerState = FingerState.kUI;
                lastSelectedObject = null;
            }
            else if (global::FingerGestures.Touches.Count > 0)
            {
                var finger = global::FingerGestures.Touches[0];
                Vector2 fingerPosition = finger.Position;
                if (fingerState == FingerState.kNone
                    || fingerState == FingerState.kUI)
                {
                    fingerState = FingerState.kTouch;
                    lastpos = fingerPosition;
                }
                else if (fingerState == FingerState.kTouch)
                {
                    // Distance is measured from the point where the touch began, because lastpos
                    // changes only on entering kTouch or kSwipe. Once in kSwipe, the state stays
                    // there until release.
                    float dist = (lastpos - fingerPosition).magnitude;
                    if (dist > swipeTolerance)
                    {
                        fingerState = FingerState.kSwipe;
                        lastpos = fingerPosition;
                        swipeFingerStartPos = fingerPosition;
                        swipeOriginPos = transform.position.x;
                        swipeStartTime = Time.realtimeSinceStartup;
                    }
                }
            }
            else if (previousFingerState != FingerState.kNone
                && previousFingerState != FingerState.kFingerUp)
            {
                // With no touches, an active state is followed by exactly one kFingerUp frame, and
                // the next frame falls back to kNone.
                fingerState = FingerState.kFingerUp;
            }
            else
            {
                fingerState = FingerState.kNone;
            }
        }
        void CheckClickHeroModel()
        {
            Ray mouseRay = lineUpCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;
            bool hit = (Physics.Raycast(mouseRay, out hitInfo, 500));
            // Only the first kTouch frame picks the object, so sliding onto another model while
            // the finger is held does not change the selection.
            if (hit && fingerState == FingerState.kTouch
                && previousFingerState != FingerState.kTouch)
            {
                lastSelectedObject = hitInfo.transform.gameObject;
            }

            if (fingerState == FingerState.kFingerUp)
            {
                // A release after a swipe clears the selection without firing, so a drag is not
                // reported as a click.
                if (previousFingerState != FingerState.kSwipe)
                {
                    OnTouchedHeroModel();
                }

                lastSelectedObject = null;
            }
        }

        void OnTouchedHeroModel()
        {
            if (onHeroClick != null && lastSelectedObject != null)
            {
                onHeroClick(lastSelectedObject);
            }
            lastSelectedObject = null;
        }
    }
}
