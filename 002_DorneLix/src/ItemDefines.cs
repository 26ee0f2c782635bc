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

    /// <summary>
    /// Prop item fields as the exp potion screen reads them.
    /// </summary>
    public static class ItemEnum
    {
        /// <summary>PropItemRecord.use_target: the player, any hero, a hero of use_target_occupation.</summary>
        public enum UseTarget
        {
            PROP_USE_TARGET_USER = 0,
            PROP_USE_TARGET_HERO = 1,
            PROP_USE_TARGET_HERO_OCCUPATION = 2,
        }

        /// <summary>PropItemRecord.use_gen_type of an exp potion used on a hero.</summary>
        public enum UseGenType
        {
            PROP_USE_GEN_TYPE_USER_ADDEXP_WITH_HERO = 3,
        }

        /// <summary>The quality of potions used without a waste warning: the lowest.</summary>
        public enum PropLimitTips
        {
            tips = 0,
        }
    }

    /// <summary>
    /// sound_res ids the item screens play: a level gained, as the victory screen plays it.
    /// </summary>
    public static class UISoundDefine
    {
        public const int Common_exp_grade = 10003;
    }
}
