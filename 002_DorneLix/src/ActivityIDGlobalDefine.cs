namespace DorneLix
{
    /// <summary>
    /// The activity ids the normal activities check by name, numbered as table.ActivityIDDefine.
    /// </summary>
    public enum ActivityIDGlobalDefine
    {
        VIPGift = table.ActivityIDDefine.ACTIVITY_ID_VIP_DAILY_AWARD,
        MonthCard = table.ActivityIDDefine.ACTIVITY_ID_MONTH_CARD,
        ChargeRmb = table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE,
        ChargeRmbTotal = table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_CHARGE,
        PayRmb = table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY,
        PayRmbTotal = table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_PAY,
        GoldMineNormal = table.ActivityIDDefine.ACTIVITY_ID_GOLD_MINE,
        Achievement = table.ActivityIDDefine.ACTIVITY_ID_ACHIEVEMENT,
    }
}
