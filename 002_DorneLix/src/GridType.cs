namespace DorneLix
{
    /// <summary>
    /// Where a hero link's grid id points: a grid above HEROBAG is a hero in the owner's lineup
    /// with its equipment, otherwise the hero of a list.
    /// </summary>
    public enum GridType
    {
        HEROBAG = 0,
    }
}
