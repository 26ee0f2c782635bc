namespace DorneLix.UI
{
    /// <summary>
    /// The kind of a scrolling broadcast; it indexes the broadcast panel's configs.
    /// </summary>
    public enum eBroadcast
    {
        System = 0,
    }
}
