namespace DorneLix.UI
{
    /// <summary>
    /// Numbers shared with the server: award kinds as the award table numbers them, and hero
    /// star counts.
    /// </summary>
    public static class ServerCommonDefine
    {
        public const int TYPE_PROP = (int)table.AwardType.AWARD_TYPE_PROP_ITEM;
        public const int TYPE_EQUIP = (int)table.AwardType.AWARD_TYPE_EQUIP_ITEM;
        public const int TYPE_HERO = (int)table.AwardType.AWARD_TYPE_HERO;
        public const int TYPE_HERO_SOUL = (int)table.AwardType.AWARD_TYPE_SOUL;

        public enum STAR
        {
            THREE = 3,
            FOUR = 4,
            FIVE = 5,
            SIX = 6,
        }
    }
}
