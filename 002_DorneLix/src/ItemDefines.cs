namespace DorneLix
{
    /// <summary>
    /// The bag's tabs, in the order ItemManager.IsUserBagRedOn numbers them.
    /// </summary>
    public enum BagPagType
    {
        Equip = 0,
        Prop = 1,
        Fragment = 2,
    }

    /// <summary>
    /// PropItemRecord.param3: a prop that lights the bag's red dot.
    /// </summary>
    public enum eGlobalDataParam3
    {
        kRed = 1,
    }

    /// <summary>
    /// Award kinds as table.AwardType, and the use_gen_type of a chest whose award the player
    /// picks.
    /// </summary>
    public enum eAwardType
    {
        kAwardNone = table.AwardType.AWARD_TYPE_INVALID,
        kAwardEbo = table.AwardType.AWARD_TYPE_DIAMOND,
        AwardType_Select = 5,
    }
}
