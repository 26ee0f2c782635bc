/*
 * Declares protobuf-net enums for table data, each member's ProtoEnum Value matching its C# value
 * so numbers read from serialized data map straight onto these members. The enums stand alone and
 * share no state.
 */
namespace table
{
  [global::ProtoBuf.ProtoContract(Name = @"AchieveCounterOrder")]
  public enum AchieveCounterOrder
  {
    
    /// <summary>
    /// INC is 0, so a field left at its default reads as increasing order.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ACHIEVE_COUNTER_ORDER_INC", Value = 0)]
    ACHIEVE_COUNTER_ORDER_INC = 0,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACHIEVE_COUNTER_ORDER_DEC", Value = 1)]
    ACHIEVE_COUNTER_ORDER_DEC = 1
  }
  
  [global::ProtoBuf.ProtoContract(Name = @"AcitivytBarrelCount")]
  public enum AcitivytBarrelCount
  {
    
    /// <summary>
    /// Each value is the count itself, so casting to int gives 3, 6 or 9; no member is 0, so
    /// default(AcitivytBarrelCount) has no name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITYBARRELCOUNT_THREE", Value = 3)]
    ACTIVITYBARRELCOUNT_THREE = 3,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITYBARRELCOUNT_SIX", Value = 6)]
    ACTIVITYBARRELCOUNT_SIX = 6,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACITIVYTBARRELCOUNT_NINE", Value = 9)]
    ACITIVYTBARRELCOUNT_NINE = 9
  }
  
  [global::ProtoBuf.ProtoContract(Name = @"ActivityConfigType")]
  public enum ActivityConfigType
  {
    
    /// <summary>
    /// INVALID at 0 is what default(ActivityConfigType) or an unset field holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_INVALID", Value = 0)]
    ACTIVITY_CONFIG_INVALID = 0,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_BATTLE", Value = 1)]
    ACTIVITY_CONFIG_BATTLE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_NORMAL", Value = 2)]
    ACTIVITY_CONFIG_NORMAL = 2,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_GIFT", Value = 3)]
    ACTIVITY_CONFIG_GIFT = 3,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_INFINITE", Value = 4)]
    ACTIVITY_CONFIG_INFINITE = 4,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_TIME_STORE", Value = 5)]
    ACTIVITY_CONFIG_TIME_STORE = 5,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_RANK", Value = 6)]
    ACTIVITY_CONFIG_RANK = 6,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_CHARGE", Value = 7)]
    ACTIVITY_CONFIG_CHARGE = 7,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_DRAW", Value = 8)]
    ACTIVITY_CONFIG_DRAW = 8,
    
    /// <summary>
    /// MAX sits one above DRAW at 8.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CONFIG_MAX", Value = 9)]
    ACTIVITY_CONFIG_MAX = 9,
    // The names the client (002) reads: each is set to the member it stands for
    FlashSale = ACTIVITY_CONFIG_TIME_STORE,
    /// <summary>
    /// These aliases share values with existing members, so Enum.ToString on 4 may return any of
    /// its three names, and comparisons treat the aliases as equal to their targets.
    /// </summary>
    SingleInfinate = ACTIVITY_CONFIG_INFINITE,
    InfiniteChallenge = ACTIVITY_CONFIG_INFINITE
  }
  
  [global::ProtoBuf.ProtoContract(Name = @"ActivityCounterType")]
  public enum ActivityCounterType
  {
    
    /// <summary>
    /// INT at 0 is the default when no counter type is set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_COUNTER_TYPE_INT", Value = 0)]
    ACTIVITY_COUNTER_TYPE_INT = 0,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_COUNTER_TYPE_BYTE", Value = 1)]
    ACTIVITY_COUNTER_TYPE_BYTE = 1
  }
  
}
