using System;

namespace DorneLix
{
    /// <summary>
    /// A hero's skill kinds as bits, so one value can tell which of them a talent level unlocks.
    /// </summary>
    [Flags]
    public enum SkillDataType
    {
        Leader = 1,
        Active = 2,
        Asst = 4,
    }

    /// <summary>
    /// One of a hero's skills as the hero panels and combat power read it.
    /// </summary>
    public interface ISkillData
    {
        int id { get; set; }
        int level { get; set; }
        bool unlocked { get; }

        void Init();

        string name { get; }
        string icon { get; }
        string desc { get; }
        int skillCombatPower { get; }
        int spConsume { get; }
        string spConsumeText { get; }
        SkillDataType type { get; }
        string typeName { get; }
    }
}
