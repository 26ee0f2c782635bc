/*
 * A protobuf-net message holding an optional version string, two optional unsigned integers and a
 * list of records, with an extension slot for fields not mapped here. Each optional scalar is kept
 * in a nullable backing field, so "never set" stays distinct from "set to the default". The
 * Specified properties and the ShouldSerialize/Reset methods report and clear that state for the
 * serializer.
 */
namespace table {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfiniteConfig")]
  public class ActivityInfiniteConfig : global::ProtoBuf.IExtensible
  {
    public ActivityInfiniteConfig() {}
    
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An unset version reads as "" while versionSpecified stays false, so reading it does not
      // mark it as set.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Setting true on an unset field stores the getter's default (""), and setting false clears
      // it; assigning the state it already has changes nothing.
      set { if(value == (_version == null)) _version = value ? this.version : null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    
    private uint? _serialize_type = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset value reads as 0, for example a never-assigned serialize_type returns 0 while
      // serialize_typeSpecified is false.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      set { if(value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    
    private uint? _max_index = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index ?? default(uint); }
      // Any assignment, even 0, makes max_indexSpecified true and lets the value be written.
      set { _max_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_indexSpecified
    {
      get { return _max_index != null; }
      set { if(value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    
    /// <summary>
    /// The list is created once and has no setter, so callers and protobuf-net add items to this
    /// same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityInfiniteConfigRecord> _records = new global::System.Collections.Generic.List<ActivityInfiniteConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityInfiniteConfigRecord> records
    {
      get { return _records; }
    }
      
    /// <summary>
    /// Starts null and is created by Extensible.GetExtensionObject only when createIfMissing is
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
