/*
 * Defines a protobuf-net message whose single optional field is battlefield_id (tag 1). A fresh
 * instance serializes with no fields at all, and reading battlefield_id then yields -1. Setting
 * any value, -1 included, makes battlefield_idSpecified true and puts tag 1 on the wire.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FinishLoading")]
  public class MSG_CS_FinishLoading : global::ProtoBuf.IExtensible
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
    /// <summary>
    /// Goes through the Specified setter, so resetting an already unset field leaves it untouched.
    /// </summary>
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
