/*
 * Splits month cards into two kinds for protobuf-net: forever at 0, which is also the default, and
 * period at 1.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"MonthCardType")]
    public enum MonthCardType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_TYPE_FOREVER", Value=0)]
      MONTHCARD_TYPE_FOREVER = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_TYPE_PERIOD", Value=1)]
      MONTHCARD_TYPE_PERIOD = 1
    }
  
}
