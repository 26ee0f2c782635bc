/*
 * Defines a protobuf-net message with an optional issue_seq int (tag 1) and a repeated list of
 * BattlePlayerConnectState entries (tag 2). issue_seq reads as 0 when unset, so issue_seqSpecified
 * is needed to pick out a real 0. The list is created with the object, exposed by reference
 * without a setter, and filled in place.
 */
using System.Collections.Generic;
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FullSyncRequest")]
  public class MSG_SC_FullSyncRequest : global::ProtoBuf.IExtensible
  {
    private int? _issue_seq;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issue_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int issue_seq
    {
      get { return _issue_seq ?? default(int); }
      set { _issue_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool issue_seqSpecified
    {
      get { return _issue_seq != null; }
      set { if (value == (_issue_seq == null))_issue_seq = value ? issue_seq : (int?)null; }
    }
    private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
    private void Resetissue_seq() { issue_seqSpecified = false; }
    /// <summary>
    /// Uses the same element type as MSG_SC_BattlePlayerConnectState.conn_state, so the same entry
    /// objects can be added to either message.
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
