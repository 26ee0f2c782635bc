// Stand-in for the FingerGestures plug-in's drag and hold. A drag begins once the fingers have moved MoveTolerance
// pixels from where they went down; each frame it gives the move since the last frame (DeltaMove) and since the start
// (TotalMove), and it ends when they are lifted. A hold begins once the fingers have stayed within MoveTolerance for
// Duration seconds, goes on while they stay, and ends when they are lifted (fails if they move away).
using UnityEngine;

public partial class DragGesture : ContinuousGesture
{
    internal Vector2 lastPosition;

    public Vector2 DeltaMove { get; internal set; }
    public Vector2 TotalMove { get { return Position - StartPosition; } }
}

public partial class DragRecognizer : ContinuousGestureRecognizer<DragGesture>
{
    public float MoveTolerance = 5f;

    protected override bool CanBegin(DragGesture gesture, FingerGestures.IFingerList touches)
    {
        return (touches.GetAveragePosition() - touches.GetAverageStartPosition()).magnitude >= MoveTolerance;
    }

    protected override void OnBegin(DragGesture gesture, FingerGestures.IFingerList touches)
    {
        gesture.DeltaMove = Vector2.zero;
        gesture.lastPosition = gesture.Position;
    }

    protected override GestureRecognitionState OnRecognize(DragGesture gesture, FingerGestures.IFingerList touches)
    {
        if (touches.Count != RequiredFingerCount)
        {
            gesture.DeltaMove = Vector2.zero;
            return touches.Count == 0 ? GestureRecognitionState.Ended : GestureRecognitionState.Failed;
        }
        gesture.DeltaMove = gesture.Position - gesture.lastPosition;
        gesture.lastPosition = gesture.Position;
        return GestureRecognitionState.InProgress;
    }
}

public partial class HoldGesture : ContinuousGesture
{
}

public partial class HoldRecognizer : ContinuousGestureRecognizer<HoldGesture>
{
    public float Duration = 1f;
    public float MoveTolerance = 5f;

    protected override bool CanBegin(HoldGesture gesture, FingerGestures.IFingerList touches)
    {
        for (int i = 0; i < touches.Count; i++)
        {
            FingerGestures.Finger f = touches[i];
            if ((f.Position - f.StartPosition).magnitude > MoveTolerance || Time.unscaledTime - f.StarTime < Duration) return false;
        }
        return true;
    }

    protected override void OnBegin(HoldGesture gesture, FingerGestures.IFingerList touches) { }

    protected override GestureRecognitionState OnRecognize(HoldGesture gesture, FingerGestures.IFingerList touches)
    {
        if (touches.Count == 0) return GestureRecognitionState.Ended;
        if (touches.Count != RequiredFingerCount || (gesture.Position - gesture.StartPosition).magnitude > MoveTolerance)
            return GestureRecognitionState.Failed;
        return GestureRecognitionState.InProgress;
    }
}
