namespace DorneLix.UI
{
    /// <summary>
    /// The feature a line-up challenge or comparison was opened from.
    /// </summary>
    public enum ChanllengeFromFunc
    {
        INVALID = -1,
        EXPLORE,
        ARENA,
        DESERTISLAND,
        PRESTIGEWAR,
        TRANSPORT,
        COLOSSEUM,
    }
}
