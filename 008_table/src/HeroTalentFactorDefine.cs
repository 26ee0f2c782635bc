/*
 * Lists the hero talent factor kinds as a protobuf-net enum, each member tagged with its own name
 * and wire number.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"HeroTalentFactorDefine")]
    public enum HeroTalentFactorDefine
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"HERO_TALENT_FACTOR_ATTR", Value=0)]
      HERO_TALENT_FACTOR_ATTR = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HERO_TALENT_FACTOR_CONSUME", Value=1)]
      HERO_TALENT_FACTOR_CONSUME = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HERO_TALENT_FACTOR_CONSUME_GOLD", Value=2)]
      HERO_TALENT_FACTOR_CONSUME_GOLD = 2,
            
      /// <summary>
      /// Numbers jump from 2 to 10 and then to 20, so casting 3 through 9 yields a value with no
      /// name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HERO_TALENT_FACTOR_CLASS_BASE", Value=10)]
      HERO_TALENT_FACTOR_CLASS_BASE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HERO_TALENT_FACTOR_ELEMENT_BASE", Value=20)]
      HERO_TALENT_FACTOR_ELEMENT_BASE = 20
    }
  
}
