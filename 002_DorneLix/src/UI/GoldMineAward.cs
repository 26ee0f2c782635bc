namespace DorneLix.UI
{
    /// <summary>
    /// The state of one gold mine reward row.
    /// </summary>
    public enum GoldMineAward
    {
        can_get,
        can_get_now,
        can_get_tomorrow,
        can_not_get,
        get_yet,
    }
}
