// Stand-in for the FingerGestures plug-in's swipe: the fingers go down, move and come up again; when they moved at
// least MinDistance pixels at MinVelocity pixels a second or more, the swipe ends with its Move, Velocity and
// Direction (one of eight 45-degree sectors). While canMove is false no swipe begins.
using UnityEngine;

public partial class FingerGestures
{
    [System.Flags]
    public enum SwipeDirection
    {
        None = 0,
        Right = 1 << 0,
        Left = 1 << 1,
        Up = 1 << 2,
        Down = 1 << 3,
        UpperLeftDiagonal = 1 << 4,
        UpperRightDiagonal = 1 << 5,
        LowerRightDiagonal = 1 << 6,
        LowerLeftDiagonal = 1 << 7,
    }
}

public partial class SwipeGesture : DiscreteGesture
{
    public Vector2 Move { get; internal set; }
    public float Velocity { get; internal set; }
    public FingerGestures.SwipeDirection Direction { get; internal set; }
}

public partial class SwipeRecognizer : DiscreteGestureRecognizer<SwipeGesture>
{
    public float MinDistance = 1f;
    public float MinVelocity = 100f;
    public bool canMove = true;

    protected override bool CanBegin(SwipeGesture gesture, FingerGestures.IFingerList touches) { return canMove; }

    protected override void OnBegin(SwipeGesture gesture, FingerGestures.IFingerList touches)
    {
        gesture.Move = Vector2.zero;
        gesture.Velocity = 0f;
        gesture.Direction = FingerGestures.SwipeDirection.None;
    }

    protected override GestureRecognitionState OnRecognize(SwipeGesture gesture, FingerGestures.IFingerList touches)
    {
        if (!canMove) return GestureRecognitionState.Failed;
        if (touches.Count > 0)
            return touches.Count == RequiredFingerCount ? GestureRecognitionState.InProgress : GestureRecognitionState.Failed;
        gesture.Move = gesture.Position - gesture.StartPosition;
        float elapsed = Mathf.Max(gesture.ElapsedTime, 0.0001f);
        gesture.Velocity = gesture.Move.magnitude / elapsed;
        if (gesture.Move.magnitude < MinDistance || gesture.Velocity < MinVelocity) return GestureRecognitionState.Failed;
        gesture.Direction = DirectionOf(gesture.Move);
        return GestureRecognitionState.Ended;
    }

    static FingerGestures.SwipeDirection DirectionOf(Vector2 move)
    {
        float angle = Mathf.Atan2(move.y, move.x) * Mathf.Rad2Deg;
        int sector = Mathf.RoundToInt(angle / 45f);
        switch ((sector + 8) % 8)
        {
            case 0: return FingerGestures.SwipeDirection.Right;
            case 1: return FingerGestures.SwipeDirection.UpperRightDiagonal;
            case 2: return FingerGestures.SwipeDirection.Up;
            case 3: return FingerGestures.SwipeDirection.UpperLeftDiagonal;
            case 4: return FingerGestures.SwipeDirection.Left;
            case 5: return FingerGestures.SwipeDirection.LowerLeftDiagonal;
            case 6: return FingerGestures.SwipeDirection.Down;
            default: return FingerGestures.SwipeDirection.LowerRightDiagonal;
        }
    }
}
