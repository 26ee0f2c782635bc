namespace DorneLix.UI
{
    /// <summary>
    /// A hero's equip slot by its index; the fifth slot holds the gem, which is never picked from
    /// the equip list.
    /// </summary>
    public enum EquipPosition
    {
        GEM = 4,
    }
}
