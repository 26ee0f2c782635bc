namespace table
{
	    
    /// <summary>
    /// Zero is simplified Chinese, the fallback when no language is set.
    /// </summary>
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
      LANG_EN = 3,
      // The names the client (002) reads: each is set to the member it stands for, or takes a number of its own
      zh_CN = LANG_ZH_CN,
      LANG_CHINESE = LANG_ZH_CN,
      LOCALE_CHS = LANG_ZH_CN,
      LangID_JP = LANG_JA,
      LOCALE_JP = LANG_JA,
      zh_TW = LANG_ZH_TW,
      LOCALE_CHT = LANG_ZH_TW,
      en_US = LANG_EN,
      LOCALE_EN = LANG_EN,
      undifined = -1
    }
  
}
