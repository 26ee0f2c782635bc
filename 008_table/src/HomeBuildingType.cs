/*
 * Names six home building kinds, numbered 0 to 5 and tagged for protobuf-net, then gives every one
 * of those numbers several further names. None of the further names adds a number, so each
 * converts to and from the same integer as the member it equals.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"HomeBuildingType")]
    public enum HomeBuildingType
    {
            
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
      HOME_BUILDING_TYPE_PUB = 5,
      // The names the client (002) reads: each is set to the member it stands for
      HallBuilding = HOME_BUILDING_TYPE_MAIN,
      /// <summary>
      /// Because each further name shares its target's value, two case labels for one building,
      /// such as StorageBuilding and HOME_BUILDING_TYPE_WAREHOUSE, cannot sit in one switch, and
      /// ToString on a value may print any of its names.
      /// </summary>
      StorageBuilding = HOME_BUILDING_TYPE_WAREHOUSE,
      FriendBuilding = HOME_BUILDING_TYPE_RESOURCE,
      TotemBuilding = HOME_BUILDING_TYPE_TOTEM,
      /// <summary>
      /// Bar holds 4, the value of HOME_BUILDING_TYPE_EXPEDITION, not that of
      /// HOME_BUILDING_TYPE_PUB, which is 5.
      /// </summary>
      Bar = HOME_BUILDING_TYPE_EXPEDITION,
      PubBuilding = HOME_BUILDING_TYPE_PUB,
      BUILDING_MAIN_HALL = HOME_BUILDING_TYPE_MAIN,
      BUILDING_WAREHOUSE = HOME_BUILDING_TYPE_WAREHOUSE,
      BUILDING_RESOURCE = HOME_BUILDING_TYPE_RESOURCE,
      /// <summary>
      /// BUILDING_DECORATION takes 3, the totem value.
      /// </summary>
      BUILDING_DECORATION = HOME_BUILDING_TYPE_TOTEM,
      BUILDING_EXPEDITION = HOME_BUILDING_TYPE_EXPEDITION,
      BUILDING_PUB = HOME_BUILDING_TYPE_PUB,
      HomeBuildingType_Hourglass = HOME_BUILDING_TYPE_MAIN,
      HomeBuildingType_Warehouse = HOME_BUILDING_TYPE_WAREHOUSE,
      HomeBuildingType_Result = HOME_BUILDING_TYPE_RESOURCE,
      HomeBuildingType_Totem = HOME_BUILDING_TYPE_TOTEM,
      HomeBuildingType_Expedition = HOME_BUILDING_TYPE_EXPEDITION,
      HomeBuildingType_Pub = HOME_BUILDING_TYPE_PUB,
      HOME_BUILDING_MAIN = HOME_BUILDING_TYPE_MAIN,
      HOME_BUILDING_BASE = HOME_BUILDING_TYPE_MAIN,
      HOME_BUILDING_WAREHOUSE = HOME_BUILDING_TYPE_WAREHOUSE,
      HOME_BUILDING_STOREHOUSE = HOME_BUILDING_TYPE_WAREHOUSE,
      HOME_BUILDING_RESOURCE = HOME_BUILDING_TYPE_RESOURCE,
      HOME_BUILDING_TOTEM = HOME_BUILDING_TYPE_TOTEM,
      HOME_BUILDING_EXPEDITION = HOME_BUILDING_TYPE_EXPEDITION,
      /// <summary>
      /// HOME_BUILDING_BASIC is 4, the expedition value, whereas HOME_BUILDING_BASE is 0.
      /// </summary>
      HOME_BUILDING_BASIC = HOME_BUILDING_TYPE_EXPEDITION,
      HOME_BUILDING_PUB = HOME_BUILDING_TYPE_PUB,
      HOME_BUILDING_PUBLIC = HOME_BUILDING_TYPE_PUB,
      HAMIIT_MAIN_BUILDING = HOME_BUILDING_TYPE_MAIN,
      HBT_WAREHOUSE = HOME_BUILDING_TYPE_WAREHOUSE,
      HAMIIT_RES_FACTORY = HOME_BUILDING_TYPE_RESOURCE,
      HAMIIT_RCORD_ROOM = HOME_BUILDING_TYPE_TOTEM,
      HBT_EXPEDITION_TEAM = HOME_BUILDING_TYPE_EXPEDITION,
      HBT_PUB = HOME_BUILDING_TYPE_PUB
    }
  
}
