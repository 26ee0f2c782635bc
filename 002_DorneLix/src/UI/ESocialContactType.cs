/*
 * Three social contact tabs numbered from the explicit Chat 0 upward.
 */
namespace DorneLix.UI
{
    public enum ESocialContactType
    {
        Chat = 0,
        Friends,
        Power
    }
}
