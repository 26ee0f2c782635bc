/*
 * Turns state changes of a continuous gesture into recognizer events. The base handler runs first,
 * then an event is raised when the gesture starts and again when it ends, so listeners see both a
 * beginning and an end. States the switch does not match raise nothing here.
 */
using System;

/// <summary>
/// A base gesture recognizer for continuous gestures 连续手势
/// </summary>
/// <typeparam name="T">Type of gesture to recognize</typeparam>
public abstract class ContinuousGestureRecognizer<T> : GestureRecognizerTS<T> where T : ContinuousGesture, new()
{
    protected ContinuousGestureRecognizer()
        : base()
    {
    }

    /// <summary>
    /// Resets the specified gesture as part of recognition. Derived classes can override to reset their own state data.
    /// </summary>
    /// <param name="gesture">Gesture to reset</param>
    protected override void Reset(T gesture)
    {
        base.Reset(gesture);
    }

    /// <summary>
    /// Handles the StateChanged event of the gesture to determine when to call RaiseEvent
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    protected override void OnStateChanged(Gesture sender)
    {
        base.OnStateChanged(sender);

        T gesture = (T)sender;
        switch (gesture.State)
        {
            case GestureRecognitionState.Started:
                RaiseEvent(gesture);
                break;
            case GestureRecognitionState.Ended:
                RaiseEvent(gesture);
                break;
            case GestureRecognitionState.Failed:
                // A gesture that fails straight from Ready never raised Started, so no event is
                // sent. A failure after it left Ready is reported as its end.
                if (gesture.PreviousState != GestureRecognitionState.Ready)
                {
                    RaiseEvent(gesture);
                }
                break;
        }
    }
}
