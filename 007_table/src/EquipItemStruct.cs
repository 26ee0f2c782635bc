/*
 * Defines protobuf-net message contracts for an equipment table: an outer message that nests three
 * message types, one with two strings, one with six floats and one with two ints. Every field here
 * is optional and uses the same pattern. A nullable backing field records whether the field is
 * present, and the public property returns a default when it is absent. A Specified property
 * exposes and toggles that presence, and ShouldSerialize/Reset methods let the serializer skip
 * absent fields. Each type also keeps an extension object so that fields not declared here survive
 * a read and rewrite.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipItemStruct")]
  public class EquipItemStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds data for field numbers this contract does not declare; it stays null until
    /// protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through
    /// IExtensible; the helper creates the object lazily through the ref parameter.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
    /// <summary>
    /// Nested contract with two optional string fields, numbered 1 and 2 on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weapons")]
    public class Weapons : global::ProtoBuf.IExtensible
    {
      
      private string _ap;
      private string _prefab;
      private global::ProtoBuf.IExtension extensionObject;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ap
      {
        // A null backing field means the field was never set or read. Callers still get an empty
        // string, so a read alone cannot tell unset from explicitly empty, which is what
        // apSpecified is for.
        get { return _ap ?? ""; }
        set { _ap = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool apSpecified
      {
        get { return _ap != null; }
        set
        {
          // Acts only when the request differs from the current state. Example: with _ap null,
          // setting true stores this.ap, which is "", so the field becomes present and empty. With
          // _ap "x", setting true does nothing and setting false clears it to null.
          if (value == (_ap == null))
            _ap = value ? this.ap : (string)null;
        }
      }
      /// <summary>
      /// protobuf-net calls ShouldSerialize methods by naming convention, so an absent field is
      /// left out of the output rather than written as an empty string.
      /// </summary>
      private bool ShouldSerializeap() { return apSpecified; }
      /// <summary>
      /// Reset is the matching naming convention for clearing a member back to absent; here it goes
      /// through the Specified setter.
      /// </summary>
      private void Resetap() { apSpecified = false; }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string prefab
      {
        get { return _prefab ?? ""; }
        set { _prefab = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool prefabSpecified
      {
        get { return _prefab != null; }
        set
        {
          if (value == (_prefab == null))
            _prefab = value ? this.prefab : (string)null;
        }
      }
      private bool ShouldSerializeprefab() { return prefabSpecified; }
      private void Resetprefab() { prefabSpecified = false; }
      
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Nested contract with six optional float fields numbered 1 to 6, each built on the same
    /// presence pattern as the string fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weapon_ui_transform")]
    public class Weapon_ui_transform : global::ProtoBuf.IExtensible
    {
      
      private float? _px;
      private float? _py;
      private float? _pz;
      private float? _rx;
      private float? _ry;
      private float? _rz;
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// FixedSize writes the float as four bytes, which is how protobuf always encodes a float.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"px", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float px
      {
        // An unset value reads as 0f, the same as an explicit zero. Only pxSpecified separates the
        // two, and only a specified zero gets written.
        get { return _px ?? default; }
        set { _px = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pxSpecified
      {
        get { return _px != null; }
        set
        {
          // Same toggle as the string fields: turning presence on for an unset value stores 0f,
          // and turning it off discards whatever value was held.
          if (value == (_px == null))
            _px = value ? this.px : (float?)null;
        }
      }
      private bool ShouldSerializepx() { return pxSpecified; }
      private void Resetpx() { pxSpecified = false; }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"py", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float py
      {
        get { return _py ?? default; }
        set { _py = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pySpecified
      {
        get { return _py != null; }
        set
        {
          if (value == (_py == null))
            _py = value ? this.py : (float?)null;
        }
      }
      private bool ShouldSerializepy() { return pySpecified; }
      private void Resetpy() { pySpecified = false; }
      
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float pz
      {
        get { return _pz ?? default; }
        set { _pz = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pzSpecified
      {
        get { return _pz != null; }
        set
        {
          if (value == (_pz == null))
            _pz = value ? this.pz : (float?)null;
        }
      }
      private bool ShouldSerializepz() { return pzSpecified; }
      private void Resetpz() { pzSpecified = false; }
      
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float rx
      {
        get { return _rx ?? default; }
        set { _rx = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rxSpecified
      {
        get { return _rx != null; }
        set
        {
          if (value == (_rx == null))
            _rx = value ? this.rx : (float?)null;
        }
      }
      private bool ShouldSerializerx() { return rxSpecified; }
      private void Resetrx() { rxSpecified = false; }
      
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ry", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float ry
      {
        get { return _ry ?? default; }
        set { _ry = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rySpecified
      {
        get { return _ry != null; }
        set
        {
          if (value == (_ry == null))
            _ry = value ? this.ry : (float?)null;
        }
      }
      private bool ShouldSerializery() { return rySpecified; }
      private void Resetry() { rySpecified = false; }
      
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float rz
      {
        get { return _rz ?? default; }
        set { _rz = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rzSpecified
      {
        get { return _rz != null; }
        set
        {
          if (value == (_rz == null))
            _rz = value ? this.rz : (float?)null;
        }
      }
      private bool ShouldSerializerz() { return rzSpecified; }
      private void Resetrz() { rzSpecified = false; }
      
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Nested contract with two optional int fields, numbered 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Decompose_material")]
    public class Decompose_material : global::ProtoBuf.IExtensible
    {
      
      private int? _id;
      private int? _cnt;
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// TwosComplement encodes the int as a plain varint, so small non-negative values take one or
      /// two bytes while any negative value takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id ?? default; }
        set { _id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        set
        {
          // Setting idSpecified true on an unset id stores 0. Setting it false drops the value, so
          // it is no longer written.
          if (value == (_id == null))
            _id = value ? this.id : (int?)null;
        }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        get { return _cnt ?? default; }
        set { _cnt = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool cntSpecified
      {
        get { return _cnt != null; }
        set
        {
          if (value == (_cnt == null))
            _cnt = value ? this.cnt : (int?)null;
        }
      }
      private bool ShouldSerializecnt() { return cntSpecified; }
      private void Resetcnt() { cntSpecified = false; }
      
      /// <summary>
      /// Each nested type keeps its own extension store, so unknown fields are kept on the message
      /// they arrived in rather than on the outer object.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
