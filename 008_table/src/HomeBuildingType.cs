namespace table
{
	    
    /// <summary>
    /// Each member's number is what protobuf-net writes; renumbering one makes stored tables read
    /// back as a different building.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"HomeBuildingType")]
    public enum HomeBuildingType
    {
            
      /// <summary>
      /// Zero is the protobuf default, so a missing field reads back as MAIN.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_BUILDING_TYPE_MAIN", Value=0)]
      HOME_BUILDING_TYPE_MAIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_BUILDING_TYPE_WAREHOUSE", Value=1)]
      HOME_BUILDING_TYPE_WAREHOUSE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_BUILDING_TYPE_RESOURCE", Value=2)]
      HOME_BUILDING_TYPE_RESOURCE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_BUILDING_TYPE_TOTEM", Value=3)]
      HOME_BUILDING_TYPE_TOTEM = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_BUILDING_TYPE_EXPEDITION", Value=4)]
      HOME_BUILDING_TYPE_EXPEDITION = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_BUILDING_TYPE_PUB", Value=5)]
      HOME_BUILDING_TYPE_PUB = 5
    }
  
}
