namespace DorneLix.UI
{
    /// <summary>
    /// A hero's state in the hero list, in sort order: in the main line-up as main or helper,
    /// owned but not placed, then not owned yet with enough fragments to call it out, some
    /// fragments, or none. init is no state found.
    /// </summary>
    public enum HeroGetOrOnLineType
    {
        init,
        onLineMainFlag,
        onLineHelpFlag,
        onLineNotFlag,
        canCallOut,
        colletHaveCnt,
        canCollet,
    }
}
