/*
 * Defines three protobuf-net message contracts: boss damage with remaining HP, a numeric command
 * with a list of long arguments, and per-stage counters. Each scalar field lives in a nullable
 * backing field, so "never set" and "set to the default" stay distinct. The public property hides
 * this by returning a fallback, and the paired ...Specified property exposes whether a value is
 * present. When writing, protobuf-net calls the private ShouldSerialize... methods by name, so
 * only fields holding a value reach the wire; when reading, it sets the public property, which
 * marks the field present. Unrecognised fields are kept in a per-instance extension object so they
 * survive a read-write round trip.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossInfo")]
  public class WorldBossInfo : global::ProtoBuf.IExtensible
  {
    public WorldBossInfo() {}
    
    /// <summary>
    /// Null means the field was absent from the message or has been cleared; the getter then
    /// reports 0, so read damageSpecified to tell a missing value from an explicit zero.
    /// </summary>
    private ulong? _damage;
    /// <summary>
    /// TwosComplement writes the unsigned value as a plain varint, so small numbers take few bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong damage
    {
      get { return _damage ?? default(ulong); }
      set { _damage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool damageSpecified
    {
      get { return _damage != null; }
      // This acts only when the flag actually changes. Setting true on an absent field stores the
      // getter's current result (0 here), and setting false on a present field nulls it. Setting
      // true again leaves an existing value untouched.
      set { if (value == (_damage == null)) _damage = value ? this.damage : (ulong?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize&lt;member&gt; and Reset&lt;member&gt; by name through
    /// reflection, so renaming these methods or the property changes what gets written.
    /// </summary>
    private bool ShouldSerializedamage() { return damageSpecified; }
    private void Resetdamage() { damageSpecified = false; }
    
    private ulong? _total_damage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong total_damage
    {
      get { return _total_damage ?? default(ulong); }
      set { _total_damage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_damageSpecified
    {
      get { return _total_damage != null; }
      set { if (value == (_total_damage == null)) _total_damage = value ? this.total_damage : (ulong?)null; }
    }
    private bool ShouldSerializetotal_damage() { return total_damageSpecified; }
    private void Resettotal_damage() { total_damageSpecified = false; }
    
    private int? _boss_id;
    /// <summary>
    /// A negative boss_id in TwosComplement occupies a ten-byte varint on the wire, as standard
    /// protobuf int32 varints do.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boss_id
    {
      get { return _boss_id ?? default(int); }
      set { _boss_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool boss_idSpecified
    {
      get { return _boss_id != null; }
      set { if (value == (_boss_id == null)) _boss_id = value ? this.boss_id : (int?)null; }
    }
    private bool ShouldSerializeboss_id() { return boss_idSpecified; }
    private void Resetboss_id() { boss_idSpecified = false; }
    
    private ulong? _boss_left_hp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"boss_left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong boss_left_hp
    {
      get { return _boss_left_hp ?? default(ulong); }
      set { _boss_left_hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool boss_left_hpSpecified
    {
      get { return _boss_left_hp != null; }
      set { if (value == (_boss_left_hp == null)) _boss_left_hp = value ? this.boss_left_hp : (ulong?)null; }
    }
    private bool ShouldSerializeboss_left_hp() { return boss_left_hpSpecified; }
    private void Resetboss_left_hp() { boss_left_hpSpecified = false; }
    
    /// <summary>
    /// Extensible.GetExtensionObject creates this lazily, only when asked with createIfMissing. It
    /// holds fields whose numbers this contract does not declare, so they can be written back out
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCommand")]
  public class ActivityCommand : global::ProtoBuf.IExtensible
  {
    public ActivityCommand() {}
    
    /// <summary>
    /// cmd_id follows the same nullable pattern, so an unset command reads as 0; check
    /// cmd_idSpecified before treating 0 as a real command number.
    /// </summary>
    private int? _cmd_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cmd_id
    {
      get { return _cmd_id ?? default(int); }
      set { _cmd_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cmd_idSpecified
    {
      get { return _cmd_id != null; }
      set { if (value == (_cmd_id == null)) _cmd_id = value ? this.cmd_id : (int?)null; }
    }
    private bool ShouldSerializecmd_id() { return cmd_idSpecified; }
    private void Resetcmd_id() { cmd_idSpecified = false; }
    
    /// <summary>
    /// The list is readonly and created up front, so it is never null. The deserializer adds
    /// incoming elements to it rather than replacing it, which means reading into an existing
    /// instance appends to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _cmd_params = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Without IsPacked, each element is written with its own field header, and an empty list
    /// writes nothing. There is no Specified flag because presence is simply the element count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"cmd_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> cmd_params
    {
      get { return _cmd_params; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreDayTimesLimitedStageInfo")]
  public class ExploreDayTimesLimitedStageInfo : global::ProtoBuf.IExtensible
  {
    public ExploreDayTimesLimitedStageInfo() {}
    
    private int? _section_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      // An absent section_index reads as -1 rather than 0, so 0 stays usable as a real index.
      // Check section_indexSpecified when -1 itself could have been sent.
      get { return _section_index ?? -1; }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      get { return _section_index != null; }
      // For example, with _section_index null, setting section_indexSpecified = true stores -1
      // (the getter's fallback), and that -1 is then serialized as a ten-byte varint.
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }
    
    private int? _map_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      get { return _map_type != null; }
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }
    
    private int? _stage_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_index
    {
      // This uses the same -1 fallback as section_index, whereas map_type, fight_times and
      // reset_times fall back to 0.
      get { return _stage_index ?? -1; }
      set { _stage_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_indexSpecified
    {
      get { return _stage_index != null; }
      set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
    }
    private bool ShouldSerializestage_index() { return stage_indexSpecified; }
    private void Resetstage_index() { stage_indexSpecified = false; }
    
    /// <summary>
    /// fight_times and reset_times have no range checks: any int, including a negative one, is
    /// stored and sent as given.
    /// </summary>
    private int? _fight_times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fight_times
    {
      get { return _fight_times ?? default(int); }
      set { _fight_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fight_timesSpecified
    {
      get { return _fight_times != null; }
      set { if (value == (_fight_times == null)) _fight_times = value ? this.fight_times : (int?)null; }
    }
    private bool ShouldSerializefight_times() { return fight_timesSpecified; }
    private void Resetfight_times() { fight_timesSpecified = false; }
    
    private int? _reset_times;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reset_times
    {
      get { return _reset_times ?? default(int); }
      set { _reset_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reset_timesSpecified
    {
      get { return _reset_times != null; }
      // Clearing reset_timesSpecified drops the value entirely, so the next write omits field 5,
      // and readers see 0 from the getter.
      set { if (value == (_reset_times == null)) _reset_times = value ? this.reset_times : (int?)null; }
    }
    private bool ShouldSerializereset_times() { return reset_timesSpecified; }
    private void Resetreset_times() { reset_timesSpecified = false; }
  
    /// <summary>
    /// Each instance owns its own extension store, so copying property values to another instance
    /// does not carry unknown fields along.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
