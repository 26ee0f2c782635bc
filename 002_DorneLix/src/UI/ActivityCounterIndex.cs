namespace DorneLix.UI
{
    /// <summary>
    /// Indexes into a gift activity's counters: the claimed sub ids' bit flags, then the total the
    /// award values are measured against.
    /// </summary>
    public enum ACTIVITY_COUNTER_INDEX
    {
        ACTIVITY_AWARD = 0,
        ACTIVITY_TOTAL_COUNTER = 1,
    }

    /// <summary>
    /// Indexes into the recharge return activity's counters: the diamonds recharged, as the common
    /// adapter's total charge, the returns claimed, as its claimed flags, then the returns that may
    /// be claimed.
    /// </summary>
    public static class SPECIAL_ACTIVTIY_COUNTER_IX
    {
        public const int TOTAL_RECHARAGE_DIAMOND = (int)ActivityAdapterCommon.COUNTER_INDEX.TOTAL_CHARGE;
        public const int FIRST_RECHARGE_STATUS = (int)ActivityAdapterCommon.COUNTER_INDEX.FLAG_GOT;
        public const int FIRST_RECHARGE = 2;
    }

    /// <summary>
    /// The kind of a training manual task; a task of kind 1 leads to its activity.
    /// </summary>
    public enum ACTIVITY_TASK_TYPE
    {
        GOTO_ACTIVITY = 1,
    }
}
