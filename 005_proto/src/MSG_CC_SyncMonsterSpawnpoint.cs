/*
 * Defines the protobuf-net contract for a spawnpoint snapshot: an optional spawn_index,
 * killed_count and trigger_seq plus a list of spawn sessions, each holding an optional index and a
 * list of monsters. A monster here carries an id, a sync_id and a reference to a SyncObject, and
 * is a separate type from the Monster in MSG_CC_SyncMonsterSpawn even though both use the contract
 * name Monster. Scalars use the same nullable presence scheme, reading 0 when unset and staying
 * off the wire, and lists are filled in place by the serializer.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMonsterSpawnpoint")]
  public partial class MSG_CC_SyncMonsterSpawnpoint : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Tagged 2 with the short ProtoMember spelling, which is the same attribute as
    /// ProtoMemberAttribute; the top-level tags here are 2, 4, 5 and 6, so a new field needs a
    /// number none of them use.
    /// </summary>
    private int? _spawn_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spawn_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Stores 0 when switched on from unset and null when switched off; assigning the current
      // state again changes nothing.
      set { if (value == (_spawn_index == null)) _spawn_index = value ? this.spawn_index : (int?)null; }
    }
    private bool ShouldSerializespawn_index() { return spawn_indexSpecified; }
    private void Resetspawn_index() { spawn_indexSpecified = false; }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Monster")]
    public partial class Monster : global::ProtoBuf.IExtensible
    {

      /// <summary>
      /// Unset reads as 0 through id, so check idSpecified before treating 0 as a real monster id.
      /// </summary>
      private int? _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      /// <summary>
      /// Plain reference with no Specified flag: null stands for absent and is not written, so
      /// clearing it means assigning null.
      /// </summary>
      private SyncObject _character = null;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public SyncObject character
      {
        get { return _character; }
        set { _character = value; }
      }

      /// <summary>
      /// Tagged 3 inside Monster and independent of id, so either can be set without the other.
      /// </summary>
      private int? _sync_id;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"sync_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int sync_id
      {
        get { return _sync_id ?? default(int); }
        set { _sync_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool sync_idSpecified
      {
        get { return _sync_id != null; }
        set { if (value == (_sync_id == null)) _sync_id = value ? this.sync_id : (int?)null; }
      }
      /// <summary>
      /// Lets the serializer skip sync_id until something assigns it, even an explicit 0.
      /// </summary>
      private bool ShouldSerializesync_id() { return sync_idSpecified; }
      private void Resetsync_id() { sync_idSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpawnSession")]
    public partial class SpawnSession : global::ProtoBuf.IExtensible
    {

      /// <summary>
      /// Unset reads as 0; tags inside SpawnSession start again at 1 because each nested message
      /// has its own numbering.
      /// </summary>
      private int? _index;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      /// <summary>
      /// Filled in place on decode, so decoding onto an existing object adds to monsters already
      /// present rather than replacing them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawnpoint.Monster> _monsters = new global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawnpoint.Monster>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawnpoint.Monster> monsters
      {
        get { return _monsters; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Optional count; killed_countSpecified tells an explicit 0 from a missing value, which the
    /// getter alone cannot.
    /// </summary>
    private int? _killed_count;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"killed_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int killed_count
    {
      get { return _killed_count ?? default(int); }
      set { _killed_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool killed_countSpecified
    {
      get { return _killed_count != null; }
      set { if (value == (_killed_count == null)) _killed_count = value ? this.killed_count : (int?)null; }
    }
    private bool ShouldSerializekilled_count() { return killed_countSpecified; }
    private void Resetkilled_count() { killed_countSpecified = false; }

    /// <summary>
    /// Field 5 repeats once per session in list order; an empty list adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawnpoint.SpawnSession> _spawn_sessions = new global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawnpoint.SpawnSession>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"spawn_sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawnpoint.SpawnSession> spawn_sessions
    {
      get { return _spawn_sessions; }
    }

    /// <summary>
    /// Optional sequence value under field 6, following the same nullable presence rules as the
    /// other scalars.
    /// </summary>
    private int? _trigger_seq;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"trigger_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trigger_seq
    {
      get { return _trigger_seq ?? default(int); }
      set { _trigger_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trigger_seqSpecified
    {
      get { return _trigger_seq != null; }
      set { if (value == (_trigger_seq == null)) _trigger_seq = value ? this.trigger_seq : (int?)null; }
    }
    private bool ShouldSerializetrigger_seq() { return trigger_seqSpecified; }
    private void Resettrigger_seq() { trigger_seqSpecified = false; }

    /// <summary>
    /// Holds unknown fields seen while decoding so re-encoding this object keeps them; created only
    /// when asked with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
