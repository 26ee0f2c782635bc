/*
 * Numbers home resource kinds for protobuf-net in two overlapping ranges plus three later entries.
 * HOME_RESOURCE_TYPE_BASE1 and BASE2 lie below HOME_RESOURCE_BASE_MAX, 2, while the four element
 * kinds fill 2 to 5 below HOME_RESOURCE_TYPE_MAX, 6.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"HomeResourceType")]
    public enum HomeResourceType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_BASE1", Value=0)]
      HOME_RESOURCE_TYPE_BASE1 = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_BASE2", Value=1)]
      HOME_RESOURCE_TYPE_BASE2 = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_BASE_MAX", Value=2)]
      HOME_RESOURCE_BASE_MAX = 2,
            
      /// <summary>
      /// HOME_RESOURCE_TYPE_WATER and HOME_RESOURCE_BASE_MAX are both 2, so they compare equal and
      /// a value of 2 may print as either name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_WATER", Value=2)]
      HOME_RESOURCE_TYPE_WATER = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_FIRE", Value=3)]
      HOME_RESOURCE_TYPE_FIRE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_WIND", Value=4)]
      HOME_RESOURCE_TYPE_WIND = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_EARTH", Value=5)]
      HOME_RESOURCE_TYPE_EARTH = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_RESOURCE_TYPE_MAX", Value=6)]
      HOME_RESOURCE_TYPE_MAX = 6,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      [global::ProtoBuf.ProtoEnum(Name=@"HRT_NONE", Value=7)]
      HRT_NONE = 7,
      /// <summary>
      /// ORE at 8 and CRYSTAL at 9, like HRT_NONE at 7, lie above HOME_RESOURCE_TYPE_MAX, so a loop
      /// bounded by it does not reach them.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ORE", Value=8)]
      ORE = 8,
      [global::ProtoBuf.ProtoEnum(Name=@"CRYSTAL", Value=9)]
      CRYSTAL = 9
    }
  
}
