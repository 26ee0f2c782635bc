namespace DorneLix
{
    /// <summary>
    /// 奖励领取状态：the state of one award, which also picks the slot's button (getAwardBtn[state]).
    /// </summary>
    public enum eGetAward
    {
        can_get,
        can_not_get,
        has_get,
    }

    /// <summary>
    /// 奖励领取状态 of a list of awards: claimable ones sort first, then those not reached, then a
    /// fully claimed one.
    /// </summary>
    public enum eGetAwardType
    {
        invalid,
        can_get,
        can_not_get,
        get_all,
    }
}
