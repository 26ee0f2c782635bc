/*
 * Numbers three red packet kinds for protobuf-net from 10 to 12; as nothing is 0,
 * default(RedPacketID) matches no member.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"RedPacketID")]
    public enum RedPacketID
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ID_DAILY_ONLINE", Value=10)]
      RED_PACKET_ID_DAILY_ONLINE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ID_ARENA_CHAMPION_ONLINE", Value=11)]
      RED_PACKET_ID_ARENA_CHAMPION_ONLINE = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ID_PIT_CHAMPION_ONLINE", Value=12)]
      RED_PACKET_ID_PIT_CHAMPION_ONLINE = 12
    }
  
}
