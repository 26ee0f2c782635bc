/*
 * Holds one record of four optional fields for protobuf-net to serialize under the contract name
 * HomeWareHouseData. Each field has a nullable backing field for presence, a value property that
 * reads as zero or false when the field is absent, and a Specified property plus ShouldSerialize
 * and Reset hooks that protobuf-net finds by name. Unknown wire fields are kept in the extension
 * object.
 */
using global::System;
using scg = global::System.Collections.Generic;
namespace proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeWareHouseData")]
  public class HomeWareHouseData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null in any of these backing fields means the field was never set or was cleared, and it is
    /// then not written.
    /// </summary>
    private int? _ware_house_index;
    private int? _pos_index;
    private uint? _resource_value;
    private bool? _remove_flag;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ware_house_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ware_house_index {
      // An absent index reads as 0, so use ware_house_indexSpecified to tell absence apart from a
      // real 0.
      get { return _ware_house_index ?? default(int); }
      set { _ware_house_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ware_house_indexSpecified {
      get { return _ware_house_index != null; }
      // Assigning true to an absent field makes it present with 0; assigning false clears it; a
      // value that is already present is kept.
      set { if (value == (_ware_house_index == null)) _ware_house_index = value ? ware_house_index : (int?)null; }
    }
    /// <summary>
    /// Returns the same presence flag that decides whether field 1 is emitted during serialization.
    /// </summary>
    private bool ShouldSerializeware_house_index() { return ware_house_indexSpecified; }
    private void Resetware_house_index() { ware_house_indexSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }
    
    /// <summary>
    /// An unsigned value is also written as a varint under TwosComplement; an absent value reads as
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resource_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint resource_value {
      get { return _resource_value ?? default(uint); }
      set { _resource_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resource_valueSpecified {
      get { return _resource_value != null; }
      set { if (value == (_resource_value == null)) _resource_value = value ? resource_value : (uint?)null; }
    }
    private bool ShouldSerializeresource_value() { return resource_valueSpecified; }
    private void Resetresource_value() { resource_valueSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool remove_flag {
      get { return _remove_flag ?? default(bool); }
      set { _remove_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool remove_flagSpecified {
      get { return _remove_flag != null; }
      set { if (value == (_remove_flag == null)) _remove_flag = value ? remove_flag : (bool?)null; }
    }
    private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
    private void Resetremove_flag() { remove_flagSpecified = false; }
    
    /// <summary>
    /// Lets unknown fields round-trip; with createIfMissing false it returns whatever is stored,
    /// which is null if nothing was ever created.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
