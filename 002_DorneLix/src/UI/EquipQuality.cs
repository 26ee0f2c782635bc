namespace DorneLix.UI
{
    /// <summary>
    /// Quality as the colour tables index it, white to orange; SSR heroes take the top one.
    /// </summary>
    public enum EquipQuality
    {
        EQUIP_QUALITY_WHITE = EquipColor.White,
        EQUIP_QUALITY_GREEN = EquipColor.Green,
        EQUIP_QUALITY_BLUE = EquipColor.Blue,
        EQUIP_QUALITY_PURPLE = EquipColor.Purple,
        EQUIP_QUALITY_ORANGE = EquipColor.Orange,
        EQUIP_QUALITY_SSR = EQUIP_QUALITY_ORANGE,
    }
}
