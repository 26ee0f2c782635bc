/*
 * Defines a protobuf-net message that pairs an optional battlefield_id (tag 1) with a repeated
 * list of SyncData entries (tag 2). The list is created once and exposed without a setter, so the
 * serializer and callers fill the same instance. An empty list puts nothing on the wire.
 */
using System.Collections.Generic;
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_SyncBattleObjects")]
  public class MSG_CSC_SyncBattleObjects : global::ProtoBuf.IExtensible
  {
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      set { if (value == (_battlefield_id == null))_battlefield_id = value ? battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
    /// <summary>
    /// Readonly, so the reference never changes. Deserializing into an existing message appends to
    /// the entries it already holds.
    /// </summary>
    private readonly List<SyncData> _sync_datas = new List<SyncData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"sync_datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SyncData> sync_datas
    {
      get { return _sync_datas; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
