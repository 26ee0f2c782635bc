/*
 * Defines a protobuf-net message with an optional sync flag and a list of active session numbers.
 * The flag reads false when unset and is written only after assignment, so an explicit false still
 * reaches the wire.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSpawnSessionStatus")]
  public partial class MSG_CC_SyncSpawnSessionStatus : global::ProtoBuf.IExtensible
  {

    private bool? _sync;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"sync", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool sync
    {
      get { return _sync ?? default(bool); }
      set { _sync = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool syncSpecified
    {
      get { return _sync != null; }
      set { if (value == (_sync == null)) _sync = value ? this.sync : (bool?)null; }
    }
    private bool ShouldSerializesync() { return syncSpecified; }
    private void Resetsync() { syncSpecified = false; }

    /// <summary>
    /// Without IsPacked each number is written as its own field-2 entry; the list is readonly, so
    /// callers add to it, and duplicates and order are kept as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _active_sessions = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"active_sessions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> active_sessions
    {
      get { return _active_sessions; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
