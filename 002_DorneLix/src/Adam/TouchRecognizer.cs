/*
 * Turns gesture events from six recognizer components on the same GameObject into polled state:
 * each handler stores the latest position, direction, displacement and hold, pinch or twist values
 * in properties. TouchTranslator reads that state through the static Instance on each CFixedUpdate
 * and derives a MotionType, exposed as motion. Tap and swipe flags stay set until OnEndOfFrame, so
 * the translator has to run between the event and the end of the frame. Awake wires the
 * recognizers; Start registers the touch_debug console command when the spy is present.
 */
using System;
using UnityEngine;
using DorneLix.Adam.Motion;
using DorneLix.Adam.XInput;
using Spy = IFSpy.GMSpy;
using IFSpy;

namespace DorneLix.Adam
{
    public class TouchRecognizer : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake and cleared in OnDestroy; TouchTranslator reaches the recognizer only
        /// through it, so a second instance replaces the first.
        /// </summary>
        public static TouchRecognizer Instance { get; private set; }

        [System.NonSerialized]
        public TapRecognizer tapRecognizer;
        [System.NonSerialized]
        public SwipeRecognizer swipeRecognizer;
        [System.NonSerialized]
        public DragRecognizer dragRecognizer;
        [System.NonSerialized]
        public HoldRecognizer holdRecognizer;
        [System.NonSerialized]
        public PinchRecognizer pinchRecognizer;
        [System.NonSerialized]
        public TwistRecognizer twistRecognizer;
        
        public bool debug;
        
        private int mTaps;
        private float mTapElapsedTime;

        private int mSwipes;
        private Vector2 mSwipeMove;
        private float mSwipeDisplace;
        private float mSwipeVelocity;
        private FingerGestures.SwipeDirection mSwipeDirection;

        private ContinuousGesturePhase mDragPhase;
        private Vector2 mDragDeltaMove;
        private Vector2 mDragTotalMove;
        /// <summary>
        /// Longest drag, in screen pixels, kept between startPosition and the finger; beyond it the
        /// start point is pulled along behind the finger.
        /// </summary>
        public float maxDragDistance = 436f;
        /// <summary>
        /// Fraction of screen height, counted from the bottom, below which the drag clamp applies;
        /// 0 applies it anywhere on screen.
        /// </summary>
        [Range(0f, 1f)]
        public float dragRange = 0.7f;
        /// <summary>
        /// Drag displacement at or above which TouchTranslator picks Run instead of Walk.
        /// </summary>
        public float runRadius = 131f;

        /// <summary>
        /// Unscaled time when the drag started or last moved past the hold recognizer's tolerance;
        /// the drag-based hold check measures from it.
        /// </summary>
        private float mHoldTimer = 0f;
        private bool mHolding;

        private struct FPos
        {
            public int index;
            public Vector2 startPosition;
            public Vector2 position;

            public string toString
            {
                get { return string.Format("{0}: {1} -> {2}", index, startPosition, position); }
            }

            public void Capture(FingerGestures.Finger finger)
            {
                index = finger.Index;
                startPosition = finger.StartPosition;
                position = finger.Position;
            }
        }
        /// <summary>
        /// Finger snapshots per gesture kind, refilled by CaptureFingers on each event of that
        /// kind.
        /// </summary>
        private System.Collections.Generic.List<FPos> mTapPos = new System.Collections.Generic.List<FPos>();
        private System.Collections.Generic.List<FPos> mSwipePos = new System.Collections.Generic.List<FPos>();
        private System.Collections.Generic.List<FPos> mDragPos = new System.Collections.Generic.List<FPos>();
        private System.Collections.Generic.List<FPos> mHoldPos = new System.Collections.Generic.List<FPos>();

        [IFSpy.Dispatcher.CmdDesc("touch_debug")]
        private string TouchDebug(string[] args)
        {
            debug = !debug;
            return "debug " + (debug ? "on" : "off");
        }

