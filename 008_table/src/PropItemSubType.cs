/*
 * Packs three separate sub-type lists into one protobuf-net enum, prefixed PIMT_, PIFT_ and PIHT_,
 * each running from -1 as invalid up to its own MAX. Because the lists reuse the same numbers, a
 * raw value only has meaning together with the list it came from.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"PropItemSubType")]
    public enum PropItemSubType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIMT_INVALID", Value=-1)]
      PIMT_INVALID = -1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIMT_HERO_TALENT", Value=0)]
      PIMT_HERO_TALENT = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIMT_EQUIP_REFINE", Value=1)]
      PIMT_EQUIP_REFINE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIMT_EQUIP_WAKE", Value=2)]
      PIMT_EQUIP_WAKE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIMT_HERO_WAKE", Value=3)]
      PIMT_HERO_WAKE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIMT_MAX", Value=4)]
      PIMT_MAX = 4,
            
      /// <summary>
      /// The PIFT_ list restarts at -1, so PIFT_EQUIP and PIMT_HERO_TALENT are both 0 and compare
      /// equal.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PIFT_INVALID", Value=-1)]
      PIFT_INVALID = -1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIFT_EQUIP", Value=0)]
      PIFT_EQUIP = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIFT_PROP", Value=1)]
      PIFT_PROP = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIFT_MAX", Value=2)]
      PIFT_MAX = 2,
            
      /// <summary>
      /// The PIHT_ list restarts again: PIHT_MAX and PIFT_MAX are both 2, the same as
      /// PIMT_EQUIP_WAKE.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PIHT_INVALID", Value=-1)]
      PIHT_INVALID = -1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIHT_RESOURCE", Value=0)]
      PIHT_RESOURCE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIHT_SPEEDUP", Value=1)]
      PIHT_SPEEDUP = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIHT_MAX", Value=2)]
      PIHT_MAX = 2
    }
  
}
