/*
 * Declares protobuf-net data contracts for nine top-level messages and three nested ones, each a
 * plain property bag with no behaviour of its own. Each optional scalar is held in a nullable
 * backing field, so the serializer can tell "never set" from "set to zero". Paired Specified,
 * ShouldSerialize and Reset members let protobuf-net, designers and callers test or clear that
 * presence. Repeated fields are read-only lists that exist from construction. Every class
 * implements IExtensible, so fields with numbers it does not declare are kept when read and
 * written back out when the object is serialized again.
 */
namespace proto {
  /// <summary>
  /// Carries a repeated list of nested Flip records as field 1 and has no scalar fields of its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncEventFlip")]
  public class MSG_CC_SyncEventFlip : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created with the object and cannot be replaced, so callers add to it and never
    /// see null; deserializing into an existing instance appends to whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> _flips = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip>();
    /// <summary>
    /// A repeated message field writes one length-prefixed record per element, so an empty list
    /// adds no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"flips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> flips
    {
      get { return _flips; }
    }

    /// <summary>
    /// Declares fields 2 and 3 only; a field 1 arriving on the wire is not bound to any property
    /// and ends up in the extension object instead.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flip")]
    public class Flip : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Null means the field was absent on the wire or never assigned, which a plain int could not
      /// show.
      /// </summary>
      private int? _index;
      /// <summary>
      /// TwosComplement encodes the value as a plain varint, so small non-negative values take one
      /// or two bytes while any negative value takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        // Reads back 0 when the field is absent, so index 0 and "no index" look the same unless
        // indexSpecified is checked.
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified
      {
        get { return _index != null; }
        // Acts only when the requested state differs from the current one. Setting true on an
        // empty field stores the getter's default, 0, which marks it present. Setting false on a
        // present field drops it to null. Setting true on a present field keeps its value.
        set { if (value == (_index== null)) _index = value ? this.index : (int?)null; }
      }
      /// <summary>
      /// protobuf-net calls ShouldSerializeindex to decide whether to write field 2, so an absent
      /// index is left off the wire, and it calls Resetindex to clear it.
      /// </summary>
      private bool ShouldSerializeindex() { return indexSpecified; }
      private void Resetindex() { indexSpecified = false; }

