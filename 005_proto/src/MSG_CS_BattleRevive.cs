/*
 * Defines a protobuf-net message with two optional ints, hero_pos_index (tag 1) and revive_times
 * (tag 2), both of which read as 0 when unset. Through the getters, an unset field and one set to
 * 0 look the same. The Specified properties are the only way to tell them apart, and they also
 * decide whether each tag is written.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_BattleRevive")]
  public class MSG_CS_BattleRevive : global::ProtoBuf.IExtensible
  {
    private int? _hero_pos_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_pos_index
    {
      get { return _hero_pos_index ?? default(int); }
      set { _hero_pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_pos_indexSpecified
    {
      get { return _hero_pos_index != null; }
      // Does nothing unless the flag changes. Flagging true on an unset field stores 0, and
      // flagging false discards any stored number.
      set { if (value == (_hero_pos_index == null))_hero_pos_index = value ? hero_pos_index : (int?)null; }
    }
    private bool ShouldSerializehero_pos_index() { return hero_pos_indexSpecified; }
    private void Resethero_pos_index() { hero_pos_indexSpecified = false; }
    private int? _revive_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"revive_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_times
    {
      get { return _revive_times ?? default(int); }
      set { _revive_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_timesSpecified
    {
      get { return _revive_times != null; }
      set { if (value == (_revive_times == null))_revive_times = value ? revive_times : (int?)null; }
    }
    private bool ShouldSerializerevive_times() { return revive_timesSpecified; }
    private void Resetrevive_times() { revive_timesSpecified = false; }
    /// <summary>
    /// Holds unknown fields from incoming data so they survive a read-then-write. It is created
    /// lazily by Extensible.GetExtensionObject when createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
