/*
 * Carries one protobuf-net message with an optional reposition vector, which is absent when null,
 * and an adjust_position flag whose nullable backing field records presence. Unknown fields are
 * kept in a lazily created extension store.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetPlayShowBoss")]
  public class WidgetPlayShowBoss : global::ProtoBuf.IExtensible
  {
    private telrelor.V3 _reposition;
    private bool? _adjust_position;
    private global::ProtoBuf.IExtension extensionObject;

    public WidgetPlayShowBoss() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reposition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 reposition
    {
      get { return _reposition; }
      set { _reposition = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"adjust_position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool adjust_position
    {
      // An unset flag reads as true, not false, so clearing adjust_positionSpecified turns
      // adjustment back on for readers while nothing is written for field 2.
      get { return _adjust_position ?? true; }
      set { _adjust_position = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adjust_positionSpecified
    {
      get { return _adjust_position != null; }
      // Setting true on an unset flag stores the getter's fallback, so field 2 is then written as
      // true.
      set { if (value == (_adjust_position == null)) _adjust_position = value ? this.adjust_position : (bool?)null; }
    }
    private bool ShouldSerializeadjust_position() { return adjust_positionSpecified; }
    private void Resetadjust_position() { adjust_positionSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
