/*
 * Holds one protobuf-net message whose seven optional fields each live in a nullable or reference
 * backing field, so an unset field can be told apart from one set to its default. Getters hide
 * absence by returning a fallback (0, 0f, or an empty string for clip). Each ...Specified
 * property, with its ShouldSerialize/Reset pair, exposes and controls presence, so only set fields
 * are written. The nested widget_static and offset messages have no Specified flag; a null
 * reference is what marks them absent. Unknown fields met while reading go to a lazily created
 * extension store.
 */
namespace telrelor
{
  /// <summary>
  /// The field numbers in the ProtoMember attributes below, not the property names, identify each
  /// value on the wire, so renumbering breaks the reading of data already written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetBubbleActor")]
  public class WidgetBubbleActor : global::ProtoBuf.IExtensible
  {
    private telrelor.WidgetStatic _widget_static;
    private int? _weapon;
    private float? _stay;
    private telrelor.V2 _offset;
    private int? _trigger_time;
    private int? _bubble_id;
    private string _clip;
    private global::ProtoBuf.IExtension extensionObject;

    public WidgetBubbleActor() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"widget_static", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.WidgetStatic widget_static
    {
      get { return _widget_static; }
      set { _widget_static = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weapon
    {
      get { return _weapon ?? default(int); }
      set { _weapon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponSpecified
    {
      get { return _weapon != null; }
      // Acts only when the flag actually changes. Setting true on an absent field stores the
      // current getter result, so _weapon goes from null to 0 and 0 is then written. Setting false
      // on a present value such as 5 clears it to null. Any other call does nothing.
      set { if (value == (_weapon == null)) _weapon = value ? this.weapon : (int?)null; }
    }
    private bool ShouldSerializeweapon() { return weaponSpecified; }
    private void Resetweapon() { weaponSpecified = false; }

    /// <summary>
    /// FixedSize stores stay as a four-byte float rather than a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float stay
    {
      get { return _stay ?? default(float); }
      set { _stay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool staySpecified
    {
      get { return _stay != null; }
      set { if (value == (_stay == null)) _stay = value ? this.stay : (float?)null; }
    }
    private bool ShouldSerializestay() { return staySpecified; }
    private void Resetstay() { staySpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V2 offset
    {
      get { return _offset; }
      set { _offset = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trigger_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trigger_time
    {
      get { return _trigger_time ?? default(int); }
      set { _trigger_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trigger_timeSpecified
    {
      get { return _trigger_time != null; }
      set { if (value == (_trigger_time == null)) _trigger_time = value ? this.trigger_time : (int?)null; }
    }
    private bool ShouldSerializetrigger_time() { return trigger_timeSpecified; }
    private void Resettrigger_time() { trigger_timeSpecified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bubble_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bubble_id
    {
      get { return _bubble_id ?? default(int); }
      set { _bubble_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bubble_idSpecified
    {
      get { return _bubble_id != null; }
      set { if (value == (_bubble_id == null)) _bubble_id = value ? this.bubble_id : (int?)null; }
    }
    private bool ShouldSerializebubble_id() { return bubble_idSpecified; }
    private void Resetbubble_id() { bubble_idSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clip
    {
      // An absent clip reads as an empty string, so the getter alone cannot tell absent from
      // empty; check clipSpecified for that.
      get { return _clip ?? ""; }
      set { _clip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clipSpecified
    {
      get { return _clip != null; }
      set { if (value == (_clip == null)) _clip = value ? this.clip : (string)null; }
    }
    private bool ShouldSerializeclip() { return clipSpecified; }
    private void Resetclip() { clipSpecified = false; }

    /// <summary>
    /// With createIfMissing false this may return null when no unknown fields were kept; with true
    /// the store is allocated on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
