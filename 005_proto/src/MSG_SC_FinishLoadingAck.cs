/*
 * Defines a protobuf-net message with a required svr_time float (tag 1) and an optional kicked
 * flag (tag 2). svr_time is always written as a four-byte float. kicked is written only when
 * assigned, so receivers can use kickedSpecified to tell an explicit false from an absent one.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FinishLoadingAck")]
  public class MSG_SC_FinishLoadingAck : global::ProtoBuf.IExtensible
  {
    private float _svr_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"svr_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float svr_time
    {
      get { return _svr_time; }
      set { _svr_time = value; }
    }

    private bool? _kicked;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool kicked
    {
      // An unset value reads as false, the same as an explicit false.
      get { return _kicked ?? default(bool); }
      set { _kicked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kickedSpecified
    {
      get { return _kicked != null; }
      // Flagging true on an unset value stores false, and that false is then sent.
      set { if (value == (_kicked== null))_kicked = value ? kicked : (bool?)null; }
    }
    private bool ShouldSerializekicked() { return kickedSpecified; }
    private void Resetkicked() { kickedSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
