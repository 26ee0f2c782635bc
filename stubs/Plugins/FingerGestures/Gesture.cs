// Stand-in for the FingerGestures plug-in's gesture base: Gesture, ContinuousGesture, the recognizer base
// GestureRecognizerTS<T> that DiscreteGestureRecognizer/ContinuousGestureRecognizer derive from, and
// GestureRecognizerDelegate. Each frame a recognizer looks at FingerGestures.Touches: in Ready it begins a gesture
// when RequiredFingerCount fingers are down and CanBegin (its own rules, then its Delegate) agrees; then its
// OnRecognize gives the next state until Ended or Failed; after that it resets once every finger is up (or on the
// next frame with GestureResetMode.NextFrame). A continuous gesture raises its event each frame it is in progress.
using UnityEngine;

public enum GestureRecognitionState
{
    Ready,
    Started,
    InProgress,
    Failed,
    Ended,
}

public abstract partial class Gesture
{
    GestureRecognitionState state = GestureRecognitionState.Ready;

    internal System.Action<Gesture> StateChanged;

    public GestureRecognizer Recognizer { get; internal set; }
    public GestureRecognitionState PreviousState { get; private set; }
    public FingerGestures.FingerList Fingers { get; internal set; } = new FingerGestures.FingerList();
    public Vector2 StartPosition { get; internal set; }
    public Vector2 Position { get; internal set; }
    public float StartTime { get; internal set; }
    public float ElapsedTime { get { return Time.unscaledTime - StartTime; } }

    public GestureRecognitionState State
    {
        get { return state; }
        set
        {
            if (state == value) return;
            PreviousState = state;
            state = value;
            if (StateChanged != null) StateChanged(this);
        }
    }
}

public partial class ContinuousGesture : Gesture
{
    public ContinuousGesturePhase Phase
    {
        get
        {
            switch (State)
            {
                case GestureRecognitionState.Started: return ContinuousGesturePhase.Started;
                case GestureRecognitionState.InProgress: return ContinuousGesturePhase.Updated;
                case GestureRecognitionState.Ended:
                case GestureRecognitionState.Failed: return ContinuousGesturePhase.Ended;
                default: return ContinuousGesturePhase.None;
            }
        }
    }
}

public abstract partial class GestureRecognizerDelegate : MonoBehaviour
{
    public abstract bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches);
}

public abstract partial class GestureRecognizer : MonoBehaviour
{
    public int RequiredFingerCount = 1;
    public bool IsExclusive;
    public bool UseSendMessage = true;
    public GestureResetMode ResetMode = GestureResetMode.Default;
    public GestureRecognizerDelegate Delegate;
}

public abstract partial class GestureRecognizerTS<T> : GestureRecognizer where T : Gesture, new()
{
    public delegate void GestureEventHandler(T gesture);

    public event GestureEventHandler OnGesture;

    readonly T gesture = new T();
    int endedFrame;

    protected GestureRecognizerTS()
    {
        gesture.Recognizer = this;
        gesture.StateChanged = OnStateChanged;
    }

    /// <summary>This recognizer's own rules for beginning (besides the finger count and the Delegate).</summary>
    protected virtual bool CanBegin(T gesture, FingerGestures.IFingerList touches) { return true; }

    protected abstract void OnBegin(T gesture, FingerGestures.IFingerList touches);

    /// <summary>The gesture's next state, from the fingers down now (none once they are lifted).</summary>
    protected abstract GestureRecognitionState OnRecognize(T gesture, FingerGestures.IFingerList touches);

    protected virtual void Reset(T gesture)
    {
        gesture.Fingers = new FingerGestures.FingerList();
        gesture.State = GestureRecognitionState.Ready;
    }

    protected virtual void OnStateChanged(Gesture sender) { }

    protected void RaiseEvent(T gesture)
    {
        if (OnGesture != null) OnGesture(gesture);
    }

    protected virtual void Update()
    {
        FingerGestures.IFingerList touches = FingerGestures.Touches;
        if (gesture.State == GestureRecognitionState.Ended || gesture.State == GestureRecognitionState.Failed)
        {
            bool next = ResetMode == GestureResetMode.NextFrame ? Time.frameCount > endedFrame : touches.Count == 0;
            if (!next) return;
            Reset(gesture);
        }
        if (gesture.State == GestureRecognitionState.Ready)
        {
            if (touches.Count != RequiredFingerCount || !CanBegin(gesture, touches)) return;
            if (Delegate != null && Delegate.enabled && !Delegate.CanBegin(gesture, touches)) return;
            gesture.Fingers = new FingerGestures.FingerList(touches);
            gesture.StartPosition = touches.GetAverageStartPosition();
            gesture.Position = touches.GetAveragePosition();
            gesture.StartTime = Time.unscaledTime;
            OnBegin(gesture, touches);
            gesture.State = GestureRecognitionState.Started;
            return;
        }
        if (touches.Count > 0) gesture.Position = touches.GetAveragePosition();
        else gesture.Position = gesture.Fingers.GetAveragePosition();
        gesture.State = OnRecognize(gesture, touches);
        if (gesture.State == GestureRecognitionState.Ended || gesture.State == GestureRecognitionState.Failed) endedFrame = Time.frameCount;
        else if (gesture.State == GestureRecognitionState.InProgress && gesture is ContinuousGesture) RaiseEvent(gesture);
    }
}
