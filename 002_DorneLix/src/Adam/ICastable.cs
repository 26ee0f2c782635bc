namespace DorneLix.Adam
{
    /// <summary>
    /// Something a character's skill system can cast: enabled when registered, found by its skill
    /// type.
    /// </summary>
    public interface ICastable
    {
        bool enabled { get; set; }

        Skill.Type type { get; }

        bool Cast(TargetObject target = null, bool force = false);
    }
}
