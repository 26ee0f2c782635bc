namespace DorneLix.UI
{
    /// <summary>
    /// What the transport panel is open for: carrying goods or robbing.
    /// </summary>
    public enum TransportFunc
    {
        TRANSPORT,
        ROB,
    }
}