        private void Awake()
        {
            Instance = this;
            SetupRecognizers();
        }

        private void OnDestroy()
        {
            Instance = null;
        }

        private void Start()
        {
            if (null != Spy.Instance)
            {
                var dispatcher = Spy.Instance.theSpy.dispatcher;
                dispatcher.Subscribe("touch_debug", TouchDebug);
            }
        }

        /// <summary>
        /// GetComponent returns null for a missing recognizer and the += that follows would then
        /// throw, so all six must sit on this GameObject.
        /// </summary>
        void SetupRecognizers()
        {
            tapRecognizer = GetComponent<TapRecognizer>();
            tapRecognizer.OnGesture += this.OnTap;
            swipeRecognizer = GetComponent<SwipeRecognizer>();
            swipeRecognizer.OnGesture += this.OnSwipe;
            dragRecognizer = GetComponent<DragRecognizer>();
            dragRecognizer.OnGesture += this.OnDrag;
            holdRecognizer = GetComponent<HoldRecognizer>();
            holdRecognizer.OnGesture += this.OnHold;
            pinchRecognizer = GetComponent<PinchRecognizer>();
            pinchRecognizer.OnGesture += this.OnPinch;
            twistRecognizer = GetComponent<TwistRecognizer>();
            twistRecognizer.OnGesture += this.OnTwist;
        }

        public bool hasTapped { get; private set; }

        public bool hasSwiped { get; private set; }

        public Vector2 direction { get; private set; }

        public bool dragging
        {
            get { return mDragPhase == ContinuousGesturePhase.Updated; }
        }

        public bool holding
        {
            get { return mHolding; }
        }

        public float displace { get; private set; }

        public Vector2 position { get; private set; }

        public Vector2 startPosition { get; private set; }

        /// <summary>
        /// True while any tap, swipe, drag or hold state is live; CFixedUpdate checks it before
        /// moving the positions.
        /// </summary>
        public bool anySingleFingerInput
        {
            get { return hasTapped || hasSwiped || dragging || holding; }
        }

        public bool pinching
        {
            get { return !Mathf.Approximately(pinchDelta, 0); }
        }

        public float pinchDelta { get; private set; }

        public bool twisting
        {
            get { return !Mathf.Approximately(twistDelta, 0); }
        }

        public float twistDelta { get; private set; }

        /// <summary>
        /// Fixed multipliers: pinch deltas are negated at scale 1, twist deltas are halved and
        /// turned into radians.
        /// </summary>
        private float mPinchScale = 1f;
        private float mTwistScale = 0.5f;

        private TouchTranslator mTranslator = new TouchTranslator();

        public MotionType motion
        {
            get { return mTranslator.motion; }
        }

        public void CFixedUpdate()
        {
            // With a finger down and no gesture recognized yet, both positions follow the first
            // touch, so a drag or hold that begins later starts from where the finger is.
            if (FingerGestures.Touches.Count > 0 && !anySingleFingerInput)
            {
                FingerGestures.Finger finger = FingerGestures.Touches[0];
                this.startPosition = this.position = finger.Position;
            }
            // Runs after the position update so the translator sees this step's values.
            mTranslator.Update();
        }
        public void OnEndOfFrame()
        {
            // Only tap and swipe are cleared here; drag, hold, pinch and twist change with their
            // own gesture phases.
            hasTapped = false;
            hasSwiped = false;
        }

