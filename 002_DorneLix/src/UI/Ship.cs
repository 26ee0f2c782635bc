namespace DorneLix.UI
{
    /// <summary>
    /// The transport ship chosen; the value is the ship id (0 normal, 1 VIP).
    /// </summary>
    public enum Ship
    {
        Normal,
        VIP,
    }
}
