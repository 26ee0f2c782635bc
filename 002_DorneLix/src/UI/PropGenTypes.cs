namespace DorneLix.UI
{
    /// <summary>
    /// What using a prop item yields (its use_gen_type), as the item screens read it: 1 and 2 an
    /// equipment of use_gen_param, 2 through the hero library's link, 4 a random award package;
    /// making another prop takes a number of its own after the hero-exp (3) and flagged (5) kinds.
    /// </summary>
    public enum PropEffType
    {
        DROP_LIST = 1,
        CHIP_COMBINE_TYPE = 4,
        PROP_COMBINE = 6,
    }

    public enum ObtainGenType
    {
        HERO_LIB = 2,
    }

    /// <summary>
    /// The kinds of a queued reward popup, in the order SystemAwardManager tries them.
    /// </summary>
    public enum SystemAwardTipsType
    {
        PowerUpgrade,
        TipsAward,
        PropReward,
    }
}
