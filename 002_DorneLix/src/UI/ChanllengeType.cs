namespace DorneLix.UI
{
    /// <summary>
    /// The kind of a line-up challenge; it indexes the panel's power sets (pvp left, pve right).
    /// </summary>
    public enum ChanllengeType
    {
        PVP,
        PVE,
    }
}
