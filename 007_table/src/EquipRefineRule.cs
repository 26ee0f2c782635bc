/*
 * Holds the refine rule table: optional version, serialize_type and max_index headers in protobuf
 * fields 1 to 3, and a repeated list of EquipRefineRuleRecord rows in field 4. Nullable backing
 * fields record whether each header is present, and getters fall back to "" or 0 through ??.
 * protobuf-net writes a header only when its ShouldSerialize method, which reads the Specified
 * property, returns true.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;


namespace table
{
  [Serializable, ProtoContract(Name=@"EquipRefineRule")]
  public class EquipRefineRule : IExtensible
  {

    [ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set
      {
        // This only flips presence: true on a null version stores "", and false on a set version
        // nulls it. A matching value leaves the field as it is.
        if (value == (_version == null)) _version = value ? this.version : (string)null;
      }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    [ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      set
      {
        if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null;
      }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index ?? default(uint); }
      set { _max_index = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool max_indexSpecified
    {
      get { return _max_index != null; }
      set
      {
        if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null;
      }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }

    [ProtoMember(4, Name=@"records", DataFormat = DataFormat.Default)]
    public List<EquipRefineRuleRecord> records
    {
        // With no setter and a readonly field, the list always exists. Deserializing adds rows to
        // it rather than replacing it, and an empty list writes no field 4 entries.
        get { return _records; }    }
    private readonly List<EquipRefineRuleRecord> _records = new List<EquipRefineRuleRecord>();
    private string _version;
    private uint? _serialize_type;
    private uint? _max_index;

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
