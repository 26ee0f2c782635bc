namespace DorneLix
{
    /// <summary>
    /// The state of an achievement's award: none to show, ready to take, not reached yet, or all
    /// taken.
    /// </summary>
    public enum eGetAwardType
    {
        invalid,
        can_get,
        can_not_get,
        get_all,
    }
}
