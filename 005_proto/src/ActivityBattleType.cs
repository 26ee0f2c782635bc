using ProtoBuf;

namespace proto
{
    /// <summary>
    /// Battle kind for an activity. Its values are separate from the command codes in
    /// ActivityCommandDefine.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityBattleType")]

    public enum ActivityBattleType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_BATTLE_PVE", Value=0)]
        ACTIVITY_BATTLE_PVE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_BATTLE_TEAM_PVE", Value=1)]
        ACTIVITY_BATTLE_TEAM_PVE = 1,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ACTIVITY_BATTLE_PVP = ACTIVITY_BATTLE_TEAM_PVE
    }
}
