namespace DorneLix.Adam.SkillEffect
{
    /// <summary>
    /// When an effect's runners tick: every fixed step, or only while the acceptor is active.
    /// </summary>
    public enum TimeChannel
    {
        Always = 0,
        WhenActive = 1,
    }
}
