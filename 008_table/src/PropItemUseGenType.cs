/*
 * Lists the PROPITEMUSEGENTYPE_ kinds for protobuf-net, from -1 for invalid through 9, closed by
 * PROPITEMUSEGENTYPE_MAX at 10.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"PropItemUseGenType")]
    public enum PropItemUseGenType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_INVALID", Value=-1)]
      PROPITEMUSEGENTYPE_INVALID = -1,
            
      /// <summary>
      /// PROPITEMUSEGENTYPE_NOGEN is 0 and so is also the default value, whereas the invalid marker
      /// is -1.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_NOGEN", Value=0)]
      PROPITEMUSEGENTYPE_NOGEN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_PROPITEM", Value=1)]
      PROPITEMUSEGENTYPE_PROPITEM = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_EQUIPITEM", Value=2)]
      PROPITEMUSEGENTYPE_EQUIPITEM = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_HERO_EXP", Value=3)]
      PROPITEMUSEGENTYPE_HERO_EXP = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_TEASURE_BOX", Value=4)]
      PROPITEMUSEGENTYPE_TEASURE_BOX = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_VIP_BOX", Value=5)]
      PROPITEMUSEGENTYPE_VIP_BOX = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_ENERGY", Value=6)]
      PROPITEMUSEGENTYPE_ENERGY = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_HOME_RESOURCE", Value=7)]
      PROPITEMUSEGENTYPE_HOME_RESOURCE = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_HOME_SPEEDUP", Value=8)]
      PROPITEMUSEGENTYPE_HOME_SPEEDUP = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_ENERGY_BOX", Value=9)]
      PROPITEMUSEGENTYPE_ENERGY_BOX = 9,
            
      /// <summary>
      /// PROPITEMUSEGENTYPE_MAX, 10, equals the number of kinds from 0 to 9, so a valid kind k
      /// satisfies 0 &lt;= k &lt; MAX; e.g. 9, ENERGY_BOX, passes and 10 does not.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_MAX", Value=10)]
      PROPITEMUSEGENTYPE_MAX = 10
    }
  
}
