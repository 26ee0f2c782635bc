/*
 * A protobuf-net message of three optional fixed-size floats, x, y and z. Each backing value is
 * nullable, so a field set to 0 is still written while an unset one is skipped.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"V3")]
  public class V3 : global::ProtoBuf.IExtensible
  {
    public V3() {}

    /// <summary>
    /// Each float is written as 4 bytes under its own tag, 1 to 3.
    /// </summary>
    private float? _x;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x ?? default(float); }
      set { _x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xSpecified
    {
      get { return _x != null; }
      set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
    }
    private bool ShouldSerializex() { return xSpecified; }
    private void Resetx() { xSpecified = false; }

    private float? _y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y ?? default(float); }
      set { _y = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ySpecified
    {
      get { return _y != null; }
      set { if (value == (_y == null)) _y = value ? this.y : (float?)null; }
    }
    private bool ShouldSerializey() { return ySpecified; }
    private void Resety() { ySpecified = false; }

    /// <summary>
    /// z has tag 3; readers match on the tags, not the names.
    /// </summary>
    private float? _z;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float z
    {
      get { return _z ?? default(float); }
      set { _z = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zSpecified
    {
      get { return _z != null; }
      // Example: setting zSpecified to false on a z of 2.5 clears it, after which z reads 0 and is
      // not written.
      set { if (value == (_z == null)) _z = value ? this.z : (float?)null; }
    }
    /// <summary>
    /// Found by name: protobuf-net skips z while this returns false.
    /// </summary>
    private bool ShouldSerializez() { return zSpecified; }
    private void Resetz() { zSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps unknown fields from input, so writing the object back keeps them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
