/*
 * A protobuf-net message for a rectangle given as x, y, w and h, each optional and each written as
 * a fixed 4-byte float. Every field keeps a nullable backing value so that unset and zero can be
 * told apart. The Specified, ShouldSerialize and Reset members expose that state to serializers.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rect")]
  public class Rect : global::ProtoBuf.IExtensible
  {
    public Rect() {}

    /// <summary>
    /// Null means unset, and the getter then reads 0.
    /// </summary>
    private float? _x;
    /// <summary>
    /// Tag 1 is what goes on the wire; changing it breaks reading data written under the old tag.
    /// </summary>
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
      // Acts only when the state changes: true on an unset x stores 0, and false on a set x clears
      // it.
      set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name to decide whether x is written.
    /// </summary>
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

    private float? _w;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"w", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float w
    {
      get { return _w ?? default(float); }
      set { _w = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wSpecified
    {
      get { return _w != null; }
      set { if (value == (_w == null)) _w = value ? this.w : (float?)null; }
    }
    private bool ShouldSerializew() { return wSpecified; }
    private void Resetw() { wSpecified = false; }

    private float? _h;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"h", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float h
    {
      get { return _h ?? default(float); }
      set { _h = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hSpecified
    {
      get { return _h != null; }
      set { if (value == (_h == null)) _h = value ? this.h : (float?)null; }
    }
    private bool ShouldSerializeh() { return hSpecified; }
    private void Reseth() { hSpecified = false; }

    /// <summary>
    /// Holds fields this class doesn't know, so they survive a read and a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