        void OnTap(TapGesture tap)
        {
            ++mTaps;
            this.hasTapped = true;
            this.startPosition = this.position = tap.Position;
            this.mTapElapsedTime = tap.ElapsedTime;
            CaptureFingers(mTapPos, tap.Fingers);
        }
        void OnSwipe(SwipeGesture swipe)
        {
            ++mSwipes;
            hasSwiped = true;
            mSwipeMove = swipe.Move;
            mSwipeDisplace = swipe.Move.magnitude;
            mSwipeVelocity = swipe.Velocity;
            mSwipeDirection = swipe.Direction;
            CaptureFingers(mSwipePos, swipe.Fingers);
            this.position = swipe.Position;
            this.startPosition = swipe.StartPosition;
            this.direction = this.position - this.startPosition;
        }
        void OnDrag(DragGesture drag)
        {
            mDragPhase = drag.Phase;
            mDragDeltaMove = drag.DeltaMove;
            mDragTotalMove = drag.TotalMove;
            CaptureFingers(mDragPos, drag.Fingers);
            // Started only records the start point and the hold clock; position and direction wait
            // for Updated.
            if (drag.Phase == ContinuousGesturePhase.Started)
            {
                mHoldTimer = Time.unscaledTime;
                startPosition = drag.StartPosition;
            }
            else if (drag.Phase == ContinuousGesturePhase.Updated)
            {
                this.position = drag.Position;
                this.direction = position - startPosition;
                this.displace = direction.magnitude;
                // Screen y grows upward, so this limits clamping to the lower part of the screen.
                // Example: maxDragDistance 436, start (0,0), finger (500,0) gives displace 500,
                // clamped to 436, with startPosition moved to (64,0).
                if (dragRange == 0f || position.y < Screen.height * dragRange)
                {
                    if (maxDragDistance > 0f && displace > maxDragDistance)
                    {
                        displace = maxDragDistance;
                        startPosition = position - (direction.normalized * displace);
                    }
                }

                // A finger kept within the hold recognizer's MoveTolerance for its Duration sets
                // holding; a larger displacement restarts the clock instead. This path only sets
                // holding; the Ended phase clears it.
                if (displace < holdRecognizer.MoveTolerance && holdRecognizer.enabled)
                {
                    if (Time.unscaledTime - mHoldTimer >= holdRecognizer.Duration)
                        mHolding = true;
                }
                else
                    mHoldTimer = Time.unscaledTime;
            }
            else if (drag.Phase == ContinuousGesturePhase.Ended)
            {
                // Ending the drag zeroes every movement value and the hold, so the translator
                // drops to Idle, or to ChargeAttack when it was charging.
                this.position = Vector2.zero;
                this.direction = Vector2.zero;
                this.displace = 0f;
                mHolding = false;
            }
        }
        void OnHold(HoldGesture hold)
        {
            if (hold.Phase == ContinuousGesturePhase.Started)
                this.startPosition = hold.Position;
            this.position = hold.Position;
            // holding is true only while the hold gesture is in its Updated phase; every other
            // phase clears it.
            mHolding = hold.Phase == ContinuousGesturePhase.Updated;
            CaptureFingers(mHoldPos, hold.Fingers);
        }
        void OnPinch(PinchGesture pinch)
        {
            if (pinch.Phase == ContinuousGesturePhase.Updated)
                this.pinchDelta = -pinch.Delta * mPinchScale;
            else
                this.pinchDelta = 0f;
        }
        void OnTwist(TwistGesture twist)
        {
            if (twist.Phase == ContinuousGesturePhase.Updated)
                this.twistDelta = twist.DeltaRotation * mTwistScale * Mathf.Deg2Rad;
            else
                this.twistDelta = 0f;
        }

        private void OnDisable()
        {
            // The hold recognizer is switched back on whenever this component is disabled.
            holdRecognizer.enabled = true;
        }

        public bool active
        {
            get { return gameObject.activeSelf; }
            set { gameObject.SetActive(value); }
        }

