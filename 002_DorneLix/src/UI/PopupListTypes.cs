namespace DorneLix.UI
{
    /// <summary>
    /// Which of its item's kinds a drop-down filter reports.
    /// </summary>
    public enum ListShowType
    {
        CLASS,
        RACE,
        EQUIP,
    }

    /// <summary>
    /// A hero class (occupation) of a drop-down filter item; -1 is every class.
    /// </summary>
    public enum eProfessionsType
    {
        All = -1,
    }

    /// <summary>
    /// A hero race of a drop-down filter item, as the hero table numbers them; -1 is every race.
    /// </summary>
    public enum eHeroRaceType
    {
        All = -1,
        Human = table.HeroRace.HERO_RACE_HUMAN,
        Goblin = table.HeroRace.HERO_RACE_GOBLIN,
        Elf = table.HeroRace.HERO_RACE_ELF,
        Orc = table.HeroRace.HERO_RACE_ORC,
        Undead = table.HeroRace.HERO_RACE_UNDEAD,
    }

    /// <summary>
    /// An equip slot type of a drop-down filter item, as the equip table numbers them; -1 is
    /// every type.
    /// </summary>
    public enum eEquipsType
    {
        All = -1,
        Weapon = table.EquipItemType.EQUIPITEMTYPE_WEAPON,
        Necklace = table.EquipItemType.EQUIPITEMTYPE_NECKLACE,
        Ring = table.EquipItemType.EQUIPITEMTYPE_RING,
        Diamond = table.EquipItemType.EQUIPITEMTYPE_DIAMOND,
        Mantle = table.EquipItemType.EQUIPITEMTYPE_MANTLE,
        Belt = table.EquipItemType.EQUIPITEMTYPE_BELT,
    }
}
