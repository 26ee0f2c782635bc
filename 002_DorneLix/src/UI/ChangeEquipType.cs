namespace DorneLix.UI
{
    /// <summary>
    /// The last change made in the equipment picker: an equip put on, or one taken off.
    /// </summary>
    public enum ChangeEquipType
    {
        add,
        down,
        max,
    }
}
