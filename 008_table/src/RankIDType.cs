/*
 * Numbers ranking lists for protobuf-net: a power list at 0, six power lists named by class at 1
 * to 6, further lists up to 17 without gaps, and the arena list set apart at 100. Three extra
 * names at the end reuse existing numbers.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"RankIDType")]
    public enum RankIDType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER", Value=0)]
      RANK_ID_POWER = 0,
            
      /// <summary>
      /// RANK_ID_POWER_WARRIOR through RANK_ID_POWER_PRIEST run 1 to 6 in steps of one, so the
      /// class lists occupy exactly that range.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_WARRIOR", Value=1)]
      RANK_ID_POWER_WARRIOR = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_HUNTER", Value=2)]
      RANK_ID_POWER_HUNTER = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_ROGUE", Value=3)]
      RANK_ID_POWER_ROGUE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_PALADIN", Value=4)]
      RANK_ID_POWER_PALADIN = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_MAGE", Value=5)]
      RANK_ID_POWER_MAGE = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_PRIEST", Value=6)]
      RANK_ID_POWER_PRIEST = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ADVANTURE_LEVEL", Value=7)]
      RANK_ID_ADVANTURE_LEVEL = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ADVANTURE_STAR", Value=8)]
      RANK_ID_ADVANTURE_STAR = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_PRAISE", Value=9)]
      RANK_ID_PRAISE = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ACHIEVEMENT", Value=10)]
      RANK_ID_ACHIEVEMENT = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_PIT", Value=11)]
      RANK_ID_PIT = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_HOLY", Value=12)]
      RANK_ID_HOLY = 12,
            
      /// <summary>
      /// The guild lists, 13 to 15, sit between RANK_ID_HOLY at 12 and the PVP list at 16.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_COMBAT_POWER", Value=13)]
      RANK_ID_GUILD_COMBAT_POWER = 13,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_POINT", Value=14)]
      RANK_ID_GUILD_POINT = 14,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_WAR_MEMBER_POINT", Value=15)]
      RANK_ID_GUILD_WAR_MEMBER_POINT = 15,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_PVP_SCORE_POINT", Value=16)]
      RANK_ID_PVP_SCORE_POINT = 16,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_WORLD_BOSS_DAMANGE", Value=17)]
      RANK_ID_WORLD_BOSS_DAMANGE = 17,
            
      /// <summary>
      /// RANK_ID_ARENA jumps to 100, so the numbers 18 to 99 name nothing and a list added after 17
      /// does not collide with it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ARENA", Value=100)]
      RANK_ID_ARENA = 100,
      // The names the client (002) reads: each is set to the member it stands for
      Explore_Stage = RANK_ID_PIT,
      /// <summary>
      /// GUILD is 14 like RANK_ID_GUILD_POINT, not RANK_ID_GUILD_COMBAT_POWER at 13;
      /// GUILD_WAR_MEMBER is 15 and Explore_Stage is 11, RANK_ID_PIT.
      /// </summary>
      GUILD = RANK_ID_GUILD_POINT,
      GUILD_WAR_MEMBER = RANK_ID_GUILD_WAR_MEMBER_POINT
    }
  
}
