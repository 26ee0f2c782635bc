namespace DorneLix.UI
{
    public static class Colors
    {
        /// <summary>
        /// The quality tiers white to orange, as EquipColor; QUALITY_COUNT is one past the last
        /// and stands for no item.
        /// </summary>
        public enum Quality
        {
            QUALITY_WHITE = EquipColor.White,
            QUALITY_GREEN = EquipColor.Green,
            QUALITY_BLUE = EquipColor.Blue,
            QUALITY_PURPLE = EquipColor.Purple,
            QUALITY_ORANGE = EquipColor.Orange,
            QUALITY_COUNT,
        }
    }
}
