/*
 * Defines the protobuf-net contract for a message holding a list of spawn sessions, each with an
 * optional index and interval and a list of monsters that carry only an optional id. Serializing
 * walks spawn_sessions, and each session writes its scalars and then every Monster as a nested
 * message under field 3. Optional ints live in nullable fields, so an unset value reads as 0 but
 * stays off the wire, and the Specified, ShouldSerialize and Reset members read or flip that
 * presence.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMonsterSpawn")]
  public partial class MSG_CC_SyncMonsterSpawn : global::ProtoBuf.IExtensible
  {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Monster")]
    public partial class Monster : global::ProtoBuf.IExtensible
    {

      /// <summary>
      /// Null means never set or reset; id then returns 0, so use idSpecified to tell an absent id
      /// from an explicit 0.
      /// </summary>
      private int? _id;
      /// <summary>
      /// Field number 1 is the wire identity, so renumbering breaks already encoded data while
      /// renaming does not; TwosComplement is a plain varint, so a negative id takes ten bytes.
      /// </summary>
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
        // Acts only when the flag flips: true on an unset id stores 0, false clears it, and
        // restating the current state changes nothing, so id 7 stays 7 after idSpecified = true.
        set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
      }
      /// <summary>
      /// Found by name through the ShouldSerialize convention, so an id set to 0 is still written
      /// while an unset one is skipped.
      /// </summary>
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpawnSession")]
    public partial class SpawnSession : global::ProtoBuf.IExtensible
    {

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

      private int? _interval;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int interval
      {
        get { return _interval ?? default(int); }
        set { _interval = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool intervalSpecified
      {
        get { return _interval != null; }
        set { if (value == (_interval == null)) _interval = value ? this.interval : (int?)null; }
      }
      private bool ShouldSerializeinterval() { return intervalSpecified; }
      private void Resetinterval() { intervalSpecified = false; }

      /// <summary>
      /// Readonly and getter-only, so decoding appends to this instance; callers Add or Clear
      /// rather than replace it, and an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawn.Monster> _monsters = new global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawn.Monster>();
      [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawn.Monster> monsters
      {
        get { return _monsters; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private readonly global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawn.SpawnSession> _spawn_sessions = new global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawn.SpawnSession>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"spawn_sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MSG_CC_SyncMonsterSpawn.SpawnSession> spawn_sessions
    {
      get { return _spawn_sessions; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