      /// <summary>
      /// Same presence scheme as index, bound to field number 3.
      /// </summary>
      private int? _rig_ev;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rig_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rig_ev
      {
        get { return _rig_ev ?? default(int); }
        set { _rig_ev = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rig_evSpecified
      {
        get { return _rig_ev != null; }
        // Setting rig_evSpecified to true on an absent value stores 0 and marks it present;
        // setting it to false discards any stored value.
        set { if (value == (_rig_ev== null)) _rig_ev = value ? this.rig_ev : (int?)null; }
      }
      private bool ShouldSerializerig_ev() { return rig_evSpecified; }
      private void Resetrig_ev() { rig_evSpecified = false; }

      /// <summary>
      /// Holds unknown fields read from the wire; it stays null until an unknown field is read or a
      /// caller asks for it with createIfMissing set.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Implemented explicitly, so callers reach it only through an IExtensible reference; the
      /// library helper creates the store on demand and otherwise returns the current one, possibly
      /// null.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Separate store for the outer message, so unknown fields on the list wrapper and on each Flip
    /// are kept apart.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two independent optional fields; either one, both or neither may be present in a given
  /// message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCombatTarget")]
  public class MSG_CC_SyncCombatTarget : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// hp is numbered 1; a negative hp is still valid but costs ten bytes on the wire.
    /// </summary>
    private int? _hp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp ?? default(int); }
      set { _hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpSpecified
    {
      get { return _hp != null; }
      // Example: on a fresh object, hpSpecified = true makes hp 0 and marks it present; a later
      // hpSpecified = false returns it to absent.
      set { if (value == (_hp== null)) _hp = value ? this.hp : (int?)null; }
    }
    private bool ShouldSerializehp() { return hpSpecified; }
    private void Resethp() { hpSpecified = false; }

    /// <summary>
    /// The bool is nullable too, so "explicitly false" is sent while "unknown" is omitted.
    /// </summary>
    private bool? _targetObjectEnabled;
    /// <summary>
    /// DataFormat.Default writes a bool as a single varint byte, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetObjectEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool targetObjectEnabled
    {
      get { return _targetObjectEnabled ?? default(bool); }
      set { _targetObjectEnabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetObjectEnabledSpecified
    {
      get { return _targetObjectEnabled != null; }
      // Setting targetObjectEnabledSpecified to true on an absent value stores false and marks it
      // present.
      set { if (value == (_targetObjectEnabled== null)) _targetObjectEnabled = value ? this.targetObjectEnabled : (bool?)null; }
    }
    private bool ShouldSerializetargetObjectEnabled() { return targetObjectEnabledSpecified; }
    private void ResettargetObjectEnabled() { targetObjectEnabledSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines two optional ints, a repeated int list and an optional nested TR message under field
  /// numbers 1 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncTargetScanner")]
  public class MSG_CC_SyncTargetScanner : global::ProtoBuf.IExtensible
  {
    private int? _target;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target
    {
      get { return _target ?? default(int); }
      set { _target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSpecified
    {
      get { return _target != null; }
      // Works like the other Specified setters: true on an absent target stores 0, false on a
      // present one clears it.
      set { if (value == (_target== null)) _target = value ? this.target : (int?)null; }
    }
    private bool ShouldSerializetarget() { return targetSpecified; }
    private void Resettarget() { targetSpecified = false; }

    private int? _last_target;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_target
    {
      get { return _last_target ?? default(int); }
      set { _last_target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_targetSpecified
    {
      get { return _last_target != null; }
      // The same presence rules apply to last_target under field 2.
      set { if (value == (_last_target== null)) _last_target = value ? this.last_target : (int?)null; }
    }
    private bool ShouldSerializelast_target() { return last_targetSpecified; }
    private void Resetlast_target() { last_targetSpecified = false; }

    /// <summary>
    /// Created once per object and never replaced; received values are appended to it in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _targets = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No IsPacked is set, so each element is written as its own tagged varint rather than as one
    /// packed block.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> targets
    {
      get { return _targets; }
    }

    /// <summary>
    /// A message-typed field uses the null reference itself as "absent", so it needs no Specified
    /// or ShouldSerialize pair.
    /// </summary>
    private global::proto.TR _constraints_xform;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"constraints_xform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.TR constraints_xform
    {
      get { return _constraints_xform; }
      set { _constraints_xform = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncRangedWeaponController")]
  public class MSG_CC_SyncRangedWeaponController : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A float has no varint form; FixedSize writes it as four bytes.
    /// </summary>
    private float? _cooldown_timer;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cooldown_timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float cooldown_timer
    {
      get { return _cooldown_timer ?? default(float); }
      set { _cooldown_timer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cooldown_timerSpecified
    {
      get { return _cooldown_timer != null; }
      // Example: cooldown_timerSpecified = true on an absent timer stores 0f and marks it present.
      set { if (value == (_cooldown_timer== null)) _cooldown_timer = value ? this.cooldown_timer : (float?)null; }
    }
    private bool ShouldSerializecooldown_timer() { return cooldown_timerSpecified; }
    private void Resetcooldown_timer() { cooldown_timerSpecified = false; }

    private float? _fire_timer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fire_timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fire_timer
    {
      get { return _fire_timer ?? default(float); }
      set { _fire_timer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fire_timerSpecified
    {
      get { return _fire_timer != null; }
      // fire_timer follows the same float encoding and presence rules under field 2.
      set { if (value == (_fire_timer== null)) _fire_timer = value ? this.fire_timer : (float?)null; }
    }
    private bool ShouldSerializefire_timer() { return fire_timerSpecified; }
    private void Resetfire_timer() { fire_timerSpecified = false; }

    private int? _fire_index;
    /// <summary>
    /// fire_index is an int varint under field 3, separate from the two float timers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fire_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fire_index
    {
      get { return _fire_index ?? default(int); }
      set { _fire_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fire_indexSpecified
    {
      get { return _fire_index != null; }
      set { if (value == (_fire_index== null)) _fire_index = value ? this.fire_index : (int?)null; }
    }
    private bool ShouldSerializefire_index() { return fire_indexSpecified; }
    private void Resetfire_index() { fire_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A single repeated int field; an empty list writes nothing, so the message then has no fields
  /// on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCounter")]
  public class MSG_CC_SyncCounter : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _count = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The repeated ints are written unpacked, one tag and varint per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> count
    {
      get { return _count; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_UploadStatus")]
  public class MSG_CS_UploadStatus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A BattlePlayer message field; null means it is absent and it is not written.
    /// </summary>
    private global::proto.BattlePlayer _player;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.BattlePlayer player
    {
      get { return _player; }
      set { _player = value; }
    }

    /// <summary>
    /// An optional int numbered 2; when absent it reads as 0, so sequenceSpecified separates "not
    /// sent" from zero.
    /// </summary>
    private int? _sequence;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      get { return _sequence != null; }
      set { if (value == (_sequence== null)) _sequence = value ? this.sequence : (int?)null; }
    }
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncTransport")]
  public class MSG_CC_SyncTransport : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated ints written unpacked; the list exists from construction and fills by appending.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heros = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heros
    {
      get { return _heros; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated list of nested Flag records as field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncLogicTrigger")]
  public class MSG_CC_SyncLogicTrigger : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> _flags = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag>();
    [global::ProtoBuf.ProtoMember(1, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> flags
    {
      get { return _flags; }
    }

    /// <summary>
    /// Unlike Flip, Flag numbers its fields from 1: rig_ev is 1 and flag is 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flag")]
    public class Flag : global::ProtoBuf.IExtensible
    {
      private int? _rig_ev;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rig_ev
      {
        get { return _rig_ev ?? default(int); }
        set { _rig_ev = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rig_evSpecified
      {
        get { return _rig_ev != null; }
        // Setting rig_evSpecified to true on an absent value stores 0 and marks it present.
        set { if (value == (_rig_ev== null)) _rig_ev = value ? this.rig_ev : (int?)null; }
      }
      private bool ShouldSerializerig_ev() { return rig_evSpecified; }
      private void Resetrig_ev() { rig_evSpecified = false; }

      /// <summary>
      /// A nullable bool keeps "flag sent as false" apart from "flag not sent", and only the latter
      /// is left out by ShouldSerializeflag.
      /// </summary>
      private bool? _flag;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool flag
      {
        get { return _flag ?? default(bool); }
        set { _flag = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool flagSpecified
      {
        get { return _flag != null; }
        // Setting flagSpecified to true on an absent value stores false and marks it present.
        set { if (value == (_flag== null)) _flag = value ? this.flag : (bool?)null; }
      }
      private bool ShouldSerializeflag() { return flagSpecified; }
      private void Resetflag() { flagSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The outer message's own unknown-field store, separate from each Flag's store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds two optional top-level scalars plus a repeated list of nested Faction records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncConflictZone")]
  public class MSG_CC_SyncConflictZone : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// full is optional; false is written only when it is explicitly set or marked present.
    /// </summary>
    private bool? _full;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full
    {
      get { return _full ?? default(bool); }
      set { _full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fullSpecified
    {
      get { return _full != null; }
      set { if (value == (_full== null)) _full = value ? this.full : (bool?)null; }
    }
    private bool ShouldSerializefull() { return fullSpecified; }
    private void Resetfull() { fullSpecified = false; }

    private int? _current_camp;
    /// <summary>
    /// current_camp is a varint int under field 2; absent reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int current_camp
    {
      get { return _current_camp ?? default(int); }
      set { _current_camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool current_campSpecified
    {
      get { return _current_camp != null; }
      set { if (value == (_current_camp== null)) _current_camp = value ? this.current_camp : (int?)null; }
    }
    private bool ShouldSerializecurrent_camp() { return current_campSpecified; }
    private void Resetcurrent_camp() { current_campSpecified = false; }

    /// <summary>
    /// The list exists from construction and cannot be replaced; deserialization appends each
    /// Faction record in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::proto.MSG_CC_SyncConflictZone.Faction> _factions = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncConflictZone.Faction>();
    [global::ProtoBuf.ProtoMember(3, Name=@"factions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::proto.MSG_CC_SyncConflictZone.Faction> factions
    {
      get { return _factions; }
    }

    /// <summary>
    /// Each Faction carries two optional ints, camp and capture_progress, as fields 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction")]
    public class Faction : global::ProtoBuf.IExtensible
    {
      private int? _camp;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int camp
      {
        get { return _camp ?? default(int); }
        set { _camp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool campSpecified
      {
        get { return _camp != null; }
        // Setting campSpecified to true on an absent camp stores 0 and marks it present.
        set { if (value == (_camp== null)) _camp = value ? this.camp : (int?)null; }
      }
      private bool ShouldSerializecamp() { return campSpecified; }
      private void Resetcamp() { campSpecified = false; }

      private int? _capture_progress;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"capture_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int capture_progress
      {
        get { return _capture_progress ?? default(int); }
        set { _capture_progress = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool capture_progressSpecified
      {
        get { return _capture_progress != null; }
        // Setting capture_progressSpecified to false clears any stored value so it is omitted on
        // the next write.
        set { if (value == (_capture_progress== null)) _capture_progress = value ? this.capture_progress : (int?)null; }
      }
      private bool ShouldSerializecapture_progress() { return capture_progressSpecified; }
      private void Resetcapture_progress() { capture_progressSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The outer message's unknown-field store, created lazily and separate from each Faction's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
