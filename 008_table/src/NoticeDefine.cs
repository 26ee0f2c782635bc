/*
 * Numbers notice kinds for protobuf-net with gaps: 0 and 1, then 25 and 26, then 29 and 30.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"NoticeDefine")]
    public enum NoticeDefine
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_HEITIE_ACTIVE", Value=0)]
      NOTICE_HEITIE_ACTIVE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_TEAM_BROADCAST", Value=1)]
      NOTICE_TEAM_BROADCAST = 1,
            
      /// <summary>
      /// Casting an unused number such as 2 or 27 to NoticeDefine still succeeds but yields a value
      /// with no name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GUILD_MASS", Value=25)]
      NOTICE_GUILD_MASS = 25,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_GUID_WAR_READY", Value=26)]
      NOTICE_GUID_WAR_READY = 26,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_WORLD_BOSS_READY", Value=29)]
      NOTICE_WORLD_BOSS_READY = 29,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_WORLD_BOSS_BEGIN", Value=30)]
      NOTICE_WORLD_BOSS_BEGIN = 30
    }
  
}
