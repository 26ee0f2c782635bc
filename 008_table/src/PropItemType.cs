/*
 * Numbers prop item kinds for protobuf-net from 0 to 10, with -1 marking an invalid kind and
 * PROPITEMTYPE_MAX at 11 as the bound past the last.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"PropItemType")]
    public enum PropItemType
    {
            
      /// <summary>
      /// The invalid marker is -1, so the default value 0 is PROPITEMTYPE_MATERIAL rather than an
      /// invalid kind.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_INVALID", Value=-1)]
      PROPITEMTYPE_INVALID = -1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_MATERIAL", Value=0)]
      PROPITEMTYPE_MATERIAL = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_FUCTION", Value=1)]
      PROPITEMTYPE_FUCTION = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_CONSUME", Value=2)]
      PROPITEMTYPE_CONSUME = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_TREASUREBOX", Value=3)]
      PROPITEMTYPE_TREASUREBOX = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_FRAGMENT", Value=4)]
      PROPITEMTYPE_FRAGMENT = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_EXCHANGE", Value=5)]
      PROPITEMTYPE_EXCHANGE = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_MISSION", Value=6)]
      PROPITEMTYPE_MISSION = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_SPECIAL", Value=7)]
      PROPITEMTYPE_SPECIAL = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_ACTIVITY", Value=8)]
      PROPITEMTYPE_ACTIVITY = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_PECULIAR", Value=9)]
      PROPITEMTYPE_PECULIAR = 9,
            
      /// <summary>
      /// PROPITEMTYPE_HOME at 10 is the last real kind.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_HOME", Value=10)]
      PROPITEMTYPE_HOME = 10,
            
      /// <summary>
      /// PROPITEMTYPE_MAX equals the count of real kinds, 0 through 10 making 11; a new kind goes
      /// before it and moves it up by one.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_MAX", Value=11)]
      PROPITEMTYPE_MAX = 11
    }
  
}
