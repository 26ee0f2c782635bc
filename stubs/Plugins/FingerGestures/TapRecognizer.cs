// Stand-in for the FingerGestures plug-in's tap: RequiredFingerCount fingers go down and come up again without
// moving further than MoveTolerance pixels from where they began, within MaxDuration seconds (0: no limit).
using UnityEngine;

public partial class TapGesture : DiscreteGesture
{
}

public partial class TapRecognizer : DiscreteGestureRecognizer<TapGesture>
{
    public float MoveTolerance = 20f;
    public float MaxDuration = 0f;

    protected override void OnBegin(TapGesture gesture, FingerGestures.IFingerList touches) { }

    protected override GestureRecognitionState OnRecognize(TapGesture gesture, FingerGestures.IFingerList touches)
    {
        for (int i = 0; i < gesture.Fingers.Count; i++)
        {
            FingerGestures.Finger f = gesture.Fingers[i];
            if ((f.Position - f.StartPosition).magnitude > MoveTolerance) return GestureRecognitionState.Failed;
        }
        if (MaxDuration > 0f && gesture.ElapsedTime > MaxDuration) return GestureRecognitionState.Failed;
        if (touches.Count == 0) return GestureRecognitionState.Ended;
        return touches.Count == RequiredFingerCount ? GestureRecognitionState.InProgress : GestureRecognitionState.Failed;
    }
}
