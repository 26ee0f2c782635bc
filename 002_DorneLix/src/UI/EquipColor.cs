namespace DorneLix.UI
{
    /// <summary>
    /// The quality tiers, as the index of the ColorConst colour tables (white to orange).
    /// </summary>
    public enum EquipColor
    {
        White,
        Green,
        Blue,
        Purple,
        Orange,
    }
}
