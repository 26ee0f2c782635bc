/*
 * Defines protobuf-net message contracts for several widget configurations, each a plain data
 * holder with no logic beyond tracking which fields are present. Every optional scalar sits in a
 * nullable backing field. Its public property returns that field or a fixed default, and its
 * Specified flag reports whether the field is non-null. The private ShouldSerialize and Reset
 * methods forward to that flag, so the serializer writes only fields that were set. Repeated
 * fields are readonly lists that deserialization fills in place, and each class keeps an extension
 * object so fields with unknown tags survive a read-then-write round trip.
 */
namespace telrelor
{
  /// <summary>
  /// The contract Name is the message name used for the schema. The wire format identifies fields
  /// only by their ProtoMember numbers, so a property can be renamed safely but a number must never
  /// be changed or reused.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConflictZone")]
  public class WidgetConflictZone : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was absent on the wire or never assigned. The getter hides that by
    /// returning an empty string, so only nameSpecified can tell absent from empty.
    /// </summary>
    private string _name;
    private int? _capture_speed;
    private int? _capture_excl_flag;
    private int? _capture_drop_speed;
    private float? _range;
    private int? _contri_pts;
    private int? _seq;
    /// <summary>
    /// Holds fields with unknown tags met during deserialization. It stays null until the
    /// serializer asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public WidgetConflictZone() {}
    
