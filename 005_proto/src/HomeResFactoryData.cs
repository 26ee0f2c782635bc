/*
 * Holds one record of five optional fields for protobuf-net to serialize under the contract name
 * HomeResFactoryData. Each field is kept in a nullable backing field, so the record can tell a
 * value that was never set apart from one explicitly set to zero or false. Each value property
 * reads through to its backing field, its Specified property reports or toggles presence, and
 * protobuf-net calls the ShouldSerialize and Reset hooks by naming convention. Fields the contract
 * does not know are kept in the extension object so they survive a read and rewrite.
 */
using global::System;
using scg = global::System.Collections.Generic;
namespace proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeResFactoryData")]
  public class HomeResFactoryData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A null backing field means the value is absent; only then is it left out of the serialized
    /// output.
    /// </summary>
    private int? _res_factory_index;
    private int? _pos_index;
    private uint? _last_calc_time;
    private bool? _remove_flag;
    private uint? _calc_corner_value;
    /// <summary>
    /// Stores any unrecognised fields read from the wire; it stays null until protobuf-net asks for
    /// it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative index takes ten bytes on the wire; an
    /// absent value reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res_factory_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int res_factory_index {
      get { return _res_factory_index ?? default(int); }
      // Any assignment marks the field present, including 0, so setting 0 still writes the field.
      set { _res_factory_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool res_factory_indexSpecified {
      get { return _res_factory_index != null; }
      // Acts only when presence would change: if the field is null and true is assigned, it stores
      // the current getter result, 0, so it becomes present with 0; if false is assigned, it
      // becomes null; otherwise nothing changes.
      set { if (value == (_res_factory_index == null)) _res_factory_index = value ? res_factory_index : (int?)null; }
    }
    /// <summary>
    /// protobuf-net checks this before writing field 1 and skips the field when it returns false.
    /// </summary>
    private bool ShouldSerializeres_factory_index() { return res_factory_indexSpecified; }
    /// <summary>
    /// Clearing presence here returns the field to its absent, default-reading state.
    /// </summary>
    private void Resetres_factory_index() { res_factory_indexSpecified = false; }
    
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
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_calc_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_calc_time {
      get { return _last_calc_time ?? default(uint); }
      set { _last_calc_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_calc_timeSpecified {
      get { return _last_calc_time != null; }
      set { if (value == (_last_calc_time == null)) _last_calc_time = value ? last_calc_time : (uint?)null; }
    }
    private bool ShouldSerializelast_calc_time() { return last_calc_timeSpecified; }
    private void Resetlast_calc_time() { last_calc_timeSpecified = false; }
    
    /// <summary>
    /// A bool uses the Default format, a single varint byte of 0 or 1.
    /// </summary>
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
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"calc_corner_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint calc_corner_value {
      get { return _calc_corner_value ?? default(uint); }
      set { _calc_corner_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool calc_corner_valueSpecified {
      get { return _calc_corner_value != null; }
      set { if (value == (_calc_corner_value == null)) _calc_corner_value = value ? calc_corner_value : (uint?)null; }
    }
    private bool ShouldSerializecalc_corner_value() { return calc_corner_valueSpecified; }
    private void Resetcalc_corner_value() { calc_corner_valueSpecified = false; }
    
    /// <summary>
    /// Passes the field by ref so the library can create and store the extension object lazily when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
