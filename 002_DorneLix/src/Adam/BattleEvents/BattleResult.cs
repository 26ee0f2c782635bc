namespace DorneLix.Adam.BattleEvents
{
    /// <summary>
    /// How a battle ended for a side. None while it goes on; Evaluated when the result is left to
    /// the battle's evaluation rather than won or lost outright.
    /// </summary>
    public enum BattleResult
    {
        None,
        Victory,
        Failure,
        Evaluated,
    }
}
