namespace DorneLix
{
    /// <summary>
    /// What a LineUpAdjust change answers: done, nothing to change, refused, or refused for a
    /// reason the panel tells the player.
    /// </summary>
    public enum LineUpAdjustRet
    {
        OK,
        Unchanged,
        Error,
        OccupationNotMatch,
        LastHeroOff,
    }
}
