#pragma warning disable 1591, 0612

namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_3V3StoreBuy")]
  public partial class MSG_CS_3V3StoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries one optional int, id, at tag 1. A new instance has nothing set, so serializing it
    /// straight away produces an empty body.
    /// </summary>
    public MSG_CS_3V3StoreBuy() {}

    /// <summary>
    /// Null until assigned or read from the wire. Null is what marks id absent, which keeps it
    /// distinct from an explicit 0.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1 is id's identity on the wire, and peers match on it. TwosComplement writes a plain
    /// varint, so 0 to 127 take one byte and any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // An absent id reads as 0, exactly like an explicit 0, so use idSpecified when the
      // difference matters.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this presence flag out of XmlSerializer output, and Browsable(false) hides
    /// it from property grids, so only id itself shows there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // True exactly when a value has been assigned or decoded, even if that value is 0.
      get { return _id != null; }
      // Acts only when the requested state differs from the current one. With _id null, setting
      // true stores this.id, which is 0, so id becomes present as 0. With _id = 7, setting true
      // does nothing and setting false clears it to null. Setting false while already absent is a
      // no-op.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net asks this before writing tag 1 and skips the field on false, so an unset id
    /// never reaches the wire.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    /// <summary>
    /// The conventional clear hook looked up by name. It routes through the setter above, which
    /// nulls the field.
    /// </summary>
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Stores fields whose tags this class does not declare. It stays null until something asks for
    /// it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member. Extensible.GetExtensionObject returns the stored extension;
    /// when none exists and createIfMissing is true, it creates one and writes it back through the
    /// ref. This is how tags from a peer that knows more fields are kept and written out again
    /// unchanged.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_3V3StoreRefresh")]
  public partial class MSG_CS_3V3StoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so an instance always serializes to an empty body; the message type
    /// alone is the content.
    /// </summary>
    public MSG_CS_3V3StoreRefresh() {}

    /// <summary>
    /// Only tags from a peer land here, since the class has none of its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this may yield null, so callers that only read unknown data must
    /// allow for that.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ALLGuild")]
  public partial class MSG_CS_ALLGuild : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Another field-less message whose body is empty on the wire. Anything a peer sends inside it
    /// is kept in the extension object.
    /// </summary>
    public MSG_CS_ALLGuild() {}

    /// <summary>
    /// Created lazily by the helper below; null means no unknown data was read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same delegation as every class here: the helper owns creation, and the ref field is where it
    /// keeps the instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveAward")]
  public partial class MSG_CS_AchieveAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three independent optional fields at tags 1 to 3, each with its own presence flag. Any
    /// subset may be sent; for example module_id and red_packet_type with award_level left out
    /// produces two tag entries and no third.
    /// </summary>
    public MSG_CS_AchieveAward() {}

    /// <summary>
    /// Null until set; a set 0 and an unset value are told apart only through module_idSpecified.
    /// </summary>
    private uint? _module_id;
    /// <summary>
    /// For uint, TwosComplement is the ordinary unsigned varint: values up to 127 take one byte and
    /// uint.MaxValue takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"module_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint module_id
    {
      // Absent reads as 0u.
      get { return _module_id ?? default(uint); }
      // Assigning any value, 0 included, marks the field present, so it will be written.
      set { _module_id = value; }
    }
    /// <summary>
    /// Hidden from XML and property grids, like every presence flag here.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool module_idSpecified
    {
      // Tracks presence only, not whether the value is non-zero.
      get { return _module_id != null; }
      // For example, with module_id absent, setting module_idSpecified = true makes it present
      // with value 0. A later assignment of 12 keeps it present, and setting the flag to false
      // drops it again whatever it held.
      set { if (value == (_module_id == null)) _module_id = value ? this.module_id : (uint?)null; }
    }
    /// <summary>
    /// Consulted by protobuf-net before tag 1 is written.
    /// </summary>
    private bool ShouldSerializemodule_id() { return module_idSpecified; }
    /// <summary>
    /// Clears presence; the stored number is discarded, not kept for later.
    /// </summary>
    private void Resetmodule_id() { module_idSpecified = false; }

    /// <summary>
    /// Second optional uint, independent of module_id.
    /// </summary>
    private uint? _award_level;
    /// <summary>
    /// Tag 2; same unsigned varint encoding as tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint award_level
    {
      // 0u when not sent.
      get { return _award_level ?? default(uint); }
      // Any write, including 0, makes tag 2 go out.
      set { _award_level = value; }
    }
    /// <summary>
    /// Presence switch for award_level, hidden from XML and designers.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_levelSpecified
    {
      // False until a value is assigned or decoded.
      get { return _award_level != null; }
      // Switches on only from absent (storing 0) and off only from present; repeating the current
      // state changes nothing.
      set { if (value == (_award_level == null)) _award_level = value ? this.award_level : (uint?)null; }
    }
    /// <summary>
    /// A false result keeps tag 2 out of the output.
    /// </summary>
    private bool ShouldSerializeaward_level() { return award_levelSpecified; }
    /// <summary>
    /// Back to absent.
    /// </summary>
    private void Resetaward_level() { award_levelSpecified = false; }

    /// <summary>
    /// Signed int, unlike the two uint fields before it.
    /// </summary>
    private int? _red_packet_type;
    /// <summary>
    /// Tag 3 with plain varint: -1 costs ten bytes, since no zigzag step is applied.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"red_packet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int red_packet_type
    {
      // Absent reads as 0.
      get { return _red_packet_type ?? default(int); }
      // Storing marks presence.
      set { _red_packet_type = value; }
    }
    /// <summary>
    /// Presence flag for tag 3.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool red_packet_typeSpecified
    {
      // True once a value exists, negative ones included.
      get { return _red_packet_type != null; }
      // Turning it on from absent stores 0; turning it off drops the stored value.
      set { if (value == (_red_packet_type == null)) _red_packet_type = value ? this.red_packet_type : (int?)null; }
    }
    /// <summary>
    /// Gates the write of tag 3.
    /// </summary>
    private bool ShouldSerializered_packet_type() { return red_packet_typeSpecified; }
    /// <summary>
    /// Drops red_packet_type back to absent.
    /// </summary>
    private void Resetred_packet_type() { red_packet_typeSpecified = false; }

    /// <summary>
    /// Unknown-tag store for this message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy creation through the shared helper.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveRespect")]
  public partial class MSG_CS_AchieveRespect : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single optional ulong, guid, at tag 1.
    /// </summary>
    public MSG_CS_AchieveRespect() {}

    /// <summary>
    /// ulong? so that an unset guid differs from guid 0.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// For ulong, TwosComplement is the plain unsigned varint: up to ten bytes for values at or
    /// above 2^63, and one byte for values below 128.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // Absent reads as 0ul.
      get { return _guid ?? default(ulong); }
      // Any assignment marks presence.
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test on the backing field.
      get { return _guid != null; }
      // Setting true on an absent guid stores 0ul and makes it present; setting false clears any
      // stored guid.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// The serializer skips tag 1 when this is false.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    /// <summary>
    /// Clear hook used by tooling that follows the Reset naming rule.
    /// </summary>
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Extension storage, lazily filled.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates creation and lookup to protobuf-net.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveRespectOnekey")]
  public partial class MSG_CS_AchieveRespectOnekey : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No fields; sending the message type alone is the request. Its body is always empty unless it
    /// carries data from a peer.
    /// </summary>
    public MSG_CS_AchieveRespectOnekey() {}

    /// <summary>
    /// Holds only tags a peer sent that this class does not name.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared extension plumbing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveRespectedAward")]
  public partial class MSG_CS_AchieveRespectedAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message: the body is empty on the wire.
    /// </summary>
    public MSG_CS_AchieveRespectedAward() {}

    /// <summary>
    /// Extension holder, null until needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to the shared helper.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveSubAward")]
  public partial class MSG_CS_AchieveSubAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional uint fields at tags 1 and 2, each sent only when present.
    /// </summary>
    public MSG_CS_AchieveSubAward() {}

    /// <summary>
    /// Nullable so presence can be tracked separately from the value.
    /// </summary>
    private uint? _achieve_id;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achieve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint achieve_id
    {
      // 0u when absent.
      get { return _achieve_id ?? default(uint); }
      set { _achieve_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool achieve_idSpecified
    {
      // True after any assignment.
      get { return _achieve_id != null; }
      // From absent, true stores 0u; from present, false clears; other combinations leave the
      // field as it is.
      set { if (value == (_achieve_id == null)) _achieve_id = value ? this.achieve_id : (uint?)null; }
    }
    /// <summary>
    /// Decides whether tag 1 is written.
    /// </summary>
    private bool ShouldSerializeachieve_id() { return achieve_idSpecified; }
    private void Resetachieve_id() { achieve_idSpecified = false; }

    /// <summary>
    /// Independent of achieve_id; either may be sent without the other.
    /// </summary>
    private uint? _achieve_sub_id;
    /// <summary>
    /// Tag 2, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"achieve_sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint achieve_sub_id
    {
      // 0u when absent.
      get { return _achieve_sub_id ?? default(uint); }
      set { _achieve_sub_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool achieve_sub_idSpecified
    {
      // Presence of tag 2.
      get { return _achieve_sub_id != null; }
      // Same one-directional toggle: only a change of state has an effect.
      set { if (value == (_achieve_sub_id == null)) _achieve_sub_id = value ? this.achieve_sub_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeachieve_sub_id() { return achieve_sub_idSpecified; }
    private void Resetachieve_sub_id() { achieve_sub_idSpecified = false; }

    /// <summary>
    /// Keeps tags this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared extension delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AckEndBattle")]
  public partial class MSG_CS_AckEndBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries one optional int, sequence, at tag 1.
    /// </summary>
    public MSG_CS_AckEndBattle() {}

    /// <summary>
    /// Null until set, so sequence 0 and no sequence are distinguishable.
    /// </summary>
    private int? _sequence;
    /// <summary>
    /// Plain varint; negative values cost ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      // Absent reads as 0.
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      // True once a sequence is stored.
      get { return _sequence != null; }
      // Example: absent sequence plus sequenceSpecified = true gives a present 0, which is written
      // as tag 1 with value 0.
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
    }
    /// <summary>
    /// Controls whether tag 1 is emitted.
    /// </summary>
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared extension delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AckStartBattle")]
  public partial class MSG_CS_AckStartBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same shape as the message above: one optional int sequence at tag 1, with no shared code
    /// between the two classes.
    /// </summary>
    public MSG_CS_AckStartBattle() {}

    /// <summary>
    /// Nullable backing field for sequence.
    /// </summary>
    private int? _sequence;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      // 0 when absent.
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      // Presence test.
      get { return _sequence != null; }
      // Switching on from absent stores 0; switching off discards the value.
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
    }
    /// <summary>
    /// Gates the write of tag 1.
    /// </summary>
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared extension delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityCommand")]
  public partial class MSG_CS_ActivityCommand : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An optional int id at tag 1 plus an optional nested ActivityCommand message at tag 2.
    /// </summary>
    public MSG_CS_ActivityCommand() {}

    /// <summary>
    /// Nullable so presence is tracked.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence of id.
      get { return _id != null; }
      // Only state changes take effect; enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Nested message reference. Null means tag 2 is not sent, so unlike the scalars there is no
    /// separate presence flag.
    /// </summary>
    private proto.ActivityCommand _cmd = null;
    /// <summary>
    /// DataFormat.Default for a message type means a length-prefixed sub-message under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ActivityCommand cmd
    {
      // Returns the held object itself; changes made through it show up in the next serialization.
      get { return _cmd; }
      // Assigning null removes tag 2 from the output.
      set { _cmd = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared extension delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityGiftTimeLimitOpen")]
  public partial class MSG_CS_ActivityGiftTimeLimitOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, activity_id, at tag 1.
    /// </summary>
    public MSG_CS_ActivityGiftTimeLimitOpen() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _activity_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      // Absent reads as 0.
      get { return _activity_id ?? default(int); }
      set { _activity_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_idSpecified
    {
      // True once set.
      get { return _activity_id != null; }
      // Enabling from absent yields a present 0; disabling clears.
      set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
    private void Resetactivity_id() { activity_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared extension delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityKinglyOrderAutoAward")]
  public partial class MSG_CS_ActivityKinglyOrderAutoAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message; its body is always empty unless a peer adds tags.
    /// </summary>
    public MSG_CS_ActivityKinglyOrderAutoAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityKinglyOrderUpgradeAward")]
  public partial class MSG_CS_ActivityKinglyOrderUpgradeAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_ActivityKinglyOrderUpgradeAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityOpen")]
  public partial class MSG_CS_ActivityOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same layout as ActivityGiftTimeLimitOpen: activity_id as an optional int at tag 1.
    /// </summary>
    public MSG_CS_ActivityOpen() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _activity_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      // 0 when absent.
      get { return _activity_id ?? default(int); }
      set { _activity_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_idSpecified
    {
      // Presence test.
      get { return _activity_id != null; }
      // Enabling from absent stores 0; disabling drops the value.
      set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
    private void Resetactivity_id() { activity_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityPanelClose")]
  public partial class MSG_CS_ActivityPanelClose : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int at tag 1, spelled actiivty_id both in C# and in the wire name. Peers that
    /// use text formats match on that exact spelling.
    /// </summary>
    public MSG_CS_ActivityPanelClose() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _actiivty_id;
    /// <summary>
    /// The Name string is what JSON or text representations use; the tag number is what the binary
    /// format uses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"actiivty_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actiivty_id
    {
      // 0 when absent.
      get { return _actiivty_id ?? default(int); }
      set { _actiivty_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actiivty_idSpecified
    {
      // Presence test.
      get { return _actiivty_id != null; }
      // Enabling from absent stores 0; disabling clears.
      set { if (value == (_actiivty_id == null)) _actiivty_id = value ? this.actiivty_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeactiivty_id() { return actiivty_idSpecified; }
    private void Resetactiivty_id() { actiivty_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityResetRuntimes")]
  public partial class MSG_CS_ActivityResetRuntimes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_ActivityResetRuntimes() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityTaskAward")]
  public partial class MSG_CS_ActivityTaskAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, award_index, at tag 1.
    /// </summary>
    public MSG_CS_ActivityTaskAward() {}

    /// <summary>
    /// Nullable, so index 0 can be sent deliberately and still be told apart from "not sent".
    /// </summary>
    private int? _award_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_index
    {
      // Absent reads as 0, the same as a sent 0.
      get { return _award_index ?? default(int); }
      set { _award_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_indexSpecified
    {
      // Use this to tell a sent 0 from none.
      get { return _award_index != null; }
      // From absent, true stores 0; from present, false clears.
      set { if (value == (_award_index == null)) _award_index = value ? this.award_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeaward_index() { return award_indexSpecified; }
    private void Resetaward_index() { award_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityTaskOpen")]
  public partial class MSG_CS_ActivityTaskOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_ActivityTaskOpen() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaChallenge")]
  public partial class MSG_CS_ArenaChallenge : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ints at tags 1 and 2 and an optional nested LineUpInfo at tag 3.
    /// </summary>
    public MSG_CS_ArenaChallenge() {}

    /// <summary>
    /// Nullable backing field for self_rank.
    /// </summary>
    private int? _self_rank;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"self_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int self_rank
    {
      // 0 when absent.
      get { return _self_rank ?? default(int); }
      set { _self_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool self_rankSpecified
    {
      // Presence test.
      get { return _self_rank != null; }
      // Enabling from absent stores 0.
      set { if (value == (_self_rank == null)) _self_rank = value ? this.self_rank : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeself_rank() { return self_rankSpecified; }
    private void Resetself_rank() { self_rankSpecified = false; }

    /// <summary>
    /// Second int, independent of self_rank.
    /// </summary>
    private int? _rank;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      // 0 when absent.
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      // Presence test.
      get { return _rank != null; }
      // Enabling from absent stores 0; disabling clears.
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    /// <summary>
    /// Nested message reference; null leaves tag 3 out.
    /// </summary>
    private proto.LineUpInfo _lineup_info = null;
    /// <summary>
    /// Written as a length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LineUpInfo lineup_info
    {
      // Returns the shared instance, not a copy.
      get { return _lineup_info; }
      // Null removes the sub-message from the output.
      set { _lineup_info = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaClearChallengeCoolDown")]
  public partial class MSG_CS_ArenaClearChallengeCoolDown : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, is_query, at tag 1.
    /// </summary>
    public MSG_CS_ArenaClearChallengeCoolDown() {}

    /// <summary>
    /// bool? gives three states: absent, false and true.
    /// </summary>
    private bool? _is_query;
    /// <summary>
    /// DataFormat.Default for bool writes a one-byte varint, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_query", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_query
    {
      // Absent reads as false, indistinguishable from a sent false without the flag below.
      get { return _is_query ?? default(bool); }
      set { _is_query = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_querySpecified
    {
      // True when false or true has been stored.
      get { return _is_query != null; }
      // From absent, true stores false, so an explicit false is then sent as tag 1 with value 0.
      set { if (value == (_is_query == null)) _is_query = value ? this.is_query : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeis_query() { return is_querySpecified; }
    private void Resetis_query() { is_querySpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaOpen")]
  public partial class MSG_CS_ArenaOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool at tag 1.
    /// </summary>
    public MSG_CS_ArenaOpen() {}

    /// <summary>
    /// Three-state backing field.
    /// </summary>
    private bool? _is_refresh_challenge_list;
    /// <summary>
    /// Tag 1, written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_refresh_challenge_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_refresh_challenge_list
    {
      // false when absent.
      get { return _is_refresh_challenge_list ?? default(bool); }
      set { _is_refresh_challenge_list = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_refresh_challenge_listSpecified
    {
      // Presence test.
      get { return _is_refresh_challenge_list != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_is_refresh_challenge_list == null)) _is_refresh_challenge_list = value ? this.is_refresh_challenge_list : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeis_refresh_challenge_list() { return is_refresh_challenge_listSpecified; }
    private void Resetis_refresh_challenge_list() { is_refresh_challenge_listSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaStoreBuy")]
  public partial class MSG_CS_ArenaStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_ArenaStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaStoreRefresh")]
  public partial class MSG_CS_ArenaStoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_ArenaStoreRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AwardBoxBeginCounting")]
  public partial class MSG_CS_AwardBoxBeginCounting : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ints, system_id at tag 1 and box_index at tag 2.
    /// </summary>
    public MSG_CS_AwardBoxBeginCounting() {}

    /// <summary>
    /// Nullable backing field for system_id.
    /// </summary>
    private int? _system_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"system_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int system_id
    {
      // 0 when absent.
      get { return _system_id ?? default(int); }
      set { _system_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool system_idSpecified
    {
      // Presence test.
      get { return _system_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_system_id == null)) _system_id = value ? this.system_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesystem_id() { return system_idSpecified; }
    private void Resetsystem_id() { system_idSpecified = false; }

    /// <summary>
    /// Nullable backing field for box_index.
    /// </summary>
    private int? _box_index;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"box_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int box_index
    {
      // 0 when absent.
      get { return _box_index ?? default(int); }
      set { _box_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool box_indexSpecified
    {
      // Presence test.
      get { return _box_index != null; }
      // Enabling from absent stores 0; disabling clears.
      set { if (value == (_box_index == null)) _box_index = value ? this.box_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializebox_index() { return box_indexSpecified; }
    private void Resetbox_index() { box_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AwardBoxGenerate")]
  public partial class MSG_CS_AwardBoxGenerate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only system_id at tag 1, the same tag and type that AwardBoxBeginCounting uses for it.
    /// </summary>
    public MSG_CS_AwardBoxGenerate() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _system_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"system_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int system_id
    {
      // 0 when absent.
      get { return _system_id ?? default(int); }
      set { _system_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool system_idSpecified
    {
      // Presence test.
      get { return _system_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_system_id == null)) _system_id = value ? this.system_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesystem_id() { return system_idSpecified; }
    private void Resetsystem_id() { system_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AwardBoxOpen")]
  public partial class MSG_CS_AwardBoxOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same two fields and tags as AwardBoxBeginCounting, so the two bodies are byte-compatible;
    /// only the message type tells them apart.
    /// </summary>
    public MSG_CS_AwardBoxOpen() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _system_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"system_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int system_id
    {
      // 0 when absent.
      get { return _system_id ?? default(int); }
      set { _system_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool system_idSpecified
    {
      // Presence test.
      get { return _system_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_system_id == null)) _system_id = value ? this.system_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesystem_id() { return system_idSpecified; }
    private void Resetsystem_id() { system_idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _box_index;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"box_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int box_index
    {
      // 0 when absent.
      get { return _box_index ?? default(int); }
      set { _box_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool box_indexSpecified
    {
      // Presence test.
      get { return _box_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_box_index == null)) _box_index = value ? this.box_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializebox_index() { return box_indexSpecified; }
    private void Resetbox_index() { box_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_BindAccount")]
  public partial class MSG_CS_BindAccount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An optional AccountType enum at tag 1 and an optional byte array at tag 2.
    /// </summary>
    public MSG_CS_BindAccount() {}

    /// <summary>
    /// Nullable enum, so absence is tracked separately from any member.
    /// </summary>
    private proto.AccountType? _bind_at;
    /// <summary>
    /// Enums go on the wire as their integer value, as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bind_at", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.AccountType bind_at
    {
      // Absent reads as AccountType.AT_INVALID rather than default(AccountType), so the fallback
      // is whatever that member is defined as.
      get { return _bind_at ?? proto.AccountType.AT_INVALID; }
      // Assigning any member, including AT_INVALID, marks it present.
      set { _bind_at = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bind_atSpecified
    {
      // Presence test.
      get { return _bind_at != null; }
      // From absent, true stores the fallback AT_INVALID as an explicit value; false clears.
      set { if (value == (_bind_at == null)) _bind_at = value ? this.bind_at : (proto.AccountType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializebind_at() { return bind_atSpecified; }
    private void Resetbind_at() { bind_atSpecified = false; }

    /// <summary>
    /// Reference field; null is what marks sign absent.
    /// </summary>
    private byte[] _sign;
    /// <summary>
    /// Written as a length-prefixed run of raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] sign
    {
      // The ?? null adds nothing, so this returns null when absent, unlike the string and number
      // getters.
      get { return _sign ?? null; }
      // Stores the caller's array itself. Changing that array later changes what is serialized.
      set { _sign = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signSpecified
    {
      // True whenever an array, even an empty one, is held.
      get { return _sign != null; }
      // Turning this on while absent stores this.sign, which is null, so sign stays absent; assign
      // an array to make it present. Turning it off drops the array.
      set { if (value == (_sign == null)) _sign = value ? this.sign : (byte[])null; }
    }
    /// <summary>
    /// An empty array still counts as present and writes tag 2 with length 0.
    /// </summary>
    private bool ShouldSerializesign() { return signSpecified; }
    /// <summary>
    /// Clears the array.
    /// </summary>
    private void Resetsign() { signSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_BuyBeginnerItem")]
  public partial class MSG_CS_BuyBeginnerItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, day, at tag 1.
    /// </summary>
    public MSG_CS_BuyBeginnerItem() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _day;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      // 0 when absent.
      get { return _day ?? default(int); }
      set { _day = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool daySpecified
    {
      // Presence test.
      get { return _day != null; }
      // Enabling from absent stores 0.
      set { if (value == (_day == null)) _day = value ? this.day : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeday() { return daySpecified; }
    private void Resetday() { daySpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Chat")]
  public partial class MSG_CS_Chat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps a single nested ChatMsg at tag 1.
    /// </summary>
    public MSG_CS_Chat() {}

    /// <summary>
    /// Null means nothing is sent under tag 1.
    /// </summary>
    private proto.ChatMsg _msg = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ChatMsg msg
    {
      // Returns the held instance.
      get { return _msg; }
      // Null leaves the body empty.
      set { _msg = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ChatCacheList")]
  public partial class MSG_CS_ChatCacheList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries a repeated list of ChatSeq messages at tag 1.
    /// </summary>
    public MSG_CS_ChatCacheList() {}

    /// <summary>
    /// readonly with no setter: the list object is fixed for the instance's lifetime, and
    /// protobuf-net adds decoded items to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.ChatSeq> _seqlist = new global::System.Collections.Generic.List<proto.ChatSeq>();
    /// <summary>
    /// No IsRequired here because repeated fields have no presence flag. An empty list writes
    /// nothing, and each item is its own length-prefixed tag 1 entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"seqlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.ChatSeq> seqlist
    {
      // Callers fill it with Add or Clear on this instance. Deserializing into an instance that
      // already has items appends rather than replaces.
      get { return _seqlist; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ClientQuickBuy")]
  public partial class MSG_CS_ClientQuickBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps one nested SystemDialogButtonData at tag 1.
    /// </summary>
    public MSG_CS_ClientQuickBuy() {}

    /// <summary>
    /// Null means tag 1 is omitted.
    /// </summary>
    private proto.SystemDialogButtonData _data = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.SystemDialogButtonData data
    {
      // Returns the held instance.
      get { return _data; }
      // Null removes it from output.
      set { _data = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_CreateChar")]
  public partial class MSG_CS_CreateChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A name string at tag 1 and two enums, gender at tag 2 and vocation at tag 3, each optional
    /// on its own.
    /// </summary>
    public MSG_CS_CreateChar() {}

    /// <summary>
    /// Null marks name absent; an empty string is a present value.
    /// </summary>
    private string _name;
    /// <summary>
    /// Strings are written as length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Absent reads as an empty string, so use nameSpecified to tell "not sent" from "sent
      // empty".
      get { return _name ?? ""; }
      // Assigning null here also makes name absent.
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      // True for any non-null string, empty ones included.
      get { return _name != null; }
      // From absent, true stores the empty string returned by the getter, so a zero-length string
      // is then sent.
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.RoleGender? _gender;
    /// <summary>
    /// Tag 2, enum written as its integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.RoleGender gender
    {
      // Absent reads as RoleGender.GENDER_INVALID.
      get { return _gender ?? proto.RoleGender.GENDER_INVALID; }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      // Presence test.
      get { return _gender != null; }
      // From absent, true stores GENDER_INVALID as an explicit value that will be sent.
      set { if (value == (_gender == null)) _gender = value ? this.gender : (proto.RoleGender?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.RoleVocation? _vocation;
    /// <summary>
    /// Tag 3, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.RoleVocation vocation
    {
      // Absent reads as RoleVocation.VOCATION_INVALID.
      get { return _vocation ?? proto.RoleVocation.VOCATION_INVALID; }
      set { _vocation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vocationSpecified
    {
      // Presence test.
      get { return _vocation != null; }
      // From absent, true turns the fallback into a present value.
      set { if (value == (_vocation == null)) _vocation = value ? this.vocation : (proto.RoleVocation?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializevocation() { return vocationSpecified; }
    private void Resetvocation() { vocationSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DesertIslandAward")]
  public partial class MSG_CS_DesertIslandAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, award_index, at tag 1, laid out like ActivityTaskAward.
    /// </summary>
    public MSG_CS_DesertIslandAward() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _award_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_index
    {
      // 0 when absent.
      get { return _award_index ?? default(int); }
      set { _award_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_indexSpecified
    {
      // Presence test.
      get { return _award_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_award_index == null)) _award_index = value ? this.award_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeaward_index() { return award_indexSpecified; }
    private void Resetaward_index() { award_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DesertIslandChallenge")]
  public partial class MSG_CS_DesertIslandChallenge : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps one LineUpInfo at tag 1; ArenaChallenge carries the same type at tag 3.
    /// </summary>
    public MSG_CS_DesertIslandChallenge() {}

    /// <summary>
    /// Null leaves tag 1 out.
    /// </summary>
    private proto.LineUpInfo _lineup_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LineUpInfo lineup_info
    {
      // Returns the held instance.
      get { return _lineup_info; }
      // Null removes it.
      set { _lineup_info = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DesertIslandReset")]
  public partial class MSG_CS_DesertIslandReset : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, is_reset, at tag 1.
    /// </summary>
    public MSG_CS_DesertIslandReset() {}

    /// <summary>
    /// Three-state backing field.
    /// </summary>
    private bool? _is_reset;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_reset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_reset
    {
      // false when absent.
      get { return _is_reset ?? default(bool); }
      set { _is_reset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_resetSpecified
    {
      // Presence test.
      get { return _is_reset != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_is_reset == null)) _is_reset = value ? this.is_reset : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeis_reset() { return is_resetSpecified; }
    private void Resetis_reset() { is_resetSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondRefresh")]
  public partial class MSG_CS_DiamondRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_DiamondRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondStoreBuy")]
  public partial class MSG_CS_DiamondStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int id at tag 1 and two strings, recepit at tag 2 and cp_order_id at tag 3, each
    /// optional.
    /// </summary>
    public MSG_CS_DiamondStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Null marks recepit absent; the spelling matches the wire name.
    /// </summary>
    private string _recepit;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recepit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string recepit
    {
      // Empty string when absent.
      get { return _recepit ?? ""; }
      set { _recepit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recepitSpecified
    {
      // True for any non-null string.
      get { return _recepit != null; }
      // From absent, true stores an empty string, which is then sent with length 0.
      set { if (value == (_recepit == null)) _recepit = value ? this.recepit : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializerecepit() { return recepitSpecified; }
    private void Resetrecepit() { recepitSpecified = false; }

    /// <summary>
    /// Null marks cp_order_id absent.
    /// </summary>
    private string _cp_order_id;
    /// <summary>
    /// Tag 3, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cp_order_id
    {
      // Empty string when absent.
      get { return _cp_order_id ?? ""; }
      set { _cp_order_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cp_order_idSpecified
    {
      // Presence test.
      get { return _cp_order_id != null; }
      // Enabling from absent sends an empty string; disabling drops the value.
      set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
    private void Resetcp_order_id() { cp_order_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondStoreBuyCancel")]
  public partial class MSG_CS_DiamondStoreBuyCancel : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A string cp_order_id at tag 1 and an int state at tag 2. The string uses a different tag
    /// here than in DiamondStoreBuy, so each message must be decoded with its own type.
    /// </summary>
    public MSG_CS_DiamondStoreBuyCancel() {}

    /// <summary>
    /// Null marks the string absent.
    /// </summary>
    private string _cp_order_id;
    /// <summary>
    /// Tag 1, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cp_order_id
    {
      // Empty string when absent.
      get { return _cp_order_id ?? ""; }
      set { _cp_order_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cp_order_idSpecified
    {
      // Presence test.
      get { return _cp_order_id != null; }
      // Enabling from absent stores an empty string.
      set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
    private void Resetcp_order_id() { cp_order_idSpecified = false; }

    /// <summary>
    /// Nullable backing field for state.
    /// </summary>
    private int? _state;
    /// <summary>
    /// Tag 2, plain varint; negative values take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      // 0 when absent.
      get { return _state ?? default(int); }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      // Presence test.
      get { return _state != null; }
      // Enabling from absent stores 0.
      set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondStoreBuyOrder")]
  public partial class MSG_CS_DiamondStoreBuyOrder : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_DiamondStoreBuyOrder() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Dispatch")]
  public partial class MSG_CS_Dispatch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional uint, part_id, at tag 1.
    /// </summary>
    public MSG_CS_Dispatch() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _part_id;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"part_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint part_id
    {
      // 0u when absent.
      get { return _part_id ?? default(uint); }
      set { _part_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool part_idSpecified
    {
      // Presence test.
      get { return _part_id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_part_id == null)) _part_id = value ? this.part_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializepart_id() { return part_idSpecified; }
    private void Resetpart_id() { part_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DrawCardBuy")]
  public partial class MSG_CS_DrawCardBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional bools at tags 1 and 2 and an optional DrawType enum at tag 3.
    /// </summary>
    public MSG_CS_DrawCardBuy() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _diamond_draw;
    /// <summary>
    /// Tag 1, written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool diamond_draw
    {
      // false when absent.
      get { return _diamond_draw ?? default(bool); }
      set { _diamond_draw = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamond_drawSpecified
    {
      // Presence test.
      get { return _diamond_draw != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_diamond_draw == null)) _diamond_draw = value ? this.diamond_draw : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializediamond_draw() { return diamond_drawSpecified; }
    private void Resetdiamond_draw() { diamond_drawSpecified = false; }

    /// <summary>
    /// Independent three-state bool.
    /// </summary>
    private bool? _hero_draw;
    /// <summary>
    /// Tag 2, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hero_draw
    {
      // false when absent.
      get { return _hero_draw ?? default(bool); }
      set { _hero_draw = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_drawSpecified
    {
      // Presence test.
      get { return _hero_draw != null; }
      // Same toggle rule: only a change of state has an effect.
      set { if (value == (_hero_draw == null)) _hero_draw = value ? this.hero_draw : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializehero_draw() { return hero_drawSpecified; }
    private void Resethero_draw() { hero_drawSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.DrawType? _draw_type;
    /// <summary>
    /// Tag 3, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.DrawType draw_type
    {
      // Absent reads as DrawType.DrawType_1Draw, so a reader cannot tell that member from "not
      // sent" without draw_typeSpecified.
      get { return _draw_type ?? proto.DrawType.DrawType_1Draw; }
      set { _draw_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_typeSpecified
    {
      // Presence test.
      get { return _draw_type != null; }
      // From absent, true stores DrawType_1Draw explicitly.
      set { if (value == (_draw_type == null)) _draw_type = value ? this.draw_type : (proto.DrawType?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializedraw_type() { return draw_typeSpecified; }
    private void Resetdraw_type() { draw_typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DrawCardLuckyBoxGet")]
  public partial class MSG_CS_DrawCardLuckyBoxGet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_DrawCardLuckyBoxGet() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EndBattle")]
  public partial class MSG_CS_EndBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The widest message here: nested messages, bools, ints and a repeated list at tags 2 through
    /// 11. No member is declared for tag 1, so a tag 1 value sent by a peer ends up in the
    /// extension object.
    /// </summary>
    public MSG_CS_EndBattle() {}

    /// <summary>
    /// Null leaves tag 2 out.
    /// </summary>
    private proto.BattleStatisticalData _statistical_data = null;
    /// <summary>
    /// Tag 2, length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"statistical_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BattleStatisticalData statistical_data
    {
      // Returns the held instance.
      get { return _statistical_data; }
      set { _statistical_data = value; }
    }

    /// <summary>
    /// Three-state bool for quit.
    /// </summary>
    private bool? _quit;
    /// <summary>
    /// Tag 3, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool quit
    {
      // false when absent.
      get { return _quit ?? default(bool); }
      set { _quit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool quitSpecified
    {
      // Presence test.
      get { return _quit != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_quit == null)) _quit = value ? this.quit : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializequit() { return quitSpecified; }
    private void Resetquit() { quitSpecified = false; }

    /// <summary>
    /// Nullable int.
    /// </summary>
    private int? _failed_condition;
    /// <summary>
    /// Tag 4, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"failed_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int failed_condition
    {
      // 0 when absent.
      get { return _failed_condition ?? default(int); }
      set { _failed_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool failed_conditionSpecified
    {
      // Presence test.
      get { return _failed_condition != null; }
      // Enabling from absent stores 0.
      set { if (value == (_failed_condition == null)) _failed_condition = value ? this.failed_condition : (int?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializefailed_condition() { return failed_conditionSpecified; }
    private void Resetfailed_condition() { failed_conditionSpecified = false; }

    /// <summary>
    /// Nullable int.
    /// </summary>
    private int? _team_id;
    /// <summary>
    /// Tag 5, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      // 0 when absent.
      get { return _team_id ?? default(int); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      // Presence test.
      get { return _team_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 5.
    /// </summary>
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }

    /// <summary>
    /// Nested BattleFps reference; null omits tag 6.
    /// </summary>
    private proto.BattleFps _fps = null;
    /// <summary>
    /// Tag 6, length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BattleFps fps
    {
      // Returns the held instance.
      get { return _fps; }
      set { _fps = value; }
    }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _suspected_memory_cheat;
    /// <summary>
    /// Tag 7, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"suspected_memory_cheat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool suspected_memory_cheat
    {
      // false when absent.
      get { return _suspected_memory_cheat ?? default(bool); }
      set { _suspected_memory_cheat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suspected_memory_cheatSpecified
    {
      // Presence test.
      get { return _suspected_memory_cheat != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_suspected_memory_cheat == null)) _suspected_memory_cheat = value ? this.suspected_memory_cheat : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 7.
    /// </summary>
    private bool ShouldSerializesuspected_memory_cheat() { return suspected_memory_cheatSpecified; }
    private void Resetsuspected_memory_cheat() { suspected_memory_cheatSpecified = false; }

    /// <summary>
    /// Fixed list instance filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.PlayStatistic> _player_statistics = new global::System.Collections.Generic.List<proto.PlayStatistic>();
    /// <summary>
    /// Tag 8, one length-prefixed PlayStatistic entry per item; nothing is written for an empty
    /// list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"player_statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PlayStatistic> player_statistics
    {
      // Read-only reference, so callers add and remove items rather than swapping the list.
      get { return _player_statistics; }
    }

    /// <summary>
    /// Nullable int; same name as the field in AckEndBattle, but here it is tag 9.
    /// </summary>
    private int? _sequence;
    /// <summary>
    /// Tag 9, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      // 0 when absent.
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      // Presence test.
      get { return _sequence != null; }
      // Enabling from absent stores 0.
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
    }
    /// <summary>
    /// Gates tag 9.
    /// </summary>
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    /// <summary>
    /// Nullable int.
    /// </summary>
    private int? _battlefield_id;
    /// <summary>
    /// Tag 10, plain varint; tags up to 15 still fit in a one-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // 0 when absent.
      get { return _battlefield_id ?? default(int); }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      // Presence test.
      get { return _battlefield_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 10.
    /// </summary>
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _is_timeout;
    /// <summary>
    /// Tag 11, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"is_timeout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_timeout
    {
      // false when absent.
      get { return _is_timeout ?? default(bool); }
      set { _is_timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_timeoutSpecified
    {
      // Presence test.
      get { return _is_timeout != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_is_timeout == null)) _is_timeout = value ? this.is_timeout : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 11.
    /// </summary>
    private bool ShouldSerializeis_timeout() { return is_timeoutSpecified; }
    private void Resetis_timeout() { is_timeoutSpecified = false; }

    /// <summary>
    /// Holds tag 1 and any other tags not declared above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EndStageChallenge")]
  public partial class MSG_CS_EndStageChallenge : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional BattleResultType enum at tag 1.
    /// </summary>
    public MSG_CS_EndStageChallenge() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.BattleResultType? _result;
    /// <summary>
    /// Integer varint on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattleResultType result
    {
      // Absent reads as BATTLE_RESULT_INVALID.
      get { return _result ?? proto.BattleResultType.BATTLE_RESULT_INVALID; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      // Presence test.
      get { return _result != null; }
      // From absent, true sends BATTLE_RESULT_INVALID explicitly.
      set { if (value == (_result == null)) _result = value ? this.result : (proto.BattleResultType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EnterGameStart")]
  public partial class MSG_CS_EnterGameStart : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_EnterGameStart() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipItemOper")]
  public partial class MSG_CS_EquipItemOper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An operation enum at tag 1, a repeated uint list at tag 2, a bool at tag 3 and two ints at
    /// tags 4 and 5.
    /// </summary>
    public MSG_CS_EquipItemOper() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.EquipItemOperType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.EquipItemOperType type
    {
      // Absent reads as EIOT_INVALID.
      get { return _type ?? proto.EquipItemOperType.EIOT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores EIOT_INVALID as a present value.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.EquipItemOperType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _grid_ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// No packed option is set, so each uint goes out as its own tag 2 entry; three ids give three
    /// key-value pairs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"grid_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> grid_ids
    {
      // Getter only; modify the list's contents, not the reference.
      get { return _grid_ids; }
    }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _auto_solid;
    /// <summary>
    /// Tag 3, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"auto_solid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_solid
    {
      // false when absent.
      get { return _auto_solid ?? default(bool); }
      set { _auto_solid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_solidSpecified
    {
      // Presence test.
      get { return _auto_solid != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_auto_solid == null)) _auto_solid = value ? this.auto_solid : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeauto_solid() { return auto_solidSpecified; }
    private void Resetauto_solid() { auto_solidSpecified = false; }

    /// <summary>
    /// Nullable int.
    /// </summary>
    private int? _hero_lineup_pos;
    /// <summary>
    /// Tag 4, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_lineup_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_lineup_pos
    {
      // 0 when absent.
      get { return _hero_lineup_pos ?? default(int); }
      set { _hero_lineup_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_lineup_posSpecified
    {
      // Presence test.
      get { return _hero_lineup_pos != null; }
      // Enabling from absent stores 0.
      set { if (value == (_hero_lineup_pos == null)) _hero_lineup_pos = value ? this.hero_lineup_pos : (int?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializehero_lineup_pos() { return hero_lineup_posSpecified; }
    private void Resethero_lineup_pos() { hero_lineup_posSpecified = false; }

    /// <summary>
    /// Nullable int.
    /// </summary>
    private int? _lineup_index;
    /// <summary>
    /// Tag 5, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lineup_index
    {
      // 0 when absent.
      get { return _lineup_index ?? default(int); }
      set { _lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_indexSpecified
    {
      // Presence test.
      get { return _lineup_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_lineup_index == null)) _lineup_index = value ? this.lineup_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 5.
    /// </summary>
    private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
    private void Resetlineup_index() { lineup_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExpUse")]
  public partial class MSG_CS_ExpUse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two repeated uint lists at tags 1 and 2 plus an optional uint at tag 3. Nothing here keeps
    /// the two lists the same length, so any pairing by index rests on the code that fills them.
    /// </summary>
    public MSG_CS_ExpUse() {}

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Tag 1, one entry per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ids
    {
      // Getter only.
      get { return _ids; }
    }

    /// <summary>
    /// Second fixed list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _use_times = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Tag 2, one entry per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"use_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> use_times
    {
      // Getter only.
      get { return _use_times; }
    }

    /// <summary>
    /// Nullable uint.
    /// </summary>
    private uint? _target_hero_id;
    /// <summary>
    /// Tag 3, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint target_hero_id
    {
      // 0u when absent.
      get { return _target_hero_id ?? default(uint); }
      set { _target_hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_hero_idSpecified
    {
      // Presence test.
      get { return _target_hero_id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_target_hero_id == null)) _target_hero_id = value ? this.target_hero_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializetarget_hero_id() { return target_hero_idSpecified; }
    private void Resettarget_hero_id() { target_hero_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreChallenge")]
  public partial class MSG_CS_ExploreChallenge : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four optional ints at tags 1 to 4: section_index, map_type, stage_index and bat_times.
    /// </summary>
    public MSG_CS_ExploreChallenge() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _section_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      // 0 when absent.
      get { return _section_index ?? default(int); }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      // Presence test.
      get { return _section_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _map_type;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      // 0 when absent.
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      // Presence test.
      get { return _map_type != null; }
      // Enabling from absent stores 0.
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _stage_index;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_index
    {
      // 0 when absent.
      get { return _stage_index ?? default(int); }
      set { _stage_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_indexSpecified
    {
      // Presence test.
      get { return _stage_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializestage_index() { return stage_indexSpecified; }
    private void Resetstage_index() { stage_indexSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _bat_times;
    /// <summary>
    /// Tag 4, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bat_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bat_times
    {
      // 0 when absent.
      get { return _bat_times ?? default(int); }
      set { _bat_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bat_timesSpecified
    {
      // Presence test.
      get { return _bat_times != null; }
      // Enabling from absent stores 0.
      set { if (value == (_bat_times == null)) _bat_times = value ? this.bat_times : (int?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializebat_times() { return bat_timesSpecified; }
    private void Resetbat_times() { bat_timesSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreMapAward")]
  public partial class MSG_CS_ExploreMapAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// section_index and map_type at tags 1 and 2 as in the other Explore messages, then an
    /// ExploreMapAwardType enum at tag 3 and award_index at tag 4.
    /// </summary>
    public MSG_CS_ExploreMapAward() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _section_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      // 0 when absent.
      get { return _section_index ?? default(int); }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      // Presence test.
      get { return _section_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _map_type;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      // 0 when absent.
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      // Presence test.
      get { return _map_type != null; }
      // Enabling from absent stores 0.
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.ExploreMapAwardType? _award_type;
    /// <summary>
    /// Tag 3, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ExploreMapAwardType award_type
    {
      // Absent reads as EXPLORE_MAP_AWARD_2, which is not a member named as invalid, so check
      // award_typeSpecified before trusting it.
      get { return _award_type ?? proto.ExploreMapAwardType.EXPLORE_MAP_AWARD_2; }
      set { _award_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_typeSpecified
    {
      // Presence test.
      get { return _award_type != null; }
      // From absent, true stores EXPLORE_MAP_AWARD_2 explicitly.
      set { if (value == (_award_type == null)) _award_type = value ? this.award_type : (proto.ExploreMapAwardType?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeaward_type() { return award_typeSpecified; }
    private void Resetaward_type() { award_typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _award_index;
    /// <summary>
    /// Tag 4, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_index
    {
      // 0 when absent.
      get { return _award_index ?? default(int); }
      set { _award_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_indexSpecified
    {
      // Presence test.
      get { return _award_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_award_index == null)) _award_index = value ? this.award_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializeaward_index() { return award_indexSpecified; }
    private void Resetaward_index() { award_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreSectionUnlock")]
  public partial class MSG_CS_ExploreSectionUnlock : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only section_index and map_type, at the same tags 1 and 2 as the other Explore messages.
    /// </summary>
    public MSG_CS_ExploreSectionUnlock() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _section_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      // 0 when absent.
      get { return _section_index ?? default(int); }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      // Presence test.
      get { return _section_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _map_type;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      // 0 when absent.
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      // Presence test.
      get { return _map_type != null; }
      // Enabling from absent stores 0.
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreSynStage")]
  public partial class MSG_CS_ExploreSynStage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The first three fields of ExploreChallenge at the same tags, without bat_times.
    /// </summary>
    public MSG_CS_ExploreSynStage() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _section_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      // 0 when absent.
      get { return _section_index ?? default(int); }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      // Presence test.
      get { return _section_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _map_type;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      // 0 when absent.
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      // Presence test.
      get { return _map_type != null; }
      // Enabling from absent stores 0.
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _stage_index;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_index
    {
      // 0 when absent.
      get { return _stage_index ?? default(int); }
      set { _stage_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_indexSpecified
    {
      // Presence test.
      get { return _stage_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializestage_index() { return stage_indexSpecified; }
    private void Resetstage_index() { stage_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ForceGuideFinish")]
  public partial class MSG_CS_ForceGuideFinish : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// guide_point plus three generic ints, param1 to param3, at tags 1 to 4, each optional on its
    /// own.
    /// </summary>
    public MSG_CS_ForceGuideFinish() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _guide_point;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guide_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guide_point
    {
      // 0 when absent.
      get { return _guide_point ?? default(int); }
      set { _guide_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guide_pointSpecified
    {
      // Presence test.
      get { return _guide_point != null; }
      // Enabling from absent stores 0.
      set { if (value == (_guide_point == null)) _guide_point = value ? this.guide_point : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguide_point() { return guide_pointSpecified; }
    private void Resetguide_point() { guide_pointSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _param1;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param1
    {
      // 0 when absent.
      get { return _param1 ?? default(int); }
      set { _param1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool param1Specified
    {
      // Presence test.
      get { return _param1 != null; }
      // Enabling from absent stores 0.
      set { if (value == (_param1 == null)) _param1 = value ? this.param1 : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeparam1() { return param1Specified; }
    private void Resetparam1() { param1Specified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _param2;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param2
    {
      // 0 when absent.
      get { return _param2 ?? default(int); }
      set { _param2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool param2Specified
    {
      // Presence test.
      get { return _param2 != null; }
      // Enabling from absent stores 0.
      set { if (value == (_param2 == null)) _param2 = value ? this.param2 : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeparam2() { return param2Specified; }
    private void Resetparam2() { param2Specified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _param3;
    /// <summary>
    /// Tag 4, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param3
    {
      // 0 when absent.
      get { return _param3 ?? default(int); }
      set { _param3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool param3Specified
    {
      // Presence test.
      get { return _param3 != null; }
      // Enabling from absent stores 0.
      set { if (value == (_param3 == null)) _param3 = value ? this.param3 : (int?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializeparam3() { return param3Specified; }
    private void Resetparam3() { param3Specified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendAskForEnergy")]
  public partial class MSG_CS_FriendAskForEnergy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a repeated ulong list at tag 1.
    /// </summary>
    public MSG_CS_FriendAskForEnergy() {}

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// Each ulong goes out as its own tag 1 varint of up to ten bytes; an empty list leaves the
    /// body empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      // Getter only; duplicates are kept as they are, since a List does no de-duplication.
      get { return _targets; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendConfirmEnergyMsg")]
  public partial class MSG_CS_FriendConfirmEnergyMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A uint grid_id at tag 1 and a FriendEnergyMsgType enum at tag 2.
    /// </summary>
    public MSG_CS_FriendConfirmEnergyMsg() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _grid_id;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_id
    {
      // 0u when absent.
      get { return _grid_id ?? default(uint); }
      set { _grid_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_idSpecified
    {
      // Presence test.
      get { return _grid_id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializegrid_id() { return grid_idSpecified; }
    private void Resetgrid_id() { grid_idSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.FriendEnergyMsgType? _type;
    /// <summary>
    /// Tag 2, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendEnergyMsgType type
    {
      // Absent reads as FRINED_ENERGYMSG_ASK, a real member rather than an invalid marker, so use
      // typeSpecified to tell it from "not sent".
      get { return _type ?? proto.FriendEnergyMsgType.FRINED_ENERGYMSG_ASK; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores FRINED_ENERGYMSG_ASK explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendEnergyMsgType?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendInfo")]
  public partial class MSG_CS_FriendInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional FriendInfoType enum at tag 1.
    /// </summary>
    public MSG_CS_FriendInfo() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.FriendInfoType? _type;
    /// <summary>
    /// Integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendInfoType type
    {
      // Absent reads as FRIEND_INFO_INVALID.
      get { return _type ?? proto.FriendInfoType.FRIEND_INFO_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true sends FRIEND_INFO_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendInfoType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendOper")]
  public partial class MSG_CS_FriendOper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A FriendOperType enum at tag 1 and a repeated ulong list at tag 2.
    /// </summary>
    public MSG_CS_FriendOper() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.FriendOperType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendOperType type
    {
      // Absent reads as FRIEND_OPER_INVALID.
      get { return _type ?? proto.FriendOperType.FRIEND_OPER_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores FRIEND_OPER_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendOperType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// Tag 2, one varint entry per ulong.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      // Getter only.
      get { return _targets; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendRecommend")]
  public partial class MSG_CS_FriendRecommend : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, refresh, at tag 1.
    /// </summary>
    public MSG_CS_FriendRecommend() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _refresh;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool refresh
    {
      // false when absent.
      get { return _refresh ?? default(bool); }
      set { _refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshSpecified
    {
      // Presence test.
      get { return _refresh != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_refresh == null)) _refresh = value ? this.refresh : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializerefresh() { return refreshSpecified; }
    private void Resetrefresh() { refreshSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendRecommendApplyAll")]
  public partial class MSG_CS_FriendRecommendApplyAll : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a repeated ulong list at tag 1; same wire layout as FriendAskForEnergy.
    /// </summary>
    public MSG_CS_FriendRecommendApplyAll() {}

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// One varint entry per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      // Getter only.
      get { return _targets; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendSearch")]
  public partial class MSG_CS_FriendSearch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional string, user_name, at tag 1.
    /// </summary>
    public MSG_CS_FriendSearch() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _user_name;
    /// <summary>
    /// Length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string user_name
    {
      // Empty string when absent.
      get { return _user_name ?? ""; }
      set { _user_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_nameSpecified
    {
      // True for any non-null string.
      get { return _user_name != null; }
      // From absent, true sends an empty string.
      set { if (value == (_user_name == null)) _user_name = value ? this.user_name : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeuser_name() { return user_nameSpecified; }
    private void Resetuser_name() { user_nameSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GSLogin")]
  public partial class MSG_CS_GSLogin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two nested messages, LoginInfo at tag 1 and GSLoginInfo at tag 2. Either may be null, and
    /// null ones are simply left out.
    /// </summary>
    public MSG_CS_GSLogin() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.LoginInfo _login_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LoginInfo login_info
    {
      // Returns the held instance.
      get { return _login_info; }
      set { _login_info = value; }
    }

    /// <summary>
    /// Null omits tag 2.
    /// </summary>
    private proto.GSLoginInfo _gs_login_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gs_login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GSLoginInfo gs_login_info
    {
      // Returns the held instance.
      get { return _gs_login_info; }
      set { _gs_login_info = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GetFinalAward")]
  public partial class MSG_CS_GetFinalAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GetFinalAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GetVipRedPacket")]
  public partial class MSG_CS_GetVipRedPacket : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ints, vip_level at tag 1 and red_packet_type at tag 2.
    /// </summary>
    public MSG_CS_GetVipRedPacket() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _vip_level;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      // 0 when absent.
      get { return _vip_level ?? default(int); }
      set { _vip_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_levelSpecified
    {
      // Presence test.
      get { return _vip_level != null; }
      // Enabling from absent stores 0.
      set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializevip_level() { return vip_levelSpecified; }
    private void Resetvip_level() { vip_levelSpecified = false; }

    /// <summary>
    /// Nullable backing field; AchieveAward carries the same field name at tag 3, while here it is
    /// tag 2.
    /// </summary>
    private int? _red_packet_type;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red_packet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int red_packet_type
    {
      // 0 when absent.
      get { return _red_packet_type ?? default(int); }
      set { _red_packet_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool red_packet_typeSpecified
    {
      // Presence test.
      get { return _red_packet_type != null; }
      // Enabling from absent stores 0.
      set { if (value == (_red_packet_type == null)) _red_packet_type = value ? this.red_packet_type : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializered_packet_type() { return red_packet_typeSpecified; }
    private void Resetred_packet_type() { red_packet_typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GoblinStoreBuy")]
  public partial class MSG_CS_GoblinStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three optional ints, id, sub_id and grid_id, at tags 1 to 3.
    /// </summary>
    public MSG_CS_GoblinStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _sub_id;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub_id
    {
      // 0 when absent.
      get { return _sub_id ?? default(int); }
      set { _sub_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sub_idSpecified
    {
      // Presence test.
      get { return _sub_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_sub_id == null)) _sub_id = value ? this.sub_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializesub_id() { return sub_idSpecified; }
    private void Resetsub_id() { sub_idSpecified = false; }

    /// <summary>
    /// Signed int here, whereas grid_id is uint in several other messages.
    /// </summary>
    private int? _grid_id;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grid_id
    {
      // 0 when absent.
      get { return _grid_id ?? default(int); }
      set { _grid_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_idSpecified
    {
      // Presence test.
      get { return _grid_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializegrid_id() { return grid_idSpecified; }
    private void Resetgrid_id() { grid_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GoblinStoreRefresh")]
  public partial class MSG_CS_GoblinStoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GoblinStoreRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildAcceptInviteJoin")]
  public partial class MSG_CS_GuildAcceptInviteJoin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ulongs, guild_guid at tag 1 and inviter_guid at tag 2.
    /// </summary>
    public MSG_CS_GuildAcceptInviteJoin() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guild_guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guild_guid
    {
      // 0ul when absent.
      get { return _guild_guid ?? default(ulong); }
      set { _guild_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_guidSpecified
    {
      // Presence test.
      get { return _guild_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
    private void Resetguild_guid() { guild_guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _inviter_guid;
    /// <summary>
    /// Tag 2, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviter_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inviter_guid
    {
      // 0ul when absent.
      get { return _inviter_guid ?? default(ulong); }
      set { _inviter_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool inviter_guidSpecified
    {
      // Presence test.
      get { return _inviter_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_inviter_guid == null)) _inviter_guid = value ? this.inviter_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeinviter_guid() { return inviter_guidSpecified; }
    private void Resetinviter_guid() { inviter_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildAddSupply")]
  public partial class MSG_CS_GuildAddSupply : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildAddSupply() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplicantAccept")]
  public partial class MSG_CS_GuildApplicantAccept : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong, user_guid, at tag 1.
    /// </summary>
    public MSG_CS_GuildApplicantAccept() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _user_guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong user_guid
    {
      // 0ul when absent.
      get { return _user_guid ?? default(ulong); }
      set { _user_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_guidSpecified
    {
      // Presence test.
      get { return _user_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_user_guid == null)) _user_guid = value ? this.user_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeuser_guid() { return user_guidSpecified; }
    private void Resetuser_guid() { user_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplicantClear")]
  public partial class MSG_CS_GuildApplicantClear : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildApplicantClear() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplyJoin")]
  public partial class MSG_CS_GuildApplyJoin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, guild_id, at tag 1.
    /// </summary>
    public MSG_CS_GuildApplyJoin() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _guild_id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      // 0 when absent.
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      // Presence test.
      get { return _guild_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplyList")]
  public partial class MSG_CS_GuildApplyList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildApplyList() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildBroadCastMsg")]
  public partial class MSG_CS_GuildBroadCastMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A MsgType enum nested in this class at tag 1 and a string at tag 2.
    /// </summary>
    public MSG_CS_GuildBroadCastMsg() {}

    /// <summary>
    /// The field type is the nested enum, named in full because it lives inside this class.
    /// </summary>
    private proto.MSG_CS_GuildBroadCastMsg.MsgType? _type;
    /// <summary>
    /// Tag 1, integer varint of the enum's Value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MSG_CS_GuildBroadCastMsg.MsgType type
    {
      // Absent reads as JOIN, the member with value 0.
      get { return _type ?? proto.MSG_CS_GuildBroadCastMsg.MsgType.JOIN; }
      // Assigning JOIN marks it present even though it equals the fallback.
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores JOIN explicitly, which then goes out as tag 1 with value 0.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MSG_CS_GuildBroadCastMsg.MsgType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Null marks msg absent.
    /// </summary>
    private string _msg;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      // Empty string when absent.
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified
    {
      // Presence test.
      get { return _msg != null; }
      // From absent, true sends an empty string.
      set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    /// <summary>
    /// The enum's ProtoContract name is the bare MsgType; on the wire only the numeric values
    /// matter.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MsgType")]
    public enum MsgType
    {
      /// <summary>
      /// Wire value 0, also the getter's fallback.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"JOIN", Value=0)]
      JOIN = 0,
      /// <summary>
      /// Wire value 1.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ADD_SUPPLY", Value=1)]
      ADD_SUPPLY = 1,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      [global::ProtoBuf.ProtoEnum(Name=@"MsgType_Mail", Value=2)]
      MsgType_Mail = 2,
      /// <summary>
      /// Wire value 3, the highest declared; other numbers have no named member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"MsgType_Push", Value=3)]
      MsgType_Push = 3
    }
    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildBuyDoubleAward")]
  public partial class MSG_CS_GuildBuyDoubleAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildBuyDoubleAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildCreate")]
  public partial class MSG_CS_GuildCreate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three strings at tags 1 to 3, a uint at tag 4, a GuildJoinCondition enum at tag 5 and an int
    /// at tag 6, each optional on its own.
    /// </summary>
    public MSG_CS_GuildCreate() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _guild_name;
    /// <summary>
    /// Tag 1, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      // Empty string when absent.
      get { return _guild_name ?? ""; }
      set { _guild_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_nameSpecified
    {
      // Presence test.
      get { return _guild_name != null; }
      // From absent, true sends an empty string.
      set { if (value == (_guild_name == null)) _guild_name = value ? this.guild_name : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguild_name() { return guild_nameSpecified; }
    private void Resetguild_name() { guild_nameSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _bulletin;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bulletin
    {
      // Empty string when absent.
      get { return _bulletin ?? ""; }
      set { _bulletin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bulletinSpecified
    {
      // Presence test.
      get { return _bulletin != null; }
      // From absent, true sends an empty string.
      set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializebulletin() { return bulletinSpecified; }
    private void Resetbulletin() { bulletinSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _declaration;
    /// <summary>
    /// Tag 3, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string declaration
    {
      // Empty string when absent.
      get { return _declaration ?? ""; }
      set { _declaration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool declarationSpecified
    {
      // Presence test.
      get { return _declaration != null; }
      // From absent, true sends an empty string.
      set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializedeclaration() { return declarationSpecified; }
    private void Resetdeclaration() { declarationSpecified = false; }

    /// <summary>
    /// A uint here, whereas sign in BindAccount is a byte array; the two are unrelated fields.
    /// </summary>
    private uint? _sign;
    /// <summary>
    /// Tag 4, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sign
    {
      // 0u when absent.
      get { return _sign ?? default(uint); }
      set { _sign = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signSpecified
    {
      // Presence test.
      get { return _sign != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_sign == null)) _sign = value ? this.sign : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializesign() { return signSpecified; }
    private void Resetsign() { signSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.GuildJoinCondition? _join_condition;
    /// <summary>
    /// Tag 5, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.GuildJoinCondition join_condition
    {
      // Absent reads as GUILD_JOIN_NEED_APPLY, a real member rather than an invalid marker.
      get { return _join_condition ?? proto.GuildJoinCondition.GUILD_JOIN_NEED_APPLY; }
      set { _join_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_conditionSpecified
    {
      // Presence test.
      get { return _join_condition != null; }
      // From absent, true stores GUILD_JOIN_NEED_APPLY explicitly.
      set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (proto.GuildJoinCondition?)null; }
    }
    /// <summary>
    /// Gates tag 5.
    /// </summary>
    private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
    private void Resetjoin_condition() { join_conditionSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _join_level_limit;
    /// <summary>
    /// Tag 6, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int join_level_limit
    {
      // 0 when absent.
      get { return _join_level_limit ?? default(int); }
      set { _join_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_level_limitSpecified
    {
      // Presence test.
      get { return _join_level_limit != null; }
      // Enabling from absent stores 0.
      set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
    }
    /// <summary>
    /// Gates tag 6.
    /// </summary>
    private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
    private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildDetail")]
  public partial class MSG_CS_GuildDetail : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int guild_id at tag 1 and a signed long guild_guid at tag 2.
    /// </summary>
    public MSG_CS_GuildDetail() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _guild_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      // 0 when absent.
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      // Presence test.
      get { return _guild_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    /// <summary>
    /// Signed long, where several other messages use ulong for guild_guid. Values below 2^63 encode
    /// the same either way; negative ones take ten bytes.
    /// </summary>
    private long? _guild_guid;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long guild_guid
    {
      // 0L when absent.
      get { return _guild_guid ?? default(long); }
      set { _guild_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_guidSpecified
    {
      // Presence test.
      get { return _guild_guid != null; }
      // Enabling from absent stores 0L.
      set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (long?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
    private void Resetguild_guid() { guild_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildDonate")]
  public partial class MSG_CS_GuildDonate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A GuildDonateType enum at tag 1 and an int money_num at tag 2.
    /// </summary>
    public MSG_CS_GuildDonate() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.GuildDonateType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.GuildDonateType type
    {
      // Absent reads as GUILD_NONE_DONATE.
      get { return _type ?? proto.GuildDonateType.GUILD_NONE_DONATE; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores GUILD_NONE_DONATE explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.GuildDonateType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _money_num;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money_num
    {
      // 0 when absent.
      get { return _money_num ?? default(int); }
      set { _money_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool money_numSpecified
    {
      // Presence test.
      get { return _money_num != null; }
      // Enabling from absent stores 0.
      set { if (value == (_money_num == null)) _money_num = value ? this.money_num : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemoney_num() { return money_numSpecified; }
    private void Resetmoney_num() { money_numSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildFreeMessage")]
  public partial class MSG_CS_GuildFreeMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildFreeMessage() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildGetUnitAward")]
  public partial class MSG_CS_GuildGetUnitAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildGetUnitAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildInviteJoin")]
  public partial class MSG_CS_GuildInviteJoin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong, invitee_guid, at tag 1.
    /// </summary>
    public MSG_CS_GuildInviteJoin() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _invitee_guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong invitee_guid
    {
      // 0ul when absent.
      get { return _invitee_guid ?? default(ulong); }
      set { _invitee_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool invitee_guidSpecified
    {
      // Presence test.
      get { return _invitee_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
    private void Resetinvitee_guid() { invitee_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildKick")]
  public partial class MSG_CS_GuildKick : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong, member_guid, at tag 1.
    /// </summary>
    public MSG_CS_GuildKick() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _member_guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong member_guid
    {
      // 0ul when absent.
      get { return _member_guid ?? default(ulong); }
      set { _member_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_guidSpecified
    {
      // Presence test.
      get { return _member_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_member_guid == null)) _member_guid = value ? this.member_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializemember_guid() { return member_guidSpecified; }
    private void Resetmember_guid() { member_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildLog")]
  public partial class MSG_CS_GuildLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildLog() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildMass")]
  public partial class MSG_CS_GuildMass : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildMass() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildMassInfo")]
  public partial class MSG_CS_GuildMassInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildMassInfo() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildMissionAwardList")]
  public partial class MSG_CS_GuildMissionAwardList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, mission_id, at tag 1.
    /// </summary>
    public MSG_CS_GuildMissionAwardList() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _mission_id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mission_id
    {
      // 0 when absent.
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      // Presence test.
      get { return _mission_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildModifyBulletin")]
  public partial class MSG_CS_GuildModifyBulletin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional string, bulletin, at tag 1; GuildCreate holds the same field name at tag 2.
    /// </summary>
    public MSG_CS_GuildModifyBulletin() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _bulletin;
    /// <summary>
    /// Length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bulletin
    {
      // Empty string when absent.
      get { return _bulletin ?? ""; }
      set { _bulletin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bulletinSpecified
    {
      // Presence test.
      get { return _bulletin != null; }
      // From absent, true sends an empty string.
      set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializebulletin() { return bulletinSpecified; }
    private void Resetbulletin() { bulletinSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildModifyDeclaration")]
  public partial class MSG_CS_GuildModifyDeclaration : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional string, declaration, at tag 1.
    /// </summary>
    public MSG_CS_GuildModifyDeclaration() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _declaration;
    /// <summary>
    /// Length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string declaration
    {
      // Empty string when absent.
      get { return _declaration ?? ""; }
      set { _declaration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool declarationSpecified
    {
      // Presence test.
      get { return _declaration != null; }
      // From absent, true sends an empty string.
      set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializedeclaration() { return declarationSpecified; }
    private void Resetdeclaration() { declarationSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildModifyTitle")]
  public partial class MSG_CS_GuildModifyTitle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ulong member_guid at tag 1 and an int title at tag 2.
    /// </summary>
    public MSG_CS_GuildModifyTitle() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _member_guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong member_guid
    {
      // 0ul when absent.
      get { return _member_guid ?? default(ulong); }
      set { _member_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_guidSpecified
    {
      // Presence test.
      get { return _member_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_member_guid == null)) _member_guid = value ? this.member_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializemember_guid() { return member_guidSpecified; }
    private void Resetmember_guid() { member_guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _title;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int title
    {
      // 0 when absent.
      get { return _title ?? default(int); }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      // Presence test.
      get { return _title != null; }
      // Enabling from absent stores 0.
      set { if (value == (_title == null)) _title = value ? this.title : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializetitle() { return titleSpecified; }
    private void Resettitle() { titleSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildQuit")]
  public partial class MSG_CS_GuildQuit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildQuit() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildSetting")]
  public partial class MSG_CS_GuildSetting : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The last two fields of GuildCreate, renumbered here to tags 1 and 2, so the two bodies are
    /// not interchangeable.
    /// </summary>
    public MSG_CS_GuildSetting() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.GuildJoinCondition? _join_condition;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.GuildJoinCondition join_condition
    {
      // Absent reads as GUILD_JOIN_NEED_APPLY.
      get { return _join_condition ?? proto.GuildJoinCondition.GUILD_JOIN_NEED_APPLY; }
      set { _join_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_conditionSpecified
    {
      // Presence test.
      get { return _join_condition != null; }
      // From absent, true stores GUILD_JOIN_NEED_APPLY explicitly.
      set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (proto.GuildJoinCondition?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
    private void Resetjoin_condition() { join_conditionSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _join_level_limit;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int join_level_limit
    {
      // 0 when absent.
      get { return _join_level_limit ?? default(int); }
      set { _join_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_level_limitSpecified
    {
      // Presence test.
      get { return _join_level_limit != null; }
      // Enabling from absent stores 0.
      set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
    private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildStoreBuy")]
  public partial class MSG_CS_GuildStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, goods_index, at tag 1.
    /// </summary>
    public MSG_CS_GuildStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _goods_index;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goods_index
    {
      // 0 when absent.
      get { return _goods_index ?? default(int); }
      set { _goods_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goods_indexSpecified
    {
      // Presence test.
      get { return _goods_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_goods_index == null)) _goods_index = value ? this.goods_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializegoods_index() { return goods_indexSpecified; }
    private void Resetgoods_index() { goods_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildStoreRefresh")]
  public partial class MSG_CS_GuildStoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildStoreRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildWarBestMember")]
  public partial class MSG_CS_GuildWarBestMember : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, guild_id, at tag 1.
    /// </summary>
    public MSG_CS_GuildWarBestMember() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _guild_id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      // 0 when absent.
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      // Presence test.
      get { return _guild_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildWarEncourage")]
  public partial class MSG_CS_GuildWarEncourage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional signed long, guid, at tag 1, unlike the ulong guid fields elsewhere.
    /// </summary>
    public MSG_CS_GuildWarEncourage() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private long? _guid;
    /// <summary>
    /// Plain varint; negative values take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long guid
    {
      // 0L when absent.
      get { return _guid ?? default(long); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0L.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (long?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildWarLog")]
  public partial class MSG_CS_GuildWarLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_GuildWarLog() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroSummon")]
  public partial class MSG_CS_HeroSummon : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional uint id at tag 1.
    /// </summary>
    public MSG_CS_HeroSummon() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _id;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      // 0u when absent.
      get { return _id ?? default(uint); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroWake")]
  public partial class MSG_CS_HeroWake : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional uint, index, at tag 1.
    /// </summary>
    public MSG_CS_HeroWake() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _index;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      // 0u when absent.
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      // Presence test.
      get { return _index != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeBuildingOper")]
  public partial class MSG_CS_HomeBuildingOper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ulong home_guid at tag 1, an int building_index at tag 2, a HomeBuildingOperType enum at
    /// tag 3 and a repeated int list at tag 4.
    /// </summary>
    public MSG_CS_HomeBuildingOper() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _home_guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"home_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong home_guid
    {
      // 0ul when absent.
      get { return _home_guid ?? default(ulong); }
      set { _home_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_guidSpecified
    {
      // Presence test.
      get { return _home_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_home_guid == null)) _home_guid = value ? this.home_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializehome_guid() { return home_guidSpecified; }
    private void Resethome_guid() { home_guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _building_index;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"building_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int building_index
    {
      // 0 when absent.
      get { return _building_index ?? default(int); }
      set { _building_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool building_indexSpecified
    {
      // Presence test.
      get { return _building_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_building_index == null)) _building_index = value ? this.building_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializebuilding_index() { return building_indexSpecified; }
    private void Resetbuilding_index() { building_indexSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.HomeBuildingOperType? _type;
    /// <summary>
    /// Tag 3, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.HomeBuildingOperType type
    {
      // Absent reads as HOME_BUILDINGOPER_UPGRADE, a real member rather than an invalid marker.
      get { return _type ?? proto.HomeBuildingOperType.HOME_BUILDINGOPER_UPGRADE; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores HOME_BUILDINGOPER_UPGRADE explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.HomeBuildingOperType?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _params = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 4 with wire name params, one plain varint per element; a -1 entry takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> @params
    {
      // The @ prefix is needed because params is a C# keyword; the wire name stays params.
      get { return _params; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeLeave")]
  public partial class MSG_CS_HomeLeave : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_HomeLeave() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeLog")]
  public partial class MSG_CS_HomeLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_HomeLog() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeOper")]
  public partial class MSG_CS_HomeOper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// home_guid at tag 1, a HomeOperType enum at tag 3 and a repeated int list at tag 4. No member
    /// is declared for tag 2, so a tag 2 from a peer is kept in the extension object.
    /// </summary>
    public MSG_CS_HomeOper() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _home_guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"home_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong home_guid
    {
      // 0ul when absent.
      get { return _home_guid ?? default(ulong); }
      set { _home_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_guidSpecified
    {
      // Presence test.
      get { return _home_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_home_guid == null)) _home_guid = value ? this.home_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializehome_guid() { return home_guidSpecified; }
    private void Resethome_guid() { home_guidSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.HomeOperType? _type;
    /// <summary>
    /// Tag 3, integer varint; the gap at 2 leaves the numbering unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.HomeOperType type
    {
      // Absent reads as HOME_OPER_PRAISE, a real member.
      get { return _type ?? proto.HomeOperType.HOME_OPER_PRAISE; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores HOME_OPER_PRAISE explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.HomeOperType?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _params = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 4, one plain varint per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> @params
    {
      // Verbatim identifier, because params is a keyword.
      get { return _params; }
    }

    /// <summary>
    /// Holds tag 2 and any other undeclared tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeRandList")]
  public partial class MSG_CS_HomeRandList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_HomeRandList() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeStoreBuy")]
  public partial class MSG_CS_HomeStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_HomeStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HomeStoreRefresh")]
  public partial class MSG_CS_HomeStoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_HomeStoreRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_InitRoleState")]
  public partial class MSG_CS_InitRoleState : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional uint, part_id, at tag 1; same layout as Dispatch.
    /// </summary>
    public MSG_CS_InitRoleState() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _part_id;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"part_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint part_id
    {
      // 0u when absent.
      get { return _part_id ?? default(uint); }
      set { _part_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool part_idSpecified
    {
      // Presence test.
      get { return _part_id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_part_id == null)) _part_id = value ? this.part_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializepart_id() { return part_idSpecified; }
    private void Resetpart_id() { part_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_IslandStoreBuy")]
  public partial class MSG_CS_IslandStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_IslandStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_IslandStoreRefresh")]
  public partial class MSG_CS_IslandStoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_IslandStoreRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_LineUp_Set")]
  public partial class MSG_CS_LineUp_Set : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A nested LineUpInfo at tag 1 and a string cb_msg at tag 2.
    /// </summary>
    public MSG_CS_LineUp_Set() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.LineUpInfo _lineup_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LineUpInfo lineup_info
    {
      // Returns the held instance.
      get { return _lineup_info; }
      set { _lineup_info = value; }
    }

    /// <summary>
    /// Null marks cb_msg absent.
    /// </summary>
    private string _cb_msg;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cb_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cb_msg
    {
      // Empty string when absent.
      get { return _cb_msg ?? ""; }
      set { _cb_msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cb_msgSpecified
    {
      // Presence test.
      get { return _cb_msg != null; }
      // From absent, true sends an empty string.
      set { if (value == (_cb_msg == null)) _cb_msg = value ? this.cb_msg : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializecb_msg() { return cb_msgSpecified; }
    private void Resetcb_msg() { cb_msgSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Login")]
  public partial class MSG_CS_Login : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a nested LoginInfo at tag 1, the same tag that GSLogin uses for it.
    /// </summary>
    public MSG_CS_Login() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.LoginInfo _login_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LoginInfo login_info
    {
      // Returns the held instance.
      get { return _login_info; }
      set { _login_info = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailAutoGetAttachment")]
  public partial class MSG_CS_MailAutoGetAttachment : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional MailType enum at tag 1.
    /// </summary>
    public MSG_CS_MailAutoGetAttachment() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.MailType? _type;
    /// <summary>
    /// Integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MailType type
    {
      // Absent reads as MAIL_TYPE_SYSTEM, a real member.
      get { return _type ?? proto.MailType.MAIL_TYPE_SYSTEM; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores MAIL_TYPE_SYSTEM explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MailType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailDelete")]
  public partial class MSG_CS_MailDelete : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A repeated list of the nested DeleteInfo message at tag 1; each entry groups one int type
    /// with its own list of ulong ids.
    /// </summary>
    public MSG_CS_MailDelete() {}

    /// <summary>
    /// Fixed list of nested messages, filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo> _delete_mail_list = new global::System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo>();
    /// <summary>
    /// Each DeleteInfo is written as its own length-prefixed tag 1 entry, so two groups give two
    /// entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"delete_mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo> delete_mail_list
    {
      // Getter only.
      get { return _delete_mail_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteInfo")]
    public partial class DeleteInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Nested message with an int at tag 1 and a repeated ulong list at tag 2. Its tags are local
      /// to it and independent of the outer class.
      /// </summary>
      public DeleteInfo() {}

      /// <summary>
      /// Nullable backing field.
      /// </summary>
      private int? _type;
      /// <summary>
      /// Tag 1 inside each entry, plain varint.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        // 0 when absent.
        get { return _type ?? default(int); }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        // Presence test.
        get { return _type != null; }
        // Enabling from absent stores 0.
        set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
      }
      /// <summary>
      /// Gates tag 1 within the entry.
      /// </summary>
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }

      /// <summary>
      /// Fixed list filled in place.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ulong> _mail_id_list = new global::System.Collections.Generic.List<ulong>();
      /// <summary>
      /// Tag 2 inside the entry, one varint per ulong; an empty list gives an entry that carries
      /// only type.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"mail_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<ulong> mail_id_list
      {
        // Getter only.
        get { return _mail_id_list; }
      }

      /// <summary>
      /// Each entry keeps its own unknown tags.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Shared delegation for the nested type.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unknown-field store for the outer message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailFullList")]
  public partial class MSG_CS_MailFullList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_MailFullList() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailGetAttachment")]
  public partial class MSG_CS_MailGetAttachment : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong, mail_id, at tag 1.
    /// </summary>
    public MSG_CS_MailGetAttachment() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _mail_id;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong mail_id
    {
      // 0ul when absent.
      get { return _mail_id ?? default(ulong); }
      set { _mail_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mail_idSpecified
    {
      // Presence test.
      get { return _mail_id != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializemail_id() { return mail_idSpecified; }
    private void Resetmail_id() { mail_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailRead")]
  public partial class MSG_CS_MailRead : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A MailType enum at tag 1 and a ulong mail_id at tag 2; here mail_id is tag 2, whereas
    /// MailGetAttachment uses tag 1 for it.
    /// </summary>
    public MSG_CS_MailRead() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.MailType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MailType type
    {
      // Absent reads as MAIL_TYPE_SYSTEM.
      get { return _type ?? proto.MailType.MAIL_TYPE_SYSTEM; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores MAIL_TYPE_SYSTEM explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MailType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _mail_id;
    /// <summary>
    /// Tag 2, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong mail_id
    {
      // 0ul when absent.
      get { return _mail_id ?? default(ulong); }
      set { _mail_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mail_idSpecified
    {
      // Presence test.
      get { return _mail_id != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemail_id() { return mail_idSpecified; }
    private void Resetmail_id() { mail_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailSend")]
  public partial class MSG_CS_MailSend : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A MailType enum at tag 1, a ulong reciver_id at tag 2 and a string content at tag 3.
    /// </summary>
    public MSG_CS_MailSend() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.MailType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MailType type
    {
      // Absent reads as MAIL_TYPE_SYSTEM.
      get { return _type ?? proto.MailType.MAIL_TYPE_SYSTEM; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores MAIL_TYPE_SYSTEM explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MailType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Nullable backing field; the spelling matches the wire name.
    /// </summary>
    private ulong? _reciver_id;
    /// <summary>
    /// Tag 2, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reciver_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong reciver_id
    {
      // 0ul when absent.
      get { return _reciver_id ?? default(ulong); }
      set { _reciver_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reciver_idSpecified
    {
      // Presence test.
      get { return _reciver_id != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_reciver_id == null)) _reciver_id = value ? this.reciver_id : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializereciver_id() { return reciver_idSpecified; }
    private void Resetreciver_id() { reciver_idSpecified = false; }

    /// <summary>
    /// Null marks content absent.
    /// </summary>
    private string _content;
    /// <summary>
    /// Tag 3, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      // Empty string when absent.
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      // Presence test.
      get { return _content != null; }
      // From absent, true sends an empty string.
      set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializecontent() { return contentSpecified; }
    private void Resetcontent() { contentSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MissionOper")]
  public partial class MSG_CS_MissionOper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two enums, MissionOperType at tag 1 and MissionType at tag 2, and an int id at tag 3.
    /// </summary>
    public MSG_CS_MissionOper() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.MissionOperType? _oper_type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oper_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MissionOperType oper_type
    {
      // Absent reads as MISSION_OPER_ACCEPT, a real member, so check oper_typeSpecified.
      get { return _oper_type ?? proto.MissionOperType.MISSION_OPER_ACCEPT; }
      set { _oper_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool oper_typeSpecified
    {
      // Presence test.
      get { return _oper_type != null; }
      // From absent, true stores MISSION_OPER_ACCEPT explicitly.
      set { if (value == (_oper_type == null)) _oper_type = value ? this.oper_type : (proto.MissionOperType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeoper_type() { return oper_typeSpecified; }
    private void Resetoper_type() { oper_typeSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.MissionType? _type;
    /// <summary>
    /// Tag 2, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MissionType type
    {
      // Absent reads as MISSION_TYPE_DAILY.
      get { return _type ?? proto.MissionType.MISSION_TYPE_DAILY; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores MISSION_TYPE_DAILY explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MissionType?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MoneyStoreBuy")]
  public partial class MSG_CS_MoneyStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, multi_buy, at tag 1.
    /// </summary>
    public MSG_CS_MoneyStoreBuy() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _multi_buy;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"multi_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool multi_buy
    {
      // false when absent.
      get { return _multi_buy ?? default(bool); }
      set { _multi_buy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multi_buySpecified
    {
      // Presence test.
      get { return _multi_buy != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_multi_buy == null)) _multi_buy = value ? this.multi_buy : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializemulti_buy() { return multi_buySpecified; }
    private void Resetmulti_buy() { multi_buySpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MonthCardBuyCheck")]
  public partial class MSG_CS_MonthCardBuyCheck : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_MonthCardBuyCheck() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MonthCardGetAward")]
  public partial class MSG_CS_MonthCardGetAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1; same layout as MonthCardBuyCheck.
    /// </summary>
    public MSG_CS_MonthCardGetAward() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MyGuildInfo")]
  public partial class MSG_CS_MyGuildInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An optional byte array, data_flags, at tag 1, plus a nested DataFlagID enum declared
    /// alongside it.
    /// </summary>
    public MSG_CS_MyGuildInfo() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private byte[] _data_flags;
    /// <summary>
    /// Length-prefixed raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data_flags
    {
      // Returns null when absent.
      get { return _data_flags ?? null; }
      set { _data_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool data_flagsSpecified
    {
      // True for any array, empty ones included.
      get { return _data_flags != null; }
      // Turning this on while absent keeps it absent, because the getter yields null; assign an
      // array instead. Turning it off drops the array.
      set { if (value == (_data_flags == null)) _data_flags = value ? this.data_flags : (byte[])null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializedata_flags() { return data_flagsSpecified; }
    private void Resetdata_flags() { data_flagsSpecified = false; }

    /// <summary>
    /// Enum nested in this class; its members map names to the integer values in each ProtoEnum
    /// attribute.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DataFlagID")]
    public enum DataFlagID
    {
      /// <summary>
      /// Value 0.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"FLAG_GUILD_LIST", Value=0)]
      FLAG_GUILD_LIST = 0,
      /// <summary>
      /// Value 1.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"FLAG_GUILD_INDIVIDUAL", Value=1)]
      FLAG_GUILD_INDIVIDUAL = 1,
      /// <summary>
      /// Value 2, the last member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"FLAG_GUILD_MANAGE", Value=2)]
      FLAG_GUILD_MANAGE = 2
    }
    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherGuildInfo")]
  public partial class MSG_CS_OtherGuildInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int guild_id at tag 1 and a signed long guild_guid at tag 2; same layout as GuildDetail.
    /// </summary>
    public MSG_CS_OtherGuildInfo() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _guild_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      // 0 when absent.
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      // Presence test.
      get { return _guild_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    /// <summary>
    /// Signed long, matching GuildDetail rather than the ulong fields elsewhere.
    /// </summary>
    private long? _guild_guid;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long guild_guid
    {
      // 0L when absent.
      get { return _guild_guid ?? default(long); }
      set { _guild_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_guidSpecified
    {
      // Presence test.
      get { return _guild_guid != null; }
      // Enabling from absent stores 0L.
      set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (long?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
    private void Resetguild_guid() { guild_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewAchieveInfo")]
  public partial class MSG_CS_OtherUserViewAchieveInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong guid at tag 1.
    /// </summary>
    public MSG_CS_OtherUserViewAchieveInfo() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewEquipItemInfo")]
  public partial class MSG_CS_OtherUserViewEquipItemInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ulong guid at tag 1 and two ints, equip_item_id and equip_item_index, at tags 2 and 3.
    /// </summary>
    public MSG_CS_OtherUserViewEquipItemInfo() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _equip_item_id;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equip_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip_item_id
    {
      // 0 when absent.
      get { return _equip_item_id ?? default(int); }
      set { _equip_item_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_item_idSpecified
    {
      // Presence test.
      get { return _equip_item_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_equip_item_id == null)) _equip_item_id = value ? this.equip_item_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeequip_item_id() { return equip_item_idSpecified; }
    private void Resetequip_item_id() { equip_item_idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _equip_item_index;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip_item_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip_item_index
    {
      // 0 when absent.
      get { return _equip_item_index ?? default(int); }
      set { _equip_item_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_item_indexSpecified
    {
      // Presence test.
      get { return _equip_item_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_equip_item_index == null)) _equip_item_index = value ? this.equip_item_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeequip_item_index() { return equip_item_indexSpecified; }
    private void Resetequip_item_index() { equip_item_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewHeroInfo")]
  public partial class MSG_CS_OtherUserViewHeroInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ulong guid at tag 1 and three ints at tags 2 to 4, each optional on its own.
    /// </summary>
    public MSG_CS_OtherUserViewHeroInfo() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _hero_id;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_id
    {
      // 0 when absent.
      get { return _hero_id ?? default(int); }
      set { _hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_idSpecified
    {
      // Presence test.
      get { return _hero_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializehero_id() { return hero_idSpecified; }
    private void Resethero_id() { hero_idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _hero_index;
    /// <summary>
    /// Tag 3, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      // 0 when absent.
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      // Presence test.
      get { return _hero_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _hero_lineup_index;
    /// <summary>
    /// Tag 4, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_lineup_index
    {
      // 0 when absent.
      get { return _hero_lineup_index ?? default(int); }
      set { _hero_lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_lineup_indexSpecified
    {
      // Presence test.
      get { return _hero_lineup_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_hero_lineup_index == null)) _hero_lineup_index = value ? this.hero_lineup_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializehero_lineup_index() { return hero_lineup_indexSpecified; }
    private void Resethero_lineup_index() { hero_lineup_indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewInfo")]
  public partial class MSG_CS_OtherUserViewInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong guid at tag 1.
    /// </summary>
    public MSG_CS_OtherUserViewInfo() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PitStoreBuy")]
  public partial class MSG_CS_PitStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_PitStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PitStoreRefresh")]
  public partial class MSG_CS_PitStoreRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_PitStoreRefresh() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Praise")]
  public partial class MSG_CS_Praise : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A PraiseType enum at tag 1, a uint id at tag 2 and two ulongs at tags 3 and 4.
    /// </summary>
    public MSG_CS_Praise() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.PraiseType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PraiseType type
    {
      // Absent reads as PRAISE_INVALID.
      get { return _type ?? proto.PraiseType.PRAISE_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores PRAISE_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PraiseType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _id;
    /// <summary>
    /// Tag 2, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      // 0u when absent.
      get { return _id ?? default(uint); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _praise_target_guid;
    /// <summary>
    /// Tag 3, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"praise_target_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong praise_target_guid
    {
      // 0ul when absent.
      get { return _praise_target_guid ?? default(ulong); }
      set { _praise_target_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praise_target_guidSpecified
    {
      // Presence test.
      get { return _praise_target_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_praise_target_guid == null)) _praise_target_guid = value ? this.praise_target_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializepraise_target_guid() { return praise_target_guidSpecified; }
    private void Resetpraise_target_guid() { praise_target_guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guild_guid;
    /// <summary>
    /// Tag 4, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guild_guid
    {
      // 0ul when absent.
      get { return _guild_guid ?? default(ulong); }
      set { _guild_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_guidSpecified
    {
      // Presence test.
      get { return _guild_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
    private void Resetguild_guid() { guild_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PraiseOnekey")]
  public partial class MSG_CS_PraiseOnekey : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only the PraiseType enum at tag 1, the same tag as in Praise.
    /// </summary>
    public MSG_CS_PraiseOnekey() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.PraiseType? _type;
    /// <summary>
    /// Integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PraiseType type
    {
      // Absent reads as PRAISE_INVALID.
      get { return _type ?? proto.PraiseType.PRAISE_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores PRAISE_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PraiseType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PropItemOper")]
  public partial class MSG_CS_PropItemOper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A PropItemOperType enum at tag 1, a uint list at tag 2, a uint use_times at tag 3, a uint
    /// list at tag 4 and an int list at tag 5. The lists are filled independently and their lengths
    /// are not tied together.
    /// </summary>
    public MSG_CS_PropItemOper() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.PropItemOperType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PropItemOperType type
    {
      // Absent reads as PIOT_INVALID.
      get { return _type ?? proto.PropItemOperType.PIOT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores PIOT_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PropItemOperType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _grid_ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Tag 2, one unsigned varint per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"grid_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> grid_ids
    {
      // Getter only.
      get { return _grid_ids; }
    }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _use_times;
    /// <summary>
    /// Tag 3, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint use_times
    {
      // 0u when absent.
      get { return _use_times ?? default(uint); }
      set { _use_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_timesSpecified
    {
      // Presence test.
      get { return _use_times != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_use_times == null)) _use_times = value ? this.use_times : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeuse_times() { return use_timesSpecified; }
    private void Resetuse_times() { use_timesSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _grid_cnts = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Tag 4, one unsigned varint per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"grid_cnts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> grid_cnts
    {
      // Getter only.
      get { return _grid_cnts; }
    }

    /// <summary>
    /// Fixed list of signed values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _use_params = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 5, plain varint per element; negative entries take ten bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"use_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> use_params
    {
      // Getter only.
      get { return _use_params; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PropItemOperByID")]
  public partial class MSG_CS_PropItemOperByID : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Like PropItemOper but with ids at tag 2 and use_params at tag 4, and no counts list. The tag
    /// numbers differ from PropItemOper, so bodies are not interchangeable.
    /// </summary>
    public MSG_CS_PropItemOperByID() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.PropItemOperType? _type;
    /// <summary>
    /// Tag 1, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PropItemOperType type
    {
      // Absent reads as PIOT_INVALID.
      get { return _type ?? proto.PropItemOperType.PIOT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores PIOT_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PropItemOperType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Tag 2, one unsigned varint per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ids
    {
      // Getter only.
      get { return _ids; }
    }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _use_times;
    /// <summary>
    /// Tag 3, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint use_times
    {
      // 0u when absent.
      get { return _use_times ?? default(uint); }
      set { _use_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_timesSpecified
    {
      // Presence test.
      get { return _use_times != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_use_times == null)) _use_times = value ? this.use_times : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeuse_times() { return use_timesSpecified; }
    private void Resetuse_times() { use_timesSpecified = false; }

    /// <summary>
    /// Fixed list of signed values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _use_params = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 4 here, not tag 5 as in PropItemOper.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"use_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> use_params
    {
      // Getter only.
      get { return _use_params; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PublicY")]
  public partial class MSG_CS_PublicY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional byte array, public_y, at tag 1.
    /// </summary>
    public MSG_CS_PublicY() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private byte[] _public_y;
    /// <summary>
    /// Length-prefixed raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"public_y", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] public_y
    {
      // Returns null when absent.
      get { return _public_y ?? null; }
      set { _public_y = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool public_ySpecified
    {
      // True for any array, empty ones included.
      get { return _public_y != null; }
      // Turning this on while absent has no effect, since the getter yields null; assign an array
      // to send one.
      set { if (value == (_public_y == null)) _public_y = value ? this.public_y : (byte[])null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializepublic_y() { return public_ySpecified; }
    private void Resetpublic_y() { public_ySpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RankAwardGet")]
  public partial class MSG_CS_RankAwardGet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, rank_id, at tag 1.
    /// </summary>
    public MSG_CS_RankAwardGet() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _rank_id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_id
    {
      // 0 when absent.
      get { return _rank_id ?? default(int); }
      set { _rank_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_idSpecified
    {
      // Presence test.
      get { return _rank_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializerank_id() { return rank_idSpecified; }
    private void Resetrank_id() { rank_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RankList")]
  public partial class MSG_CS_RankList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int rank_id at tag 1 and a RankQueryType enum at tag 2.
    /// </summary>
    public MSG_CS_RankList() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _rank_id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_id
    {
      // 0 when absent.
      get { return _rank_id ?? default(int); }
      set { _rank_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_idSpecified
    {
      // Presence test.
      get { return _rank_id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializerank_id() { return rank_idSpecified; }
    private void Resetrank_id() { rank_idSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.RankQueryType? _query_type;
    /// <summary>
    /// Tag 2, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"query_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.RankQueryType query_type
    {
      // Absent reads as RANK_QUERY_SERVER, a real member, so use query_typeSpecified to tell it
      // from "not sent".
      get { return _query_type ?? proto.RankQueryType.RANK_QUERY_SERVER; }
      set { _query_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool query_typeSpecified
    {
      // Presence test.
      get { return _query_type != null; }
      // From absent, true stores RANK_QUERY_SERVER explicitly.
      set { if (value == (_query_type == null)) _query_type = value ? this.query_type : (proto.RankQueryType?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializequery_type() { return query_typeSpecified; }
    private void Resetquery_type() { query_typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RankSynRankInfo")]
  public partial class MSG_CS_RankSynRankInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a repeated int list, rank_id_list, at tag 1.
    /// </summary>
    public MSG_CS_RankSynRankInfo() {}

    /// <summary>
    /// Fixed list filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rank_id_list = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// One plain varint per element; an empty list gives an empty body.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"rank_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rank_id_list
    {
      // Getter only.
      get { return _rank_id_list; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RedPacketGet")]
  public partial class MSG_CS_RedPacketGet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ulong send_guid at tag 1 and a nested RedPacketInfo at tag 2.
    /// </summary>
    public MSG_CS_RedPacketGet() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _send_guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"send_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong send_guid
    {
      // 0ul when absent.
      get { return _send_guid ?? default(ulong); }
      set { _send_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool send_guidSpecified
    {
      // Presence test.
      get { return _send_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_send_guid == null)) _send_guid = value ? this.send_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesend_guid() { return send_guidSpecified; }
    private void Resetsend_guid() { send_guidSpecified = false; }

    /// <summary>
    /// Null omits tag 2.
    /// </summary>
    private proto.RedPacketInfo _red_packet = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.RedPacketInfo red_packet
    {
      // Returns the held instance.
      get { return _red_packet; }
      set { _red_packet = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RedPacketInfoQuery")]
  public partial class MSG_CS_RedPacketInfoQuery : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ulongs, guid at tag 1 and send_guid at tag 2. send_guid is tag 2 here but tag 1
    /// in RedPacketGet.
    /// </summary>
    public MSG_CS_RedPacketInfoQuery() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _send_guid;
    /// <summary>
    /// Tag 2, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"send_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong send_guid
    {
      // 0ul when absent.
      get { return _send_guid ?? default(ulong); }
      set { _send_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool send_guidSpecified
    {
      // Presence test.
      get { return _send_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_send_guid == null)) _send_guid = value ? this.send_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializesend_guid() { return send_guidSpecified; }
    private void Resetsend_guid() { send_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RefreshToken")]
  public partial class MSG_CS_RefreshToken : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two byte arrays at tags 1 and 2 and a string at tag 3.
    /// </summary>
    public MSG_CS_RefreshToken() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private byte[] _access_token;
    /// <summary>
    /// Tag 1, length-prefixed raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] access_token
    {
      // Returns null when absent.
      get { return _access_token ?? null; }
      set { _access_token = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool access_tokenSpecified
    {
      // True for any array.
      get { return _access_token != null; }
      // Turning this on while absent leaves it absent, because the getter yields null.
      set { if (value == (_access_token == null)) _access_token = value ? this.access_token : (byte[])null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeaccess_token() { return access_tokenSpecified; }
    private void Resetaccess_token() { access_tokenSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private byte[] _pay_token;
    /// <summary>
    /// Tag 2, length-prefixed raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pay_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] pay_token
    {
      // Returns null when absent.
      get { return _pay_token ?? null; }
      set { _pay_token = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pay_tokenSpecified
    {
      // True for any array.
      get { return _pay_token != null; }
      // Only turning off has an effect from a present state; turning on from absent leaves null in
      // place.
      set { if (value == (_pay_token == null)) _pay_token = value ? this.pay_token : (byte[])null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializepay_token() { return pay_tokenSpecified; }
    private void Resetpay_token() { pay_tokenSpecified = false; }

    /// <summary>
    /// Null marks absence; a string rather than bytes, unlike the two fields above.
    /// </summary>
    private string _device_token;
    /// <summary>
    /// Tag 3, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"device_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string device_token
    {
      // Empty string when absent.
      get { return _device_token ?? ""; }
      set { _device_token = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool device_tokenSpecified
    {
      // Presence test.
      get { return _device_token != null; }
      // From absent, true sends an empty string.
      set { if (value == (_device_token == null)) _device_token = value ? this.device_token : (string)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializedevice_token() { return device_tokenSpecified; }
    private void Resetdevice_token() { device_tokenSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Rename")]
  public partial class MSG_CS_Rename : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional string, name, at tag 1; CreateChar holds the same field at the same tag.
    /// </summary>
    public MSG_CS_Rename() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _name;
    /// <summary>
    /// Length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Empty string when absent.
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      // Presence test.
      get { return _name != null; }
      // From absent, true sends an empty string.
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SN")]
  public partial class MSG_CS_SN : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional string, sn, at tag 1.
    /// </summary>
    public MSG_CS_SN() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _sn;
    /// <summary>
    /// Length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sn
    {
      // Empty string when absent.
      get { return _sn ?? ""; }
      set { _sn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool snSpecified
    {
      // Presence test.
      get { return _sn != null; }
      // From absent, true sends an empty string.
      set { if (value == (_sn == null)) _sn = value ? this.sn : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializesn() { return snSpecified; }
    private void Resetsn() { snSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SetDefaultLineUp")]
  public partial class MSG_CS_SetDefaultLineUp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int lineup_index at tag 1 and a LineUpType enum at tag 2.
    /// </summary>
    public MSG_CS_SetDefaultLineUp() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _lineup_index;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lineup_index
    {
      // 0 when absent.
      get { return _lineup_index ?? default(int); }
      set { _lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_indexSpecified
    {
      // Presence test.
      get { return _lineup_index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_lineup_index == null)) _lineup_index = value ? this.lineup_index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
    private void Resetlineup_index() { lineup_indexSpecified = false; }

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.LineUpType? _type;
    /// <summary>
    /// Tag 2, integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.LineUpType type
    {
      // Absent reads as LINUPTYPE_MAIN, a real member.
      get { return _type ?? proto.LineUpType.LINUPTYPE_MAIN; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores LINUPTYPE_MAIN explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.LineUpType?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SetPushFlag")]
  public partial class MSG_CS_SetPushFlag : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A repeated XgPushInfo list at tag 1 and an optional bool at tag 2.
    /// </summary>
    public MSG_CS_SetPushFlag() {}

    /// <summary>
    /// Fixed list of nested messages, filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.XgPushInfo> _infos = new global::System.Collections.Generic.List<proto.XgPushInfo>();
    /// <summary>
    /// Each element is its own length-prefixed tag 1 entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.XgPushInfo> infos
    {
      // Getter only.
      get { return _infos; }
    }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _light_flag;
    /// <summary>
    /// Tag 2, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"light_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool light_flag
    {
      // false when absent.
      get { return _light_flag ?? default(bool); }
      set { _light_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool light_flagSpecified
    {
      // Presence test.
      get { return _light_flag != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_light_flag == null)) _light_flag = value ? this.light_flag : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializelight_flag() { return light_flagSpecified; }
    private void Resetlight_flag() { light_flagSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_StoreItemBuy")]
  public partial class MSG_CS_StoreItemBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ints, id at tag 1 and cnt at tag 2.
    /// </summary>
    public MSG_CS_StoreItemBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _cnt;
    /// <summary>
    /// Tag 2, plain varint; a negative cnt costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cnt
    {
      // 0 when absent.
      get { return _cnt ?? default(int); }
      set { _cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cntSpecified
    {
      // Presence test.
      get { return _cnt != null; }
      // Enabling from absent stores 0.
      set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializecnt() { return cntSpecified; }
    private void Resetcnt() { cntSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SuitExchange")]
  public partial class MSG_CS_SuitExchange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional ints, id at tag 1 and cost_equip_grid at tag 2.
    /// </summary>
    public MSG_CS_SuitExchange() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _cost_equip_grid;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost_equip_grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_equip_grid
    {
      // 0 when absent.
      get { return _cost_equip_grid ?? default(int); }
      set { _cost_equip_grid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_equip_gridSpecified
    {
      // Presence test.
      get { return _cost_equip_grid != null; }
      // Enabling from absent stores 0.
      set { if (value == (_cost_equip_grid == null)) _cost_equip_grid = value ? this.cost_equip_grid : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializecost_equip_grid() { return cost_equip_gridSpecified; }
    private void Resetcost_equip_grid() { cost_equip_gridSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SystemDialogueRecycle")]
  public partial class MSG_CS_SystemDialogueRecycle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps one SystemDialogButtonData at tag 1, the same type and tag as ClientQuickBuy, under a
    /// different field name.
    /// </summary>
    public MSG_CS_SystemDialogueRecycle() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.SystemDialogButtonData _btn_data = null;
    /// <summary>
    /// Length-prefixed sub-message; only the tag and type matter on the binary wire, not the name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"btn_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.SystemDialogButtonData btn_data
    {
      // Returns the held instance.
      get { return _btn_data; }
      set { _btn_data = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayChallengeBox")]
  public partial class MSG_CS_TBayChallengeBox : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong, box_guid, at tag 1.
    /// </summary>
    public MSG_CS_TBayChallengeBox() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _box_guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"box_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong box_guid
    {
      // 0ul when absent.
      get { return _box_guid ?? default(ulong); }
      set { _box_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool box_guidSpecified
    {
      // Presence test.
      get { return _box_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_box_guid == null)) _box_guid = value ? this.box_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializebox_guid() { return box_guidSpecified; }
    private void Resetbox_guid() { box_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayChallengeMainStage")]
  public partial class MSG_CS_TBayChallengeMainStage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TBayChallengeMainStage() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayGetBoxAward")]
  public partial class MSG_CS_TBayGetBoxAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TBayGetBoxAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayGetInviteList")]
  public partial class MSG_CS_TBayGetInviteList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TBayGetInviteList() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayInvite")]
  public partial class MSG_CS_TBayInvite : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong guid at tag 1.
    /// </summary>
    public MSG_CS_TBayInvite() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamApply")]
  public partial class MSG_CS_TeamApply : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A uint team_id at tag 1, a string at tag 2, a ulong team_guid at tag 3 and a bool at tag 4,
    /// each optional.
    /// </summary>
    public MSG_CS_TeamApply() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _team_id;
    /// <summary>
    /// Tag 1, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint team_id
    {
      // 0u when absent.
      get { return _team_id ?? default(uint); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      // Presence test.
      get { return _team_id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _team_password;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8, written as the plain string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string team_password
    {
      // Empty string when absent; check team_passwordSpecified to tell an absent value from an
      // empty one.
      get { return _team_password ?? ""; }
      set { _team_password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_passwordSpecified
    {
      // Presence test.
      get { return _team_password != null; }
      // From absent, true sends a zero-length string.
      set { if (value == (_team_password == null)) _team_password = value ? this.team_password : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeteam_password() { return team_passwordSpecified; }
    private void Resetteam_password() { team_passwordSpecified = false; }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _team_guid;
    /// <summary>
    /// Tag 3, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"team_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong team_guid
    {
      // 0ul when absent.
      get { return _team_guid ?? default(ulong); }
      set { _team_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_guidSpecified
    {
      // Presence test.
      get { return _team_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_team_guid == null)) _team_guid = value ? this.team_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeteam_guid() { return team_guidSpecified; }
    private void Resetteam_guid() { team_guidSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _hyper_link;
    /// <summary>
    /// Tag 4, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hyper_link
    {
      // false when absent.
      get { return _hyper_link ?? default(bool); }
      set { _hyper_link = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hyper_linkSpecified
    {
      // Presence test.
      get { return _hyper_link != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_hyper_link == null)) _hyper_link = value ? this.hyper_link : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializehyper_link() { return hyper_linkSpecified; }
    private void Resethyper_link() { hyper_linkSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamAutoMatch")]
  public partial class MSG_CS_TeamAutoMatch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A nested TeamCustomInfo at tag 1 and a bool ready at tag 2.
    /// </summary>
    public MSG_CS_TeamAutoMatch() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.TeamCustomInfo _custom = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamCustomInfo custom
    {
      // Returns the held instance.
      get { return _custom; }
      set { _custom = value; }
    }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _ready;
    /// <summary>
    /// Tag 2, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready
    {
      // false when absent.
      get { return _ready ?? default(bool); }
      set { _ready = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readySpecified
    {
      // Presence test.
      get { return _ready != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_ready == null)) _ready = value ? this.ready : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeready() { return readySpecified; }
    private void Resetready() { readySpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamCancelMatch")]
  public partial class MSG_CS_TeamCancelMatch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TeamCancelMatch() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamCreate")]
  public partial class MSG_CS_TeamCreate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// TeamCustomInfo at tag 1, a string team_name at tag 2 and four bools at tags 3 to 6. ready is
    /// tag 4 here but tag 2 in TeamAutoMatch.
    /// </summary>
    public MSG_CS_TeamCreate() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.TeamCustomInfo _custom = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamCustomInfo custom
    {
      // Returns the held instance.
      get { return _custom; }
      set { _custom = value; }
    }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _team_name;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string team_name
    {
      // Empty string when absent.
      get { return _team_name ?? ""; }
      set { _team_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_nameSpecified
    {
      // Presence test.
      get { return _team_name != null; }
      // From absent, true sends an empty string.
      set { if (value == (_team_name == null)) _team_name = value ? this.team_name : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeteam_name() { return team_nameSpecified; }
    private void Resetteam_name() { team_nameSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _need_password;
    /// <summary>
    /// Tag 3, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool need_password
    {
      // false when absent.
      get { return _need_password ?? default(bool); }
      set { _need_password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_passwordSpecified
    {
      // Presence test.
      get { return _need_password != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_need_password == null)) _need_password = value ? this.need_password : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeneed_password() { return need_passwordSpecified; }
    private void Resetneed_password() { need_passwordSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _ready;
    /// <summary>
    /// Tag 4, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready
    {
      // false when absent.
      get { return _ready ?? default(bool); }
      set { _ready = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readySpecified
    {
      // Presence test.
      get { return _ready != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_ready == null)) _ready = value ? this.ready : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 4.
    /// </summary>
    private bool ShouldSerializeready() { return readySpecified; }
    private void Resetready() { readySpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _auto_start;
    /// <summary>
    /// Tag 5, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"auto_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_start
    {
      // false when absent.
      get { return _auto_start ?? default(bool); }
      set { _auto_start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_startSpecified
    {
      // Presence test.
      get { return _auto_start != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_auto_start == null)) _auto_start = value ? this.auto_start : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 5.
    /// </summary>
    private bool ShouldSerializeauto_start() { return auto_startSpecified; }
    private void Resetauto_start() { auto_startSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _join_last_team;
    /// <summary>
    /// Tag 6, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"join_last_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool join_last_team
    {
      // false when absent.
      get { return _join_last_team ?? default(bool); }
      set { _join_last_team = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_last_teamSpecified
    {
      // Presence test.
      get { return _join_last_team != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_join_last_team == null)) _join_last_team = value ? this.join_last_team : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 6.
    /// </summary>
    private bool ShouldSerializejoin_last_team() { return join_last_teamSpecified; }
    private void Resetjoin_last_team() { join_last_teamSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamGetInviteList")]
  public partial class MSG_CS_TeamGetInviteList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional bools, real_time at tag 1 and refresh at tag 2.
    /// </summary>
    public MSG_CS_TeamGetInviteList() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _real_time;
    /// <summary>
    /// Tag 1, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"real_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool real_time
    {
      // false when absent.
      get { return _real_time ?? default(bool); }
      set { _real_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool real_timeSpecified
    {
      // Presence test.
      get { return _real_time != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_real_time == null)) _real_time = value ? this.real_time : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializereal_time() { return real_timeSpecified; }
    private void Resetreal_time() { real_timeSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _refresh;
    /// <summary>
    /// Tag 2, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool refresh
    {
      // false when absent.
      get { return _refresh ?? default(bool); }
      set { _refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshSpecified
    {
      // Presence test.
      get { return _refresh != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_refresh == null)) _refresh = value ? this.refresh : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializerefresh() { return refreshSpecified; }
    private void Resetrefresh() { refreshSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamInviteAll")]
  public partial class MSG_CS_TeamInviteAll : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ChatType enum at tag 1.
    /// </summary>
    public MSG_CS_TeamInviteAll() {}

    /// <summary>
    /// Nullable enum backing field.
    /// </summary>
    private proto.ChatType? _type;
    /// <summary>
    /// Integer varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ChatType type
    {
      // Absent reads as CHAT_INVALID.
      get { return _type ?? proto.ChatType.CHAT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      // Presence test.
      get { return _type != null; }
      // From absent, true stores CHAT_INVALID explicitly.
      set { if (value == (_type == null)) _type = value ? this.type : (proto.ChatType?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamInviteOffline")]
  public partial class MSG_CS_TeamInviteOffline : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A nested BasicUserInfo at tag 1 and an int member_pos at tag 2.
    /// </summary>
    public MSG_CS_TeamInviteOffline() {}

    /// <summary>
    /// Null omits tag 1.
    /// </summary>
    private proto.BasicUserInfo _offline_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"offline_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserInfo offline_info
    {
      // Returns the held instance.
      get { return _offline_info; }
      set { _offline_info = value; }
    }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _member_pos;
    /// <summary>
    /// Tag 2, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"member_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_pos
    {
      // 0 when absent.
      get { return _member_pos ?? default(int); }
      set { _member_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_posSpecified
    {
      // Presence test.
      get { return _member_pos != null; }
      // Enabling from absent stores 0.
      set { if (value == (_member_pos == null)) _member_pos = value ? this.member_pos : (int?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializemember_pos() { return member_posSpecified; }
    private void Resetmember_pos() { member_posSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamInviteRealTime")]
  public partial class MSG_CS_TeamInviteRealTime : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional ulong guid at tag 1.
    /// </summary>
    public MSG_CS_TeamInviteRealTime() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // 0ul when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      // Presence test.
      get { return _guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamKickMember")]
  public partial class MSG_CS_TeamKickMember : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, member_pos, at tag 1; it is tag 2 in TeamInviteOffline.
    /// </summary>
    public MSG_CS_TeamKickMember() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _member_pos;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_pos
    {
      // 0 when absent, which cannot be told apart from a sent 0 without member_posSpecified.
      get { return _member_pos ?? default(int); }
      set { _member_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_posSpecified
    {
      // Presence test.
      get { return _member_pos != null; }
      // Enabling from absent stores 0.
      set { if (value == (_member_pos == null)) _member_pos = value ? this.member_pos : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializemember_pos() { return member_posSpecified; }
    private void Resetmember_pos() { member_posSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamList")]
  public partial class MSG_CS_TeamList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a nested TeamCustomInfo at tag 1.
    /// </summary>
    public MSG_CS_TeamList() {}

    /// <summary>
    /// Null omits tag 1, leaving an empty body.
    /// </summary>
    private proto.TeamCustomInfo _custom = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamCustomInfo custom
    {
      // Returns the held instance.
      get { return _custom; }
      set { _custom = value; }
    }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamMemberReady")]
  public partial class MSG_CS_TeamMemberReady : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, ready, at tag 1.
    /// </summary>
    public MSG_CS_TeamMemberReady() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _ready;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready
    {
      // false when absent.
      get { return _ready ?? default(bool); }
      set { _ready = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readySpecified
    {
      // Presence test.
      get { return _ready != null; }
      // Example: after ready = false, readySpecified is already true, so setting it true changes
      // nothing and setting it false drops the explicit false.
      set { if (value == (_ready == null)) _ready = value ? this.ready : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeready() { return readySpecified; }
    private void Resetready() { readySpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamQuit")]
  public partial class MSG_CS_TeamQuit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, recreate, at tag 1.
    /// </summary>
    public MSG_CS_TeamQuit() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _recreate;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recreate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool recreate
    {
      // false when absent.
      get { return _recreate ?? default(bool); }
      set { _recreate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recreateSpecified
    {
      // Presence test.
      get { return _recreate != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_recreate == null)) _recreate = value ? this.recreate : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializerecreate() { return recreateSpecified; }
    private void Resetrecreate() { recreateSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamSetParam")]
  public partial class MSG_CS_TeamSetParam : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, auto_start, at tag 1; TeamCreate carries it at tag 5.
    /// </summary>
    public MSG_CS_TeamSetParam() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _auto_start;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"auto_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_start
    {
      // false when absent.
      get { return _auto_start ?? default(bool); }
      set { _auto_start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_startSpecified
    {
      // Presence test.
      get { return _auto_start != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_auto_start == null)) _auto_start = value ? this.auto_start : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeauto_start() { return auto_startSpecified; }
    private void Resetauto_start() { auto_startSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamStartBattle")]
  public partial class MSG_CS_TeamStartBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TeamStartBattle() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamStartConfirm")]
  public partial class MSG_CS_TeamStartConfirm : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional bool, confirm, at tag 1.
    /// </summary>
    public MSG_CS_TeamStartConfirm() {}

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _confirm;
    /// <summary>
    /// Written as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"confirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool confirm
    {
      // false when absent.
      get { return _confirm ?? default(bool); }
      set { _confirm = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool confirmSpecified
    {
      // Presence test.
      get { return _confirm != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_confirm == null)) _confirm = value ? this.confirm : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeconfirm() { return confirmSpecified; }
    private void Resetconfirm() { confirmSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransformAccount")]
  public partial class MSG_CS_TransformAccount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three optional strings, old_udid, new_udid and code, at tags 1 to 3.
    /// </summary>
    public MSG_CS_TransformAccount() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _old_udid;
    /// <summary>
    /// Tag 1, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"old_udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string old_udid
    {
      // Empty string when absent.
      get { return _old_udid ?? ""; }
      set { _old_udid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool old_udidSpecified
    {
      // Presence test.
      get { return _old_udid != null; }
      // From absent, true sends an empty string.
      set { if (value == (_old_udid == null)) _old_udid = value ? this.old_udid : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeold_udid() { return old_udidSpecified; }
    private void Resetold_udid() { old_udidSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _new_udid;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string new_udid
    {
      // Empty string when absent.
      get { return _new_udid ?? ""; }
      set { _new_udid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_udidSpecified
    {
      // Presence test.
      get { return _new_udid != null; }
      // From absent, true sends an empty string.
      set { if (value == (_new_udid == null)) _new_udid = value ? this.new_udid : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializenew_udid() { return new_udidSpecified; }
    private void Resetnew_udid() { new_udidSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _code;
    /// <summary>
    /// Tag 3, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string code
    {
      // Empty string when absent.
      get { return _code ?? ""; }
      set { _code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool codeSpecified
    {
      // Presence test.
      get { return _code != null; }
      // From absent, true sends an empty string.
      set { if (value == (_code == null)) _code = value ? this.code : (string)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializecode() { return codeSpecified; }
    private void Resetcode() { codeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportAward")]
  public partial class MSG_CS_TransportAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_TransportAward() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportChangeGoods")]
  public partial class MSG_CS_TransportChangeGoods : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TransportChangeGoods() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportLog")]
  public partial class MSG_CS_TransportLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_TransportLog() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportOpen")]
  public partial class MSG_CS_TransportOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_TransportOpen() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportOpenRob")]
  public partial class MSG_CS_TransportOpenRob : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int goods_level at tag 1 and a bool is_refresh at tag 2.
    /// </summary>
    public MSG_CS_TransportOpenRob() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _goods_level;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goods_level
    {
      // 0 when absent.
      get { return _goods_level ?? default(int); }
      set { _goods_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goods_levelSpecified
    {
      // Presence test.
      get { return _goods_level != null; }
      // Enabling from absent stores 0.
      set { if (value == (_goods_level == null)) _goods_level = value ? this.goods_level : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializegoods_level() { return goods_levelSpecified; }
    private void Resetgoods_level() { goods_levelSpecified = false; }

    /// <summary>
    /// Three-state bool.
    /// </summary>
    private bool? _is_refresh;
    /// <summary>
    /// Tag 2, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_refresh
    {
      // false when absent.
      get { return _is_refresh ?? default(bool); }
      set { _is_refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_refreshSpecified
    {
      // Presence test.
      get { return _is_refresh != null; }
      // Enabling from absent makes an explicit false present.
      set { if (value == (_is_refresh == null)) _is_refresh = value ? this.is_refresh : (bool?)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializeis_refresh() { return is_refreshSpecified; }
    private void Resetis_refresh() { is_refreshSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportRob")]
  public partial class MSG_CS_TransportRob : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int, index, at tag 1; a signed int here, while HeroWake carries index as a
    /// uint.
    /// </summary>
    public MSG_CS_TransportRob() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _index;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      // 0 when absent.
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      // Presence test.
      get { return _index != null; }
      // Enabling from absent stores 0.
      set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportStart")]
  public partial class MSG_CS_TransportStart : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int id at tag 1, a nested LineUpInfo at tag 2 and a ulong invitee_guid at tag 3.
    /// </summary>
    public MSG_CS_TransportStart() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Tag 1, plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Null omits tag 2.
    /// </summary>
    private proto.LineUpInfo _lineup_info = null;
    /// <summary>
    /// Length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LineUpInfo lineup_info
    {
      // Returns the held instance.
      get { return _lineup_info; }
      set { _lineup_info = value; }
    }

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private ulong? _invitee_guid;
    /// <summary>
    /// Tag 3, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong invitee_guid
    {
      // 0ul when absent.
      get { return _invitee_guid ?? default(ulong); }
      set { _invitee_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool invitee_guidSpecified
    {
      // Presence test.
      get { return _invitee_guid != null; }
      // Enabling from absent stores 0ul.
      set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
    }
    /// <summary>
    /// Gates tag 3.
    /// </summary>
    private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
    private void Resetinvitee_guid() { invitee_guidSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_UpdateTransformCode")]
  public partial class MSG_CS_UpdateTransformCode : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional strings, udid at tag 1 and code at tag 2. code is tag 2 here but tag 3 in
    /// TransformAccount.
    /// </summary>
    public MSG_CS_UpdateTransformCode() {}

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _udid;
    /// <summary>
    /// Tag 1, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string udid
    {
      // Empty string when absent.
      get { return _udid ?? ""; }
      set { _udid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool udidSpecified
    {
      // Presence test.
      get { return _udid != null; }
      // From absent, true sends an empty string.
      set { if (value == (_udid == null)) _udid = value ? this.udid : (string)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeudid() { return udidSpecified; }
    private void Resetudid() { udidSpecified = false; }

    /// <summary>
    /// Null marks absence.
    /// </summary>
    private string _code;
    /// <summary>
    /// Tag 2, length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string code
    {
      // Empty string when absent.
      get { return _code ?? ""; }
      set { _code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool codeSpecified
    {
      // Presence test.
      get { return _code != null; }
      // From absent, true sends an empty string.
      set { if (value == (_code == null)) _code = value ? this.code : (string)null; }
    }
    /// <summary>
    /// Gates tag 2.
    /// </summary>
    private bool ShouldSerializecode() { return codeSpecified; }
    private void Resetcode() { codeSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_UserGuideFinish")]
  public partial class MSG_CS_UserGuideFinish : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional uint, guide_id, at tag 1.
    /// </summary>
    public MSG_CS_UserGuideFinish() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _guide_id;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guide_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guide_id
    {
      // 0u when absent.
      get { return _guide_id ?? default(uint); }
      set { _guide_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guide_idSpecified
    {
      // Presence test.
      get { return _guide_id != null; }
      // Enabling from absent stores 0u.
      set { if (value == (_guide_id == null)) _guide_id = value ? this.guide_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeguide_id() { return guide_idSpecified; }
    private void Resetguide_id() { guide_idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VipGetDailyAward")]
  public partial class MSG_CS_VipGetDailyAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field-less message with an empty body.
    /// </summary>
    public MSG_CS_VipGetDailyAward() {}

    /// <summary>
    /// Extension holder.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VipStoreBuy")]
  public partial class MSG_CS_VipStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional int id at tag 1.
    /// </summary>
    public MSG_CS_VipStoreBuy() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private int? _id;
    /// <summary>
    /// Plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // 0 when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      // Presence test.
      get { return _id != null; }
      // Enabling from absent stores 0.
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VipTreasureBoxGetItem")]
  public partial class MSG_CS_VipTreasureBoxGetItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One optional uint, grid_id, at tag 1, matching the uint form in FriendConfirmEnergyMsg
    /// rather than the int form in GoblinStoreBuy.
    /// </summary>
    public MSG_CS_VipTreasureBoxGetItem() {}

    /// <summary>
    /// Nullable backing field.
    /// </summary>
    private uint? _grid_id;
    /// <summary>
    /// Unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_id
    {
      // 0u when absent.
      get { return _grid_id ?? default(uint); }
      set { _grid_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_idSpecified
    {
      // Presence test.
      get { return _grid_id != null; }
      // Enabling from absent stores 0u; disabling clears whatever was held.
      set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
    }
    /// <summary>
    /// Gates tag 1.
    /// </summary>
    private bool ShouldSerializegrid_id() { return grid_idSpecified; }
    private void Resetgrid_id() { grid_idSpecified = false; }

    /// <summary>
    /// Unknown-field store for the last message in the namespace.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Shared delegation, the same as in every class above.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
