namespace DorneLix.UI
{
    /// <summary>
    /// The skill part a hero detail item shows. 0 is the special skill.
    /// </summary>
    public enum DetailType
    {
        SPECIALSKILL,
        HEROSKILL,
        TALENTSKILL,
        WAKESKILL,
    }
}
