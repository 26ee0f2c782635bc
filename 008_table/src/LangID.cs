/*
 * Numbers four languages from 0 to 3 for protobuf-net; 0, LANG_ZH_CN, is also the default value of
 * the type.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"LangID")]
    public enum LangID
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"LANG_ZH_CN", Value=0)]
      LANG_ZH_CN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LANG_JA", Value=1)]
      LANG_JA = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LANG_ZH_TW", Value=2)]
      LANG_ZH_TW = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LANG_EN", Value=3)]
      LANG_EN = 3
    }
  
}
