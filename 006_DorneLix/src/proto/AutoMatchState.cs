namespace proto
{
    /// <summary>
    /// Value 1 is not defined. A raw 1 on the wire is rejected, like any other undefined number.
    /// </summary>
    public enum AutoMatchState
    {
        AUTO_MATCH_STATE_NONE = 0,
        AUTO_MATCH_STATE_MATCHING = 2,
        AUTO_MATCH_STATE_NEED_ACCEPT = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        AMS_Idle = AUTO_MATCH_STATE_NONE,
        AMS_Matching = AUTO_MATCH_STATE_MATCHING,
        AMS_Matched = AUTO_MATCH_STATE_NEED_ACCEPT,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        AUTO_MATCH_STATE_MATCHING_INVALID = 5,
        AUTO_MATCH_STATE_CLOSE = AUTO_MATCH_STATE_NONE,
        AUTO_MATCH_STATE_RUNNING = AUTO_MATCH_STATE_MATCHING,
        AUTO_MATCH_STATE_STARTED = AUTO_MATCH_STATE_MATCHING,
        MATCH_STATE_CONFIRM = AUTO_MATCH_STATE_NEED_ACCEPT
    }
}
