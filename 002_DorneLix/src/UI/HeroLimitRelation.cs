namespace DorneLix.UI
{
    /// <summary>
    /// How one hero's element stands against another's: it beats it (LIMIT) or is beaten by it
    /// (BELIMITED); UICommon.GetLimitRelation gives NONE for every other pair. The UI also tests
    /// for EQUAL and NORMAL.
    /// </summary>
    public enum HeroLimitRelation
    {
        NONE,
        NORMAL,
        EQUAL,
        LIMIT,
        BELIMITED,
    }
}
