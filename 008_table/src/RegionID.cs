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
      REGION_TW = 2,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_GLOBAL", Value=3)]
      REGION_GLOBAL = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"VIETNAM", Value=4)]
      VIETNAM = 4,
      TW = REGION_TW,
      CHINESE = REGION_CN
    }
  
}
