namespace table
{
	    
    /// <summary>
    /// Zero is CN, so an unset region reads as CN.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RegionID")]
    public enum RegionID
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_CN", Value=0)]
      REGION_CN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_JP", Value=1)]
      REGION_JP = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_TW", Value=2)]
      REGION_TW = 2
    }
  
}
