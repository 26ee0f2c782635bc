/*
 * Numbers currency kinds for protobuf-net from 0 to 9, closes them with MT_NUM at 10, then adds
 * MT_HISTORY at 11 and two further names for existing currencies.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"MoneyType")]
    public enum MoneyType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_GOLD", Value=0)]
      MT_GOLD = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_DIAMOND", Value=1)]
      MT_DIAMOND = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_PVP", Value=2)]
      MT_PVP = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_PVE", Value=3)]
      MT_PVE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_SOUL", Value=4)]
      MT_SOUL = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_GUILD", Value=5)]
      MT_GUILD = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_PRESTIGE", Value=6)]
      MT_PRESTIGE = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_DESERTIALAND", Value=7)]
      MT_DESERTIALAND = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_3V3", Value=8)]
      MT_3V3 = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MT_FRIEND_VALUE", Value=9)]
      MT_FRIEND_VALUE = 9,
            
      /// <summary>
      /// MT_NUM equals the count of currencies before it; MT_HISTORY, at 11, sits above it and is
      /// not counted.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"MT_NUM", Value=10)]
      MT_NUM = 10,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      [global::ProtoBuf.ProtoEnum(Name=@"MT_HISTORY", Value=11)]
      MT_HISTORY = 11,
      /// <summary>
      /// DIAMOND is 1 like MT_DIAMOND, and MT_TOKEN is 8 like MT_3V3, so neither adds a currency.
      /// </summary>
      DIAMOND = MT_DIAMOND,
      MT_TOKEN = MT_3V3
    }
  
}
