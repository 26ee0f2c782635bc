namespace proto
{
    /// <summary>
    /// Explicit values 0 to 9. The serializer accepts exactly these and throws for any other
    /// number.
    /// </summary>
    public enum AwardSourceType
    {
        AWARD_SOURCE_TYPE_ONLINE = 0,
        AWARD_SOURCE_TYPE_MARS_ACTIVITY = 1,
        AWARD_SOURCE_TYPE_FANTASY_COLORFUL_ASCENSION = 2,
        AWARD_SOURCE_TYPE_ACTIVITY_BUILDING = 3,
        AWARD_SOURCE_LEADER_ATHLETIC = 4,
        AWARD_SOURCE_INTERNET_CAFE = 5,
        AWARD_SOURCE_TYPE_ONLY_ARENA = 6,
        AWARD_SOURCE_TYPE_WONDERLAND = 7,
        AWARD_SOURCE_TYPE_MARS_MISSION = 8,
        AWARD_SOURCE_TYPE_MARBLE_MISSION = 9,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        AST_EXPLORE_FIRST_PASS = 10,
        AST_EXPLORE_FIRST_TWO_STARS = 11,
        AST_EXPLORE_FIRST_THREE_STARS = 12,
        AWARD_SOURCE_GUILD_MISSION_EVENT = AWARD_SOURCE_TYPE_WONDERLAND,
        AWARD_SOURCE_GUILD_MISSION_SPECIAL = AWARD_SOURCE_TYPE_MARS_MISSION
    }
}
