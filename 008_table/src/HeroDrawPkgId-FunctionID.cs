/*
 * Declares the numbered values the rest of the program uses for heroes, tutorial guides, equipment
 * slots, guild titles and permissions, and game functions, each as an enum marked for protobuf-net
 * with ProtoContract. Attributed members carry a ProtoEnum whose Name and Value restate the
 * member's own name and number, so the serialized number is the C# value and the two must be
 * edited together. After the attributed members, several enums add alias members set equal to an
 * existing member, which gives one number several spellings; a few later members instead take new
 * numbers with their own attribute. Count members such as HERO_CLASS_NUM, GP_MAX and
 * EQUIPITEMTYPE_MAX sit one past the values they count, while some members placed after them lie
 * beyond that range. There are no methods and no shared state.
 */
namespace table
{
  /// <summary>
  /// HeroDrawPkgId numbers the hero draw packages from 1 to 5, with 0 as the invalid id. Because
  /// default(HeroDrawPkgId) is 0, a field that is never set reads as HeroPkg_Invalid rather than as
  /// a real package.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"HeroDrawPkgId")]
  public enum HeroDrawPkgId
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_Invalid", Value = 0)]
    HeroPkg_Invalid = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_Normal", Value = 1)]
    HeroPkg_Normal = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_Medium", Value = 2)]
    HeroPkg_Medium = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_High", Value = 3)]
    HeroPkg_High = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_ItemNormal", Value = 4)]
    HeroPkg_ItemNormal = 4,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_ItemMedium", Value = 5)]
    HeroPkg_ItemMedium = 5,
            
