/*
 * Holds one optional float as a protobuf-net message, written as a four-byte fixed value under
 * field 1 only once it has been assigned.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetPvpBossNotice")]
  public class WidgetPvpBossNotice : global::ProtoBuf.IExtensible
  {
    private float? _time_offset = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time_offset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float time_offset
    {
      // An unset value reads as 0; check time_offsetSpecified to tell that apart from an assigned
      // zero offset.
      get { return _time_offset ?? default(float); }
      set { _time_offset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool time_offsetSpecified
    {
      get { return _time_offset != null; }
      set { if (value == (_time_offset== null)) _time_offset = value ? this.time_offset : (float?)null; }
    }
    private bool ShouldSerializetime_offset() { return time_offsetSpecified; }
    /// <summary>
    /// Clears the value back to null, so it is dropped from the next serialized output.
    /// </summary>
    private void Resettime_offset() { time_offsetSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
