/*
 * Numbers the prop, equip and hero item kinds from 0 to 2 for protobuf-net, with -1 as the invalid
 * marker and 3 as the bound past the last kind.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"KinglyOrderItemType")]
    public enum KinglyOrderItemType
    {
            
      /// <summary>
      /// The invalid marker is -1, not 0, so an unassigned value reads as
      /// KINGLYORDER_ITEM_TYPE_PROP_ITEM.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"KINGLYORDER_ITEM_TYPE_INVALID", Value=-1)]
      KINGLYORDER_ITEM_TYPE_INVALID = -1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KINGLYORDER_ITEM_TYPE_PROP_ITEM", Value=0)]
      KINGLYORDER_ITEM_TYPE_PROP_ITEM = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KINGLYORDER_ITEM_TYPE_EQUIP_ITEM", Value=1)]
      KINGLYORDER_ITEM_TYPE_EQUIP_ITEM = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KINGLYORDER_ITEM_TYPE_HERO", Value=2)]
      KINGLYORDER_ITEM_TYPE_HERO = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KINGLYORDER_ITEM_TYPE_MAX", Value=3)]
      KINGLYORDER_ITEM_TYPE_MAX = 3
    }
  
}
