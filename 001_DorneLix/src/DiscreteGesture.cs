/// <summary>
/// A gesture recognized as a single instant in time 离散手势
/// </summary>
public class DiscreteGesture : Gesture
{
}
