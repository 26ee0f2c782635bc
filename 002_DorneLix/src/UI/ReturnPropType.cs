namespace DorneLix.UI
{
    /// <summary>
    /// What a hero reset gives back an entry for.
    /// </summary>
    public enum ReturnPropType
    {
        Exp,
        Gold,
        Skill,
        Soul,
        Talent,
    }
}
