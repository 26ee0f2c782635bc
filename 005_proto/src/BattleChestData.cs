/*
 * Defines a protobuf-net message with two repeated fields: award entries under field number 1 and
 * integers under field number 2. It also keeps any fields it does not recognize, so they can be
 * written back out after a read.
 */
namespace proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleChestData")]
  public class BattleChestData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is get-only and created with the object, so it is never null; callers add to this
    /// instance rather than assigning a new one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleAward> _awards = new global::System.Collections.Generic.List<BattleAward>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleAward> awards {
      get { return _awards; }
    }
    private readonly global::System.Collections.Generic.List<int> _fake_index_list = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement writes each integer as a plain varint, so a negative value takes ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"fake_index_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fake_index_list {
      get { return _fake_index_list; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
