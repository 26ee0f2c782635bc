/*
 * Defines protobuf-net message contracts for hero requests and replies and for home state and
 * entry messages, each class mapping properties to numbered wire fields. Every optional scalar
 * lives in a nullable backing field, so an unset value can be told apart from a set default. For
 * each such field, the getter substitutes a default when the field is null, the Specified property
 * and the ShouldSerialize method report presence, and the Reset method clears it. Repeated fields
 * are read-only lists that the deserializer fills in place. Each class also keeps a lazily created
 * extension object, so fields it does not declare survive a read and a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace proto
{
  /// <summary>
  /// Client-to-server request that carries one optional hero index as field 1; when the index is
  /// unset, the message serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroTalentLevelUp")]
  public class MSG_CS_HeroTalentLevelUp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was absent on the wire or never assigned; an explicitly assigned 0 is
    /// not null and is still written.
    /// </summary>
    private int? _hero_index;
    /// <summary>
    /// The number 1, not the property name, identifies this value on the wire, so renumbering it
    /// changes the format that peers read; TwosComplement writes a plain varint, so a negative
    /// index takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      // An absent index reads as 0, so check hero_indexSpecified wherever 0 could be a real index.
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from emitting this flag as its own element, and
    /// Browsable(false) hides it from property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      // The assignment runs only when the requested state differs from the current one. Trace:
      // with the field null, setting true makes the getter supply 0, so the field becomes 0; with
      // the field at 5, setting true changes nothing and keeps 5; with the field at 5, setting
      // false makes it null, so the index is no longer written.
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializehero_index and Resethero_index by the property's name even
    /// though they are private, and uses them to decide whether to write the field and to clear it;
    /// a renamed property needs these renamed with it.
    /// </summary>
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }
    /// <summary>
    /// Holds fields that arrive with numbers this contract does not declare; it stays null until a
    /// caller asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so the method is reachable only through an
    /// IExtensible reference; the helper creates and stores the object through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Server-to-client message that carries the same single optional index as field 1; its contract
  /// name is set explicitly, so protobuf-net uses that name for schema output rather than the C#
  /// class name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroTalentLevelUP")]
  public class MSG_SC_HeroTalentLevelUP : global::ProtoBuf.IExtensible
  {
    private int? _hero_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      // An absent index reads as 0 here too; only hero_indexSpecified shows whether the peer
      // actually sent one.
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      // The assignment runs only when the requested state differs from the current one, so setting
      // true on an index that is already present keeps its value.
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request carrying the index of the hero to show; it has the same single-field layout as the
  /// other hero requests.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroChangeShowHero")]
  public class MSG_CS_HeroChangeShowHero : global::ProtoBuf.IExtensible
  {
    private int? _hero_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to the show-hero request, carrying only a result code as field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroChangeShowHero")]
  public class MSG_SC_HeroChangeShowHero : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ErrorCode values travel as their integer numbers, so renumbering enum members changes the
    /// meaning of replies exchanged with peers.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // An absent ret reads as EC_ERROR_UNKNOWN rather than the enum's zero value, so code that
      // checks ret alone treats a reply with no code as that error; use retSpecified to tell a
      // missing code from a sent one.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      // Setting retSpecified to true on an absent code stores EC_ERROR_UNKNOWN, because that is
      // what the getter supplies, not zero.
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request naming a hero by index, in the same single-field shape as MSG_CS_HeroTalentLevelUp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroAutoLevelUp")]
  public class MSG_CS_HeroAutoLevelUp : global::ProtoBuf.IExtensible
  {
    private int? _hero_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      // An unset index reads as 0, the same as an explicit index 0.
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply that carries only a result code, laid out like MSG_SC_HeroChangeShowHero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroAutoLevelUp")]
  public class MSG_SC_HeroAutoLevelUp : global::ProtoBuf.IExtensible
  {
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // As in the other reply, an absent code reads as EC_ERROR_UNKNOWN.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Home state snapshot for the client: counters, several guid lists, hero lock entries, totem key
  /// entries and a raw flag byte array, under field numbers 1 to 15.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeInfo")]
  public class MSG_SC_HomeInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unsigned, so values above int.MaxValue are kept; an absent version reads as 0.
    /// </summary>
    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    
    /// <summary>
    /// DataFormat.Default writes a bool as varint 0 or 1; because presence is tracked separately,
    /// an explicit false is sent, while an unset value is omitted.
    /// </summary>
    private bool? _home_create;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"home_create", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool home_create
    {
      get { return _home_create ?? default(bool); }
      set { _home_create = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_createSpecified
    {
      get { return _home_create != null; }
      set { if (value == (_home_create == null)) _home_create = value ? this.home_create : (bool?)null; }
    }
    private bool ShouldSerializehome_create() { return home_createSpecified; }
    private void Resethome_create() { home_createSpecified = false; }
    
    /// <summary>
    /// An absent count reads as 0, indistinguishable from a sent 0 without
    /// helpother_timesSpecified.
    /// </summary>
    private uint? _helpother_times;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"helpother_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint helpother_times
    {
      get { return _helpother_times ?? default(uint); }
      set { _helpother_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool helpother_timesSpecified
    {
      get { return _helpother_times != null; }
      set { if (value == (_helpother_times == null)) _helpother_times = value ? this.helpother_times : (uint?)null; }
    }
    private bool ShouldSerializehelpother_times() { return helpother_timesSpecified; }
    private void Resethelpother_times() { helpother_timesSpecified = false; }
    
    /// <summary>
    /// Repeated field with no setter: the list is created with the instance and deserialization
    /// appends to it, so reading into an object that already holds entries adds to them. The member
    /// is not marked packed, so each element is written under its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _helpother_guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(4, Name=@"helpother_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> helpother_guids
    {
      get { return _helpother_guids; }
    }
  
    /// <summary>
    /// Each entry is written as a length-prefixed nested message, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.HomeHeroLockInfo> _hero_lock_datas = new global::System.Collections.Generic.List<proto.HomeHeroLockInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"hero_lock_datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeHeroLockInfo> hero_lock_datas
    {
      get { return _hero_lock_datas; }
    }
  
    /// <summary>
    /// Uses the nested TotemKeyData type declared inside this class, so code outside refers to it
    /// through MSG_SC_HomeInfo.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_SC_HomeInfo.TotemKeyData> _totem_keys = new global::System.Collections.Generic.List<proto.MSG_SC_HomeInfo.TotemKeyData>();
    [global::ProtoBuf.ProtoMember(6, Name=@"totem_keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_HomeInfo.TotemKeyData> totem_keys
    {
      get { return _totem_keys; }
    }
  
    /// <summary>
    /// An absent count reads as 0, indistinguishable from a sent 0 without robother_timesSpecified.
    /// </summary>
    private uint? _robother_times;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"robother_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint robother_times
    {
      get { return _robother_times ?? default(uint); }
      set { _robother_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool robother_timesSpecified
    {
      get { return _robother_times != null; }
      set { if (value == (_robother_times == null)) _robother_times = value ? this.robother_times : (uint?)null; }
    }
    private bool ShouldSerializerobother_times() { return robother_timesSpecified; }
    private void Resetrobother_times() { robother_timesSpecified = false; }
    
    /// <summary>
    /// Signed counter; an absent value reads as 0, indistinguishable from a sent 0 without
    /// cur_praise_timesSpecified.
    /// </summary>
    private int? _cur_praise_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cur_praise_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_praise_times
    {
      get { return _cur_praise_times ?? default(int); }
      set { _cur_praise_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_praise_timesSpecified
    {
      get { return _cur_praise_times != null; }
      set { if (value == (_cur_praise_times == null)) _cur_praise_times = value ? this.cur_praise_times : (int?)null; }
    }
    private bool ShouldSerializecur_praise_times() { return cur_praise_timesSpecified; }
    private void Resetcur_praise_times() { cur_praise_timesSpecified = false; }
    
    /// <summary>
    /// A maximum of 0 and a missing maximum read the same; check max_praise_tiemsSpecified before
    /// treating the value as a real limit.
    /// </summary>
    private int? _max_praise_tiems;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"max_praise_tiems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_praise_tiems
    {
      get { return _max_praise_tiems ?? default(int); }
      set { _max_praise_tiems = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_praise_tiemsSpecified
    {
      get { return _max_praise_tiems != null; }
      set { if (value == (_max_praise_tiems == null)) _max_praise_tiems = value ? this.max_praise_tiems : (int?)null; }
    }
    private bool ShouldSerializemax_praise_tiems() { return max_praise_tiemsSpecified; }
    private void Resetmax_praise_tiems() { max_praise_tiemsSpecified = false; }
    
    private int? _cur_worship_times;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cur_worship_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_worship_times
    {
      get { return _cur_worship_times ?? default(int); }
      set { _cur_worship_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_worship_timesSpecified
    {
      get { return _cur_worship_times != null; }
      set { if (value == (_cur_worship_times == null)) _cur_worship_times = value ? this.cur_worship_times : (int?)null; }
    }
    private bool ShouldSerializecur_worship_times() { return cur_worship_timesSpecified; }
    private void Resetcur_worship_times() { cur_worship_timesSpecified = false; }
    
    /// <summary>
    /// As with the praise maximum, an unsent worship maximum reads as 0; max_worship_tiemsSpecified
    /// separates the two cases.
    /// </summary>
    private int? _max_worship_tiems;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"max_worship_tiems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_worship_tiems
    {
      get { return _max_worship_tiems ?? default(int); }
      set { _max_worship_tiems = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_worship_tiemsSpecified
    {
      get { return _max_worship_tiems != null; }
      set { if (value == (_max_worship_tiems == null)) _max_worship_tiems = value ? this.max_worship_tiems : (int?)null; }
    }
    private bool ShouldSerializemax_worship_tiems() { return max_worship_tiemsSpecified; }
    private void Resetmax_worship_tiems() { max_worship_tiemsSpecified = false; }
    
    /// <summary>
    /// Raw bytes written as one length-delimited field. Null means absent, while an empty array
    /// counts as present and is written with length 0.
    /// </summary>
    private byte[] _notify_flags = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"notify_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] notify_flags
    {
      // Returns the stored array itself, so changes made through the returned reference change the
      // message.
      get { return _notify_flags ?? null; }
      set { _notify_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool notify_flagsSpecified
    {
      get { return _notify_flags != null; }
      // Unlike the scalar fields, setting this to true while the array is null leaves it null,
      // because the getter has no non-null default to supply; assign an array to make the field
      // present.
      set { if (value == (_notify_flags == null)) _notify_flags = value ? this.notify_flags : null; }
    }
    private bool ShouldSerializenotify_flags() { return notify_flagsSpecified; }
    private void Resetnotify_flags() { notify_flagsSpecified = false; }
    
    /// <summary>
    /// Filled in place like helpother_guids; the list is never replaced, so call Clear to reuse the
    /// message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _praise_guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(13, Name=@"praise_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> praise_guids
    {
      get { return _praise_guids; }
    }
  
    /// <summary>
    /// Same in-place list behaviour as praise_guids, with each guid written as its own varint
    /// entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _worship_guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(14, Name=@"worship_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> worship_guids
    {
      get { return _worship_guids; }
    }
  
    /// <summary>
    /// An absent count reads as 0, so without log_unread_countSpecified, "not sent" and "nothing
    /// unread" look the same.
    /// </summary>
    private int? _log_unread_count;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"log_unread_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int log_unread_count
    {
      get { return _log_unread_count ?? default(int); }
      set { _log_unread_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool log_unread_countSpecified
    {
      get { return _log_unread_count != null; }
      set { if (value == (_log_unread_count == null)) _log_unread_count = value ? this.log_unread_count : (int?)null; }
    }
    private bool ShouldSerializelog_unread_count() { return log_unread_countSpecified; }
    private void Resetlog_unread_count() { log_unread_countSpecified = false; }
    /// <summary>
    /// Lazily holds unknown fields for this message only; nested TotemKeyData entries keep their
    /// own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Nested contract for one totem key entry, with a config id and a level; its field numbers 1
    /// and 2 are scoped to this message and do not clash with fields 1 and 2 of the enclosing
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotemKeyData")]
    public class TotemKeyData : global::ProtoBuf.IExtensible
    {
      private int? _config_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int config_id
      {
        // An unsent config id reads as 0, so check config_idSpecified when 0 might be a valid id.
        get { return _config_id ?? default(int); }
        set { _config_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool config_idSpecified
      {
        get { return _config_id != null; }
        set { if (value == (_config_id == null)) _config_id = value ? this.config_id : (int?)null; }
      }
      private bool ShouldSerializeconfig_id() { return config_idSpecified; }
      private void Resetconfig_id() { config_idSpecified = false; }
      
      private int? _level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        // An absent level reads as 0, the same as an explicit level 0.
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
      }
      private bool ShouldSerializelevel() { return levelSpecified; }
      private void Resetlevel() { levelSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// Wrapper message that carries one optional HomeDetailInfo as field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeDetailInfo")]
  public class MSG_SC_HomeDetailInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A reference member has no Specified property: presence is simply a non-null value, null is
    /// not written, and DefaultValue(null) records that default. On reading, the wrapper holds a
    /// value only if field 1 arrived.
    /// </summary>
    private proto.HomeDetailInfo _detail_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"detail_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HomeDetailInfo detail_info
    {
      get { return _detail_info; }
      set { _detail_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request naming a home by its guid as field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeEnter")]
  public class MSG_CS_HomeEnter : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An unsigned 64-bit guid written as a varint, so large guids take up to ten bytes. An unset
    /// guid reads as 0, so use home_guidSpecified to tell it from a guid of 0.
    /// </summary>
    private ulong? _home_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"home_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong home_guid
    {
      get { return _home_guid ?? default(ulong); }
      set { _home_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_guidSpecified
    {
      get { return _home_guid != null; }
      set { if (value == (_home_guid == null)) _home_guid = value ? this.home_guid : (ulong?)null; }
    }
    private bool ShouldSerializehome_guid() { return home_guidSpecified; }
    private void Resethome_guid() { home_guidSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
