/*
 * Reports a discrete gesture as a single event. After the base handler runs, an event is raised
 * only when the gesture reaches Ended; failures and every other state change stay silent.
 */
using System;

/// <summary>
/// A base gesture recognizer for discrete gestures 离散手势
/// </summary>
/// <typeparam name="T">Type of gesture to recognize</typeparam>
public abstract class DiscreteGestureRecognizer<T> : GestureRecognizerTS<T> where T : DiscreteGesture, new()
{
    protected DiscreteGestureRecognizer()
        : base()
    {
    }

    /// <summary>
    /// Event handler for StateChanged on the gesture
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    protected override void OnStateChanged(Gesture sender)
    {
        base.OnStateChanged(sender);

        T gesture = (T)sender;
        if (gesture.State == GestureRecognitionState.Ended)
        {
            RaiseEvent(gesture);
        }
    }
}
