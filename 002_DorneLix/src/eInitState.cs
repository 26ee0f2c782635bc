namespace DorneLix
{
    /// <summary>
    /// Where the start sequence is; GlobalVars.initState holds it.
    /// </summary>
    public enum eInitState
    {
        kNone,
        kUpdatingRes,
    }
}
