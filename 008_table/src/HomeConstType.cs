/*
 * Numbers the home constant keys from 0 to 26 without gaps, each tagged for protobuf-net with its
 * own name and number. Because the run is unbroken, the integer n and the n-th member are one and
 * the same, e.g. 8 is HOME_CONST_WORKCOM_COST_PERSEC. Unlike several sibling enums it has no
 * invalid entry and no count member, so the number of keys cannot be read off a member here.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"HomeConstType")]
    public enum HomeConstType
    {
            
      /// <summary>
      /// HOME_CONST_BUILDFREETIME is 0, so it is also what default(HomeConstType) and an unassigned
      /// field of this type hold.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_BUILDFREETIME", Value=0)]
      HOME_CONST_BUILDFREETIME = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_BUILDHELPVALUE", Value=1)]
      HOME_CONST_BUILDHELPVALUE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_HELPED_PERBUILDING", Value=2)]
      HOME_CONST_HELPED_PERBUILDING = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_HELPTIMES_PERDAY", Value=3)]
      HOME_CONST_HELPTIMES_PERDAY = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_HELPEDTIMES_PERDAY", Value=4)]
      HOME_CONST_HELPEDTIMES_PERDAY = 4,
            
      /// <summary>
      /// Each attribute repeats its member's name and number; renaming or renumbering a member
      /// means changing the attribute too so the two stay equal.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_DESTORY_RETURN_SCALE", Value=5)]
      HOME_CONST_DESTORY_RETURN_SCALE = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_WAREHOUSE_CANROB_MIN", Value=6)]
      HOME_CONST_WAREHOUSE_CANROB_MIN = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_WAREHOUSE_ROB_VALUE", Value=7)]
      HOME_CONST_WAREHOUSE_ROB_VALUE = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_WORKCOM_COST_PERSEC", Value=8)]
      HOME_CONST_WORKCOM_COST_PERSEC = 8,
            
      /// <summary>
      /// HOME_CONST_DESTORY_RETURN_ITEMID (9) sits apart from HOME_CONST_DESTORY_RETURN_SCALE (5);
      /// numbers follow declaration order, not name groups.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_DESTORY_RETURN_ITEMID", Value=9)]
      HOME_CONST_DESTORY_RETURN_ITEMID = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_SPEEDUP_FIRNED_VALUE", Value=10)]
      HOME_CONST_SPEEDUP_FIRNED_VALUE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_PUB_ACTIVITY_MAXTIMES", Value=11)]
      HOME_CONST_PUB_ACTIVITY_MAXTIMES = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_ROBRES_STAGEID", Value=12)]
      HOME_CONST_ROBRES_STAGEID = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_PRAISE_VALUE", Value=13)]
      HOME_CONST_PRAISE_VALUE = 13,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_WORSHIP_VALUE", Value=14)]
      HOME_CONST_WORSHIP_VALUE = 14,
            
      /// <summary>
      /// HOME_CONST_MAX_ROB_TIMES (15) and HOME_CONST_MAX_ROBBED_TIMES (16) are separate keys one
      /// apart.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_MAX_ROB_TIMES", Value=15)]
      HOME_CONST_MAX_ROB_TIMES = 15,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_MAX_ROBBED_TIMES", Value=16)]
      HOME_CONST_MAX_ROBBED_TIMES = 16,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_WORSHIP_COST_COUNT", Value=17)]
      HOME_CONST_WORSHIP_COST_COUNT = 17,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_MAX_PUB_HEROS", Value=18)]
      HOME_CONST_MAX_PUB_HEROS = 18,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_EXPED_TRIGGER_TIME", Value=19)]
      HOME_CONST_EXPED_TRIGGER_TIME = 19,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_EXPED_HERO_MINLEVEL", Value=20)]
      HOME_CONST_EXPED_HERO_MINLEVEL = 20,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_WORSHIP_FRIEND_VALUE", Value=21)]
      HOME_CONST_WORSHIP_FRIEND_VALUE = 21,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_MAX_PUB_ACTIVITY_AWARD", Value=22)]
      HOME_CONST_MAX_PUB_ACTIVITY_AWARD = 22,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_MAX_WORSHIP_TIMES", Value=23)]
      HOME_CONST_MAX_WORSHIP_TIMES = 23,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_EXPED_QUICKFINISH_COST", Value=24)]
      HOME_CONST_EXPED_QUICKFINISH_COST = 24,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_OUT_PUT_RETURN_ITEMID", Value=25)]
      HOME_CONST_OUT_PUT_RETURN_ITEMID = 25,
            
      /// <summary>
      /// HOME_CONST_PUB_INVITE_CD is the last key at 26; a key appended after it takes 27 to keep
      /// the run without gaps.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_CONST_PUB_INVITE_CD", Value=26)]
      HOME_CONST_PUB_INVITE_CD = 26
    }
  
}
