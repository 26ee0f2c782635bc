/*
 * Tells main pit gates, 0 and the default, from hidden ones, 1, for protobuf-net.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"PitGateType")]
    public enum PitGateType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIT_GATE_MAIN", Value=0)]
      PIT_GATE_MAIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PIT_GATE_HIDE", Value=1)]
      PIT_GATE_HIDE = 1
    }
  
}
