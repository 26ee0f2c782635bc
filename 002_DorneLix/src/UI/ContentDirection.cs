/*
 * Three content directions with implicit values: Up 0, Down 1, Right 2.
 */
namespace DorneLix.UI
{
    public enum ContentDirection
    {
        Up,
        Down,
        Right,
    }
}
