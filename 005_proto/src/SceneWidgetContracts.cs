#pragma warning disable 1591, 0612

namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDelegate")]
  public partial class EventDelegate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four optional scalars: two ints, a method_name string and a trigger_count. A new instance
    /// has every field unset, so each Specified flag reads false and serializing it on its own
    /// writes no fields at all, giving an empty message of zero bytes.
    /// </summary>
    public EventDelegate() {}

    /// <summary>
    /// Null until assigned or read from the wire. The null state is the only thing that separates
    /// an absent field from an explicit 0, which the plain int property cannot express on its own.
    /// </summary>
    private int? _rig_id;
    /// <summary>
    /// The field number 1 is the identity on the wire; the Name only matters for schema or text
    /// output, so renaming the C# property is harmless but changing the number is not.
    /// TwosComplement writes a plain varint: an id of 5 costs one tag byte plus one value byte,
    /// while any negative value is sign-extended to 64 bits and costs ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rig_id
    {
      // An unset field reads as 0 instead of failing, so a caller that must tell absence from zero
      // has to check rig_idSpecified first.
      get { return _rig_id ?? default(int); }
      // Any assignment, including 0, makes the field present: after rig_id = 0 the flag reads true
      // and the next serialization writes the 0 explicitly.
      set { _rig_id = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from treating the flag as data, and Browsable(false) hides it
    /// in property grids, so it works only as a programmatic presence switch.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rig_idSpecified
    {
      get { return _rig_id != null; }
      // The setter acts only when the request differs from the current state. With _rig_id null,
      // setting true makes the condition true == true, so _rig_id becomes this.rig_id, which is 0.
      // With _rig_id 7, setting false makes it false == false, so _rig_id becomes null. Setting
      // true on 7 or false on null changes nothing, so turning the flag on never overwrites an
      // existing value.
      set { if (value == (_rig_id == null)) _rig_id = value ? this.rig_id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize&lt;member&gt; before writing field 1 and skips the field
    /// when this returns false, which is how an unset value stays off the wire even though the
    /// public property is a non-nullable int.
    /// </summary>
    private bool ShouldSerializerig_id() { return rig_idSpecified; }
    /// <summary>
    /// Routing through the Specified setter with false returns _rig_id to null, the same unset
    /// state a fresh instance has, rather than storing 0.
    /// </summary>
    private void Resetrig_id() { rig_idSpecified = false; }

    /// <summary>
    /// ev repeats the rig_id pattern under field 2. An EventDelegate read from bytes that carried
    /// neither field reports rig_id 0 and ev 0, with both Specified flags false.
    /// </summary>
    private int? _ev;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ev
    {
      get { return _ev ?? default(int); }
      set { _ev = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool evSpecified
    {
      get { return _ev != null; }
      set { if (value == (_ev == null)) _ev = value ? this.ev : (int?)null; }
    }
    private bool ShouldSerializeev() { return evSpecified; }
    private void Resetev() { evSpecified = false; }

    /// <summary>
    /// Strings use null as their unset state. An empty string is a real value: method_name = ""
    /// marks the field present and writes field 3 as a tag byte followed by a zero length byte.
    /// </summary>
    private string _method_name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"method_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string method_name
    {
      // An unset name reads as "" rather than null, so callers never need a null check on the
      // result, but they also cannot tell unset from empty without method_nameSpecified.
      get { return _method_name ?? ""; }
      set { _method_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool method_nameSpecified
    {
      get { return _method_name != null; }
      // For a string, turning the flag on stores this.method_name, which is "" while unset, so
      // method_nameSpecified = true on a fresh instance makes the field present with an empty
      // value.
      set { if (value == (_method_name == null)) _method_name = value ? this.method_name : (string)null; }
    }
    private bool ShouldSerializemethod_name() { return method_nameSpecified; }
    private void Resetmethod_name() { method_nameSpecified = false; }

    /// <summary>
    /// Field 4 with the same optional int handling. No range is enforced here, so a negative count
    /// is stored and written like any negative int, as a ten-byte varint.
    /// </summary>
    private int? _trigger_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trigger_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trigger_count
    {
      get { return _trigger_count ?? default(int); }
      set { _trigger_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trigger_countSpecified
    {
      get { return _trigger_count != null; }
      set { if (value == (_trigger_count == null)) _trigger_count = value ? this.trigger_count : (int?)null; }
    }
    private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
    private void Resettrigger_count() { trigger_countSpecified = false; }

    /// <summary>
    /// Holds fields whose numbers this class does not declare, so a message read from bytes
    /// carrying extra fields and then written back keeps them. It stays null until the serializer
    /// asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject works through the ref so the store it creates on first demand
    /// is kept in extensionObject and reused on later calls; with createIfMissing false and nothing
    /// stored, no store is made.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formation")]
  public partial class Formation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Layout settings for a group: a shape selector, line and rectangle spacings, three trapezoid
    /// values and a list of V3 entries. All fields are stored independently, and nothing here
    /// clears or checks the others when shape changes, so a message can carry trapezoid values
    /// alongside a Line shape.
    /// </summary>
    public Formation() {}

    /// <summary>
    /// Nullable enum backing field; null means no shape was given, which is distinct from an
    /// explicit Invalid even though both read the same through the property.
    /// </summary>
    private telrelor.Formation.Shape? _shape;
    /// <summary>
    /// Enum members go on the wire as their integer values in a varint. With TwosComplement,
    /// Invalid (-1) costs ten value bytes, while Line through Trapezoid (0 to 3) cost one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shape", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public telrelor.Formation.Shape shape
    {
      // An unset shape reads as Invalid, the value the POINT alias also names, so a Formation with
      // no shape compares equal to POINT.
      get { return _shape ?? telrelor.Formation.Shape.Invalid; }
      set { _shape = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shapeSpecified
    {
      get { return _shape != null; }
      // Turning shapeSpecified on for an unset shape stores Invalid, the getter's default, not
      // Line, because the setter copies whatever the getter returns.
      set { if (value == (_shape == null)) _shape = value ? this.shape : (telrelor.Formation.Shape?)null; }
    }
    private bool ShouldSerializeshape() { return shapeSpecified; }
    private void Resetshape() { shapeSpecified = false; }

    private float? _line_spacing;
    /// <summary>
    /// FixedSize writes every float as exactly four bytes after a one-byte tag regardless of
    /// magnitude, so 1.5f and 0f cost the same five bytes; only an unset spacing costs nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float line_spacing
    {
      // Unset reads as 0f. Nothing here rejects negative, zero, NaN or infinite values; they are
      // stored and written as given.
      get { return _line_spacing ?? default(float); }
      set { _line_spacing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool line_spacingSpecified
    {
      get { return _line_spacing != null; }
      set { if (value == (_line_spacing == null)) _line_spacing = value ? this.line_spacing : (float?)null; }
    }
    private bool ShouldSerializeline_spacing() { return line_spacingSpecified; }
    private void Resetline_spacing() { line_spacingSpecified = false; }

    /// <summary>
    /// The rectangle spacing is split across field 3 here and field 4 below, each with its own
    /// presence flag, so either may be set without the other and an unset one reads 0f.
    /// </summary>
    private float? _rectangle_x_spacing;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rectangle_x_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rectangle_x_spacing
    {
      get { return _rectangle_x_spacing ?? default(float); }
      set { _rectangle_x_spacing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rectangle_x_spacingSpecified
    {
      get { return _rectangle_x_spacing != null; }
      set { if (value == (_rectangle_x_spacing == null)) _rectangle_x_spacing = value ? this.rectangle_x_spacing : (float?)null; }
    }
    private bool ShouldSerializerectangle_x_spacing() { return rectangle_x_spacingSpecified; }
    private void Resetrectangle_x_spacing() { rectangle_x_spacingSpecified = false; }

    private float? _rectangle_y_spacing;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rectangle_y_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rectangle_y_spacing
    {
      get { return _rectangle_y_spacing ?? default(float); }
      set { _rectangle_y_spacing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rectangle_y_spacingSpecified
    {
      get { return _rectangle_y_spacing != null; }
      set { if (value == (_rectangle_y_spacing == null)) _rectangle_y_spacing = value ? this.rectangle_y_spacing : (float?)null; }
    }
    private bool ShouldSerializerectangle_y_spacing() { return rectangle_y_spacingSpecified; }
    private void Resetrectangle_y_spacing() { rectangle_y_spacingSpecified = false; }

    /// <summary>
    /// Fields 5 to 7 hold trapezoid_u_base, trapezoid_l_base and trapezoid_height as independent
    /// floats. The class derives nothing from them, so keeping them consistent with each other is
    /// left to whoever fills the message.
    /// </summary>
    private float? _trapezoid_u_base;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trapezoid_u_base", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float trapezoid_u_base
    {
      get { return _trapezoid_u_base ?? default(float); }
      set { _trapezoid_u_base = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trapezoid_u_baseSpecified
    {
      get { return _trapezoid_u_base != null; }
      set { if (value == (_trapezoid_u_base == null)) _trapezoid_u_base = value ? this.trapezoid_u_base : (float?)null; }
    }
    private bool ShouldSerializetrapezoid_u_base() { return trapezoid_u_baseSpecified; }
    private void Resettrapezoid_u_base() { trapezoid_u_baseSpecified = false; }

    private float? _trapezoid_l_base;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"trapezoid_l_base", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float trapezoid_l_base
    {
      get { return _trapezoid_l_base ?? default(float); }
      set { _trapezoid_l_base = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trapezoid_l_baseSpecified
    {
      get { return _trapezoid_l_base != null; }
      set { if (value == (_trapezoid_l_base == null)) _trapezoid_l_base = value ? this.trapezoid_l_base : (float?)null; }
    }
    private bool ShouldSerializetrapezoid_l_base() { return trapezoid_l_baseSpecified; }
    private void Resettrapezoid_l_base() { trapezoid_l_baseSpecified = false; }

    private float? _trapezoid_height;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"trapezoid_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float trapezoid_height
    {
      get { return _trapezoid_height ?? default(float); }
      set { _trapezoid_height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trapezoid_heightSpecified
    {
      get { return _trapezoid_height != null; }
      set { if (value == (_trapezoid_height == null)) _trapezoid_height = value ? this.trapezoid_height : (float?)null; }
    }
    private bool ShouldSerializetrapezoid_height() { return trapezoid_heightSpecified; }
    private void Resettrapezoid_height() { trapezoid_heightSpecified = false; }

    /// <summary>
    /// Repeated field 8. The list is created with the object and the property has no setter, so
    /// deserialization adds V3 entries to this same list; merging bytes into an existing Formation
    /// appends to its entries instead of replacing them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telrelor.V3> _free_pts = new global::System.Collections.Generic.List<telrelor.V3>();
    [global::ProtoBuf.ProtoMember(8, Name=@"free_pts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.V3> free_pts
    {
      // Never returns null; when field 8 is absent the list is simply empty, so callers can
      // enumerate without a check.
      get { return _free_pts; }
    }

    /// <summary>
    /// Each ProtoEnum attribute pins a member's wire value, so the number written depends on Value,
    /// not on the C# member's position in the list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Shape")]
    public enum Shape
    {
      /// <summary>
      /// -1 doubles as the property default for an unset shape; its negative value is the reason
      /// this enum costs ten bytes on the wire in that one case.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"Invalid", Value=-1)]
      Invalid = -1,
      [global::ProtoBuf.ProtoEnum(Name=@"Line", Value=0)]
      Line = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"Rectangle", Value=1)]
      Rectangle = 1,
      /// <summary>
      /// Value 2, the same number the FREE_POINT alias takes below.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"Hexagon", Value=2)]
      Hexagon = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"Trapezoid", Value=3)]
      Trapezoid = 3,
      // the names the scene's Formation component reads: a single point is the unset shape, free
      // points take the remaining wire number
      POINT = Invalid,
      /// <summary>
      /// Each alias is the same numeric value as the member it names, so Shape.LINE == Shape.Line
      /// is true and a 0 read from the wire matches both. Because two names share each value,
      /// Enum.ToString and Enum.GetName may give either name, so code should compare values rather
      /// than printed names.
      /// </summary>
      LINE = Line,
      RECTANGLE = Rectangle,
      /// <summary>
      /// A Formation set to FREE_POINT is written exactly like one set to Hexagon, as a varint 2; a
      /// reader cannot tell which name the writer used.
      /// </summary>
      FREE_POINT = Hexagon,
      TRAPEZOID = Trapezoid
    }
    /// <summary>
    /// Unknown field numbers read into a Formation are parked here and written back out on the next
    /// serialization, alongside the declared fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hierarchy")]
  public partial class Hierarchy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps one optional root Node; the tree beneath it is formed only through Node.children, so a
    /// Hierarchy whose node is null is an empty tree.
    /// </summary>
    public Hierarchy() {}

    /// <summary>
    /// Starts null, and DefaultValue(null) marks null as the default, so an absent root is neither
    /// written nor created on read; code walking the tree must check node before descending.
    /// </summary>
    private telrelor.Hierarchy.Node _node = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.Hierarchy.Node node
    {
      get { return _node; }
      set { _node = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Node")]
    public partial class Node : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A tree node with child nodes, a name, a list of ints and an active flag. Each level of
      /// nesting is a length-prefixed sub-message, so a tree three levels deep is written as three
      /// nested length-prefixed blocks, and reading rebuilds the same shape.
      /// </summary>
      public Node() {}

      /// <summary>
      /// Children are held by reference. Adding the same Node instance under two parents writes it
      /// twice, once per parent, and reading produces two separate Node objects, since nothing here
      /// tracks shared references.
      /// </summary>
      private readonly global::System.Collections.Generic.List<telrelor.Hierarchy.Node> _children = new global::System.Collections.Generic.List<telrelor.Hierarchy.Node>();
      [global::ProtoBuf.ProtoMember(1, Name=@"children", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<telrelor.Hierarchy.Node> children
      {
        get { return _children; }
      }

      private string _name;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        // A nameless node reads as ""; nameSpecified tells whether field 2 was actually present.
        get { return _name ?? ""; }
        set { _name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nameSpecified
      {
        get { return _name != null; }
        set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
      }
      private bool ShouldSerializename() { return nameSpecified; }
      private void Resetname() { nameSpecified = false; }

      /// <summary>
      /// Repeated ints under field 3, written unpacked because IsPacked is not set, so each entry
      /// costs its own tag. Order and duplicates are kept as given, and nothing here checks that an
      /// entry matches any Rig.id in Root.rigs.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _rig_ids = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"rig_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> rig_ids
      {
        get { return _rig_ids; }
      }

      /// <summary>
      /// Nullable so a node with no active field can be told apart from one explicitly false; the
      /// plain property reads false in both cases.
      /// </summary>
      private bool? _active;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool active
      {
        get { return _active ?? default(bool); }
        set { _active = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool activeSpecified
      {
        get { return _active != null; }
        // Turning activeSpecified on for an unset node stores false explicitly, so the next write
        // emits field 4 as a tag byte followed by a varint 0, two bytes in all.
        set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
      }
      private bool ShouldSerializeactive() { return activeSpecified; }
      private void Resetactive() { activeSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The outer Hierarchy keeps its own extension store, separate from the one in each Node, so
    /// unknown fields stay with the level they were read at.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rig")]
  public partial class Rig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One scene object: an optional T transform, an id, a prefab string, its Widget list, a name
    /// and an active flag. Root.rigs holds these in order, and ids are plain ints with no
    /// uniqueness check, so two Rig entries may carry the same id.
    /// </summary>
    public Rig() {}

    /// <summary>
    /// Null when absent, and T's own position, rotation and scale may each be null too, so reading
    /// a full transform needs a null check at both levels.
    /// </summary>
    private telrelor.T _transform = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"transform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.T transform
    {
      get { return _transform; }
      set { _transform = value; }
    }

    /// <summary>
    /// Field 2. An unset id reads as 0, which is also a legal explicit id, so idSpecified is the
    /// only way to see that no id was given.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// The prefab string is stored and written unchanged; it reads as "" when unset and is never
    /// parsed or looked up here.
    /// </summary>
    private string _prefab;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_prefab == null)) _prefab = value ? this.prefab : (string)null; }
    }
    private bool ShouldSerializeprefab() { return prefabSpecified; }
    private void Resetprefab() { prefabSpecified = false; }

    /// <summary>
    /// Field 4, repeated Widget messages. Each element is written as its own length-prefixed
    /// sub-message in list order and appended in the same order on read, so indexes into this list
    /// survive a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telrelor.Widget> _widgets = new global::System.Collections.Generic.List<telrelor.Widget>();
    [global::ProtoBuf.ProtoMember(4, Name=@"widgets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.Widget> widgets
    {
      get { return _widgets; }
    }

    private string _name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // An unnamed Rig reads as ""; since Node has its own name field too, the two are unrelated
      // values with no check between them.
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    private bool? _active;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool active
    {
      // Unset reads false, the same as an explicit false; activeSpecified separates the two.
      get { return _active ?? default(bool); }
      set { _active = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activeSpecified
    {
      get { return _active != null; }
      set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
    }
    private bool ShouldSerializeactive() { return activeSpecified; }
    private void Resetactive() { activeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Root")]
  public partial class Root : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The top-level message: an optional scene id, the rigs in order, and an optional Hierarchy.
    /// Deserializing bytes into a new Root builds every Rig, T, Widget, EventDelegate and Node
    /// reachable from it in one pass.
    /// </summary>
    public Root() {}

    private int? _scene_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id
    {
      // An unset scene id reads 0; scene_idSpecified shows whether field 1 was present.
      get { return _scene_id ?? default(int); }
      set { _scene_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_idSpecified
    {
      get { return _scene_id != null; }
      set { if (value == (_scene_id == null)) _scene_id = value ? this.scene_id : (int?)null; }
    }
    private bool ShouldSerializescene_id() { return scene_idSpecified; }
    private void Resetscene_id() { scene_idSpecified = false; }

    /// <summary>
    /// No setter: to replace the rigs, clear and refill this list. Merging more bytes into an
    /// existing Root appends their rigs after the ones already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telrelor.Rig> _rigs = new global::System.Collections.Generic.List<telrelor.Rig>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rigs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.Rig> rigs
    {
      get { return _rigs; }
    }

    /// <summary>
    /// Null unless field 3 is present, so a Root read from bytes without a hierarchy has hierarchy
    /// == null, not an empty Hierarchy.
    /// </summary>
    private telrelor.Hierarchy _hierarchy = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hierarchy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.Hierarchy hierarchy
    {
      get { return _hierarchy; }
      set { _hierarchy = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"T")]
  public partial class T : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three optional V3 members, each null when absent. An absent scale reads as null, not as any
    /// preset value, so any default has to be supplied by the code that reads the transform.
    /// </summary>
    public T() {}

    /// <summary>
    /// Field 1; DefaultValue(null) keeps a null position off the wire entirely.
    /// </summary>
    private telrelor.V3 _position = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// Field 2, held as a V3 like position, with the same null-when-absent rule.
    /// </summary>
    private telrelor.V3 _rotation = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }

    /// <summary>
    /// Field 3; a T with only scale set writes just this one sub-message.
    /// </summary>
    private telrelor.V3 _scale = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 scale
    {
      get { return _scale; }
      set { _scale = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Widget")]
  public partial class Widget : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A widget attached to a Rig: an id, an int type, a list of EventDelegate entries, a byte
    /// payload and an enabled flag. type and data are plain values here; no member decodes data or
    /// ties type to any of the Widget* classes.
    /// </summary>
    public Widget() {}

    private int? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // Widget ids are independent of Rig ids; nothing here checks uniqueness within a Rig or
      // across the scene.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private int? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      // An unset type reads 0, the same as an explicit 0; typeSpecified is the only way to tell
      // them apart.
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Field 3, repeated EventDelegate messages kept in list order; reading appends, so a merge
    /// into an existing Widget adds to the delegates already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telrelor.EventDelegate> _event_delegates = new global::System.Collections.Generic.List<telrelor.EventDelegate>();
    [global::ProtoBuf.ProtoMember(3, Name=@"event_delegates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.EventDelegate> event_delegates
    {
      get { return _event_delegates; }
    }

    /// <summary>
    /// Holds the reference passed to the setter; nothing copies the array, so changing its bytes
    /// after assignment changes what is later written.
    /// </summary>
    private byte[] _data;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      // Unset data reads as null, unlike the string fields which read as "", so callers must
      // null-check before using the bytes. An empty array is a real value, written as a tag and a
      // zero length.
      get { return _data ?? null; }
      set { _data = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dataSpecified
    {
      get { return _data != null; }
      // Tracing the setter: with _data null, setting true stores this.data, which is itself null,
      // so the field stays unset. This flag therefore cannot be switched on without assigning an
      // array through data.
      set { if (value == (_data == null)) _data = value ? this.data : (byte[])null; }
    }
    private bool ShouldSerializedata() { return dataSpecified; }
    private void Resetdata() { dataSpecified = false; }

    private bool? _enabled;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enabled
    {
      // Unset reads false; a set value costs two bytes on the wire, one tag and one varint 0 or 1.
      get { return _enabled ?? default(bool); }
      set { _enabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enabledSpecified
    {
      get { return _enabled != null; }
      set { if (value == (_enabled == null)) _enabled = value ? this.enabled : (bool?)null; }
    }
    private bool ShouldSerializeenabled() { return enabledSpecified; }
    private void Resetenabled() { enabledSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetAttackable")]
  public partial class WidgetAttackable : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a single hp int. Its only field is numbered 3; numbers 1 and 2 are not declared, so
    /// bytes carrying them are kept in the extension object rather than mapped to a member.
    /// </summary>
    public WidgetAttackable() {}

    private int? _hp;
    /// <summary>
    /// Any int is accepted, including 0 and negatives. hp = 0 is written explicitly, while an unset
    /// hp is left out and also reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp ?? default(int); }
      set { _hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpSpecified
    {
      get { return _hp != null; }
      set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
    }
    private bool ShouldSerializehp() { return hpSpecified; }
    private void Resethp() { hpSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetBubble")]
  public partial class WidgetBubble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A type int, a prob float, a list of int ids, an optional V2 offset and a stay float, each
    /// under its own field number from 1 to 5.
    /// </summary>
    public WidgetBubble() {}

    private int? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private float? _prob;
    /// <summary>
    /// No range is enforced on prob; a value such as 1.5f or -1f is stored and written as four
    /// bytes like any other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float prob
    {
      get { return _prob ?? default(float); }
      set { _prob = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool probSpecified
    {
      get { return _prob != null; }
      set { if (value == (_prob == null)) _prob = value ? this.prob : (float?)null; }
    }
    private bool ShouldSerializeprob() { return probSpecified; }
    private void Resetprob() { probSpecified = false; }

    /// <summary>
    /// Repeated ints under field 3, unpacked, with order and duplicates kept; the list is never
    /// null and starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ids
    {
      get { return _ids; }
    }

    /// <summary>
    /// A nested V2 message, null when absent; DefaultValue(null) means a null offset is never
    /// written.
    /// </summary>
    private telrelor.V2 _offset = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V2 offset
    {
      get { return _offset; }
      set { _offset = value; }
    }

    private float? _stay;
    /// <summary>
    /// stay is another fixed four-byte float; an unset value reads 0f and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConveyer")]
  public partial class WidgetConveyer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One speed float under field 1, four bytes when set. An unset speed reads 0f and is not
    /// written; a negative speed is stored as given.
    /// </summary>
    public WidgetConveyer() {}

    private float? _speed;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed ?? default(float); }
      set { _speed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool speedSpecified
    {
      get { return _speed != null; }
      set { if (value == (_speed == null)) _speed = value ? this.speed : (float?)null; }
    }
    private bool ShouldSerializespeed() { return speedSpecified; }
    private void Resetspeed() { speedSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetDynamicWall")]
  public partial class WidgetDynamicWall : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a type int under field 1; a fresh instance serializes to zero bytes until type is
    /// assigned.
    /// </summary>
    public WidgetDynamicWall() {}

    private int? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetEventFlip")]
  public partial class WidgetEventFlip : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An ordered list of Flip entries, each pairing a list of ints with a rig_ev int.
    /// </summary>
    public WidgetEventFlip() {}

    /// <summary>
    /// Field 1, repeated Flip sub-messages; reading appends in wire order, so the order of flips is
    /// preserved across a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telrelor.WidgetEventFlip.Flip> _flips = new global::System.Collections.Generic.List<telrelor.WidgetEventFlip.Flip>();
    [global::ProtoBuf.ProtoMember(1, Name=@"flips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.WidgetEventFlip.Flip> flips
    {
      get { return _flips; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flip")]
    public partial class Flip : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Numbering starts at 2: field 1 is not declared, so bytes carrying it land in this Flip's
      /// extension object.
      /// </summary>
      public Flip() {}

      /// <summary>
      /// Field 2, unpacked repeated ints kept in order with duplicates; an empty list writes
      /// nothing, and reading always appends.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _loop = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"loop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> loop
      {
        get { return _loop; }
      }

      private int? _rig_ev;
      /// <summary>
      /// Field 3; unset reads 0, and rig_evSpecified tells that apart from an explicit 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rig_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rig_ev
      {
        get { return _rig_ev ?? default(int); }
        set { _rig_ev = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rig_evSpecified
      {
        get { return _rig_ev != null; }
        set { if (value == (_rig_ev == null)) _rig_ev = value ? this.rig_ev : (int?)null; }
      }
      private bool ShouldSerializerig_ev() { return rig_evSpecified; }
      private void Resetrig_ev() { rig_evSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetLogicTrigger")]
  public partial class WidgetLogicTrigger : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only a type int under field 1, with the same nullable presence handling as every other
    /// optional int here.
    /// </summary>
    public WidgetLogicTrigger() {}

    private int? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetMeleeHit")]
  public partial class WidgetMeleeHit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A damage_interval float and a list of skill_effects ints.
    /// </summary>
    public WidgetMeleeHit() {}

    private float? _damage_interval;
    /// <summary>
    /// No lower bound is enforced; a 0f or negative interval is stored and written as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"damage_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float damage_interval
    {
      get { return _damage_interval ?? default(float); }
      set { _damage_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool damage_intervalSpecified
    {
      get { return _damage_interval != null; }
      set { if (value == (_damage_interval == null)) _damage_interval = value ? this.damage_interval : (float?)null; }
    }
    private bool ShouldSerializedamage_interval() { return damage_intervalSpecified; }
    private void Resetdamage_interval() { damage_intervalSpecified = false; }

    /// <summary>
    /// Repeated ints under field 2 written unpacked, so three effects cost three tag bytes plus
    /// three varints, with larger or negative values taking more bytes each.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skill_effects = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"skill_effects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skill_effects
    {
      get { return _skill_effects; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetMonsterSpawnpoint")]
  public partial class WidgetMonsterSpawnpoint : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A group id, a list of Point entries, and four per-group settings: play_sound, top_mark,
    /// minimap_icon and play_effect. Field number 3 is not declared between points and play_sound,
    /// so bytes under it go to the extension object.
    /// </summary>
    public WidgetMonsterSpawnpoint() {}

    private int? _group_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int group_id
    {
      get { return _group_id ?? default(int); }
      set { _group_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool group_idSpecified
    {
      get { return _group_id != null; }
      set { if (value == (_group_id == null)) _group_id = value ? this.group_id : (int?)null; }
    }
    private bool ShouldSerializegroup_id() { return group_idSpecified; }
    private void Resetgroup_id() { group_idSpecified = false; }

    /// <summary>
    /// Field 2, repeated Point sub-messages in order; a merge appends further points instead of
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telrelor.WidgetMonsterSpawnpoint.Point> _points = new global::System.Collections.Generic.List<telrelor.WidgetMonsterSpawnpoint.Point>();
    [global::ProtoBuf.ProtoMember(2, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.WidgetMonsterSpawnpoint.Point> points
    {
      get { return _points; }
    }

    private bool? _play_sound;
    /// <summary>
    /// Field 4; unset reads false, and play_soundSpecified separates that from an explicit false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"play_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool play_sound
    {
      get { return _play_sound ?? default(bool); }
      set { _play_sound = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool play_soundSpecified
    {
      get { return _play_sound != null; }
      set { if (value == (_play_sound == null)) _play_sound = value ? this.play_sound : (bool?)null; }
    }
    private bool ShouldSerializeplay_sound() { return play_soundSpecified; }
    private void Resetplay_sound() { play_soundSpecified = false; }

    private int? _top_mark;
    /// <summary>
    /// top_mark and minimap_icon are plain optional ints; nothing here checks them against any
    /// table, so any int, including negatives, is kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"top_mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top_mark
    {
      get { return _top_mark ?? default(int); }
      set { _top_mark = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool top_markSpecified
    {
      get { return _top_mark != null; }
      set { if (value == (_top_mark == null)) _top_mark = value ? this.top_mark : (int?)null; }
    }
    private bool ShouldSerializetop_mark() { return top_markSpecified; }
    private void Resettop_mark() { top_markSpecified = false; }

    private int? _minimap_icon;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"minimap_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minimap_icon
    {
      get { return _minimap_icon ?? default(int); }
      set { _minimap_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minimap_iconSpecified
    {
      get { return _minimap_icon != null; }
      set { if (value == (_minimap_icon == null)) _minimap_icon = value ? this.minimap_icon : (int?)null; }
    }
    private bool ShouldSerializeminimap_icon() { return minimap_iconSpecified; }
    private void Resetminimap_icon() { minimap_iconSpecified = false; }

    private bool? _play_effect;
    /// <summary>
    /// Field 7, the last declared field of this class; unset reads false like the other flags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"play_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool play_effect
    {
      get { return _play_effect ?? default(bool); }
      set { _play_effect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool play_effectSpecified
    {
      get { return _play_effect != null; }
      set { if (value == (_play_effect == null)) _play_effect = value ? this.play_effect : (bool?)null; }
    }
    private bool ShouldSerializeplay_effect() { return play_effectSpecified; }
    private void Resetplay_effect() { play_effectSpecified = false; }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Point")]
    public partial class Point : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// One entry of points: an optional V3 position, a facing float and a born_anim flag.
      /// </summary>
      public Point() {}

      /// <summary>
      /// Null when absent, so a Point may carry only facing and born_anim with no position at all.
      /// </summary>
      private telrelor.V3 _position = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public telrelor.V3 position
      {
        get { return _position; }
        set { _position = value; }
      }

      private float? _facing;
      /// <summary>
      /// Stored as given with no wrapping or range check, so 370f is written and read back as 370f.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float facing
      {
        get { return _facing ?? default(float); }
        set { _facing = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool facingSpecified
      {
        get { return _facing != null; }
        set { if (value == (_facing == null)) _facing = value ? this.facing : (float?)null; }
      }
      private bool ShouldSerializefacing() { return facingSpecified; }
      private void Resetfacing() { facingSpecified = false; }

      private bool? _born_anim;
      /// <summary>
      /// Field 3; a fresh Point has it unset, so it reads false and is not written until assigned.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"born_anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool born_anim
      {
        get { return _born_anim ?? default(bool); }
        set { _born_anim = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool born_animSpecified
      {
        get { return _born_anim != null; }
        set { if (value == (_born_anim == null)) _born_anim = value ? this.born_anim : (bool?)null; }
      }
      private bool ShouldSerializeborn_anim() { return born_animSpecified; }
      private void Resetborn_anim() { born_animSpecified = false; }

      /// <summary>
      /// Each Point keeps its own extension store, separate from the enclosing
      /// WidgetMonsterSpawnpoint's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetNotice")]
  public partial class WidgetNotice : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An ordered list of EvNotice entries, each with a rig_id, an ev and a text string.
    /// </summary>
    public WidgetNotice() {}

    private readonly global::System.Collections.Generic.List<telrelor.WidgetNotice.EvNotice> _evns = new global::System.Collections.Generic.List<telrelor.WidgetNotice.EvNotice>();
    [global::ProtoBuf.ProtoMember(1, Name=@"evns", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telrelor.WidgetNotice.EvNotice> evns
    {
      get { return _evns; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvNotice")]
    public partial class EvNotice : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Uses the same numbers and encodings as EventDelegate for rig_id (1) and ev (2), and both
      /// have a string at 3, method_name there and text here. Bytes written from an EventDelegate
      /// therefore read as an EvNotice with the same values, with any trigger_count under field 4
      /// kept in the extension object.
      /// </summary>
      public EvNotice() {}

      private int? _rig_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rig_id
      {
        // Unset reads 0; rig_idSpecified tells whether field 1 was present.
        get { return _rig_id ?? default(int); }
        set { _rig_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rig_idSpecified
      {
        get { return _rig_id != null; }
        set { if (value == (_rig_id == null)) _rig_id = value ? this.rig_id : (int?)null; }
      }
      private bool ShouldSerializerig_id() { return rig_idSpecified; }
      private void Resetrig_id() { rig_idSpecified = false; }

      private int? _ev;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int ev
      {
        get { return _ev ?? default(int); }
        set { _ev = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool evSpecified
      {
        get { return _ev != null; }
        set { if (value == (_ev == null)) _ev = value ? this.ev : (int?)null; }
      }
      private bool ShouldSerializeev() { return evSpecified; }
      private void Resetev() { evSpecified = false; }

      /// <summary>
      /// Text reads "" when unset, and an empty text is a real value written as a zero-length
      /// string.
      /// </summary>
      private string _text;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string text
      {
        get { return _text ?? ""; }
        set { _text = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool textSpecified
      {
        get { return _text != null; }
        set { if (value == (_text == null)) _text = value ? this.text : (string)null; }
      }
      private bool ShouldSerializetext() { return textSpecified; }
      private void Resettext() { textSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetPlayerSpawnpoint")]
  public partial class WidgetPlayerSpawnpoint : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Fields 1 to 7 are scalars and field 9 is a nested Formation; field number 8 is not declared,
    /// so bytes under it are kept in the extension object.
    /// </summary>
    public WidgetPlayerSpawnpoint() {}

    private int? _battle_type;
    /// <summary>
    /// battle_type, index, area_id and player_index are plain optional ints with no range checks;
    /// each reads 0 when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battle_type
    {
      get { return _battle_type ?? default(int); }
      set { _battle_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battle_typeSpecified
    {
      get { return _battle_type != null; }
      set { if (value == (_battle_type == null)) _battle_type = value ? this.battle_type : (int?)null; }
    }
    private bool ShouldSerializebattle_type() { return battle_typeSpecified; }
    private void Resetbattle_type() { battle_typeSpecified = false; }

    private int? _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    private float? _camera_angle;
    /// <summary>
    /// camera_angle is a fixed four-byte float, stored as given with no wrapping.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"camera_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float camera_angle
    {
      get { return _camera_angle ?? default(float); }
      set { _camera_angle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool camera_angleSpecified
    {
      get { return _camera_angle != null; }
      set { if (value == (_camera_angle == null)) _camera_angle = value ? this.camera_angle : (float?)null; }
    }
    private bool ShouldSerializecamera_angle() { return camera_angleSpecified; }
    private void Resetcamera_angle() { camera_angleSpecified = false; }

    private int? _area_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int area_id
    {
      get { return _area_id ?? default(int); }
      set { _area_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool area_idSpecified
    {
      get { return _area_id != null; }
      set { if (value == (_area_id == null)) _area_id = value ? this.area_id : (int?)null; }
    }
    private bool ShouldSerializearea_id() { return area_idSpecified; }
    private void Resetarea_id() { area_idSpecified = false; }

    private float? _formation_rotate_angle;
    /// <summary>
    /// Stored independently of formation; setting one does not set or check the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"formation_rotate_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float formation_rotate_angle
    {
      get { return _formation_rotate_angle ?? default(float); }
      set { _formation_rotate_angle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool formation_rotate_angleSpecified
    {
      get { return _formation_rotate_angle != null; }
      set { if (value == (_formation_rotate_angle == null)) _formation_rotate_angle = value ? this.formation_rotate_angle : (float?)null; }
    }
    private bool ShouldSerializeformation_rotate_angle() { return formation_rotate_angleSpecified; }
    private void Resetformation_rotate_angle() { formation_rotate_angleSpecified = false; }

    private int? _player_index;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_index
    {
      get { return _player_index ?? default(int); }
      set { _player_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_indexSpecified
    {
      get { return _player_index != null; }
      set { if (value == (_player_index == null)) _player_index = value ? this.player_index : (int?)null; }
    }
    private bool ShouldSerializeplayer_index() { return player_indexSpecified; }
    private void Resetplayer_index() { player_indexSpecified = false; }

    private bool? _use_local;
    /// <summary>
    /// Field 7; unset reads false like an explicit false, with use_localSpecified separating the
    /// two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"use_local", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool use_local
    {
      get { return _use_local ?? default(bool); }
      set { _use_local = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_localSpecified
    {
      get { return _use_local != null; }
      set { if (value == (_use_local == null)) _use_local = value ? this.use_local : (bool?)null; }
    }
    private bool ShouldSerializeuse_local() { return use_localSpecified; }
    private void Resetuse_local() { use_localSpecified = false; }

    /// <summary>
    /// Field 9, a nested Formation that is null when absent. A reader that finds it null has no
    /// shape at all, whereas an empty Formation instance reads its shape as Invalid.
    /// </summary>
    private telrelor.Formation _formation = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.Formation formation
    {
      get { return _formation; }
      set { _formation = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetStory")]
  public partial class WidgetStory : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A story_id int and a set_peace flag.
    /// </summary>
    public WidgetStory() {}

    private int? _story_id;
    /// <summary>
    /// Unset reads 0; story_idSpecified is the only way to see that no story id was given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story_id
    {
      get { return _story_id ?? default(int); }
      set { _story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool story_idSpecified
    {
      get { return _story_id != null; }
      set { if (value == (_story_id == null)) _story_id = value ? this.story_id : (int?)null; }
    }
    private bool ShouldSerializestory_id() { return story_idSpecified; }
    private void Resetstory_id() { story_idSpecified = false; }

    private bool? _set_peace;
    /// <summary>
    /// Field 2; a set value costs two bytes, one tag and one varint 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"set_peace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool set_peace
    {
      get { return _set_peace ?? default(bool); }
      set { _set_peace = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool set_peaceSpecified
    {
      get { return _set_peace != null; }
      set { if (value == (_set_peace == null)) _set_peace = value ? this.set_peace : (bool?)null; }
    }
    private bool ShouldSerializeset_peace() { return set_peaceSpecified; }
    private void Resetset_peace() { set_peaceSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTimeTrigger")]
  public partial class WidgetTimeTrigger : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field numbers 1 and 5 are not declared, so bytes under them are kept in the extension
    /// object; the declared fields are 2 to 4 and 6 to 10.
    /// </summary>
    public WidgetTimeTrigger() {}

    private int? _repeat;
    /// <summary>
    /// An int with no bounds enforced; 0, negatives and large values are stored as given, and unset
    /// reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"repeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int repeat
    {
      get { return _repeat ?? default(int); }
      set { _repeat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool repeatSpecified
    {
      get { return _repeat != null; }
      set { if (value == (_repeat == null)) _repeat = value ? this.repeat : (int?)null; }
    }
    private bool ShouldSerializerepeat() { return repeatSpecified; }
    private void Resetrepeat() { repeatSpecified = false; }

    private float? _initial_delay;
    /// <summary>
    /// initial_delay is a fixed four-byte float; unset reads 0f and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"initial_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float initial_delay
    {
      get { return _initial_delay ?? default(float); }
      set { _initial_delay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool initial_delaySpecified
    {
      get { return _initial_delay != null; }
      set { if (value == (_initial_delay == null)) _initial_delay = value ? this.initial_delay : (float?)null; }
    }
    private bool ShouldSerializeinitial_delay() { return initial_delaySpecified; }
    private void Resetinitial_delay() { initial_delaySpecified = false; }

    /// <summary>
    /// Repeated floats under field 4, written unpacked with FixedSize, so each element costs a tag
    /// byte plus four bytes: three values cost 3 × (1 + 4) = 15 bytes. Order is kept and nothing
    /// checks that the values increase or are positive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _time_sequence = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(4, Name=@"time_sequence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> time_sequence
    {
      get { return _time_sequence; }
    }

    private float? _timer_height;
    /// <summary>
    /// timer_height and timeout_height are separate fixed floats under fields 6 and 7, each with
    /// its own presence flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timer_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timer_height
    {
      get { return _timer_height ?? default(float); }
      set { _timer_height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timer_heightSpecified
    {
      get { return _timer_height != null; }
      set { if (value == (_timer_height == null)) _timer_height = value ? this.timer_height : (float?)null; }
    }
    private bool ShouldSerializetimer_height() { return timer_heightSpecified; }
    private void Resettimer_height() { timer_heightSpecified = false; }

    private float? _timeout_height;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timeout_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timeout_height
    {
      get { return _timeout_height ?? default(float); }
      set { _timeout_height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeout_heightSpecified
    {
      get { return _timeout_height != null; }
      set { if (value == (_timeout_height == null)) _timeout_height = value ? this.timeout_height : (float?)null; }
    }
    private bool ShouldSerializetimeout_height() { return timeout_heightSpecified; }
    private void Resettimeout_height() { timeout_heightSpecified = false; }

    private bool? _update_ui;
    /// <summary>
    /// update_ui, use_follow_timer and begin_count_down are independent optional flags under fields
    /// 8 to 10; each reads false when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"update_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool update_ui
    {
      get { return _update_ui ?? default(bool); }
      set { _update_ui = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool update_uiSpecified
    {
      get { return _update_ui != null; }
      set { if (value == (_update_ui == null)) _update_ui = value ? this.update_ui : (bool?)null; }
    }
    private bool ShouldSerializeupdate_ui() { return update_uiSpecified; }
    private void Resetupdate_ui() { update_uiSpecified = false; }

    private bool? _use_follow_timer;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"use_follow_timer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool use_follow_timer
    {
      get { return _use_follow_timer ?? default(bool); }
      set { _use_follow_timer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_follow_timerSpecified
    {
      get { return _use_follow_timer != null; }
      set { if (value == (_use_follow_timer == null)) _use_follow_timer = value ? this.use_follow_timer : (bool?)null; }
    }
    private bool ShouldSerializeuse_follow_timer() { return use_follow_timerSpecified; }
    private void Resetuse_follow_timer() { use_follow_timerSpecified = false; }

    private bool? _begin_count_down;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"begin_count_down", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool begin_count_down
    {
      get { return _begin_count_down ?? default(bool); }
      set { _begin_count_down = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool begin_count_downSpecified
    {
      get { return _begin_count_down != null; }
      set { if (value == (_begin_count_down == null)) _begin_count_down = value ? this.begin_count_down : (bool?)null; }
    }
    private bool ShouldSerializebegin_count_down() { return begin_count_downSpecified; }
    private void Resetbegin_count_down() { begin_count_downSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTransport")]
  public partial class WidgetTransport : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A type int, an optional V3 position, facing and camera_angle floats, three area and index
    /// ints, a start_point, a formation angle, two flags and a nested Formation. Field number 11 is
    /// not declared, so bytes under it go to the extension object.
    /// </summary>
    public WidgetTransport() {}

    private int? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Null when absent; DefaultValue(null) keeps a null position off the wire.
    /// </summary>
    private telrelor.V3 _position = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// facing is stored as given with no wrapping, the same as Point.facing in the spawn point
    /// list.
    /// </summary>
    private float? _facing;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float facing
    {
      get { return _facing ?? default(float); }
      set { _facing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool facingSpecified
    {
      get { return _facing != null; }
      set { if (value == (_facing == null)) _facing = value ? this.facing : (float?)null; }
    }
    private bool ShouldSerializefacing() { return facingSpecified; }
    private void Resetfacing() { facingSpecified = false; }

    private float? _camera_angle;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"camera_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float camera_angle
    {
      get { return _camera_angle ?? default(float); }
      set { _camera_angle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool camera_angleSpecified
    {
      get { return _camera_angle != null; }
      set { if (value == (_camera_angle == null)) _camera_angle = value ? this.camera_angle : (float?)null; }
    }
    private bool ShouldSerializecamera_angle() { return camera_angleSpecified; }
    private void Resetcamera_angle() { camera_angleSpecified = false; }

    private int? _target_area_id;
    /// <summary>
    /// target_area_id and current_area_id are separate optional ints; nothing here compares them,
    /// so both may hold the same value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"target_area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target_area_id
    {
      get { return _target_area_id ?? default(int); }
      set { _target_area_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_area_idSpecified
    {
      get { return _target_area_id != null; }
      set { if (value == (_target_area_id == null)) _target_area_id = value ? this.target_area_id : (int?)null; }
    }
    private bool ShouldSerializetarget_area_id() { return target_area_idSpecified; }
    private void Resettarget_area_id() { target_area_idSpecified = false; }

    private int? _scene_index;
    /// <summary>
    /// scene_index and start_point are plain optional ints with no range checks; each reads 0 when
    /// unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"scene_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_index
    {
      get { return _scene_index ?? default(int); }
      set { _scene_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_indexSpecified
    {
      get { return _scene_index != null; }
      set { if (value == (_scene_index == null)) _scene_index = value ? this.scene_index : (int?)null; }
    }
    private bool ShouldSerializescene_index() { return scene_indexSpecified; }
    private void Resetscene_index() { scene_indexSpecified = false; }

    private int? _start_point;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_point
    {
      get { return _start_point ?? default(int); }
      set { _start_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_pointSpecified
    {
      get { return _start_point != null; }
      set { if (value == (_start_point == null)) _start_point = value ? this.start_point : (int?)null; }
    }
    private bool ShouldSerializestart_point() { return start_pointSpecified; }
    private void Resetstart_point() { start_pointSpecified = false; }

    private int? _current_area_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"current_area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int current_area_id
    {
      get { return _current_area_id ?? default(int); }
      set { _current_area_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool current_area_idSpecified
    {
      get { return _current_area_id != null; }
      set { if (value == (_current_area_id == null)) _current_area_id = value ? this.current_area_id : (int?)null; }
    }
    private bool ShouldSerializecurrent_area_id() { return current_area_idSpecified; }
    private void Resetcurrent_area_id() { current_area_idSpecified = false; }

    private float? _formation_rotate_angle;
    /// <summary>
    /// Stored independently of formation, as in WidgetPlayerSpawnpoint, though under field 9 here
    /// rather than 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"formation_rotate_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float formation_rotate_angle
    {
      get { return _formation_rotate_angle ?? default(float); }
      set { _formation_rotate_angle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool formation_rotate_angleSpecified
    {
      get { return _formation_rotate_angle != null; }
      set { if (value == (_formation_rotate_angle == null)) _formation_rotate_angle = value ? this.formation_rotate_angle : (float?)null; }
    }
    private bool ShouldSerializeformation_rotate_angle() { return formation_rotate_angleSpecified; }
    private void Resetformation_rotate_angle() { formation_rotate_angleSpecified = false; }

    private bool? _auto_fade_in;
    /// <summary>
    /// Field 10; unset reads false, and auto_fade_inSpecified separates that from an explicit
    /// false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"auto_fade_in", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_fade_in
    {
      get { return _auto_fade_in ?? default(bool); }
      set { _auto_fade_in = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_fade_inSpecified
    {
      get { return _auto_fade_in != null; }
      set { if (value == (_auto_fade_in == null)) _auto_fade_in = value ? this.auto_fade_in : (bool?)null; }
    }
    private bool ShouldSerializeauto_fade_in() { return auto_fade_inSpecified; }
    private void Resetauto_fade_in() { auto_fade_inSpecified = false; }

    /// <summary>
    /// Field 12, a nested Formation, null when absent; its number differs from
    /// WidgetPlayerSpawnpoint's 9, so the two classes do not share a wire layout for it.
    /// </summary>
    private telrelor.Formation _formation = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.Formation formation
    {
      get { return _formation; }
      set { _formation = value; }
    }

    private bool? _ai_follow;
    /// <summary>
    /// Field 13 still fits a one-byte tag, since every field number from 1 to 15 does; a set value
    /// costs two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ai_follow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ai_follow
    {
      get { return _ai_follow ?? default(bool); }
      set { _ai_follow = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ai_followSpecified
    {
      get { return _ai_follow != null; }
      set { if (value == (_ai_follow == null)) _ai_follow = value ? this.ai_follow : (bool?)null; }
    }
    private bool ShouldSerializeai_follow() { return ai_followSpecified; }
    private void Resetai_follow() { ai_followSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTrigger")]
  public partial class WidgetTrigger : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A time_interval float, a list of acceptable_tags strings, a collider_type int, optional V3
    /// center and size, radius and height floats, a direction int, a list of camps ints and a type
    /// int under field 10.
    /// </summary>
    public WidgetTrigger() {}

    private float? _time_interval;
    /// <summary>
    /// Stored as given; a 0f or negative interval is kept and written like any other float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float time_interval
    {
      get { return _time_interval ?? default(float); }
      set { _time_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool time_intervalSpecified
    {
      get { return _time_interval != null; }
      set { if (value == (_time_interval == null)) _time_interval = value ? this.time_interval : (float?)null; }
    }
    private bool ShouldSerializetime_interval() { return time_intervalSpecified; }
    private void Resettime_interval() { time_intervalSpecified = false; }

    /// <summary>
    /// Repeated strings under field 2 kept in order with duplicates; an empty string is a valid
    /// entry, written as a zero-length string.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _acceptable_tags = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"acceptable_tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> acceptable_tags
    {
      get { return _acceptable_tags; }
    }

    private int? _collider_type;
    /// <summary>
    /// Any int is kept; nothing here checks collider_type against the center, radius, height or
    /// size members, which are all stored regardless of its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"collider_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int collider_type
    {
      get { return _collider_type ?? default(int); }
      set { _collider_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool collider_typeSpecified
    {
      get { return _collider_type != null; }
      set { if (value == (_collider_type == null)) _collider_type = value ? this.collider_type : (int?)null; }
    }
    private bool ShouldSerializecollider_type() { return collider_typeSpecified; }
    private void Resetcollider_type() { collider_typeSpecified = false; }

    /// <summary>
    /// Null when absent, like size below; each is a separate nested V3 sub-message.
    /// </summary>
    private telrelor.V3 _center = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"center", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 center
    {
      get { return _center; }
      set { _center = value; }
    }

    private float? _radius;
    /// <summary>
    /// radius and height are independent fixed floats; unset reads 0f and nothing rejects negative
    /// values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float radius
    {
      get { return _radius ?? default(float); }
      set { _radius = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool radiusSpecified
    {
      get { return _radius != null; }
      set { if (value == (_radius == null)) _radius = value ? this.radius : (float?)null; }
    }
    private bool ShouldSerializeradius() { return radiusSpecified; }
    private void Resetradius() { radiusSpecified = false; }

    private float? _height;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float height
    {
      get { return _height ?? default(float); }
      set { _height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heightSpecified
    {
      get { return _height != null; }
      set { if (value == (_height == null)) _height = value ? this.height : (float?)null; }
    }
    private bool ShouldSerializeheight() { return heightSpecified; }
    private void Resetheight() { heightSpecified = false; }

    private int? _direction;
    /// <summary>
    /// An optional int read as 0 when unset; directionSpecified tells an explicit 0 apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int direction
    {
      get { return _direction ?? default(int); }
      set { _direction = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool directionSpecified
    {
      get { return _direction != null; }
      set { if (value == (_direction == null)) _direction = value ? this.direction : (int?)null; }
    }
    private bool ShouldSerializedirection() { return directionSpecified; }
    private void Resetdirection() { directionSpecified = false; }

    private telrelor.V3 _size = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telrelor.V3 size
    {
      get { return _size; }
      set { _size = value; }
    }

    /// <summary>
    /// Repeated ints under field 9, unpacked, order and duplicates kept; an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _camps = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"camps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> camps
    {
      get { return _camps; }
    }

    private int? _type;
    /// <summary>
    /// Declared after camps as field 10, the highest number in this class; the order of fields on
    /// the wire follows their numbers, not their position in the source.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
