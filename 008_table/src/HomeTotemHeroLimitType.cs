/*
 * Names the totem hero limit kinds: six tagged members numbered 0 to 5, two further names for each
 * of them, and HTLT_BUILDING with a number of its own.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"HomeTotemHeroLimitType")]
    public enum HomeTotemHeroLimitType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"HTHERO_LIMIT_OCCUPATION", Value=0)]
      HTHERO_LIMIT_OCCUPATION = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HTHERO_LIMIT_SEX", Value=1)]
      HTHERO_LIMIT_SEX = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HTHERO_LIMIT_ELEMENT", Value=2)]
      HTHERO_LIMIT_ELEMENT = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HTHERO_LIMIT_LEVEL", Value=3)]
      HTHERO_LIMIT_LEVEL = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HTHERO_LIMIT_STAR", Value=4)]
      HTHERO_LIMIT_STAR = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HTHERO_LIMIT_TELENT", Value=5)]
      HTHERO_LIMIT_TELENT = 5,
      // The names the client (002) reads: each is set to the member it stands for
      EHOME_TOTEM_HERO_LIMIT_TYPE_ALL = HTHERO_LIMIT_OCCUPATION,
      /// <summary>
      /// Every further name shares a value with one tagged member, e.g.
      /// EHOME_TOTEM_HERO_LIMIT_TYPE_POS and SEX are both 1, the value of HTHERO_LIMIT_SEX.
      /// </summary>
      EHOME_TOTEM_HERO_LIMIT_TYPE_POS = HTHERO_LIMIT_SEX,
      EHOME_TOTEM_HERO_LIMIT_TYPE_SELECT = HTHERO_LIMIT_ELEMENT,
      EHOME_TOTEM_HERO_LIMIT_TYPE_LEVEL = HTHERO_LIMIT_LEVEL,
      EHOME_TOTEM_HERO_LIMIT_TYPE_STAR = HTHERO_LIMIT_STAR,
      EHOME_TOTEM_HERO_LIMIT_TYPE_MEMPAI = HTHERO_LIMIT_TELENT,
      HERO_OCCUPATION = HTHERO_LIMIT_OCCUPATION,
      SEX = HTHERO_LIMIT_SEX,
      ELEMENT = HTHERO_LIMIT_ELEMENT,
      LEVEL = HTHERO_LIMIT_LEVEL,
      EVOLUTION_LEVEL = HTHERO_LIMIT_STAR,
      TALENT = HTHERO_LIMIT_TELENT,
      /// <summary>
      /// HTLT_BUILDING is 6, one past HTHERO_LIMIT_TELENT, so it is the only later name that
      /// carries a wire value distinct from the first six.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HTLT_BUILDING", Value=6)]
      HTLT_BUILDING = 6
    }
  
}
