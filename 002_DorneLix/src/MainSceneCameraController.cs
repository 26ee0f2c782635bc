/*
 * Moves the main-scene camera along X between horzRange.x and horzRange.y. Swipe and drag gestures
 * from the recognizers on the same object, and calls to MoveTo or Reset, only set a target X.
 * Update then eases the camera toward that target every frame.
 */
using UnityEngine;
using DorneLix.Config;


namespace DorneLix
{
    public class MainSceneCameraController : MonoBehaviour
    {
        public enum CamPos
        {
            Left,
            Mid,
            Right,
        }

        /// <summary>
        /// x is the left limit and y is the right limit of the camera's world X.
        /// </summary>
        public Vector2 horzRange = new Vector2(3.08f, 36.3f);
        public float speed = 15.0f;
        public float dragScale = 1.0f;

        public static MainSceneCameraController Instance;

        Transform xform;
        float mTargetX;

        SwipeRecognizer mSwipeRecognizer;
        DragRecognizer mDragRecognizer;

        public void Reset()
        {
            // Moves both the position and the target, so the camera jumps to the left limit
            // instead of easing there.
            xform.position = new Vector3(horzRange.x, xform.position.y, xform.position.z);
            mTargetX = horzRange.x;
        }

        public void MoveTo(CamPos camPos)
        {
            // With the default range, Mid targets (36.3 - 3.08) * 0.5 = 16.61.
            mTargetX = camPos == CamPos.Left ? 
                horzRange.x : camPos == CamPos.Right ?
                        horzRange.y : (horzRange.y - horzRange.x) * 0.5f;
        }

        void Awake()
        {
            Instance = this;
            xform = transform;

            mTargetX = xform.position.x;

            // Both recognizers must be on this object. Otherwise GetComponent returns null and the
            // subscriptions below throw.
            mSwipeRecognizer = GetComponent<SwipeRecognizer>();
            mDragRecognizer = GetComponent<DragRecognizer>();

            mSwipeRecognizer.OnGesture += OnSwipe;
            mDragRecognizer.OnGesture += OnDrag;      
        }

        void SetTargetX(float x)
        {
            mTargetX = Mathf.Clamp(x, horzRange.x, horzRange.y);
        }

        void OnSwipe(SwipeGesture gesture)
        {
            // Any swipe with a leftward part, diagonals included, sends the camera to the right
            // limit, and a rightward swipe sends it to the left limit. Left is tested first.
            if ((gesture.Direction & (FingerGestures.SwipeDirection.Left | FingerGestures.SwipeDirection.LowerLeftDiagonal | FingerGestures.SwipeDirection.UpperLeftDiagonal)) != 0)
            {
                SetTargetX(horzRange.y);
            }
            else if ((gesture.Direction & (FingerGestures.SwipeDirection.Right | FingerGestures.SwipeDirection.LowerRightDiagonal | FingerGestures.SwipeDirection.UpperRightDiagonal)) != 0)
            {
                SetTargetX(horzRange.x);
            }
        }

        void OnDrag(DragGesture gesture)
        {
            var dx = gesture.DeltaMove.x;
            // The camera moves against the finger. A drag with DeltaMove.x = 2 and dragScale 1
            // lowers the target by 2, and the result is clamped to the range.
            SetTargetX(xform.position.x - dx * dragScale);
        }

        void Update()
        {
            Vector3 p = xform.position;
            // Unscaled time keeps the easing running when Time.timeScale is 0. With speed 15 at 60
            // fps, t is 0.25, so each frame covers a quarter of the remaining distance. Lerp
            // clamps t at 1, so a very long frame makes the camera snap to the target.
            p.x = Mathf.Lerp(p.x, mTargetX, Time.unscaledDeltaTime * speed);
            xform.position = p;
        }
    }
}
