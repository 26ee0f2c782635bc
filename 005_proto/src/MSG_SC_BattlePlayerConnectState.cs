/*
 * Defines a protobuf-net message with an optional battlefield_id (tag 1) and a repeated list of
 * BattlePlayerConnectState entries (tag 2). The list is allocated with the object and has no
 * setter, so callers add to conn_state rather than replace it.
 */
using System.Collections.Generic;
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BattlePlayerConnectState")]
  public class MSG_SC_BattlePlayerConnectState : global::ProtoBuf.IExtensible
  {
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unlike the other battle messages here, an unset battlefield_id reads as 0 rather than -1.
      // Code shared across them should check battlefield_idSpecified.
      get { return _battlefield_id ?? default(int); }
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
    /// Repeated fields carry no Specified flag; an empty list simply writes no tag 2 entries.
    /// </summary>
    private readonly List<BattlePlayerConnectState> _conn_state = new List<BattlePlayerConnectState>();
    [global::ProtoBuf.ProtoMember(2, Name=@"conn_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BattlePlayerConnectState> conn_state
    {
      get { return _conn_state; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
