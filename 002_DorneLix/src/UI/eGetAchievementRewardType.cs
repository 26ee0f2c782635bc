namespace DorneLix.UI
{
    /// <summary>
    /// 成就奖励领取状态 of one achievement tier. The reward panel names each row by this value, so
    /// claimable tiers sort first, then tiers not reached, then claimed ones; MaxNum is no state
    /// known (the server has no entry for the module).
    /// </summary>
    public enum eGetAchievementRewardType
    {
        CanGet,
        CanNotGet,
        GetYet,
        MaxNum,
    }
}
