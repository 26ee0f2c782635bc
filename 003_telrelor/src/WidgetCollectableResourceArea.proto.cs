/*
 * Stores an optional rectangle and four optional numbers as a protobuf-net message. Each number
 * lives in a nullable field, so the message can tell "never set" apart from "set to zero". Each
 * public value property reads through to its field and returns zero when the field is unset. The
 * paired Specified property, ShouldSerialize method and Reset method all read or clear that same
 * field, so a field is written only when it is not null. Fields the reader does not recognise are
 * kept in an extension object that is created on first use.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetCollectableResourceArea")]
  public class WidgetCollectableResourceArea : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null rectangle means field 1 is absent; protobuf-net writes it as a nested
    /// length-delimited message only when it is not null.
    /// </summary>
    private global::telrelor.Rect _refresh_area = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refresh_area", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::telrelor.Rect refresh_area
    {
      get { return _refresh_area; }
      set { _refresh_area = value; }
    }
  
    private float? _refresh_time = null;
    /// <summary>
    /// FixedSize writes the float as four fixed bytes under field 2, and any assignment, even 0,
    /// marks the field as present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float refresh_time
    {
      get { return _refresh_time ?? default(float); }
      set { _refresh_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refresh_timeSpecified
    {
      get { return _refresh_time != null; }
      // Acts only when the request differs from the current state: setting true on a null field
      // stores the getter's zero, and setting false on a set field nulls it. Example: with no
      // value, refresh_timeSpecified = true leaves refresh_time reading 0, but the field is now
      // written to the wire.
      set { if (value == (_refresh_time== null)) _refresh_time = value ? this.refresh_time : (float?)null; }
    }
    private bool ShouldSerializerefresh_time() { return refresh_timeSpecified; }
    private void Resetrefresh_time() { refresh_timeSpecified = false; }
    
    private float? _spawn_interval = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spawn_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float spawn_interval
    {
      get { return _spawn_interval ?? default(float); }
      set { _spawn_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spawn_intervalSpecified
    {
      get { return _spawn_interval != null; }
      set { if (value == (_spawn_interval== null)) _spawn_interval = value ? this.spawn_interval : (float?)null; }
    }
    private bool ShouldSerializespawn_interval() { return spawn_intervalSpecified; }
    private void Resetspawn_interval() { spawn_intervalSpecified = false; }
    
    private int? _spawn_num_once = null;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint, so a negative count takes ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spawn_num_once", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spawn_num_once
    {
      get { return _spawn_num_once ?? default(int); }
      set { _spawn_num_once = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spawn_num_onceSpecified
    {
      get { return _spawn_num_once != null; }
      set { if (value == (_spawn_num_once== null)) _spawn_num_once = value ? this.spawn_num_once : (int?)null; }
    }
    private bool ShouldSerializespawn_num_once() { return spawn_num_onceSpecified; }
    private void Resetspawn_num_once() { spawn_num_onceSpecified = false; }
    
    private int? _max_spawn_num = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_spawn_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_spawn_num
    {
      get { return _max_spawn_num ?? default(int); }
      set { _max_spawn_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_spawn_numSpecified
    {
      get { return _max_spawn_num != null; }
      set { if (value == (_max_spawn_num== null)) _max_spawn_num = value ? this.max_spawn_num : (int?)null; }
    }
    private bool ShouldSerializemax_spawn_num() { return max_spawn_numSpecified; }
    private void Resetmax_spawn_num() { max_spawn_numSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
