namespace DorneLix.UI
{
    /// <summary> The kinds of goods an exchange shop sells, numbered as table.AwardType. </summary>
    public enum ITEM_BIGTYPE
    {
        PROP = table.AwardType.AWARD_TYPE_PROP_ITEM,
        EQUIP = table.AwardType.AWARD_TYPE_EQUIP_ITEM,
        HERO_SOUL = table.AwardType.AWARD_TYPE_SOUL,
    }

    /// <summary> Currency units an award slot shows, numbered as table.AwardType. </summary>
    public static class XItem
    {
        public enum UnitType
        {
            DIAMOND = table.AwardType.AWARD_TYPE_DIAMOND,
            ARENA_COIN = table.AwardType.AWARD_TYPE_PVP_COIN,
        }
    }

    /// <summary> Table constants the goblin store reads: what a good costs, as table.MoneyType. </summary>
    public static class TableConst
    {
        public static class StoreGoblinMtterPriceTypeDefine
        {
            public const int STORE_GOBLIN_MONEY_GOLD = (int)table.MoneyType.MT_GOLD;
            public const int STORE_GOBLIN_MONEY_DIAMOND = (int)table.MoneyType.MT_DIAMOND;
            public const int STORE_GOBLIN_MONEY_SOUL_MONEY = (int)table.MoneyType.MT_SOUL;
        }
    }
}
