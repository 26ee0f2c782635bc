namespace table
{
	    
    /// <summary>
    /// Zero is NORMAL, so an unset activity type reads as normal.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"HomePubActivityType")]
    public enum HomePubActivityType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_PUB_ACTIVITY_NORMAL", Value=0)]
      HOME_PUB_ACTIVITY_NORMAL = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HOME_PUB_ACTIVITY_GRAND", Value=1)]
      HOME_PUB_ACTIVITY_GRAND = 1,
      // The names the client (002) reads: each is set to the member it stands for
      HomePubActivityTypeCommon = HOME_PUB_ACTIVITY_NORMAL,
      HomePubActivityTypeExcellent = HOME_PUB_ACTIVITY_GRAND
    }
  
}
