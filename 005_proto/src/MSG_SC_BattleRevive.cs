/*
 * Defines a protobuf-net message with the same layout as MSG_CS_BattleRevive: optional
 * hero_pos_index (tag 1) and revive_times (tag 2). Each is a nullable int that reads as 0 when
 * unset. The two types share tag numbers and formats, so bytes written by one parse as the other.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BattleRevive")]
  public class MSG_SC_BattleRevive : global::ProtoBuf.IExtensible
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
      // Changes state only when asked to flip it. True on an unset field stores 0 so it will be
      // serialized, and false nulls it out.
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
    /// <summary>
    /// protobuf-net finds this method by naming convention, so revive_times is written only while
    /// revive_timesSpecified is true.
    /// </summary>
    private bool ShouldSerializerevive_times() { return revive_timesSpecified; }
    private void Resetrevive_times() { revive_timesSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
