using DorneLix.Adam;

namespace table
{
    /// <summary>
    /// Game event ids under the names the hero screens read, as the GameEvent constants that carry
    /// them.
    /// </summary>
    public static class EventId
    {
        public const int QUCK_BUY_FINISH = GameEvent.QuickBuyFinish;
        public const int UPDATE_EXP_USE = GameEvent.ItemChange;
    }
}
