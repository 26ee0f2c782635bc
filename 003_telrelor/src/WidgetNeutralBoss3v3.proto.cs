/*
 * Carries an optional integer identifier and an optional animation string as a small protobuf-net
 * message. Each value sits in a nullable field, so an unset identifier reads as 0 and an unset
 * string reads as empty. The matching Specified property and ShouldSerialize method report whether
 * the serializer writes each value.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetNeutralBoss3v3")]
  public class WidgetNeutralBoss3v3 : global::ProtoBuf.IExtensible
  {
    private int? _rig_id = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rig_id
    {
      get { return _rig_id ?? default(int); }
      set { _rig_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rig_idSpecified
    {
      get { return _rig_id != null; }
      set { if (value == (_rig_id== null)) _rig_id = value ? this.rig_id : (int?)null; }
    }
    private bool ShouldSerializerig_id() { return rig_idSpecified; }
    private void Resetrig_id() { rig_idSpecified = false; }
    
    private string _hit_anim;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hit_anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hit_anim
    {
      // An unset string and one set explicitly to empty both read as empty here; only
      // hit_animSpecified tells them apart.
      get { return _hit_anim ?? ""; }
      set { _hit_anim = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hit_animSpecified
    {
      get { return _hit_anim != null; }
      // Turning presence on for a null field stores the empty string, and turning it off nulls the
      // field.
      set { if (value == (_hit_anim== null)) _hit_anim = value ? this.hit_anim : (string)null; }
    }
    private bool ShouldSerializehit_anim() { return hit_animSpecified; }
    private void Resethit_anim() { hit_animSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
