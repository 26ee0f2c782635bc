/*
 * Five zone states, implicitly numbered from WELL at 0 to NEW at 4.
 */
namespace DorneLix.UI
{
    public enum ZoneStatus
    {
        WELL,
        BUSY,
        HOT,
        MAINTAIN,
        NEW,
    }
}
