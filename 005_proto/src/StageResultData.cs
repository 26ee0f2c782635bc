/*
 * Protobuf-net message classes that carry a stage's outcome: per-hero level and experience before
 * and after, the user's level and experience, awards, and per-hero battle state. Each optional
 * scalar is held in a nullable backing field. Its public getter substitutes a fallback value when
 * the field is null. The matching Specified property reports and toggles presence, and the
 * ShouldSerialize/Reset pair lets protobuf-net write only the fields that are present. Repeated
 * fields are read-only lists created with the object. Each class keeps an extension object so that
 * unmapped wire fields can be held.
 */
namespace proto 
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResultHero")]
  public partial class StageResultHero : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was never set or was not on the wire. The getter then returns -1 rather
    /// than 0, so a stored -1 and an absent value read the same; only grid_indexSpecified tells
    /// them apart.
    /// </summary>
    private int? _grid_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grid_index
    {
      get { return _grid_index ?? -1; }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified
    {
      get { return _grid_index != null; }
      // Presence changes only when the requested state differs from the current one. If the field
      // is absent, setting true stores the current fallback, so with nothing stored it becomes -1.
      // If the field is present, setting false nulls it. Setting true on a present field, or false
      // on an absent one, leaves the value untouched.
      set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (int?)null; }
    }
    /// <summary>
    /// Protobuf-net finds this method by its name pattern and writes tag 1 only when it returns
    /// true. As a result, an explicitly assigned -1 is still sent.
    /// </summary>
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    /// <summary>
    /// Clearing goes through the Specified setter, which nulls the backing field; afterwards
    /// grid_index reads -1 again.
    /// </summary>
    private void Resetgrid_index() { grid_indexSpecified = false; }
    
    /// <summary>
    /// Like the other uint fields here, this one falls back to 0 when absent. Assigning any value,
    /// including 0, marks it present and puts it on the wire.
    /// </summary>
    private uint? _before_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"before_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint before_level
    {
      get { return _before_level ?? default(uint); }
      set { _before_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool before_levelSpecified
    {
      get { return _before_level != null; }
      // For example, before_levelSpecified = true on a fresh object stores 0 and makes tag 2
      // serializable; setting it back to false drops it.
      set { if (value == (_before_level == null)) _before_level = value ? this.before_level : (uint?)null; }
    }
    private bool ShouldSerializebefore_level() { return before_levelSpecified; }
    private void Resetbefore_level() { before_levelSpecified = false; }
    
    private uint? _before_exp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"before_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint before_exp
    {
      get { return _before_exp ?? default(uint); }
      set { _before_exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool before_expSpecified
    {
      get { return _before_exp != null; }
      set { if (value == (_before_exp == null)) _before_exp = value ? this.before_exp : (uint?)null; }
    }
    private bool ShouldSerializebefore_exp() { return before_expSpecified; }
    private void Resetbefore_exp() { before_expSpecified = false; }
    
    /// <summary>
    /// The before and after pairs are independent fields. Nothing here ties after_level to
    /// before_level or derives after_exp from before_exp and award_exp; callers must fill each one
    /// they want sent.
    /// </summary>
    private uint? _after_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"after_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint after_level
    {
      get { return _after_level ?? default(uint); }
      set { _after_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool after_levelSpecified
    {
      get { return _after_level != null; }
      set { if (value == (_after_level == null)) _after_level = value ? this.after_level : (uint?)null; }
    }
    private bool ShouldSerializeafter_level() { return after_levelSpecified; }
    private void Resetafter_level() { after_levelSpecified = false; }
    
    private uint? _after_exp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"after_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint after_exp
    {
      get { return _after_exp ?? default(uint); }
      set { _after_exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool after_expSpecified
    {
      get { return _after_exp != null; }
      set { if (value == (_after_exp == null)) _after_exp = value ? this.after_exp : (uint?)null; }
    }
    private bool ShouldSerializeafter_exp() { return after_expSpecified; }
    private void Resetafter_exp() { after_expSpecified = false; }
    
    /// <summary>
    /// award_exp is tag 6, the highest number in this message. Tags 1 through 6 are each used once.
    /// </summary>
    private uint? _award_exp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint award_exp
    {
      get { return _award_exp ?? default(uint); }
      set { _award_exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_expSpecified
    {
      get { return _award_exp != null; }
      set { if (value == (_award_exp == null)) _award_exp = value ? this.award_exp : (uint?)null; }
    }
    private bool ShouldSerializeaward_exp() { return award_expSpecified; }
    private void Resetaward_exp() { award_expSpecified = false; }
    
    /// <summary>
    /// Starts null. Through IExtensible, protobuf-net asks for it with createIfMissing true while
    /// reading fields it has no member for, so it is only allocated when such data arrives.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResultData")]
  public partial class StageResultData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A reference-typed message field with no presence flag: null means absent, and the
    /// DefaultValue(null) attribute matches the initializer. Reading stage_battle_param on a
    /// message that lacked tag 1 yields null, so callers must check before dereferencing.
    /// </summary>
    private StageBattleParam _stage_battle_param = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_battle_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StageBattleParam stage_battle_param
    {
      get { return _stage_battle_param; }
      set { _stage_battle_param = value; }
    }
    private uint? _user_before_level;
    /// <summary>
    /// Field numbers in this class are 1 and 3 through 9. A tag 2 arriving on the wire has no
    /// property here and would be kept in the extension object when one is created.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_before_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint user_before_level
    {
      get { return _user_before_level ?? default(uint); }
      set { _user_before_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_before_levelSpecified
    {
      get { return _user_before_level != null; }
      // The same toggle rule as the other Specified setters: turning presence on for an absent
      // field stores 0.
      set { if (value == (_user_before_level == null)) _user_before_level = value ? this.user_before_level : (uint?)null; }
    }
    private bool ShouldSerializeuser_before_level() { return user_before_levelSpecified; }
    private void Resetuser_before_level() { user_before_levelSpecified = false; }
    
    private uint? _user_after_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"user_after_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint user_after_level
    {
      get { return _user_after_level ?? default(uint); }
      set { _user_after_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_after_levelSpecified
    {
      get { return _user_after_level != null; }
      set { if (value == (_user_after_level == null)) _user_after_level = value ? this.user_after_level : (uint?)null; }
    }
    private bool ShouldSerializeuser_after_level() { return user_after_levelSpecified; }
    private void Resetuser_after_level() { user_after_levelSpecified = false; }
    
    /// <summary>
    /// The list has no setter and is created with the object, so decoding appends to it rather than
    /// replacing it. Merging a second message into the same instance therefore adds its awards
    /// after the existing ones. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageResultAward> _awards = new global::System.Collections.Generic.List<StageResultAward>();
    [global::ProtoBuf.ProtoMember(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageResultAward> awards
    {
      get { return _awards; }
    }
  
    /// <summary>
    /// Every element is written as its own tag-6 entry holding a nested StageResultHero. The order
    /// of the list is the order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageResultHero> _heros = new global::System.Collections.Generic.List<StageResultHero>();
    [global::ProtoBuf.ProtoMember(6, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageResultHero> heros
    {
      get { return _heros; }
    }
  
    /// <summary>
    /// Signed with TwosComplement encoding, so a negative time is encoded as a 10-byte varint. When
    /// absent, the value reads as 0.
    /// </summary>
    private int? _top_finish_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"top_finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top_finish_time
    {
      get { return _top_finish_time ?? default(int); }
      set { _top_finish_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool top_finish_timeSpecified
    {
      get { return _top_finish_time != null; }
      // Enabling presence on an absent field stores 0 here, since this field's fallback is
      // default(int).
      set { if (value == (_top_finish_time == null)) _top_finish_time = value ? this.top_finish_time : (int?)null; }
    }
    private bool ShouldSerializetop_finish_time() { return top_finish_timeSpecified; }
    private void Resettop_finish_time() { top_finish_timeSpecified = false; }
    
    private uint? _user_before_exp;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"user_before_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint user_before_exp
    {
      get { return _user_before_exp ?? default(uint); }
      set { _user_before_exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_before_expSpecified
    {
      get { return _user_before_exp != null; }
      set { if (value == (_user_before_exp == null)) _user_before_exp = value ? this.user_before_exp : (uint?)null; }
    }
    private bool ShouldSerializeuser_before_exp() { return user_before_expSpecified; }
    private void Resetuser_before_exp() { user_before_expSpecified = false; }
    
    private uint? _user_after_exp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"user_after_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint user_after_exp
    {
      get { return _user_after_exp ?? default(uint); }
      set { _user_after_exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_after_expSpecified
    {
      get { return _user_after_exp != null; }
      set { if (value == (_user_after_exp == null)) _user_after_exp = value ? this.user_after_exp : (uint?)null; }
    }
    private bool ShouldSerializeuser_after_exp() { return user_after_expSpecified; }
    private void Resetuser_after_exp() { user_after_expSpecified = false; }
    
    /// <summary>
    /// Held per instance, separate from the extension objects of nested StageResultHero or
    /// StageBattleParam messages, which each keep their own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleHeroInfo")]
  public partial class BattleHeroInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null when tag 1 is absent; the DefaultValue(null) attribute keeps a null hero off the wire.
    /// </summary>
    private HeroInfo _hero = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroInfo hero
    {
      get { return _hero; }
      set { _hero = value; }
    }
    
    /// <summary>
    /// Repeated int with no IsPacked setting, so each entry gets its own tag-2 key. Duplicates are
    /// kept in the order they appear.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _equips = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> equips
    {
      get { return _equips; }
    }
  
    /// <summary>
    /// Like grid_index, this falls back to -1 rather than 0 when unset. A left_hp of 0 is a real,
    /// present value distinct from absence.
    /// </summary>
    private int? _left_hp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_hp
    {
      get { return _left_hp ?? -1; }
      set { _left_hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool left_hpSpecified
    {
      get { return _left_hp != null; }
      // Enabling presence on an absent left_hp stores -1, because the getter's fallback is
      // captured.
      set { if (value == (_left_hp == null)) _left_hp = value ? this.left_hp : (int?)null; }
    }
    private bool ShouldSerializeleft_hp() { return left_hpSpecified; }
    private void Resetleft_hp() { left_hpSpecified = false; }
    
    private int? _left_sp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_sp
    {
      // Unlike left_hp, this falls back to 0, so an absent left_sp and a stored 0 read the same
      // unless left_spSpecified is checked.
      get { return _left_sp ?? default(int); }
      set { _left_sp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool left_spSpecified
    {
      get { return _left_sp != null; }
      set { if (value == (_left_sp == null)) _left_sp = value ? this.left_sp : (int?)null; }
    }
    private bool ShouldSerializeleft_sp() { return left_spSpecified; }
    private void Resetleft_sp() { left_spSpecified = false; }
    
    /// <summary>
    /// Independent of hero: both can be set, and no code here enforces one or the other.
    /// </summary>
    private int? _monster_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monster_id
    {
      get { return _monster_id ?? default(int); }
      set { _monster_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool monster_idSpecified
    {
      get { return _monster_id != null; }
      set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
    }
    private bool ShouldSerializemonster_id() { return monster_idSpecified; }
    private void Resetmonster_id() { monster_idSpecified = false; }
    
    /// <summary>
    /// Falls back to 0 when absent. A negative count would still be accepted and encoded as a
    /// 10-byte varint.
    /// </summary>
    private int? _fate_active_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fate_active_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fate_active_num
    {
      get { return _fate_active_num ?? default(int); }
      set { _fate_active_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fate_active_numSpecified
    {
      get { return _fate_active_num != null; }
      set { if (value == (_fate_active_num == null)) _fate_active_num = value ? this.fate_active_num : (int?)null; }
    }
    private bool ShouldSerializefate_active_num() { return fate_active_numSpecified; }
    private void Resetfate_active_num() { fate_active_numSpecified = false; }
    
    /// <summary>
    /// Lazily filled through GetExtensionObject. Unknown tags read into this message are stored
    /// here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