    /// <summary>
    /// Assigning null through this setter clears presence, so nameSpecified turns false and tag 1
    /// is no longer written, while reads still return an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return this._name != null; }
      set
      {
        // The test is true only when the requested state differs from the current one. Example:
        // with _name null, setting true stores this.name, which is the getter's empty string, so
        // an empty string is then written. Setting true again leaves an existing value untouched,
        // and setting false on a set field nulls it.
        if (value == (this._name == null))
        {
          this._name = value ? this.name : (string)null;
        }
      }
    }
    /// <summary>
    /// protobuf-net finds these by naming convention. ShouldSerializename decides whether tag 1 is
    /// written, and Resetname returns the field to absent.
    /// </summary>
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    /// <summary>
    /// TwosComplement is the ordinary varint int32 encoding. Small non-negative values take one or
    /// two bytes, but any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"capture_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int capture_speed
    {
      // An explicit 0 and an absent field both read back as 0 here, and only
      // capture_speedSpecified tells them apart. Writing 0 through the setter still marks the
      // field present, so tag 2 is written with value 0.
      get { return this._capture_speed ?? default(int); }
      set { this._capture_speed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool capture_speedSpecified
    {
      get { return this._capture_speed != null; }
      set
      {
        if (value == (this._capture_speed == null))
        {
          // Turning the flag on for an unset field stores the getter's 0, so the field then counts
          // as set to 0 rather than absent.
          this._capture_speed = value ? this.capture_speed : (int?)null;
        }
      }
    }
    private bool ShouldSerializecapture_speed() { return capture_speedSpecified; }
    private void Resetcapture_speed() { capture_speedSpecified = false; }

    /// <summary>
    /// Tags 3, 4, 6 and 7 use the same nullable-field, default-on-read and Specified pattern as tag
    /// 2, with 0 as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "capture_excl_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int capture_excl_flag
    {
      get { return _capture_excl_flag ?? default(int); }
      set { _capture_excl_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool capture_excl_flagSpecified
    {
      get { return _capture_excl_flag != null; }
      set
      {
        if (value == (_capture_excl_flag == null))
        {
          _capture_excl_flag = value ? this.capture_excl_flag : (int?)null;
        }
      }
    }
    /// <summary>
    /// Private, but reached by the serializer through its naming convention, so renaming the
    /// property without renaming these two breaks presence handling.
    /// </summary>
    private bool ShouldSerializecapture_excl_flag() { return capture_excl_flagSpecified; }
    private void Resetcapture_excl_flag() { capture_excl_flagSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "capture_drop_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int capture_drop_speed
    {
      get { return _capture_drop_speed ?? default(int); }
      set { _capture_drop_speed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool capture_drop_speedSpecified
    {
      get { return _capture_drop_speed != null; }
      set
      {
        if (value == (_capture_drop_speed == null))
        {
          _capture_drop_speed = value ? this.capture_drop_speed : (int?)null;
        }
      }
    }
    private bool ShouldSerializecapture_drop_speed() { return capture_drop_speedSpecified; }
    private void Resetcapture_drop_speed() { capture_drop_speedSpecified = false; }

    /// <summary>
    /// FixedSize writes the float as a fixed 32-bit value, so it costs four bytes after the tag
    /// whatever its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float range
    {
      // A range of 0f and an absent range look the same through this property, so check
      // rangeSpecified when the difference matters.
      get { return _range ?? default(float); }
      set { _range = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rangeSpecified
    {
      get { return _range != null; }
      set
      {
        if (value == (_range == null))
        {
          _range = value ? this.range : (float?)null;
        }
      }
    }
    private bool ShouldSerializerange() { return rangeSpecified; }
    private void Resetrange() { rangeSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "contri_pts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int contri_pts
    {
      get { return _contri_pts ?? default(int); }
      set { _contri_pts = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contri_ptsSpecified
    {
      get { return _contri_pts != null; }
      set
      {
        if (value == (_contri_pts == null))
        {
          _contri_pts = value ? this.contri_pts : (int?)null;
        }
      }
    }
    private bool ShouldSerializecontri_pts() { return contri_ptsSpecified; }
    private void Resetcontri_pts() { contri_ptsSpecified = false; }

    /// <summary>
    /// Like the other scalars, seq is written only when its backing field is non-null, not when it
    /// is non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seq
    {
      get { return _seq ?? default(int); }
      set { _seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool seqSpecified
    {
      get { return _seq != null; }
      set
      {
        if (value == (_seq == null))
        {
          _seq = value ? this.seq : (int?)null;
        }
      }
    }
    private bool ShouldSerializeseq() { return seqSpecified; }
    private void Resetseq() { seqSpecified = false; }

    /// <summary>
    /// Explicit implementation, so this is reachable only through an IExtensible reference.
    /// Extensible.GetExtensionObject creates the buffer lazily when createIfMissing is true, and
    /// otherwise returns what is already stored, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds a single optional field. An instance with target_score unset and no extension data
  /// serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConflictZoneScore")]
  public class WidgetConflictZoneScore : global::ProtoBuf.IExtensible
  {
    private int? _target_score;
    private global::ProtoBuf.IExtension extensionObject;
    public WidgetConflictZoneScore() {}
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "target_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target_score
    {
      get { return _target_score ?? default(int); }
      set { _target_score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_scoreSpecified
    {
      get { return _target_score != null; }
      set
      {
        if (value == (_target_score == null))
        {
          // Example: with target_score unset, setting target_scoreSpecified to true stores 0, so
          // tag 1 is then written as 0.
          _target_score = value ? this.target_score : (int?)null;
        }
      }
    }
    private bool ShouldSerializetarget_score() { return target_scoreSpecified; }
    private void Resettarget_score() { target_scoreSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds only a list of Group entries, so it has no scalar fields and no Specified flags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetRandom")]
  public class WidgetRandom : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly and created with the object, so groups is never null. Merging a message into an
    /// existing instance appends the read entries after any already in the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WidgetRandom.Group> _groups = new global::System.Collections.Generic.List<WidgetRandom.Group>();
    public WidgetRandom() {}
    
    /// <summary>
    /// Each Group is written as its own length-delimited sub-message under tag 1, one per list
    /// entry, in list order. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = "groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WidgetRandom.Group> groups => _groups;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Nested contract whose tags 1 and 2 are scoped to Group and do not clash with the outer
    /// message's tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Group")]
    public class Group : global::ProtoBuf.IExtensible
    {
      private int? _weight;
      private int? _widget_uid;
      private global::ProtoBuf.IExtension extensionObject;
      public Group() {}
      
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int weight
      {
        // An absent weight reads as 0, the same as an explicit 0, so code that sums or compares
        // weights cannot tell them apart without weightSpecified.
        get { return _weight ?? default(int); }
        set { _weight = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool weightSpecified
      {
        get { return _weight != null; }
        set
        {
          if (value == (_weight == null))
          {
            _weight = value ? this.weight : (int?)null;
          }
        }
      }
      private bool ShouldSerializeweight() { return weightSpecified; }
      private void Resetweight() { weightSpecified = false; }

      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "widget_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int widget_uid
      {
        // An absent widget_uid also reads as 0, so a Group with no id set looks like one pointing
        // at uid 0 unless widget_uidSpecified is checked.
        get { return _widget_uid ?? default(int); }
        set { _widget_uid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool widget_uidSpecified
      {
        get { return _widget_uid != null; }
        set
        {
          if (value == (_widget_uid == null))
          {
            _widget_uid = value ? this.widget_uid : (int?)null;
          }
        }
      }
      private bool ShouldSerializewidget_uid() { return widget_uidSpecified; }
      private void Resetwidget_uid() { widget_uidSpecified = false; }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Unlike the other messages here, two of its integer fields read as -1 rather than 0 when
  /// absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetPvpRevivePlayer")]
  public class WidgetPvpRevivePlayer : global::ProtoBuf.IExtensible
  {
    private float? _revive_countdown;
    private int? _respawn_buf;
    private int? _respawn_vfx;
    private global::ProtoBuf.IExtension extensionObject;
    public WidgetPvpRevivePlayer() {}
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "revive_countdown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float revive_countdown
    {
      // Fixed 32-bit float like range, defaulting to 0f when absent.
      get { return _revive_countdown ?? default(float); }
      set { _revive_countdown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_countdownSpecified
    {
      get { return _revive_countdown != null; }
      set
      {
        if (value == (_revive_countdown == null))
        {
          _revive_countdown = value ? this.revive_countdown : (float?)null;
        }
      }
    }
    private bool ShouldSerializerevive_countdown() { return revive_countdownSpecified; }
    private void Resetrevive_countdown() { revive_countdownSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "respawn_buf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int respawn_buf
    {
      // An absent field reads as -1, so 0 stays a distinct value a caller can set. The field is
      // still written whenever it is non-null, including an explicit -1.
      get { return _respawn_buf ?? -1; }
      set { _respawn_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool respawn_bufSpecified
    {
      get { return _respawn_buf != null; }
      set
      {
        if (value == (_respawn_buf == null))
        {
          // Turning the flag on for an unset field stores the getter's -1, so tag 2 then goes out
          // as -1. As a varint int32 that takes ten bytes.
          _respawn_buf = value ? this.respawn_buf : (int?)null;
        }
      }
    }
    private bool ShouldSerializerespawn_buf() { return respawn_bufSpecified; }
    private void Resetrespawn_buf() { respawn_bufSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "respawn_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int respawn_vfx
    {
      // Same rule as respawn_buf: -1 when absent, and -1 is what the Specified setter stores when
      // switched on.
      get { return _respawn_vfx ?? -1; }
      set { _respawn_vfx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool respawn_vfxSpecified
    {
      get { return _respawn_vfx != null; }
      set
      {
        if (value == (_respawn_vfx == null))
        {
          _respawn_vfx = value ? this.respawn_vfx : (int?)null;
        }
      }
    }
    private bool ShouldSerializerespawn_vfx() { return respawn_vfxSpecified; }
    private void Resetrespawn_vfx() { respawn_vfxSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries seven optional scalars, three repeated int lists and an optional string. Only the
  /// scalars and the string track presence.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConflictZone2")]
  public class WidgetConflictZone2 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three lists are readonly and built with the object, so they are never null.
    /// Deserialization adds to them in place rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _underfeet_vfx = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _gainpts_vfx = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _boss_appear_vfx = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// These nullable fields follow the same null-means-absent rule as the other messages, with 0
    /// or 0f read back when a field is unset.
    /// </summary>
    private int? _total_pts;
    private int? _pts_per_player;
    private float? _pts_interval;
    private float? _range;
    private float? _matchpoint_countdown;
    private float? _combo_time_window;
    private int? _terminate_require_num;
    private string _tower_icon;
    private global::ProtoBuf.IExtension extensionObject;
    public WidgetConflictZone2() {}
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "total_pts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_pts
    {
      get { return _total_pts ?? default(int); }
      set { _total_pts = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_ptsSpecified
    {
      get { return _total_pts != null; }
      set
      {
        if (value == (_total_pts == null))
        {
          _total_pts = value ? this.total_pts : (int?)null;
        }
      }
    }
    private bool ShouldSerializetotal_pts() { return total_ptsSpecified; }
    private void Resettotal_pts() { total_ptsSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "pts_per_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pts_per_player
    {
      get { return _pts_per_player ?? default(int); }
      set { _pts_per_player = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pts_per_playerSpecified
    {
      get { return _pts_per_player != null; }
      set
      {
        if (value == (_pts_per_player == null))
        {
          _pts_per_player = value ? this.pts_per_player : (int?)null;
        }
      }
    }
    private bool ShouldSerializepts_per_player() { return pts_per_playerSpecified; }
    private void Resetpts_per_player() { pts_per_playerSpecified = false; }

    /// <summary>
    /// The three float fields at tags 3, 5 and 6 use FixedSize, so each costs four bytes after its
    /// tag when present.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "pts_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pts_interval
    {
      get { return _pts_interval ?? default(float); }
      set { _pts_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pts_intervalSpecified
    {
      get { return _pts_interval != null; }
      set
      {
        if (value == (_pts_interval == null))
        {
          _pts_interval = value ? this.pts_interval : (float?)null;
        }
      }
    }
    private bool ShouldSerializepts_interval() { return pts_intervalSpecified; }
    private void Resetpts_interval() { pts_intervalSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float range
    {
      get { return _range ?? default(float); }
      set { _range = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rangeSpecified
    {
      get { return _range != null; }
      set
      {
        if (value == (_range == null))
        {
          _range = value ? this.range : (float?)null;
        }
      }
    }
    private bool ShouldSerializerange() { return rangeSpecified; }
    private void Resetrange() { rangeSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "matchpoint_countdown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float matchpoint_countdown
    {
      get { return _matchpoint_countdown ?? default(float); }
      set { _matchpoint_countdown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool matchpoint_countdownSpecified
    {
      get { return _matchpoint_countdown != null; }
      set
      {
        if (value == (_matchpoint_countdown == null))
        {
          _matchpoint_countdown = value ? this.matchpoint_countdown : (float?)null;
        }
      }
    }
    private bool ShouldSerializematchpoint_countdown() { return matchpoint_countdownSpecified; }
    private void Resetmatchpoint_countdown() { matchpoint_countdownSpecified = false; }

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "combo_time_window", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float combo_time_window
    {
      get { return _combo_time_window ?? default(float); }
      set { _combo_time_window = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool combo_time_windowSpecified
    {
      get { return _combo_time_window != null; }
      set
      {
        if (value == (_combo_time_window == null))
        {
          _combo_time_window = value ? this.combo_time_window : (float?)null;
        }
      }
    }
    private bool ShouldSerializecombo_time_window() { return combo_time_windowSpecified; }
    private void Resetcombo_time_window() { combo_time_windowSpecified = false; }

    /// <summary>
    /// Stored as a varint int32, so a negative value would take ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "terminate_require_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int terminate_require_num
    {
      get { return _terminate_require_num ?? default(int); }
      set { _terminate_require_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool terminate_require_numSpecified
    {
      get { return _terminate_require_num != null; }
      set
      {
        if (value == (_terminate_require_num == null))
        {
          _terminate_require_num = value ? this.terminate_require_num : (int?)null;
        }
      }
    }
    private bool ShouldSerializeterminate_require_num() { return terminate_require_numSpecified; }
    private void Resetterminate_require_num() { terminate_require_numSpecified = false; }

    /// <summary>
    /// IsPacked is not set, so each element is written with its own tag 8 and varint. An empty list
    /// writes nothing and has no Specified flag, so empty and absent cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, Name = "underfeet_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> underfeet_vfx => _underfeet_vfx;

    /// <summary>
    /// Same unpacked repeated encoding as underfeet_vfx, under tag 9.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, Name = "gainpts_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gainpts_vfx => _gainpts_vfx;

    /// <summary>
    /// Same unpacked repeated encoding under tag 10. Element order in the list is kept on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, Name = "boss_appear_vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> boss_appear_vfx => _boss_appear_vfx;

    /// <summary>
    /// Tag 11 comes after the list tags. Declaration order does not matter on the wire, only the
    /// numbers do.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = "tower_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tower_icon
    {
      // Returns an empty string when unset, just like name in WidgetConflictZone, so check
      // tower_iconSpecified to tell absent from empty.
      get { return _tower_icon ?? ""; }
      set { _tower_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tower_iconSpecified
    {
      get { return this._tower_icon != null; }
      set
      {
        if (value == (this._tower_icon == null))
        {
          // Switching the flag on for an unset icon stores an empty string, which is then written
          // as a zero-length string under tag 11.
          this._tower_icon = value ? this.tower_icon : (string)null;
        }
      }
    }
    private bool ShouldSerializetower_icon() { return tower_iconSpecified; }
    private void Resettower_icon() { tower_iconSpecified = false; }

    /// <summary>
    /// Keeps fields with unknown tags read into this message so they are written back unchanged on
    /// the next serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
