namespace DorneLix.UI
{
    /// <summary>
    /// The kind of PvE activity a panel shows: a normal one, a single-player one or a team one.
    /// </summary>
    public enum PveActivityPanelType
    {
        Normal,
        Single,
        Team,
    }
}