    /// <summary>
    /// HeroPkg_Max is 18, not one past the last named id 5, so no member covers 6 to 17. Casting
    /// such a raw number to the enum raises no error, and Enum.IsDefined returns false for it. A
    /// loop from 1 up to but not including HeroPkg_Max therefore visits twelve unnamed values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"HeroPkg_Max", Value = 18)]
    HeroPkg_Max = 18
  }
  
  /// <summary>
  /// HeroClass puts the six playable classes at 0 to 5 and marks the invalid class with -1. Since
  /// default(HeroClass) is 0, PRO_ROGUE, an unset field or a zeroed array element reads as a rogue
  /// rather than as PRO_INVALID, so a caller that needs an unknown state has to assign -1 itself.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"HeroClass")]
  public enum HeroClass
    {
            
    /// <summary>
    /// PRO_INVALID is the only negative value here. The alias none further down shares it, so
    /// comparing against either name tests the same number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_INVALID", Value = -1)]
    PRO_INVALID = -1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_ROGUE", Value = 0)]
    PRO_ROGUE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_WARRIOR", Value = 1)]
    PRO_WARRIOR = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_PALADIN", Value = 2)]
    PRO_PALADIN = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_MAGE", Value = 3)]
    PRO_MAGE = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_PRIEST", Value = 4)]
    PRO_PRIEST = 4,
            
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_HUNTER", Value = 5)]
    PRO_HUNTER = 5,
            
    /// <summary>
    /// HERO_CLASS_NUM is 6, the count of the classes at 0 to 5. An array of that length indexed by
    /// class holds rogue through hunter, and PRO_HUNTER (5) lands in its last slot.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_CLASS_NUM", Value = 6)]
    HERO_CLASS_NUM = 6,
            
    /// <summary>
    /// PRO_MONSTER shares the number 6 with HERO_CLASS_NUM. Both names denote one value, so a
    /// single switch cannot hold case labels for both, and Enum.ToString on 6 may return either
    /// name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PRO_MONSTER", Value = 6)]
    PRO_MONSTER = 6,
            
    /// <summary>
    /// CLASS_NUM is 7, one past PRO_MONSTER, so it counts the six hero classes plus the monster. A
    /// table sized by it has slots 0 to 6, whereas one sized by HERO_CLASS_NUM ends before the
    /// monster.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CLASS_NUM", Value = 7)]
    CLASS_NUM = 7,
    // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
    [global::ProtoBuf.ProtoEnum(Name = @"HeroClassType_Land", Value = 8)]
    HeroClassType_Land = 8,
    /// <summary>
    /// HeroClassType_Land (8) and Hero (9) lie above both counts. Loops bounded by HERO_CLASS_NUM
    /// or CLASS_NUM never reach them, and arrays sized by either count cannot be indexed with them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"Hero", Value = 9)]
    Hero = 9,
    /// <summary>
    /// The three aliases below add no numbers: none is -1, HeroClass_Mage is 3 and
    /// HeroClass_RangedAttack is 5. For example, Enum.Parse of "HeroClass_Mage" yields the same
    /// value as PRO_MAGE.
    /// </summary>
    none = PRO_INVALID,
    HeroClass_Mage = PRO_MAGE,
    HeroClass_RangedAttack = PRO_HUNTER
  }
  
  /// <summary>
  /// HeroFateType has just two members, 0 and 1, so a zeroed field reads as HERO_FATE_ONE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"HeroFateType")]
  public enum HeroFateType
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_FATE_ONE", Value = 0)]
    HERO_FATE_ONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_FATE_MANY", Value = 1)]
    HERO_FATE_MANY = 1
  }
  
  /// <summary>
  /// FriendnessSourceType numbers three sources from 0 to 2 and has no invalid or count member, so
  /// an unset field reads as the team PvP source.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"FriendnessSourceType")]
  public enum FriendnessSourceType
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"FRIENDNESS_SOURCE_TEAM_PVP", Value = 0)]
    FRIENDNESS_SOURCE_TEAM_PVP = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FRIENDNESS_SOURCE_TEAM_PVE", Value = 1)]
    FRIENDNESS_SOURCE_TEAM_PVE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FRIENDNESS_SOURCE_PRESENT_ENERGY", Value = 2)]
    FRIENDNESS_SOURCE_PRESENT_ENERGY = 2
  }
  
  /// <summary>
  /// ExpeditionEventType numbers three events from 0 to 2. The unattributed aliases after them
  /// reuse those numbers rather than adding events.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ExpeditionEventType")]
  public enum ExpeditionEventType
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"EXPEDITIONEVENT_BLANK", Value = 0)]
    EXPEDITIONEVENT_BLANK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EXPEDITIONEVENT_AWARD", Value = 1)]
    EXPEDITIONEVENT_AWARD = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EXPEDITIONEVENT_HERO_DIE", Value = 2)]
    EXPEDITIONEVENT_HERO_DIE = 2,
    // The names the client (002) reads: each is set to the member it stands for
    Share = EXPEDITIONEVENT_BLANK,
    /// <summary>
    /// Each alias is a second name for an existing value; for example, Reward and
    /// EXPEDITIONEVENT_AWARD are both 1. Only the attributed names carry a ProtoEnum mapping, and a
    /// switch may name each value by only one of its names.
    /// </summary>
    Reward = EXPEDITIONEVENT_AWARD,
    Die = EXPEDITIONEVENT_HERO_DIE
  }
  
  /// <summary>
  /// HeroAttrTargetType selects which heroes an attribute applies to, by the number 0, 1 or 2. Two
  /// groups of aliases after the attributed members give those same three numbers more names, and
  /// they add no values.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"HeroAttrTargetType")]
  public enum HeroAttrTargetType
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_ATTR_TARGET_ALL", Value = 0)]
    HERO_ATTR_TARGET_ALL = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_ATTR_TARGET_OCCUPATION", Value = 1)]
    HERO_ATTR_TARGET_OCCUPATION = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_ATTR_TARGET_ELEMENT", Value = 2)]
    HERO_ATTR_TARGET_ELEMENT = 2,
    // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
    ALL_HERO = HERO_ATTR_TARGET_ALL,
    OCCUPATION_HERO = HERO_ATTR_TARGET_OCCUPATION,
    ELEMENT_HERO = HERO_ATTR_TARGET_ELEMENT,
    /// <summary>
    /// The second alias group repeats the last two values. OCCUPATION_HERO, Occupation and
    /// HERO_ATTR_TARGET_OCCUPATION are all 1, and ELEMENT_HERO, Element and
    /// HERO_ATTR_TARGET_ELEMENT are all 2, so each of these numbers has three names.
    /// </summary>
    Occupation = HERO_ATTR_TARGET_OCCUPATION,
    Element = HERO_ATTR_TARGET_ELEMENT
  }
  
  /// <summary>
  /// GuildMissionSpecialConditionType holds two condition kinds, 0 and 1, so a default value reads
  /// as the occupation condition.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildMissionSpecialConditionType")]
  public enum GuildMissionSpecialConditionType
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MISSION_SPEC_OCCUPATION", Value = 0)]
    GUILD_MISSION_SPEC_OCCUPATION = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MISSION_SPEC_RACE", Value = 1)]
    GUILD_MISSION_SPEC_RACE = 1
  }
  
  /// <summary>
  /// GuidePoint numbers tutorial trigger points from 0 to 16 and sets -1 aside as invalid. Because
  /// default(GuidePoint) is 0, GP_PVE_FINISH, an unset value cannot be told apart from that real
  /// point; only an explicit -1 marks none.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuidePoint")]
  public enum GuidePoint
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_INVALID", Value = -1)]
    GP_INVALID = -1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_PVE_FINISH", Value = 0)]
    GP_PVE_FINISH = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_DRAWCARD", Value = 1)]
    GP_DRAWCARD = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_LINEUP", Value = 2)]
    GP_LINEUP = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_PVE_AWARD", Value = 3)]
    GP_PVE_AWARD = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_HERO_TALENT", Value = 4)]
    GP_HERO_TALENT = 4,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_HERO_AWAKE", Value = 5)]
    GP_HERO_AWAKE = 5,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_ITEM_USE_HERO_EXP", Value = 6)]
    GP_ITEM_USE_HERO_EXP = 6,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_3V3_FINISH", Value = 7)]
    GP_3V3_FINISH = 7,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_CALL_HERO", Value = 8)]
    GP_CALL_HERO = 8,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_EQUIP_STRENGTHEN", Value = 9)]
    GP_EQUIP_STRENGTHEN = 9,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_GUILD_APPLY", Value = 10)]
    GP_GUILD_APPLY = 10,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_DEMO_3V3_FINISH", Value = 11)]
    GP_DEMO_3V3_FINISH = 11,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_AWARD_BOX_GEN", Value = 12)]
    GP_AWARD_BOX_GEN = 12,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_AWARD_BOX_BEGINCOUNTING", Value = 13)]
    GP_AWARD_BOX_BEGINCOUNTING = 13,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_AWARD_BOX_OPEN", Value = 14)]
    GP_AWARD_BOX_OPEN = 14,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_SECTION_UNLOCK", Value = 15)]
    GP_SECTION_UNLOCK = 15,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GP_PVE_SWEEP_FINISH", Value = 16)]
    GP_PVE_SWEEP_FINISH = 16,
            
    /// <summary>
    /// GP_MAX is 17, the count of the points 0 to 16. An array of that length indexed by point
    /// covers each of them, with GP_PVE_SWEEP_FINISH (16) in the last slot, while GP_INVALID (-1)
    /// would index outside it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GP_MAX", Value = 17)]
    GP_MAX = 17
  }
  
  /// <summary>
  /// GuideID names just three guide ids, and their numbers are neither contiguous nor in
  /// declaration order: 26, 27 and then 11. No member is 0, so default(GuideID) is an unnamed
  /// value, and Enum.IsDefined returns false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuideID")]
  public enum GuideID
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUIDE_3V3_MAIN", Value = 26)]
    GUIDE_3V3_MAIN = 26,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUIDE_DEMO_3V3", Value = 27)]
    GUIDE_DEMO_3V3 = 27,
            
    /// <summary>
    /// GUIDE_GUIDE_APPLY is 11 although it is declared last. Every number here is explicit, so the
    /// order of declaration has no effect on the values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GUIDE_GUIDE_APPLY", Value = 11)]
    GUIDE_GUIDE_APPLY = 11
  }
  
  /// <summary>
  /// HeroRace numbers five races from 0 to 4 and has no invalid member, so an unset race reads as
  /// HERO_RACE_HUMAN.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"HeroRace")]
  public enum HeroRace
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_RACE_HUMAN", Value = 0)]
    HERO_RACE_HUMAN = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_RACE_GOBLIN", Value = 1)]
    HERO_RACE_GOBLIN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_RACE_ELF", Value = 2)]
    HERO_RACE_ELF = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_RACE_ORC", Value = 3)]
    HERO_RACE_ORC = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_RACE_UNDEAD", Value = 4)]
    HERO_RACE_UNDEAD = 4,
            
    /// <summary>
    /// HERO_RACE_NUM is 5, the count of races 0 to 4. RaceUNKNOW below takes 6, not 5, which leaves
    /// 5 as a count only. A loop bounded by HERO_RACE_NUM stops at HERO_RACE_UNDEAD and never
    /// reaches the unknown race.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_RACE_NUM", Value = 5)]
    HERO_RACE_NUM = 5,
    // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
    [global::ProtoBuf.ProtoEnum(Name = @"RaceUNKNOW", Value = 6)]
    RaceUNKNOW = 6
  }
  
  /// <summary>
  /// EquipItemType numbers six equipment slots from 0 to 5, with -1 as invalid and
  /// EQUIPITEMTYPE_MAX as the count. Most of its names are aliases that add no slots but let code
  /// address one slot by several spellings; for example, WEAPON, ET_WEAPON, EIT_WEAPON, WEP,
  /// EQUIP_TYPE_WEAPON and EquipWeapon all equal 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"EquipItemType")]
  public enum EquipItemType
    {
            
    /// <summary>
    /// EQUIPITEMTYPE_INVALID is -1, while default(EquipItemType) is 0, the weapon slot. A zeroed
    /// field therefore names a real slot rather than none.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_INVALID", Value = -1)]
    EQUIPITEMTYPE_INVALID = -1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_WEAPON", Value = 0)]
    EQUIPITEMTYPE_WEAPON = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_NECKLACE", Value = 1)]
    EQUIPITEMTYPE_NECKLACE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_RING", Value = 2)]
    EQUIPITEMTYPE_RING = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_DIAMOND", Value = 3)]
    EQUIPITEMTYPE_DIAMOND = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_MANTLE", Value = 4)]
    EQUIPITEMTYPE_MANTLE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_BELT", Value = 5)]
    EQUIPITEMTYPE_BELT = 5,
            
    /// <summary>
    /// EQUIPITEMTYPE_MAX is 6, one past the belt slot at 5. An array of length 6 indexed by slot
    /// covers weapon through belt, and the alias Count below is the same 6.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIPITEMTYPE_MAX", Value = 6)]
    EQUIPITEMTYPE_MAX = 6,
    // The names the client (002) reads: each is set to the member it stands for
    INVALID = EQUIPITEMTYPE_INVALID,
    /// <summary>
    /// These plain aliases drop the EQUIPITEMTYPE_ prefix and keep each slot's number, so NECKLACE
    /// is 1 and BELT is 5.
    /// </summary>
    WEAPON = EQUIPITEMTYPE_WEAPON,
    NECKLACE = EQUIPITEMTYPE_NECKLACE,
    RING = EQUIPITEMTYPE_RING,
    DIAMOND = EQUIPITEMTYPE_DIAMOND,
    MANTLE = EQUIPITEMTYPE_MANTLE,
    BELT = EQUIPITEMTYPE_BELT,
    /// <summary>
    /// Counting the name with the prefix, value 0 has seven names in all. Enum.ToString on a weapon
    /// slot may return any of them, so code has to compare values, not names.
    /// </summary>
    ET_WEAPON = EQUIPITEMTYPE_WEAPON,
    EIT_WEAPON = EQUIPITEMTYPE_WEAPON,
    WEP = EQUIPITEMTYPE_WEAPON,
    EQUIP_TYPE_WEAPON = EQUIPITEMTYPE_WEAPON,
    EquipWeapon = EQUIPITEMTYPE_WEAPON,
    Count = EQUIPITEMTYPE_MAX,
    /// <summary>
    /// EQUIP takes 7, past both the slots and Count. It never indexes a six-slot array, and a loop
    /// below EQUIPITEMTYPE_MAX never meets it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIP", Value = 7)]
    EQUIP = 7,
    // The line-up hero's detail names its six slots 0..5 by these (the medal the gem's slot, which has no add mark)
    EQUIP_TYPE_ARMOR = EQUIPITEMTYPE_DIAMOND,
    /// <summary>
    /// Read as line-up slot names, these aliases give 1 horse, 2 cap, 3 armor, 4 medal and 5 boot,
    /// with 0 the weapon. For example, EQUIP_TYPE_CAP is EQUIPITEMTYPE_RING, 2.
    /// </summary>
    EQUIP_TYPE_CAP = EQUIPITEMTYPE_RING,
    EQUIP_TYPE_BOOT = EQUIPITEMTYPE_BELT,
    EQUIP_TYPE_HORSE = EQUIPITEMTYPE_NECKLACE,
    EQUIP_TYPE_MEDAL = EQUIPITEMTYPE_MANTLE,
    // The line-up's slots (UserHeroEquipItem indexes a place's equipment by them): each a member of its own; the gem
    // (EquipPosition.GEM, 4), which has no slot there, is EquipDanyao
    EquipFist = EQUIPITEMTYPE_NECKLACE,
    /// <summary>
    /// The second slot naming maps onto the same numbers: EquipFist 1, EquipHelmet 2, EquipArmour
    /// 3, EquipDanyao 4 and EquipShoe 5. So EquipHelmet, EQUIP_TYPE_CAP and RING all reach index 2.
    /// </summary>
    EquipHelmet = EQUIPITEMTYPE_RING,
    EquipArmour = EQUIPITEMTYPE_DIAMOND,
    EquipShoe = EQUIPITEMTYPE_BELT,
    EquipDanyao = EQUIPITEMTYPE_MANTLE,
    /// <summary>
    /// HOLY shares 4 with EQUIPITEMTYPE_MANTLE, MANTLE, EQUIP_TYPE_MEDAL and EquipDanyao, so a
    /// check against HOLY also matches every one of those names.
    /// </summary>
    HOLY = EQUIPITEMTYPE_MANTLE
  }
  
  /// <summary>
  /// GuildTitleType ranks titles from 0 (no title) up to 3 (president) in ascending order. A
  /// numeric comparison such as title &gt;= GUILD_TITLE_ELDER therefore selects elder and
  /// president.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildTitleType")]
  public enum GuildTitleType
    {
            
    /// <summary>
    /// GUILD_TITLE_NONE is 0, which is also the default. The aliases GuildTitleType_Normal,
    /// GuildTitle_Member and GTT_MEMBER share that number, so an ordinary member and an unset title
    /// are the same value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_TITLE_NONE", Value = 0)]
    GUILD_TITLE_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_TITLE_ELITE", Value = 1)]
    GUILD_TITLE_ELITE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_TITLE_ELDER", Value = 2)]
    GUILD_TITLE_ELDER = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_TITLE_PRESIDENT", Value = 3)]
    GUILD_TITLE_PRESIDENT = 3,
    // The names the client (002) reads: each is set to the member it stands for
    Chief = GUILD_TITLE_PRESIDENT,
    GuildTitleType_Normal = GUILD_TITLE_NONE,
    GuildTitle_Member = GUILD_TITLE_NONE,
    GuildTitle_Deputy = GUILD_TITLE_ELDER,
    GTT_MEMBER = GUILD_TITLE_NONE,
    GTT_OFFICER = GUILD_TITLE_ELITE,
    GTT_VICE_CHAIRMAN = GUILD_TITLE_ELDER,
    GTT_CHAIRMAN = GUILD_TITLE_PRESIDENT,
    /// <summary>
    /// NULL takes 4 with its own attribute, above GUILD_TITLE_PRESIDENT. Any code that orders
    /// titles by number treats NULL as outranking every title.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"NULL", Value = 4)]
    NULL = 4
  }
  
  /// <summary>
  /// GuildAuthType numbers eleven guild permissions from 0 to 10. The values are consecutive rather
  /// than powers of two, so they cannot be combined with | into a set; each one suits use as an
  /// index for a single permission.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildAuthType")]
  public enum GuildAuthType
    {
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_MODITY_MEMBER_TITLE", Value = 0)]
    GUILD_AUTH_MODITY_MEMBER_TITLE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_KICKOUT_MEMBER", Value = 1)]
    GUILD_AUTH_KICKOUT_MEMBER = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_MODITY_BULLETIN", Value = 2)]
    GUILD_AUTH_MODITY_BULLETIN = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_ACCEPT_APPLICANT", Value = 3)]
    GUILD_AUTH_ACCEPT_APPLICANT = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_MEMBER_MANAGE_VIEW", Value = 4)]
    GUILD_AUTH_MEMBER_MANAGE_VIEW = 4,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_SETTING", Value = 5)]
    GUILD_AUTH_SETTING = 5,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_BROADCAST_MSG", Value = 6)]
    GUILD_AUTH_BROADCAST_MSG = 6,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_EXPEDITION_SUPPLY", Value = 7)]
    GUILD_AUTH_EXPEDITION_SUPPLY = 7,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_APPLICANT_VIEW", Value = 8)]
    GUILD_AUTH_APPLICANT_VIEW = 8,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_WAR_BUT_DOUBLE", Value = 9)]
    GUILD_AUTH_WAR_BUT_DOUBLE = 9,
            
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_WAR_ENCOURAGE", Value = 10)]
    GUILD_AUTH_WAR_ENCOURAGE = 10,
            
    /// <summary>
    /// GUILD_AUTH_NUM is 11, the count of permissions 0 to 10. A table of length 11 indexed by
    /// permission has a slot for each, and GUILD_AUTH_WAR_ENCOURAGE (10) is the last.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AUTH_NUM", Value = 11)]
    GUILD_AUTH_NUM = 11,
    // The names the client (002) reads: each is set to the member it stands for
    ModifyTitle = GUILD_AUTH_MODITY_MEMBER_TITLE,
    KickOut = GUILD_AUTH_KICKOUT_MEMBER,
    /// <summary>
    /// KickOut and KICK both equal 1, and further down GUILD_AUTH_DECLEAR and MODFIY_DECLARATION
    /// both equal 2. Two aliases can therefore name one permission, and none of the aliases adds a
    /// number.
    /// </summary>
    KICK = GUILD_AUTH_KICKOUT_MEMBER,
    GUILD_AUTH_DECLEAR = GUILD_AUTH_MODITY_BULLETIN,
    GUILD_AUTH_CHECK = GUILD_AUTH_SETTING,
    GUILD_AUTH_JOIN = GUILD_AUTH_APPLICANT_VIEW,
    GUILD_AUTH_SEND = GUILD_AUTH_BROADCAST_MSG,
    MODFIY_DECLARATION = GUILD_AUTH_MODITY_BULLETIN
  }
  
  /// <summary>
  /// FunctionID numbers the game's functions. The attributed members run without gaps from 0 to 93,
  /// an alias group follows, the attributed members then continue without gaps from 94 to 190, and
  /// a last alias group closes the enum. There is no max or count member, so the highest id is
  /// FUNCTION_VIP_LIBAO, 190.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"FunctionID")]
  public enum FunctionID
    {
            
    /// <summary>
    /// FUNC_EQUIP_SOLID is 0 and so is also the default: an unset FunctionID reads as this
    /// function. The aliases EquipStrengthen, EquipSlove and FunctionIDIntensify share this value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_SOLID", Value = 0)]
    FUNC_EQUIP_SOLID = 0,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_REFINE", Value = 1)]
    FUNC_EQUIP_REFINE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HERO_TALENT", Value = 2)]
    FUNC_HERO_TALENT = 2,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HERO_WAKE", Value = 3)]
    FUNC_HERO_WAKE = 3,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_LINEUP_BUTTON", Value = 4)]
    FUNC_LINEUP_BUTTON = 4,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_MAKEWEPONSRORE", Value = 5)]
    FUNC_MAKEWEPONSRORE = 5,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BAG_BUTTON", Value = 6)]
    FUNC_BAG_BUTTON = 6,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HERO_BUTTON", Value = 7)]
    FUNC_HERO_BUTTON = 7,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SOLE_BUTTON", Value = 8)]
    FUNC_SOLE_BUTTON = 8,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP", Value = 9)]
    FUNC_BATTLE_GROUP = 9,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP01", Value = 10)]
    FUNC_BATTLE_GROUP01 = 10,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP02", Value = 11)]
    FUNC_BATTLE_GROUP02 = 11,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP03", Value = 12)]
    FUNC_BATTLE_GROUP03 = 12,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP04", Value = 13)]
    FUNC_BATTLE_GROUP04 = 13,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP05", Value = 14)]
    FUNC_BATTLE_GROUP05 = 14,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_GROUP06", Value = 15)]
    FUNC_BATTLE_GROUP06 = 15,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_CHANGE", Value = 16)]
    FUNC_EQUIP_CHANGE = 16,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EXPLORE_HARD", Value = 17)]
    FUNC_EXPLORE_HARD = 17,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_DELEGATE", Value = 18)]
    FUNC_BATTLE_DELEGATE = 18,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVIY_SOLO", Value = 19)]
    FUNC_ACTIVIY_SOLO = 19,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVIY_GROUP", Value = 20)]
    FUNC_ACTIVIY_GROUP = 20,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_STORE_DIJINGS", Value = 21)]
    FUNC_STORE_DIJINGS = 21,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_RANK", Value = 22)]
    FUNC_RANK = 22,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EXPLORE_LAZY", Value = 23)]
    FUNC_EXPLORE_LAZY = 23,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_GOD", Value = 24)]
    FUNC_EQUIP_GOD = 24,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_VIP", Value = 25)]
    FUNC_VIP = 25,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_PIT", Value = 26)]
    FUNC_PIT = 26,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_RAPUTATION", Value = 27)]
    FUNC_RAPUTATION = 27,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EXPLORE_COMMON", Value = 28)]
    FUNC_EXPLORE_COMMON = 28,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_EQUIP06", Value = 29)]
    FUNC_BATTLE_EQUIP06 = 29,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_YUANSU", Value = 30)]
    FUNC_EQUIP_YUANSU = 30,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_DIALYMISSION", Value = 31)]
    FUNC_DIALYMISSION = 31,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GIFT_KAIFU", Value = 32)]
    FUNC_GIFT_KAIFU = 32,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GIFT_LEVELUP", Value = 33)]
    FUNC_GIFT_LEVELUP = 33,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SIGN", Value = 34)]
    FUNC_SIGN = 34,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SECRET", Value = 35)]
    FUNC_SECRET = 35,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_DRAW_EQUIP", Value = 36)]
    FUNC_DRAW_EQUIP = 36,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GONGHUI_TRAVEL", Value = 37)]
    FUNC_GONGHUI_TRAVEL = 37,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GONGHUI_MISSION", Value = 38)]
    FUNC_GONGHUI_MISSION = 38,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_CHARGE", Value = 39)]
    FUNC_CHARGE = 39,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_FOOD", Value = 40)]
    FUNC_FOOD = 40,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_MONEYGET", Value = 41)]
    FUNC_MONEYGET = 41,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ARENA", Value = 42)]
    FUNC_ARENA = 42,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BLARKMAIL", Value = 43)]
    FUNC_BLARKMAIL = 43,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_NEWCHAPTER_JUMP", Value = 44)]
    FUNC_NEWCHAPTER_JUMP = 44,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_NONE", Value = 45)]
    FUNC_EQUIP_NONE = 45,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GONGHUI_BASE", Value = 46)]
    FUNC_GONGHUI_BASE = 46,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_DRAW_HERO", Value = 47)]
    FUNC_DRAW_HERO = 47,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_MOBA", Value = 48)]
    FUNC_MOBA = 48,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SOULFUKE", Value = 49)]
    FUNC_SOULFUKE = 49,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EXPLORE_LEVEL", Value = 50)]
    FUNC_EXPLORE_LEVEL = 50,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EXPLORE_LEVEL_GUILD", Value = 51)]
    FUNC_EXPLORE_LEVEL_GUILD = 51,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ANNOUNCEMENT", Value = 52)]
    FUNC_ANNOUNCEMENT = 52,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GIFT", Value = 53)]
    FUNC_GIFT = 53,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SWAP_HERO_ASST", Value = 54)]
    FUNC_SWAP_HERO_ASST = 54,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BLARKMAIL_ROBBERY", Value = 55)]
    FUNC_BLARKMAIL_ROBBERY = 55,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GET_SOLEVALUE", Value = 56)]
    FUNC_GET_SOLEVALUE = 56,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SKILL_LEVELUP", Value = 57)]
    FUNC_SKILL_LEVELUP = 57,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_PRESTIGE_FORCE_WAR", Value = 58)]
    FUNC_PRESTIGE_FORCE_WAR = 58,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_BATTLE_DELEGATE_FULL", Value = 59)]
    FUNC_BATTLE_DELEGATE_FULL = 59,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_RELIVE", Value = 60)]
    FUNC_RELIVE = 60,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACHIEVEMENT", Value = 61)]
    FUNC_ACHIEVEMENT = 61,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_CALLASST", Value = 62)]
    FUNC_CALLASST = 62,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_GET_EQUIP", Value = 63)]
    FUNC_GET_EQUIP = 63,
            
    /// <summary>
    /// The deprecated function keeps its number 64. Every member states its number outright, so
    /// removing or moving one would not renumber the rest, but its number would then have no name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_AUTO_SWITCH_HERO_DEPRECATED", Value = 64)]
    FUNC_AUTO_SWITCH_HERO_DEPRECATED = 64,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_DRAW_BESTHERO", Value = 65)]
    FUNC_DRAW_BESTHERO = 65,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_DRAW_NOMALHERO", Value = 66)]
    FUNC_DRAW_NOMALHERO = 66,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_DRAW_SUPPORT", Value = 67)]
    FUNC_DRAW_SUPPORT = 67,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SHOP", Value = 68)]
    FUNC_SHOP = 68,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_SEVEN_MISSION", Value = 69)]
    FUNC_SEVEN_MISSION = 69,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_LUCKY", Value = 70)]
    FUNC_LUCKY = 70,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_KINGMISSION", Value = 71)]
    FUNC_KINGMISSION = 71,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVITY_STORE", Value = 72)]
    FUNC_ACTIVITY_STORE = 72,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVITY_PUSH", Value = 73)]
    FUNC_ACTIVITY_PUSH = 73,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVITY_LEVEL", Value = 74)]
    FUNC_ACTIVITY_LEVEL = 74,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVITY_DESERTISLAND", Value = 75)]
    FUNC_ACTIVITY_DESERTISLAND = 75,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_ACTIVITY_EQUIPLIST", Value = 76)]
    FUNC_ACTIVITY_EQUIPLIST = 76,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_TRAINNING_MANNAL", Value = 77)]
    FUNC_TRAINNING_MANNAL = 77,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOLY_SOLID", Value = 78)]
    FUNC_HOLY_SOLID = 78,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOLY_REFINE", Value = 79)]
    FUNC_HOLY_REFINE = 79,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_PVP", Value = 80)]
    FUNC_PVP = 80,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_DECOMPOSE", Value = 81)]
    FUNC_EQUIP_DECOMPOSE = 81,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EQUIP_WAKE", Value = 82)]
    FUNC_EQUIP_WAKE = 82,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_EXPLORE_LAST", Value = 83)]
    FUNC_EXPLORE_LAST = 83,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_PROP_COMPOSE", Value = 84)]
    FUNC_PROP_COMPOSE = 84,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_INTERACT_SCENE", Value = 85)]
    FUNC_INTERACT_SCENE = 85,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_WORLD_BOSS", Value = 86)]
    FUNC_WORLD_BOSS = 86,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOME", Value = 87)]
    FUNC_HOME = 87,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_REQUEST_POWER", Value = 88)]
    FUNC_REQUEST_POWER = 88,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOME_WOOD_WAREHOUSE", Value = 89)]
    FUNC_HOME_WOOD_WAREHOUSE = 89,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOME_STONE_WAREHOUSE", Value = 90)]
    FUNC_HOME_STONE_WAREHOUSE = 90,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOME_USE_PROP", Value = 91)]
    FUNC_HOME_USE_PROP = 91,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOME_SHOP", Value = 92)]
    FUNC_HOME_SHOP = 92,
            
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HOME_POP", Value = 93)]
    FUNC_HOME_POP = 93,
    // The names the client (002) reads: each is set to the member it stands for
    Daily_Activity = FUNC_DIALYMISSION,
    /// <summary>
    /// Each alias in this group equals a member above it, so the group adds names but no values.
    /// For example, SINGLE_BATTLE is FUNC_ACTIVIY_SOLO, 19, and TEAM_BATTLE is FUNC_ACTIVIY_GROUP,
    /// 20.
    /// </summary>
    ACHIEVEMENT = FUNC_ACHIEVEMENT,
    SINGLE_BATTLE = FUNC_ACTIVIY_SOLO,
    TEAM_BATTLE = FUNC_ACTIVIY_GROUP,
    TRAINING_MANUAL = FUNC_TRAINNING_MANNAL,
    PIT = FUNC_PIT,
    VIP = FUNC_VIP,
    CHARGE = FUNC_CHARGE,
    EquipStrengthen = FUNC_EQUIP_SOLID,
    EquipSlove = FUNC_EQUIP_SOLID,
    SacredEquipStrengthen = FUNC_HOLY_SOLID,
    SacredEquipRefine = FUNC_HOLY_REFINE,
    EquipSoulTemple = FUNC_EQUIP_DECOMPOSE,
    FORMATION = FUNC_LINEUP_BUTTON,
    TRAINING = FUNC_BAG_BUTTON,
    EXPLORE_Hard = FUNC_EXPLORE_HARD,
    functionID_explore = FUNC_EXPLORE_COMMON,
    functionID_arena = FUNC_ARENA,
    FUN_HERO_TALENT = FUNC_HERO_TALENT,
    FUN_HERO_WEAR = FUNC_HERO_WAKE,
    FUNCTION_ID_DESERT_ISLAND = FUNC_ACTIVITY_DESERTISLAND,
    /// <summary>
    /// From Login_Activity onward the members take new numbers, starting at 94 and rising by one
    /// each, and each carries a ProtoEnum whose Value repeats that number. The next unused number
    /// after FUNCTION_VIP_LIBAO is 191.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"Login_Activity", Value = 94)]
    Login_Activity = 94,
    [global::ProtoBuf.ProtoEnum(Name = @"RECHARGE_RETURN", Value = 95)]
    RECHARGE_RETURN = 95,
    [global::ProtoBuf.ProtoEnum(Name = @"NewMission", Value = 96)]
    NewMission = 96,
    [global::ProtoBuf.ProtoEnum(Name = @"TIER", Value = 97)]
    TIER = 97,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_HERO_STAR", Value = 98)]
    FUNC_HERO_STAR = 98,
    [global::ProtoBuf.ProtoEnum(Name = @"HISTORY_DUP", Value = 99)]
    HISTORY_DUP = 99,
    [global::ProtoBuf.ProtoEnum(Name = @"CANG_BAO_TU", Value = 100)]
    CANG_BAO_TU = 100,
    [global::ProtoBuf.ProtoEnum(Name = @"ANEW_CANG_BAO_TU", Value = 101)]
    ANEW_CANG_BAO_TU = 101,
    [global::ProtoBuf.ProtoEnum(Name = @"CANGBAOTU_LASTPATH", Value = 102)]
    CANGBAOTU_LASTPATH = 102,
    [global::ProtoBuf.ProtoEnum(Name = @"MY_GUILD", Value = 103)]
    MY_GUILD = 103,
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD_AREAN", Value = 104)]
    GUILD_AREAN = 104,
    [global::ProtoBuf.ProtoEnum(Name = @"LEVEL_FUND", Value = 105)]
    LEVEL_FUND = 105,
    [global::ProtoBuf.ProtoEnum(Name = @"BEAD_ZHULING", Value = 106)]
    BEAD_ZHULING = 106,
    [global::ProtoBuf.ProtoEnum(Name = @"CHANGE_NAME", Value = 107)]
    CHANGE_NAME = 107,
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CALLTHREEHERO", Value = 108)]
    ACTIVITY_CALLTHREEHERO = 108,
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_PVPONE", Value = 109)]
    ACTIVITY_PVPONE = 109,
    [global::ProtoBuf.ProtoEnum(Name = @"TRANSPORT", Value = 110)]
    TRANSPORT = 110,
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ROB", Value = 111)]
    ACTIVITY_ROB = 111,
    [global::ProtoBuf.ProtoEnum(Name = @"SELL_ITEM", Value = 112)]
    SELL_ITEM = 112,
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_FRIEND", Value = 113)]
    ACTIVITY_FRIEND = 113,
    [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY3V3", Value = 114)]
    ACTIVITY3V3 = 114,
    [global::ProtoBuf.ProtoEnum(Name = @"PRECIOUS_BOX_OPEN", Value = 115)]
    PRECIOUS_BOX_OPEN = 115,
    [global::ProtoBuf.ProtoEnum(Name = @"TREASUREBAY", Value = 116)]
    TREASUREBAY = 116,
    [global::ProtoBuf.ProtoEnum(Name = @"TASK_ACTIVITY", Value = 117)]
    TASK_ACTIVITY = 117,
    [global::ProtoBuf.ProtoEnum(Name = @"CHAOHUASHIJI_PVP", Value = 118)]
    CHAOHUASHIJI_PVP = 118,
    [global::ProtoBuf.ProtoEnum(Name = @"SIDE_TASK", Value = 119)]
    SIDE_TASK = 119,
    [global::ProtoBuf.ProtoEnum(Name = @"CAMPAIGN_RUNNING", Value = 120)]
    CAMPAIGN_RUNNING = 120,
    [global::ProtoBuf.ProtoEnum(Name = @"HOME_WAREHOUSE_ORE", Value = 121)]
    HOME_WAREHOUSE_ORE = 121,
    [global::ProtoBuf.ProtoEnum(Name = @"HOME_WAREHOUSE_CRYSTAL", Value = 122)]
    HOME_WAREHOUSE_CRYSTAL = 122,
    [global::ProtoBuf.ProtoEnum(Name = @"HOME_GET_USE_RESOURCE", Value = 123)]
    HOME_GET_USE_RESOURCE = 123,
    [global::ProtoBuf.ProtoEnum(Name = @"HOME_GET_USE_SKIN", Value = 124)]
    HOME_GET_USE_SKIN = 124,
    [global::ProtoBuf.ProtoEnum(Name = @"HOME_RAND_LIST", Value = 125)]
    HOME_RAND_LIST = 125,
    [global::ProtoBuf.ProtoEnum(Name = @"DAILY_REFUSAL", Value = 126)]
    DAILY_REFUSAL = 126,
    [global::ProtoBuf.ProtoEnum(Name = @"BEAD_COMPOSE", Value = 127)]
    BEAD_COMPOSE = 127,
    [global::ProtoBuf.ProtoEnum(Name = @"MROE_MEMORY_WORKSHOP", Value = 128)]
    MROE_MEMORY_WORKSHOP = 128,
    [global::ProtoBuf.ProtoEnum(Name = @"SKILL_REFINE", Value = 129)]
    SKILL_REFINE = 129,
    [global::ProtoBuf.ProtoEnum(Name = @"NEWUI_USERBAG", Value = 130)]
    NEWUI_USERBAG = 130,
    [global::ProtoBuf.ProtoEnum(Name = @"NEWUI_MAINHERO", Value = 131)]
    NEWUI_MAINHERO = 131,
    [global::ProtoBuf.ProtoEnum(Name = @"NEWUI_SENDHERO", Value = 132)]
    NEWUI_SENDHERO = 132,
    [global::ProtoBuf.ProtoEnum(Name = @"NORMALMAP_TEAM", Value = 133)]
    NORMALMAP_TEAM = 133,
    [global::ProtoBuf.ProtoEnum(Name = @"SHENYU_TEAM", Value = 134)]
    SHENYU_TEAM = 134,
    [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_TEAM", Value = 135)]
    EQUIP_TEAM = 135,
    [global::ProtoBuf.ProtoEnum(Name = @"EXPLORE_TEAM", Value = 136)]
    EXPLORE_TEAM = 136,
    [global::ProtoBuf.ProtoEnum(Name = @"KILLING_TEAM", Value = 137)]
    KILLING_TEAM = 137,
    [global::ProtoBuf.ProtoEnum(Name = @"DUEL_TEAM", Value = 138)]
    DUEL_TEAM = 138,
    [global::ProtoBuf.ProtoEnum(Name = @"EXPEDITION_TEAM", Value = 139)]
    EXPEDITION_TEAM = 139,
    [global::ProtoBuf.ProtoEnum(Name = @"HISTORY_DUPITEM", Value = 140)]
    HISTORY_DUPITEM = 140,
    [global::ProtoBuf.ProtoEnum(Name = @"TEAM_DUNGEON", Value = 141)]
    TEAM_DUNGEON = 141,
    [global::ProtoBuf.ProtoEnum(Name = @"CHAOHUASHIJI", Value = 142)]
    CHAOHUASHIJI = 142,
    [global::ProtoBuf.ProtoEnum(Name = @"SOUL_EXTRACT", Value = 143)]
    SOUL_EXTRACT = 143,
    [global::ProtoBuf.ProtoEnum(Name = @"ARTIFACT_DRAW", Value = 144)]
    ARTIFACT_DRAW = 144,
    [global::ProtoBuf.ProtoEnum(Name = @"DUEL", Value = 145)]
    DUEL = 145,
    [global::ProtoBuf.ProtoEnum(Name = @"PRESTIGE_MAP", Value = 146)]
    PRESTIGE_MAP = 146,
    [global::ProtoBuf.ProtoEnum(Name = @"PRESTIGE_MAP_1", Value = 147)]
    PRESTIGE_MAP_1 = 147,
    [global::ProtoBuf.ProtoEnum(Name = @"CALLHERO", Value = 148)]
    CALLHERO = 148,
    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_MELT", Value = 149)]
    TREASURE_MELT = 149,
    [global::ProtoBuf.ProtoEnum(Name = @"SELL_BUTTON", Value = 150)]
    SELL_BUTTON = 150,
    [global::ProtoBuf.ProtoEnum(Name = @"Equip_Artifact", Value = 151)]
    Equip_Artifact = 151,
    [global::ProtoBuf.ProtoEnum(Name = @"EquipMelt", Value = 152)]
    EquipMelt = 152,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_SYS_HOLY_COMPOUND", Value = 153)]
    FUNCTION_SYS_HOLY_COMPOUND = 153,
    [global::ProtoBuf.ProtoEnum(Name = @"worship", Value = 154)]
    worship = 154,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_ID_ACTIVITY", Value = 155)]
    FUNCTION_ID_ACTIVITY = 155,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_ID_APPRENTICE_TASK", Value = 156)]
    FUNCTION_ID_APPRENTICE_TASK = 156,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_ID_DASABOTE", Value = 157)]
    FUNCTION_ID_DASABOTE = 157,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_ID_ENCOUNTER", Value = 158)]
    FUNCTION_ID_ENCOUNTER = 158,
    [global::ProtoBuf.ProtoEnum(Name = @"FUN_HERO_REBIRTH", Value = 159)]
    FUN_HERO_REBIRTH = 159,
    [global::ProtoBuf.ProtoEnum(Name = @"TWO_STAGE_ROCKET", Value = 160)]
    TWO_STAGE_ROCKET = 160,
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_STATUS", Value = 161)]
    HERO_STATUS = 161,
    [global::ProtoBuf.ProtoEnum(Name = @"SKILL", Value = 162)]
    SKILL = 162,
    [global::ProtoBuf.ProtoEnum(Name = @"GOBLIN_MERCHANT", Value = 163)]
    GOBLIN_MERCHANT = 163,
    [global::ProtoBuf.ProtoEnum(Name = @"Royal", Value = 164)]
    Royal = 164,
    [global::ProtoBuf.ProtoEnum(Name = @"FT_ROYAL_STORE", Value = 165)]
    FT_ROYAL_STORE = 165,
    [global::ProtoBuf.ProtoEnum(Name = @"Adventure", Value = 166)]
    Adventure = 166,
    [global::ProtoBuf.ProtoEnum(Name = @"CrazyArena", Value = 167)]
    CrazyArena = 167,
    [global::ProtoBuf.ProtoEnum(Name = @"Blacksmith", Value = 168)]
    Blacksmith = 168,
    [global::ProtoBuf.ProtoEnum(Name = @"BlackMarket", Value = 169)]
    BlackMarket = 169,
    [global::ProtoBuf.ProtoEnum(Name = @"Service", Value = 170)]
    Service = 170,
    [global::ProtoBuf.ProtoEnum(Name = @"Board", Value = 171)]
    Board = 171,
    [global::ProtoBuf.ProtoEnum(Name = @"PackageAct", Value = 172)]
    PackageAct = 172,
    [global::ProtoBuf.ProtoEnum(Name = @"Explore", Value = 173)]
    Explore = 173,
    [global::ProtoBuf.ProtoEnum(Name = @"BarrelPopularity", Value = 174)]
    BarrelPopularity = 174,
    [global::ProtoBuf.ProtoEnum(Name = @"BarrelKingdom", Value = 175)]
    BarrelKingdom = 175,
    [global::ProtoBuf.ProtoEnum(Name = @"BarrelRank", Value = 176)]
    BarrelRank = 176,
    [global::ProtoBuf.ProtoEnum(Name = @"Equipment", Value = 177)]
    Equipment = 177,
    [global::ProtoBuf.ProtoEnum(Name = @"Constellation", Value = 178)]
    Constellation = 178,
    [global::ProtoBuf.ProtoEnum(Name = @"Junhui", Value = 179)]
    Junhui = 179,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNC_PAOMADENG", Value = 180)]
    FUNC_PAOMADENG = 180,
    [global::ProtoBuf.ProtoEnum(Name = @"SOID_BOSS", Value = 181)]
    SOID_BOSS = 181,
    [global::ProtoBuf.ProtoEnum(Name = @"ArtifactCompound", Value = 182)]
    ArtifactCompound = 182,
    [global::ProtoBuf.ProtoEnum(Name = @"ArtifactCast", Value = 183)]
    ArtifactCast = 183,
    [global::ProtoBuf.ProtoEnum(Name = @"SHILIUZHONG017", Value = 184)]
    SHILIUZHONG017 = 184,
    [global::ProtoBuf.ProtoEnum(Name = @"friend_family", Value = 185)]
    friend_family = 185,
    [global::ProtoBuf.ProtoEnum(Name = @"FunctionIDSilk", Value = 186)]
    FunctionIDSilk = 186,
    [global::ProtoBuf.ProtoEnum(Name = @"FunctionIDGeneral", Value = 187)]
    FunctionIDGeneral = 187,
    [global::ProtoBuf.ProtoEnum(Name = @"HERO_UPGRADE", Value = 188)]
    HERO_UPGRADE = 188,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_FULL_OPEN_SPEED", Value = 189)]
    FUNCTION_FULL_OPEN_SPEED = 189,
    [global::ProtoBuf.ProtoEnum(Name = @"FUNCTION_VIP_LIBAO", Value = 190)]
    FUNCTION_VIP_LIBAO = 190,
    /// <summary>
    /// The closing aliases point at members from either numbered block. For example, Goblin is
    /// GOBLIN_MERCHANT, 163, while Draw, RECRUIT_HERO and HERO_RECRUIT are all FUNC_DRAW_HERO, 47.
    /// </summary>
    Goblin = GOBLIN_MERCHANT,
    Activity = FUNCTION_ID_ACTIVITY,
    Transport = TRANSPORT,
    /// <summary>
    /// Black equals Blacksmith, 168, not BlackMarket, 169, so code that uses Black reaches the
    /// blacksmith function.
    /// </summary>
    Black = Blacksmith,
    /// <summary>
    /// TRAINNING_MANNAL equals FUNC_TRAINNING_MANNAL, 77, the same number as TRAINING_MANUAL in the
    /// earlier group, whereas TRAINING there is 6, the bag button.
    /// </summary>
    TRAINNING_MANNAL = FUNC_TRAINNING_MANNAL,
    FUNC_EQUIP_AWAKEN = FUNC_EQUIP_WAKE,
    RECRUIT_HERO = FUNC_DRAW_HERO,
    GUILD = FUNC_GONGHUI_BASE,
    ARENA_JJC = FUNC_ARENA,
    LEVEL_GIFT = FUNC_GIFT_LEVELUP,
    ACTIVITY_OPENSRV = FUNC_GIFT_KAIFU,
    EQUIP_DECOMPOSE = FUNC_EQUIP_DECOMPOSE,
    MATERIAL_SYNTHESIS = FUNC_PROP_COMPOSE,
    HOME_ENTER = FUNC_HOME,
    FRIEND_ASKPOWER = FUNC_REQUEST_POWER,
    /// <summary>
    /// NEWUI_ITEMBAG is 6, the bag button, whereas NEWUI_USERBAG above has its own number, 130. The
    /// two names look alike but compare unequal.
    /// </summary>
    NEWUI_ITEMBAG = FUNC_BAG_BUTTON,
    NEWUI_HEROBAG = FUNC_HERO_BUTTON,
    PVE_SINGLE = FUNC_ACTIVIY_SOLO,
    PVE_ONLINE = FUNC_ACTIVIY_GROUP,
    RANKING = FUNC_RANK,
    TALENT_TREE = FUNC_HERO_TALENT,
    EQUIP_CHANGING = FUNC_EQUIP_CHANGE,
    HERO_SKILL = FUNC_SKILL_LEVELUP,
    AP_HOME = FUNC_HOME,
    Pit = FUNC_PIT,
    /// <summary>
    /// Some functions gain many names: FUNC_ARENA (42) is reached by functionID_arena, ARENA_JJC,
    /// Arena and ARENA, and FUNC_BAG_BUTTON (6) by TRAINING, NEWUI_ITEMBAG and BAG. A switch may
    /// list only one name for each number.
    /// </summary>
    BAG = FUNC_BAG_BUTTON,
    HERO_RECRUIT = FUNC_DRAW_HERO,
    Ranking = FUNC_RANK,
    Draw = FUNC_DRAW_HERO,
    Arena = FUNC_ARENA,
    Guild = FUNC_GONGHUI_BASE,
    Pvp = FUNC_PVP,
    FID_PVP = FUNC_PVP,
    Island = FUNC_ACTIVITY_DESERTISLAND,
    Task = FUNC_DIALYMISSION,
    ARENA = FUNC_ARENA,
    Prestige_War = FUNC_PRESTIGE_FORCE_WAR,
    FUNCTION_ID_IAP = FUNC_CHARGE,
    Band = FUNC_WORLD_BOSS,
    /// <summary>
    /// These aliases map onto the early block: FunctionIDIntensify 0, FunctionIDRefine 1,
    /// FunctionIDTalent 2, FunctionIDHeroWake 3, FunctionIDLineUpNormall 4, FunctionIDVIPAddNum 25,
    /// FunctionIDSignIn 34 and FunctionIDSkill 57. By contrast, FunctionIDSilk and
    /// FunctionIDGeneral above are new values, 186 and 187.
    /// </summary>
    FunctionIDIntensify = FUNC_EQUIP_SOLID,
    FunctionIDRefine = FUNC_EQUIP_REFINE,
    FunctionIDTalent = FUNC_HERO_TALENT,
    FunctionIDLineUpNormall = FUNC_LINEUP_BUTTON,
    FunctionIDHeroWake = FUNC_HERO_WAKE,
    FunctionIDSkill = FUNC_SKILL_LEVELUP,
    FunctionIDVIPAddNum = FUNC_VIP,
    FunctionIDSignIn = FUNC_SIGN
  }
  
}
