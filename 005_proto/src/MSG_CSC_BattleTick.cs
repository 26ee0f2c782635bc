/*
 * Defines a protobuf-net message whose only required field is cli_t (tag 1), with optional
 * est_svr_lag, host_lag and battlefield_id (tags 2 to 4). cli_t is a plain float, so it is always
 * written, 0 included. The optional fields sit in nullables and are written only once assigned or
 * flagged through their Specified property. Floats use FixedSize, so each takes four bytes on the
 * wire whatever its value.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_BattleTick")]
  public class MSG_CSC_BattleTick : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no Specified flag or ShouldSerialize method, so a default-constructed message still
    /// sends cli_t as 0.
    /// </summary>
    private float _cli_t;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cli_t", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float cli_t
    {
      get { return _cli_t; }
      set { _cli_t = value; }
    }

    private float? _est_svr_lag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"est_svr_lag", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float est_svr_lag
    {
      get { return _est_svr_lag ?? default(float); }
      set { _est_svr_lag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool est_svr_lagSpecified
    {
      get { return _est_svr_lag != null; }
      // Setting true on an unset value stores 0, which then gets serialized. Setting false drops
      // the value, so tag 2 is left out.
      set { if (value == (_est_svr_lag == null))_est_svr_lag = value ? est_svr_lag : (float?)null; }
    }
    private bool ShouldSerializeest_svr_lag() { return est_svr_lagSpecified; }
    private void Resetest_svr_lag() { est_svr_lagSpecified = false; }
    private float? _host_lag;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"host_lag", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float host_lag
    {
      get { return _host_lag ?? default(float); }
      set { _host_lag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool host_lagSpecified
    {
      get { return _host_lag != null; }
      set { if (value == (_host_lag == null))_host_lag = value ? host_lag : (float?)null; }
    }
    private bool ShouldSerializehost_lag() { return host_lagSpecified; }
    private void Resethost_lag() { host_lagSpecified = false; }
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset falls back to -1. Because TwosComplement writes ints as varints, an explicit -1 is
      // sign-extended and costs ten bytes on the wire.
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
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