        void CaptureFingers(System.Collections.Generic.List<FPos> fposList, FingerGestures.FingerList fingerList)
        {
            // Cleared first so the list holds only the fingers of the latest event.
            fposList.Clear();
            for (int i = 0; i < fingerList.Count; ++i)
            {
                FPos fpos = new FPos();
                fpos.Capture(fingerList[i]);
                fposList.Add(fpos);
            }
        }
    }

    /// <summary>
    /// Maps recognizer state to a MotionType each step. Only Idle and the five continuous motions
    /// have handlers; instant motions last a single step.
    /// </summary>
    public class TouchTranslator
    {
        /// <summary>
        /// Handler table indexed by MotionType; only the six entries set below are filled, and
        /// Update invokes it only for Idle or a continuous motion.
        /// </summary>
        private Action[] mStates = new Action[(int)MotionType.Num];
        private MotionType mMotion;

        public TouchTranslator()
        {
            mStates[(int)MotionType.Idle]                               = StartFromIdle;
            mStates[(int)MotionType.Start]                              = StartFromIdle;
            mStates[(int)MotionType.Walk]                               = UpdateMovement;
            mStates[(int)MotionType.Run]                                = UpdateMovement;
            mStates[(int)MotionType.Charge]                             = UpdateCharge;
            mStates[(int)MotionType.ChargeMove]                         = UpdateCharge;
        }

        private TouchRecognizer recognizer { get { return TouchRecognizer.Instance; } }

        public MotionType motion { get { return mMotion; } }

        /// <summary>
        /// Order matters: a non-continuous motion from the last step falls back to Idle, a tap then
        /// wins over a swipe, and a pinch or twist replaces any non-instant motion with Idle.
        /// Example: last motion Combo, no tap, dragging with displace 200: Combo resets to Idle,
        /// StartFromIdle runs and 200 ≥ 131 gives Run.
        /// </summary>
        public void Update()
        {
            if (!ContinuousMotion(mMotion))
                mMotion = MotionType.Idle;
            if (recognizer.hasTapped)
                mMotion = MotionType.Combo;
            else if (recognizer.hasSwiped)
                mMotion = MotionType.Swipe;

            if (!InstantMotion(mMotion))
            {
                if (!recognizer.pinching && !recognizer.twisting)
                    mStates[(int)mMotion].Invoke();
                else
                    mMotion = MotionType.Idle;
            }
        }

        /// <summary>
        /// Motions that last a single step; no handler is invoked for them.
        /// </summary>
        bool InstantMotion(MotionType motionType)
        {
            if (   motionType == MotionType.Combo
                || motionType == MotionType.Swipe
                || motionType == MotionType.ChargeAttack)
                return true;
            return false;
        }

        /// <summary>
        /// Motions kept from one Update to the next; any other is reset to Idle at the start of
        /// Update.
        /// </summary>
        bool ContinuousMotion(MotionType motionType)
        {
            if (  motionType == MotionType.Start
                || motionType == MotionType.Walk
                || motionType == MotionType.Run
                || motionType == MotionType.ChargeMove
                || motionType == MotionType.Charge)
                return true;
            return false;
        }

        /// <summary>
        /// Holding takes priority over dragging. With neither, motion becomes Num for this step;
        /// Num is not continuous, so the next Update turns it back to Idle.
        /// </summary>
        void StartFromIdle()
        {
            if (recognizer.holding)
                UpdateCharge();
            else if (recognizer.dragging)
                UpdateMovement();
            else
                mMotion = MotionType.Num;
        }

        void UpdateMovement()
        {
            if (recognizer.dragging)
            {
                if (recognizer.holding)
                    UpdateCharge();
                else if (recognizer.displace >= recognizer.runRadius)
                    mMotion = MotionType.Run;
                else
                    mMotion = MotionType.Walk;
            }
            else
            {
                mMotion = MotionType.Idle;
            }
        }

        /// <summary>
        /// Releasing a hold yields ChargeAttack for one step: it is instant, so no handler runs,
        /// and the following Update resets it to Idle.
        /// </summary>
        void UpdateCharge()
        {
            if (!recognizer.holding)
                mMotion = MotionType.ChargeAttack;
            else if (recognizer.dragging && recognizer.displace >= recognizer.holdRecognizer.MoveTolerance)
                mMotion = MotionType.ChargeMove;
            else
                mMotion = MotionType.Charge;
        }
    }
}
