/*
 * Declares the protobuf-net contracts in namespace proto for synchronisation messages. Most are
 * named MSG_CC_Sync... and each carries one piece of synced data; two MSG_CSC types have either no
 * fields or a few scalar ones. Every message is a plain container: a sender fills properties,
 * protobuf-net writes them under their ProtoMember tags, and the receiver gets a new instance
 * whose getters return type defaults for anything not sent. Optional scalars use nullable backing
 * fields with ...Specified and ShouldSerialize members, so presence survives a round trip. V3
 * references are skipped when null, and repeated members are get-only lists that reads append to.
 * Nested classes define the list element types, and every class carries an extension store for
 * fields it does not recognise.
 */
#pragma warning disable 1591, 0612

namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncActiveSwitch")]
  public partial class MSG_CC_SyncActiveSwitch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds one optional flag plus a repeated flag list. The two are independent, so a sender may
    /// fill either, both, or neither.
    /// </summary>
    public MSG_CC_SyncActiveSwitch() {}

    /// <summary>
    /// Nullable bool, so a receiver can tell an explicit false from a message that never set
    /// active. Both read as false from the getter.
    /// </summary>
    private bool? _active;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool active
    {
      get { return _active ?? default(bool); }
      set { _active = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeSpecified
    {
      get { return _active != null; }
      // Example: active = false makes activeSpecified true, and field 1 is written as a zero
      // varint. Setting activeSpecified = false afterwards clears it, and nothing is written.
      set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
    }
    private bool ShouldSerializeactive() { return activeSpecified; }
    private void Resetactive() { activeSpecified = false; }

    /// <summary>
    /// Bools in an unpacked repeated field are written as one 0-or-1 varint per element, each with
    /// its own header. Three flags therefore cost six bytes. Order is kept, so the receiver gets
    /// the list by position exactly as sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _active_flags = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(2, Name=@"active_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> active_flags
    {
      get { return _active_flags; }
    }

    /// <summary>
    /// Unknown fields found while reading this message are kept here and written again if the same
    /// instance is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncBuffSpotManager")]
  public partial class MSG_CC_SyncBuffSpotManager : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a list of Buff entries, each an optional pair of integers. Nothing here makes
    /// spot_index values unique across entries, so duplicates are kept as sent.
    /// </summary>
    public MSG_CC_SyncBuffSpotManager() {}

    /// <summary>
    /// Get-only, so callers add and remove Buff entries on this one list and cannot replace it. A
    /// new message starts with zero entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncBuffSpotManager.Buff> _buffs = new global::System.Collections.Generic.List<proto.MSG_CC_SyncBuffSpotManager.Buff>();
    [global::ProtoBuf.ProtoMember(1, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncBuffSpotManager.Buff> buffs
    {
      get { return _buffs; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buff")]
    public partial class Buff : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Both members are optional. A Buff with neither set still serializes as a two-byte empty
      /// record (header plus zero length), so the element count survives even when an element
      /// carries no data.
      /// </summary>
      public Buff() {}

      private int? _spot_index;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"spot_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int spot_index
      {
        get { return _spot_index ?? default(int); }
        set { _spot_index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool spot_indexSpecified
      {
        get { return _spot_index != null; }
        // Example: assigning spot_index = 0 directly makes spot_indexSpecified true and writes
        // field 1 with value 0. A Buff that was never assigned also reads 0 from the getter but
        // leaves the field out.
        set { if (value == (_spot_index == null)) _spot_index = value ? this.spot_index : (int?)null; }
      }
      private bool ShouldSerializespot_index() { return spot_indexSpecified; }
      private void Resetspot_index() { spot_indexSpecified = false; }

      private int? _times;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int times
      {
        get { return _times ?? default(int); }
        set { _times = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timesSpecified
      {
        get { return _times != null; }
        set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
      }
      private bool ShouldSerializetimes() { return timesSpecified; }
      private void Resettimes() { timesSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCallout")]
  public partial class MSG_CC_SyncCallout : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Mixes three kinds of optional member: an int and a float tracked through nullable fields,
    /// and a V3 reference whose presence is simply whether it is null.
    /// </summary>
    public MSG_CC_SyncCallout() {}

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

    /// <summary>
    /// A reference member with no Specified companion. protobuf-net skips it when null, which
    /// DefaultValue(null) marks as the default, and otherwise writes it as a nested
    /// length-delimited message under tag 2. The setter stores the reference it is given, so
    /// assigning one V3 object to two messages makes them share it.
    /// </summary>
    private proto.V3 _position = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// A FixedSize float under tag 3: four bytes after a one-byte header, so a present rotation
    /// always adds five bytes.
    /// </summary>
    private float? _rotation;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rotation
    {
      get { return _rotation ?? default(float); }
      set { _rotation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rotationSpecified
    {
      get { return _rotation != null; }
      set { if (value == (_rotation == null)) _rotation = value ? this.rotation : (float?)null; }
    }
    private bool ShouldSerializerotation() { return rotationSpecified; }
    private void Resetrotation() { rotationSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCalloutFinish")]
  public partial class MSG_CC_SyncCalloutFinish : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same tag, type and encoding for hero_index as MSG_CC_SyncCallout, so both messages
    /// encode that value byte for byte the same. It carries nothing else.
    /// </summary>
    public MSG_CC_SyncCalloutFinish() {}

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
      // Example: hero_index = 4 then hero_indexSpecified = false drops the value. Setting
      // hero_indexSpecified = true again stores 0, not 4, because the getter returns the default
      // once the field is null.
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncChangeMaterial")]
  public partial class MSG_CC_SyncChangeMaterial : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds one optional int. An empty instance serializes to zero bytes, and decoding zero bytes
    /// gives indexSpecified false with index reading 0.
    /// </summary>
    public MSG_CC_SyncChangeMaterial() {}

    private int? _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      // The setter acts only on a change of presence, so setting indexSpecified = true on a
      // message that already has index = 9 keeps 9.
      set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCollectableResourceArea")]
  public partial class MSG_CC_SyncCollectableResourceArea : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Combines an optional full flag, a list of Point sub-messages, and a separate integer list
    /// named delete_point_list. The class sets no rule between the two lists, so the same value can
    /// show up in both.
    /// </summary>
    public MSG_CC_SyncCollectableResourceArea() {}

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    /// <summary>
    /// Each Point is a length-delimited entry under tag 2. Order on the wire matches the order in
    /// which entries were added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncCollectableResourceArea.Point> _point_list = new global::System.Collections.Generic.List<proto.MSG_CC_SyncCollectableResourceArea.Point>();
    [global::ProtoBuf.ProtoMember(2, Name=@"point_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncCollectableResourceArea.Point> point_list
    {
      get { return _point_list; }
    }

    /// <summary>
    /// Repeated varint ints under tag 3, with one header per element. An empty list writes nothing,
    /// so the receiver cannot tell an empty list from one that was never filled.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _delete_point_list = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"delete_point_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> delete_point_list
    {
      get { return _delete_point_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Point")]
    public partial class Point : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Holds only an optional resource_id. With it unset, the Point still takes a zero-length
      /// entry in point_list, so list positions are preserved.
      /// </summary>
      public Point() {}

      private int? _resource_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resource_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int resource_id
      {
        get { return _resource_id ?? default(int); }
        set { _resource_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool resource_idSpecified
      {
        get { return _resource_id != null; }
        set { if (value == (_resource_id == null)) _resource_id = value ? this.resource_id : (int?)null; }
      }
      private bool ShouldSerializeresource_id() { return resource_idSpecified; }
      private void Resetresource_id() { resource_idSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCollectableResourceManager")]
  public partial class MSG_CC_SyncCollectableResourceManager : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same three-part layout as MSG_CC_SyncCollectableResourceArea: an optional int at tag 1, a
    /// sub-message list at tag 2, and an int list at tag 3. Here the int at tag 1 is spawn_index,
    /// and the element type is Resource.
    /// </summary>
    public MSG_CC_SyncCollectableResourceManager() {}

    private int? _spawn_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"spawn_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spawn_index
    {
      get { return _spawn_index ?? default(int); }
      set { _spawn_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spawn_indexSpecified
    {
      get { return _spawn_index != null; }
      set { if (value == (_spawn_index == null)) _spawn_index = value ? this.spawn_index : (int?)null; }
    }
    private bool ShouldSerializespawn_index() { return spawn_indexSpecified; }
    private void Resetspawn_index() { spawn_indexSpecified = false; }

    /// <summary>
    /// Resource entries, written in list order, each as a length-delimited record. Reading into an
    /// existing instance appends after what it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncCollectableResourceManager.Resource> _resource_list = new global::System.Collections.Generic.List<proto.MSG_CC_SyncCollectableResourceManager.Resource>();
    [global::ProtoBuf.ProtoMember(2, Name=@"resource_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncCollectableResourceManager.Resource> resource_list
    {
      get { return _resource_list; }
    }

    /// <summary>
    /// Unpacked int list. Each value is a separate varint with its own tag-3 header, so a negative
    /// value takes ten bytes plus the header.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _delete_resource_list = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"delete_resource_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> delete_resource_list
    {
      get { return _delete_resource_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Resource")]
    public partial class Resource : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Holds two optional ints tracked through nullable fields and one V3 reference tracked by
      /// null. Each can be absent independently of the others.
      /// </summary>
      public Resource() {}

      private int? _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id ?? default(int); }
        set { _id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        // Example: idSpecified = true on a new Resource stores 0, so the entry then carries id 0
        // explicitly on the wire.
        set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }

      private int? _config_index;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"config_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int config_index
      {
        get { return _config_index ?? default(int); }
        set { _config_index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool config_indexSpecified
      {
        get { return _config_index != null; }
        set { if (value == (_config_index == null)) _config_index = value ? this.config_index : (int?)null; }
      }
      private bool ShouldSerializeconfig_index() { return config_indexSpecified; }
      private void Resetconfig_index() { config_indexSpecified = false; }

      /// <summary>
      /// Left out of the output while null. A receiver reading a Resource without tag 3 gets pos ==
      /// null, not an empty V3, so code using pos has to handle null.
      /// </summary>
      private proto.V3 _pos = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public proto.V3 pos
      {
        get { return _pos; }
        set { _pos = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncConflictZone2")]
  public partial class MSG_CC_SyncConflictZone2 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Top-level state, pts and match_point_timer, followed by a list of Player records. Tags 1 to
    /// 4 are consecutive.
    /// </summary>
    public MSG_CC_SyncConflictZone2() {}

    /// <summary>
    /// Varint int. The getter returns 0 when absent, so stateSpecified is the only way to tell a
    /// sent 0 from a missing field.
    /// </summary>
    private int? _state;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state ?? default(int); }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    private int? _pts;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pts
    {
      get { return _pts ?? default(int); }
      set { _pts = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ptsSpecified
    {
      get { return _pts != null; }
      set { if (value == (_pts == null)) _pts = value ? this.pts : (int?)null; }
    }
    private bool ShouldSerializepts() { return ptsSpecified; }
    private void Resetpts() { ptsSpecified = false; }

    /// <summary>
    /// FixedSize float, so match_point_timer always takes four data bytes when present.
    /// </summary>
    private float? _match_point_timer;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match_point_timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float match_point_timer
    {
      get { return _match_point_timer ?? default(float); }
      set { _match_point_timer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool match_point_timerSpecified
    {
      get { return _match_point_timer != null; }
      set { if (value == (_match_point_timer == null)) _match_point_timer = value ? this.match_point_timer : (float?)null; }
    }
    private bool ShouldSerializematch_point_timer() { return match_point_timerSpecified; }
    private void Resetmatch_point_timer() { match_point_timerSpecified = false; }

    /// <summary>
    /// One length-delimited record per Player, in list order. Each record carries only the Player
    /// members that were set.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncConflictZone2.Player> _players = new global::System.Collections.Generic.List<proto.MSG_CC_SyncConflictZone2.Player>();
    [global::ProtoBuf.ProtoMember(4, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncConflictZone2.Player> players
    {
      get { return _players; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player")]
    public partial class Player : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Eleven optional members, tags 1 to 11. Each has its own nullable field, so a sender can
      /// set a single counter and leave the rest off the wire, and a receiver checks the
      /// ...Specified flags to see which ones arrived. All tags are at most 15, so every header
      /// fits in one byte.
      /// </summary>
      public Player() {}

      /// <summary>
      /// A ulong under TwosComplement is a plain varint: values up to 127 take one byte and the
      /// full 64-bit range takes up to ten. The type is unsigned, so no sign handling applies.
      /// </summary>
      private ulong? _guid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong guid
      {
        get { return _guid ?? default(ulong); }
        set { _guid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool guidSpecified
      {
        get { return _guid != null; }
        // Example: a Player built only with kill = 2 has guidSpecified false and guid reading 0,
        // so a receiver that keys players by guid must check guidSpecified first.
        set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
      }
      private bool ShouldSerializeguid() { return guidSpecified; }
      private void Resetguid() { guidSpecified = false; }

      /// <summary>
      /// The counters at tags 2 to 5, 7 to 9 are all varint ints. Values 0 to 127 take two bytes
      /// with the header, and any negative value takes eleven.
      /// </summary>
      private int? _kill;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int kill
      {
        get { return _kill ?? default(int); }
        set { _kill = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool killSpecified
      {
        get { return _kill != null; }
        set { if (value == (_kill == null)) _kill = value ? this.kill : (int?)null; }
      }
      private bool ShouldSerializekill() { return killSpecified; }
      private void Resetkill() { killSpecified = false; }

      private int? _death;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int death
      {
        get { return _death ?? default(int); }
        set { _death = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool deathSpecified
      {
        get { return _death != null; }
        set { if (value == (_death == null)) _death = value ? this.death : (int?)null; }
      }
      private bool ShouldSerializedeath() { return deathSpecified; }
      private void Resetdeath() { deathSpecified = false; }

      private int? _combo_kill;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"combo_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int combo_kill
      {
        get { return _combo_kill ?? default(int); }
        set { _combo_kill = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool combo_killSpecified
      {
        get { return _combo_kill != null; }
        set { if (value == (_combo_kill == null)) _combo_kill = value ? this.combo_kill : (int?)null; }
      }
      private bool ShouldSerializecombo_kill() { return combo_killSpecified; }
      private void Resetcombo_kill() { combo_killSpecified = false; }

      private int? _total_combo_kill;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total_combo_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int total_combo_kill
      {
        get { return _total_combo_kill ?? default(int); }
        set { _total_combo_kill = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool total_combo_killSpecified
      {
        get { return _total_combo_kill != null; }
        set { if (value == (_total_combo_kill == null)) _total_combo_kill = value ? this.total_combo_kill : (int?)null; }
      }
      private bool ShouldSerializetotal_combo_kill() { return total_combo_killSpecified; }
      private void Resettotal_combo_kill() { total_combo_killSpecified = false; }

      /// <summary>
      /// One of two FixedSize floats in Player, the other being timer at tag 10. Each takes five
      /// bytes when present, whatever its value.
      /// </summary>
      private float? _combo_timestamp;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"combo_timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float combo_timestamp
      {
        get { return _combo_timestamp ?? default(float); }
        set { _combo_timestamp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool combo_timestampSpecified
      {
        get { return _combo_timestamp != null; }
        set { if (value == (_combo_timestamp == null)) _combo_timestamp = value ? this.combo_timestamp : (float?)null; }
      }
      private bool ShouldSerializecombo_timestamp() { return combo_timestampSpecified; }
      private void Resetcombo_timestamp() { combo_timestampSpecified = false; }

      /// <summary>
      /// serial_kill and max_serial_kill are separate fields. Nothing in this class keeps one at or
      /// below the other; any such rule has to be kept by the code that fills them.
      /// </summary>
      private int? _serial_kill;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"serial_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int serial_kill
      {
        get { return _serial_kill ?? default(int); }
        set { _serial_kill = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool serial_killSpecified
      {
        get { return _serial_kill != null; }
        set { if (value == (_serial_kill == null)) _serial_kill = value ? this.serial_kill : (int?)null; }
      }
      private bool ShouldSerializeserial_kill() { return serial_killSpecified; }
      private void Resetserial_kill() { serial_killSpecified = false; }

      private int? _max_serial_kill;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_serial_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int max_serial_kill
      {
        get { return _max_serial_kill ?? default(int); }
        set { _max_serial_kill = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool max_serial_killSpecified
      {
        get { return _max_serial_kill != null; }
        set { if (value == (_max_serial_kill == null)) _max_serial_kill = value ? this.max_serial_kill : (int?)null; }
      }
      private bool ShouldSerializemax_serial_kill() { return max_serial_killSpecified; }
      private void Resetmax_serial_kill() { max_serial_killSpecified = false; }

      /// <summary>
      /// total_pts at tag 9 is independent of the message-level pts at tag 2. Setting one does not
      /// change the other.
      /// </summary>
      private int? _total_pts;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"total_pts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_total_pts == null)) _total_pts = value ? this.total_pts : (int?)null; }
      }
      private bool ShouldSerializetotal_pts() { return total_ptsSpecified; }
      private void Resettotal_pts() { total_ptsSpecified = false; }

      private float? _timer;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float timer
      {
        get { return _timer ?? default(float); }
        set { _timer = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timerSpecified
      {
        get { return _timer != null; }
        set { if (value == (_timer == null)) _timer = value ? this.timer : (float?)null; }
      }
      private bool ShouldSerializetimer() { return timerSpecified; }
      private void Resettimer() { timerSpecified = false; }

      /// <summary>
      /// Nullable bool, so in_zone can be sent as an explicit false. Left unset, it is omitted and
      /// still reads false.
      /// </summary>
      private bool? _in_zone;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"in_zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool in_zone
      {
        get { return _in_zone ?? default(bool); }
        set { _in_zone = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool in_zoneSpecified
      {
        get { return _in_zone != null; }
        set { if (value == (_in_zone == null)) _in_zone = value ? this.in_zone : (bool?)null; }
      }
      private bool ShouldSerializein_zone() { return in_zoneSpecified; }
      private void Resetin_zone() { in_zoneSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncConflictZone2GainPts")]
  public partial class MSG_CC_SyncConflictZone2GainPts : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds only a list of ulong values.
    /// </summary>
    public MSG_CC_SyncConflictZone2GainPts() {}

    /// <summary>
    /// Unpacked varint ulongs under tag 1. Duplicates and order are kept, and an empty list
    /// serializes to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> guids
    {
      get { return _guids; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncConflictZone2StateChange")]
  public partial class MSG_CC_SyncConflictZone2StateChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same tags, types and encodings for state and pts as MSG_CC_SyncConflictZone2. Bytes
    /// of this message therefore decode as a MSG_CC_SyncConflictZone2 carrying only those two
    /// fields. In the other direction, tags 3 and 4 go into this class's extension store.
    /// </summary>
    public MSG_CC_SyncConflictZone2StateChange() {}

    private int? _state;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state ?? default(int); }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    private int? _pts;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pts
    {
      get { return _pts ?? default(int); }
      set { _pts = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ptsSpecified
    {
      get { return _pts != null; }
      set { if (value == (_pts == null)) _pts = value ? this.pts : (int?)null; }
    }
    private bool ShouldSerializepts() { return ptsSpecified; }
    private void Resetpts() { ptsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncConflictZoneScore")]
  public partial class MSG_CC_SyncConflictZoneScore : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a list of FactionScore records, each with three optional ints and an int list.
    /// </summary>
    public MSG_CC_SyncConflictZoneScore() {}

    /// <summary>
    /// Entries keep their order. Nothing here makes camp values unique, so two entries with the
    /// same camp both survive a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> _factions = new global::System.Collections.Generic.List<proto.MSG_CC_SyncConflictZoneScore.FactionScore>();
    [global::ProtoBuf.ProtoMember(1, Name=@"factions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> factions
    {
      get { return _factions; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionScore")]
    public partial class FactionScore : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// camp, score and source are each optional varint ints at tags 1 to 3. cz_seqs at tag 4 is a
      /// repeated int list that never reads as null.
      /// </summary>
      public FactionScore() {}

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
        set { if (value == (_camp == null)) _camp = value ? this.camp : (int?)null; }
      }
      private bool ShouldSerializecamp() { return campSpecified; }
      private void Resetcamp() { campSpecified = false; }

      private int? _score;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int score
      {
        get { return _score ?? default(int); }
        set { _score = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool scoreSpecified
      {
        get { return _score != null; }
        set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
      }
      private bool ShouldSerializescore() { return scoreSpecified; }
      private void Resetscore() { scoreSpecified = false; }

      private int? _source;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int source
      {
        get { return _source ?? default(int); }
        set { _source = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool sourceSpecified
      {
        get { return _source != null; }
        set { if (value == (_source == null)) _source = value ? this.source : (int?)null; }
      }
      private bool ShouldSerializesource() { return sourceSpecified; }
      private void Resetsource() { sourceSpecified = false; }

      /// <summary>
      /// Unpacked ints, one tag-4 header each. Example: values 1, 2, 3 take six bytes in total.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _cz_seqs = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(4, Name=@"cz_seqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cz_seqs
      {
        get { return _cz_seqs; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncController")]
  public partial class MSG_CC_SyncController : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 2 is not used by any member here; only tags 1, 3 and 4 are. An incoming field 2 is kept
    /// in the extension store instead of landing on a property.
    /// </summary>
    public MSG_CC_SyncController() {}

    /// <summary>
    /// V3 reference under tag 1, skipped when null. A receiver gets direction == null when the
    /// sender left it out.
    /// </summary>
    private proto.V3 _direction = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 direction
    {
      get { return _direction; }
      set { _direction = value; }
    }

    /// <summary>
    /// Optional varint int at tag 3. next_targetSpecified tells a sent 0 apart from an absent
    /// value.
    /// </summary>
    private int? _next_target;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"next_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int next_target
    {
      get { return _next_target ?? default(int); }
      set { _next_target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_targetSpecified
    {
      get { return _next_target != null; }
      set { if (value == (_next_target == null)) _next_target = value ? this.next_target : (int?)null; }
    }
    private bool ShouldSerializenext_target() { return next_targetSpecified; }
    private void Resetnext_target() { next_targetSpecified = false; }

    /// <summary>
    /// Optional bool at tag 4, left out unless set. A receiver that reads it without checking
    /// growable_skillSpecified sees false for both cases.
    /// </summary>
    private bool? _growable_skill;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"growable_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool growable_skill
    {
      get { return _growable_skill ?? default(bool); }
      set { _growable_skill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool growable_skillSpecified
    {
      get { return _growable_skill != null; }
      set { if (value == (_growable_skill == null)) _growable_skill = value ? this.growable_skill : (bool?)null; }
    }
    private bool ShouldSerializegrowable_skill() { return growable_skillSpecified; }
    private void Resetgrowable_skill() { growable_skillSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncDispatchEffects")]
  public partial class MSG_CC_SyncDispatchEffects : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds an optional target_id plus two independent int lists.
    /// </summary>
    public MSG_CC_SyncDispatchEffects() {}

    private int? _target_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target_id
    {
      get { return _target_id ?? default(int); }
      set { _target_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_idSpecified
    {
      get { return _target_id != null; }
      set { if (value == (_target_id == null)) _target_id = value ? this.target_id : (int?)null; }
    }
    private bool ShouldSerializetarget_id() { return target_idSpecified; }
    private void Resettarget_id() { target_idSpecified = false; }

    /// <summary>
    /// Unpacked varint ints under tag 2. Duplicates are kept, and nothing stops a value here from
    /// also appearing in remove_eids.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _eids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"eids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> eids
    {
      get { return _eids; }
    }

    /// <summary>
    /// Tag 3 list, encoded the same way as eids. Both lists are get-only and start empty, so
    /// callers fill them with Add.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _remove_eids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"remove_eids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> remove_eids
    {
      get { return _remove_eids; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncDynamicWall")]
  public partial class MSG_CC_SyncDynamicWall : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds one optional bool. A message with visible = false still writes two bytes (header plus
    /// zero), while an unset one writes none.
    /// </summary>
    public MSG_CC_SyncDynamicWall() {}

    private bool? _visible;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool visible
    {
      get { return _visible ?? default(bool); }
      set { _visible = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool visibleSpecified
    {
      get { return _visible != null; }
      set { if (value == (_visible == null)) _visible = value ? this.visible : (bool?)null; }
    }
    private bool ShouldSerializevisible() { return visibleSpecified; }
    private void Resetvisible() { visibleSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncEffect")]
  public partial class MSG_CC_SyncEffect : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three levels of nesting: the message holds EffectRunner records, and each runner holds
    /// Effect records. protobuf-net writes each level as length-delimited records inside its
    /// parent.
    /// </summary>
    public MSG_CC_SyncEffect() {}

    /// <summary>
    /// Runners are written in list order. An empty list produces an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner> _effect_runner_list = new global::System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner>();
    [global::ProtoBuf.ProtoMember(1, Name=@"effect_runner_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner> effect_runner_list
    {
      get { return _effect_runner_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EffectRunner")]
    public partial class EffectRunner : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Two optional FixedSize floats at tags 1 and 2, followed by the effects list at tag 3.
      /// </summary>
      public EffectRunner() {}

      private float? _elapsed_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"elapsed_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float elapsed_time
      {
        get { return _elapsed_time ?? default(float); }
        set { _elapsed_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool elapsed_timeSpecified
      {
        get { return _elapsed_time != null; }
        set { if (value == (_elapsed_time == null)) _elapsed_time = value ? this.elapsed_time : (float?)null; }
      }
      private bool ShouldSerializeelapsed_time() { return elapsed_timeSpecified; }
      private void Resetelapsed_time() { elapsed_timeSpecified = false; }

      private float? _shared_time;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shared_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float shared_time
      {
        get { return _shared_time ?? default(float); }
        set { _shared_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool shared_timeSpecified
      {
        get { return _shared_time != null; }
        set { if (value == (_shared_time == null)) _shared_time = value ? this.shared_time : (float?)null; }
      }
      private bool ShouldSerializeshared_time() { return shared_timeSpecified; }
      private void Resetshared_time() { shared_timeSpecified = false; }

      /// <summary>
      /// Each Effect is a length-delimited record inside this runner's record, so effects stay with
      /// the runner they were added to.
      /// </summary>
      private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect> _effects = new global::System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect>();
      [global::ProtoBuf.ProtoMember(3, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect> effects
      {
        get { return _effects; }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Effect")]
      public partial class Effect : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// Holds timer at tag 1 and elapsed_time at tag 2. elapsed_time uses tag 2 here but tag 1
        /// in EffectRunner, so the shared name does not mean a shared wire position.
        /// </summary>
        public Effect() {}

        private float? _timer;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timer
        {
          get { return _timer ?? default(float); }
          set { _timer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timerSpecified
        {
          get { return _timer != null; }
          set { if (value == (_timer == null)) _timer = value ? this.timer : (float?)null; }
        }
        private bool ShouldSerializetimer() { return timerSpecified; }
        private void Resettimer() { timerSpecified = false; }

        /// <summary>
        /// Nullable float, so an Effect with elapsed_time = 0f explicitly set is written, and one
        /// left unset is omitted.
        /// </summary>
        private float? _elapsed_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"elapsed_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float elapsed_time
        {
          get { return _elapsed_time ?? default(float); }
          set { _elapsed_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool elapsed_timeSpecified
        {
          get { return _elapsed_time != null; }
          set { if (value == (_elapsed_time == null)) _elapsed_time = value ? this.elapsed_time : (float?)null; }
        }
        private bool ShouldSerializeelapsed_time() { return elapsed_timeSpecified; }
        private void Resetelapsed_time() { elapsed_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncHp")]
  public partial class MSG_CC_SyncHp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two optional varint ints, hp at tag 1 and cause at tag 2. Either can be sent without the
    /// other.
    /// </summary>
    public MSG_CC_SyncHp() {}

    /// <summary>
    /// hpSpecified is the only way to tell an explicit 0 from an absent field. A negative value
    /// here takes ten bytes.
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
      set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
    }
    private bool ShouldSerializehp() { return hpSpecified; }
    private void Resethp() { hpSpecified = false; }

    private int? _cause;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cause", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cause
    {
      get { return _cause ?? default(int); }
      set { _cause = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool causeSpecified
    {
      get { return _cause != null; }
      set { if (value == (_cause == null)) _cause = value ? this.cause : (int?)null; }
    }
    private bool ShouldSerializecause() { return causeSpecified; }
    private void Resetcause() { causeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMotionNode")]
  public partial class MSG_CC_SyncMotionNode : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds an optional id, speed and source, plus a list of MotionNodeParameter elements.
    /// </summary>
    public MSG_CC_SyncMotionNode() {}

    private int? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private float? _speed;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed ?? default(float); }
      set { _speed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool speedSpecified
    {
      get { return _speed != null; }
      set { if (value == (_speed == null)) _speed = value ? this.speed : (float?)null; }
    }
    private bool ShouldSerializespeed() { return speedSpecified; }
    private void Resetspeed() { speedSpecified = false; }

    /// <summary>
    /// A string member with presence tracked by null. The getter returns a zero-length string for
    /// null, so sourceSpecified is the only way to tell unset from set.
    /// </summary>
    private string _source;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string source
    {
      get { return _source ?? ""; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      // Example: sourceSpecified = true on a new message stores the getter's zero-length string,
      // so the field is then written with length 0.
      set { if (value == (_source == null)) _source = value ? this.source : (string)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// Each MotionNodeParameter is a length-delimited record under tag 4, in list order, and
    /// reading appends to the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MotionNodeParameter> _parameters = new global::System.Collections.Generic.List<proto.MotionNodeParameter>();
    [global::ProtoBuf.ProtoMember(4, Name=@"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MotionNodeParameter> parameters
    {
      get { return _parameters; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMovement")]
  public partial class MSG_CC_SyncMovement : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds an optional V3 reference, a rotation float and a bool, each with its own presence
    /// rule.
    /// </summary>
    public MSG_CC_SyncMovement() {}

    /// <summary>
    /// Written under tag 1 only when not null. Without it the message can still carry rot and warp.
    /// </summary>
    private proto.V3 _pos = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 pos
    {
      get { return _pos; }
      set { _pos = value; }
    }

    /// <summary>
    /// FixedSize float. A present rot adds five bytes, even when it is 0.
    /// </summary>
    private float? _rot;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rot", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rot
    {
      get { return _rot ?? default(float); }
      set { _rot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rotSpecified
    {
      get { return _rot != null; }
      set { if (value == (_rot == null)) _rot = value ? this.rot : (float?)null; }
    }
    private bool ShouldSerializerot() { return rotSpecified; }
    private void Resetrot() { rotSpecified = false; }

    /// <summary>
    /// Optional bool at tag 3. warp = false still goes on the wire, and an unset warp does not.
    /// </summary>
    private bool? _warp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"warp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool warp
    {
      get { return _warp ?? default(bool); }
      set { _warp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool warpSpecified
    {
      get { return _warp != null; }
      set { if (value == (_warp == null)) _warp = value ? this.warp : (bool?)null; }
    }
    private bool ShouldSerializewarp() { return warpSpecified; }
    private void Resetwarp() { warpSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncNeutralBoss3v3")]
  public partial class MSG_CC_SyncNeutralBoss3v3 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a single optional varint int at tag 1. An unset instance serializes to zero bytes.
    /// </summary>
    public MSG_CC_SyncNeutralBoss3v3() {}

    private int? _player_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_index
    {
      get { return _player_index ?? default(int); }
      set { _player_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_indexSpecified
    {
      get { return _player_index != null; }
      set { if (value == (_player_index == null)) _player_index = value ? this.player_index : (int?)null; }
    }
    private bool ShouldSerializeplayer_index() { return player_indexSpecified; }
    private void Resetplayer_index() { player_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncPlayerGrowableSkillSummon")]
  public partial class MSG_CC_SyncPlayerGrowableSkillSummon : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a list of Skill records.
    /// </summary>
    public MSG_CC_SyncPlayerGrowableSkillSummon() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill> _skill_list = new global::System.Collections.Generic.List<proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill>();
    [global::ProtoBuf.ProtoMember(1, Name=@"skill_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill> skill_list
    {
      get { return _skill_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
    public partial class Skill : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Five optional varint ints, tags 1 to 5. The tag 3 to 5 names are camelCase while other
      /// messages use snake_case. The binary format keys on tag numbers, so the Name strings do not
      /// change the bytes.
      /// </summary>
      public Skill() {}

      private int? _exp;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int exp
      {
        get { return _exp ?? default(int); }
        set { _exp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool expSpecified
      {
        get { return _exp != null; }
        set { if (value == (_exp == null)) _exp = value ? this.exp : (int?)null; }
      }
      private bool ShouldSerializeexp() { return expSpecified; }
      private void Resetexp() { expSpecified = false; }

      private int? _level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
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

      /// <summary>
      /// configId and lastConfigId are separate optional fields. Setting one does not touch the
      /// other, and either can be present without the other.
      /// </summary>
      private int? _configId;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"configId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int configId
      {
        get { return _configId ?? default(int); }
        set { _configId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool configIdSpecified
      {
        get { return _configId != null; }
        set { if (value == (_configId == null)) _configId = value ? this.configId : (int?)null; }
      }
      private bool ShouldSerializeconfigId() { return configIdSpecified; }
      private void ResetconfigId() { configIdSpecified = false; }

      private int? _lastConfigId;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int lastConfigId
      {
        get { return _lastConfigId ?? default(int); }
        set { _lastConfigId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool lastConfigIdSpecified
      {
        get { return _lastConfigId != null; }
        set { if (value == (_lastConfigId == null)) _lastConfigId = value ? this.lastConfigId : (int?)null; }
      }
      private bool ShouldSerializelastConfigId() { return lastConfigIdSpecified; }
      private void ResetlastConfigId() { lastConfigIdSpecified = false; }

      private int? _spawnIndex;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"spawnIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int spawnIndex
      {
        get { return _spawnIndex ?? default(int); }
        set { _spawnIndex = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool spawnIndexSpecified
      {
        get { return _spawnIndex != null; }
        set { if (value == (_spawnIndex == null)) _spawnIndex = value ? this.spawnIndex : (int?)null; }
      }
      private bool ShouldSerializespawnIndex() { return spawnIndexSpecified; }
      private void ResetspawnIndex() { spawnIndexSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncPvpGlobalStates")]
  public partial class MSG_CC_SyncPvpGlobalStates : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds one repeated int list.
    /// </summary>
    public MSG_CC_SyncPvpGlobalStates() {}

    /// <summary>
    /// Unpacked varints under tag 1, one header per value. An empty list gives a zero-byte message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _trigger_event = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"trigger_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> trigger_event
    {
      get { return _trigger_event; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncPvpRevivePlayer")]
  public partial class MSG_CC_SyncPvpRevivePlayer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same tag, type and encoding for guid as MSG_CC_SyncConflictZone2.Player, so the
    /// values encode identically in both.
    /// </summary>
    public MSG_CC_SyncPvpRevivePlayer() {}

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncRevive")]
  public partial class MSG_CC_SyncRevive : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Optional varint int at tag 1. revive_countSpecified tells a sent 0 from a missing field.
    /// </summary>
    public MSG_CC_SyncRevive() {}

    private int? _revive_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"revive_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_count
    {
      get { return _revive_count ?? default(int); }
      set { _revive_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_countSpecified
    {
      get { return _revive_count != null; }
      set { if (value == (_revive_count == null)) _revive_count = value ? this.revive_count : (int?)null; }
    }
    private bool ShouldSerializerevive_count() { return revive_countSpecified; }
    private void Resetrevive_count() { revive_countSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncRig")]
  public partial class MSG_CC_SyncRig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds an optional flag, a list of SyncCallback records at tag 2 and a list of WidgetActive
    /// records at tag 3.
    /// </summary>
    public MSG_CC_SyncRig() {}

    private bool? _active;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool active
    {
      get { return _active ?? default(bool); }
      set { _active = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeSpecified
    {
      get { return _active != null; }
      set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
    }
    private bool ShouldSerializeactive() { return activeSpecified; }
    private void Resetactive() { activeSpecified = false; }

    /// <summary>
    /// Records are written in list order, each length-delimited. Reading appends to any entries
    /// already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback> _sync_callback = new global::System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback>();
    [global::ProtoBuf.ProtoMember(2, Name=@"sync_callback", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback> sync_callback
    {
      get { return _sync_callback; }
    }

    /// <summary>
    /// A separate list from sync_callback. Entries here and there are not linked by anything in
    /// this class.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive> _widget_active_flags = new global::System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive>();
    [global::ProtoBuf.ProtoMember(3, Name=@"widget_active_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive> widget_active_flags
    {
      get { return _widget_active_flags; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncCallback")]
    public partial class SyncCallback : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Four optional varint ints (ev, target_rig_id, target_widget_id, trigger_count) and one
      /// optional string, each tracked through its own nullable field.
      /// </summary>
      public SyncCallback() {}

      private int? _ev;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int ev
      {
        get { return _ev ?? default(int); }
        set { _ev = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool evSpecified
      {
        get { return _ev != null; }
        set { if (value == (_ev == null)) _ev = value ? this.ev : (int?)null; }
      }
      private bool ShouldSerializeev() { return evSpecified; }
      private void Resetev() { evSpecified = false; }

      private int? _target_rig_id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target_rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int target_rig_id
      {
        get { return _target_rig_id ?? default(int); }
        set { _target_rig_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool target_rig_idSpecified
      {
        get { return _target_rig_id != null; }
        set { if (value == (_target_rig_id == null)) _target_rig_id = value ? this.target_rig_id : (int?)null; }
      }
      private bool ShouldSerializetarget_rig_id() { return target_rig_idSpecified; }
      private void Resettarget_rig_id() { target_rig_idSpecified = false; }

      private int? _target_widget_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target_widget_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int target_widget_id
      {
        get { return _target_widget_id ?? default(int); }
        set { _target_widget_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool target_widget_idSpecified
      {
        get { return _target_widget_id != null; }
        set { if (value == (_target_widget_id == null)) _target_widget_id = value ? this.target_widget_id : (int?)null; }
      }
      private bool ShouldSerializetarget_widget_id() { return target_widget_idSpecified; }
      private void Resettarget_widget_id() { target_widget_idSpecified = false; }

      /// <summary>
      /// String at tag 4. The getter returns a zero-length string when unset, so
      /// method_nameSpecified is needed to tell the cases apart.
      /// </summary>
      private string _method_name;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"method_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string method_name
      {
        get { return _method_name ?? ""; }
        set { _method_name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool method_nameSpecified
      {
        get { return _method_name != null; }
        // Setting method_nameSpecified = true on an unset field stores the zero-length string,
        // which is then written as a zero-length field.
        set { if (value == (_method_name == null)) _method_name = value ? this.method_name : (string)null; }
      }
      private bool ShouldSerializemethod_name() { return method_nameSpecified; }
      private void Resetmethod_name() { method_nameSpecified = false; }

      private int? _trigger_count;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trigger_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trigger_count
      {
        get { return _trigger_count ?? default(int); }
        set { _trigger_count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool trigger_countSpecified
      {
        get { return _trigger_count != null; }
        set { if (value == (_trigger_count == null)) _trigger_count = value ? this.trigger_count : (int?)null; }
      }
      private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
      private void Resettrigger_count() { trigger_countSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetActive")]
    public partial class WidgetActive : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Pairs an optional id with an optional bool. Either may be missing, and both read as their
      /// defaults when absent.
      /// </summary>
      public WidgetActive() {}

      private int? _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id ?? default(int); }
        set { _id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }

      private bool? _active;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool active
      {
        get { return _active ?? default(bool); }
        set { _active = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool activeSpecified
      {
        get { return _active != null; }
        set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
      }
      private bool ShouldSerializeactive() { return activeSpecified; }
      private void Resetactive() { activeSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSWAnimation")]
  public partial class MSG_CC_SyncSWAnimation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds an optional clip string, a FixedSize start_time float and an event_fired bool.
    /// </summary>
    public MSG_CC_SyncSWAnimation() {}

    /// <summary>
    /// Stored as null until assigned. The getter hides the null behind a zero-length string, so
    /// clipSpecified reports whether the field will be written.
    /// </summary>
    private string _clip;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clip
    {
      get { return _clip ?? ""; }
      set { _clip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clipSpecified
    {
      get { return _clip != null; }
      set { if (value == (_clip == null)) _clip = value ? this.clip : (string)null; }
    }
    private bool ShouldSerializeclip() { return clipSpecified; }
    private void Resetclip() { clipSpecified = false; }

    /// <summary>
    /// FixedSize float at tag 2: five bytes when present, none when absent.
    /// </summary>
    private float? _start_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float start_time
    {
      get { return _start_time ?? default(float); }
      set { _start_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_timeSpecified
    {
      get { return _start_time != null; }
      set { if (value == (_start_time == null)) _start_time = value ? this.start_time : (float?)null; }
    }
    private bool ShouldSerializestart_time() { return start_timeSpecified; }
    private void Resetstart_time() { start_timeSpecified = false; }

    /// <summary>
    /// Optional bool at tag 3. An explicit false is written, and an unset value is omitted.
    /// </summary>
    private bool? _event_fired;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_fired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool event_fired
    {
      get { return _event_fired ?? default(bool); }
      set { _event_fired = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool event_firedSpecified
    {
      get { return _event_fired != null; }
      set { if (value == (_event_fired == null)) _event_fired = value ? this.event_fired : (bool?)null; }
    }
    private bool ShouldSerializeevent_fired() { return event_firedSpecified; }
    private void Resetevent_fired() { event_firedSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSp")]
  public partial class MSG_CC_SyncSp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a single optional varint int at tag 1. spSpecified tells a sent 0 from a missing
    /// value.
    /// </summary>
    public MSG_CC_SyncSp() {}

    private int? _sp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sp
    {
      get { return _sp ?? default(int); }
      set { _sp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spSpecified
    {
      get { return _sp != null; }
      set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
    }
    private bool ShouldSerializesp() { return spSpecified; }
    private void Resetsp() { spSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncStatus")]
  public partial class MSG_CC_SyncStatus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds only a repeated int list.
    /// </summary>
    public MSG_CC_SyncStatus() {}

    /// <summary>
    /// Unpacked varints under tag 1, in order with duplicates kept. An empty list gives a zero-byte
    /// message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flags = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flags
    {
      get { return _flags; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSwitch")]
  public partial class MSG_CC_SyncSwitch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same tag, type and encoding for index as MSG_CC_SyncChangeMaterial, so the two
    /// messages produce identical bytes for the same value.
    /// </summary>
    public MSG_CC_SyncSwitch() {}

    private int? _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncWidgetRandom")]
  public partial class MSG_CC_SyncWidgetRandom : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a single optional varint int at tag 1. Unset, it serializes to zero bytes and reads
    /// back as 0.
    /// </summary>
    public MSG_CC_SyncWidgetRandom() {}

    private int? _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid ?? default(int); }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uidSpecified
    {
      get { return _uid != null; }
      set { if (value == (_uid == null)) _uid = value ? this.uid : (int?)null; }
    }
    private bool ShouldSerializeuid() { return uidSpecified; }
    private void Resetuid() { uidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_GAMEBACK")]
  public partial class MSG_CSC_GAMEBACK : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no members, so an instance always serializes to zero bytes. Any fields that arrive go
    /// into the extension store.
    /// </summary>
    public MSG_CSC_GAMEBACK() {}

    /// <summary>
    /// The only state in this message. It stays null unless unknown fields are read or the store is
    /// requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_HeartBeat")]
  public partial class MSG_CSC_HeartBeat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds three optional members, each with its own encoding: a FixedSize float, a varint uint
    /// and a varint int.
    /// </summary>
    public MSG_CSC_HeartBeat() {}

    /// <summary>
    /// FixedSize float at tag 1, written only when send_timeSpecified is true.
    /// </summary>
    private float? _send_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"send_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float send_time
    {
      get { return _send_time ?? default(float); }
      set { _send_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool send_timeSpecified
    {
      get { return _send_time != null; }
      set { if (value == (_send_time == null)) _send_time = value ? this.send_time : (float?)null; }
    }
    private bool ShouldSerializesend_time() { return send_timeSpecified; }
    private void Resetsend_time() { send_timeSpecified = false; }

    /// <summary>
    /// A uint under TwosComplement is a plain varint, up to five bytes for the largest value. It is
    /// written only when set.
    /// </summary>
    private uint? _server_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint server_time
    {
      get { return _server_time ?? default(uint); }
      set { _server_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool server_timeSpecified
    {
      get { return _server_time != null; }
      set { if (value == (_server_time == null)) _server_time = value ? this.server_time : (uint?)null; }
    }
    private bool ShouldSerializeserver_time() { return server_timeSpecified; }
    private void Resetserver_time() { server_timeSpecified = false; }

    /// <summary>
    /// A signed varint int, so a negative heartbeat_interval takes ten bytes. Unset, it reads 0 and
    /// is left out.
    /// </summary>
    private int? _heartbeat_interval;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heartbeat_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heartbeat_interval
    {
      get { return _heartbeat_interval ?? default(int); }
      set { _heartbeat_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heartbeat_intervalSpecified
    {
      get { return _heartbeat_interval != null; }
      set { if (value == (_heartbeat_interval == null)) _heartbeat_interval = value ? this.heartbeat_interval : (int?)null; }
    }
    private bool ShouldSerializeheartbeat_interval() { return heartbeat_intervalSpecified; }
    private void Resetheartbeat_interval() { heartbeat_intervalSpecified = false; }

    /// <summary>
    /// Keeps fields with tags other than 1 to 3 that arrive in a heartbeat, so they are written
    /// again if the same instance is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
