// Stand-in for the FingerGestures plug-in's two-finger gestures. A pinch begins once the gap between two fingers has
// changed by MinDistance pixels and gives each frame the change of the gap (Delta, positive apart); a twist begins
// once the line between them has turned MinRotation degrees and gives each frame its turn (DeltaRotation, degrees,
// positive anticlockwise). Both end when a finger is lifted.
using UnityEngine;

public partial class PinchGesture : ContinuousGesture
{
    internal float lastGap;

    public float Delta { get; internal set; }
}

public partial class PinchRecognizer : ContinuousGestureRecognizer<PinchGesture>
{
    public float MinDistance = 5f;

    public PinchRecognizer() { RequiredFingerCount = 2; }

    internal static float Gap(FingerGestures.IFingerList touches, bool atStart)
    {
        return atStart ? (touches[1].StartPosition - touches[0].StartPosition).magnitude : (touches[1].Position - touches[0].Position).magnitude;
    }

    protected override bool CanBegin(PinchGesture gesture, FingerGestures.IFingerList touches)
    {
        return Mathf.Abs(Gap(touches, false) - Gap(touches, true)) >= MinDistance;
    }

    protected override void OnBegin(PinchGesture gesture, FingerGestures.IFingerList touches)
    {
        gesture.Delta = 0f;
        gesture.lastGap = Gap(touches, false);
    }

    protected override GestureRecognitionState OnRecognize(PinchGesture gesture, FingerGestures.IFingerList touches)
    {
        if (touches.Count != 2)
        {
            gesture.Delta = 0f;
            return GestureRecognitionState.Ended;
        }
        float gap = Gap(touches, false);
        gesture.Delta = gap - gesture.lastGap;
        gesture.lastGap = gap;
        return GestureRecognitionState.InProgress;
    }
}

public partial class TwistGesture : ContinuousGesture
{
    internal float lastAngle;

    public float DeltaRotation { get; internal set; }
}

public partial class TwistRecognizer : ContinuousGestureRecognizer<TwistGesture>
{
    public float MinRotation = 1f;

    public TwistRecognizer() { RequiredFingerCount = 2; }

    static float Angle(Vector2 from, Vector2 to) { return Mathf.Atan2(to.y - from.y, to.x - from.x) * Mathf.Rad2Deg; }

    static float Turn(float from, float to) { return ((to - from) % 360f + 540f) % 360f - 180f; }

    protected override bool CanBegin(TwistGesture gesture, FingerGestures.IFingerList touches)
    {
        float start = Angle(touches[0].StartPosition, touches[1].StartPosition);
        float now = Angle(touches[0].Position, touches[1].Position);
        return Mathf.Abs(Turn(start, now)) >= MinRotation;
    }

    protected override void OnBegin(TwistGesture gesture, FingerGestures.IFingerList touches)
    {
        gesture.DeltaRotation = 0f;
        gesture.lastAngle = Angle(touches[0].Position, touches[1].Position);
    }

    protected override GestureRecognitionState OnRecognize(TwistGesture gesture, FingerGestures.IFingerList touches)
    {
        if (touches.Count != 2)
        {
            gesture.DeltaRotation = 0f;
            return GestureRecognitionState.Ended;
        }
        float angle = Angle(touches[0].Position, touches[1].Position);
        gesture.DeltaRotation = Turn(gesture.lastAngle, angle);
        gesture.lastAngle = angle;
        return GestureRecognitionState.InProgress;
    }
}
