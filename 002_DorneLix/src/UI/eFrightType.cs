namespace DorneLix.Table
{
    /// <summary>
    /// 奖励类型：the kinds of award a slot shows, with the numbers of table.AwardType that the
    /// award data carries in its type.
    /// </summary>
    public enum eFrightType
    {
        EFT_EXP = table.AwardType.AWARD_TYPE_EXP,
        EFT_MONEY_GOLD = table.AwardType.AWARD_TYPE_GOLD,
        EFT_MONEY_DIAMOND = table.AwardType.AWARD_TYPE_DIAMOND,
        EFT_MONEY_ENERGY = table.AwardType.AWARD_TYPE_ENERGY,
        EFT_ITEM_PROP = table.AwardType.AWARD_TYPE_PROP_ITEM,
        EFT_ITEM_EQUIP_NEW = table.AwardType.AWARD_TYPE_EQUIP_ITEM,
        EFT_RANDOM_HERO = table.AwardType.AWARD_TYPE_HERO,
        EFT_HERO_SOUL = table.AwardType.AWARD_TYPE_SOUL,
        EFT_MONEY_3V3_COIN = table.AwardType.AWARD_TYPE_PVE_COIN,
        EFT_MAIN_HERO_SOUL = table.AwardType.AWARD_TYPE_MAIN_SOUL,
        EFT_MONEY_GUILD_COIN = table.AwardType.AWARD_TYPE_GUILD_COIN,
        EFT_MONEY_PVP_COIN = table.AwardType.AWARD_TYPE_PVP_COIN,
        EFT_MONEY_TREASURE_COIN = table.AwardType.AWARD_TYPE_DESERTISLAND_COIN,
        EFT_MONEY_FRIENDSHIP_POINT = table.AwardType.AWARD_TYPE_FRIENDVALUE,
        EFT_HOME_RESOURCE_FIGHTING = table.AwardType.AWARD_TYPE_HOME_RESOURCE,
    }
}
