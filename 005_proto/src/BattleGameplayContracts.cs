#pragma warning disable 1591, 0612

namespace bs
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroAIConfig")]
  public partial class HeroAIConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor and then fills
    /// ai_types. There is no other state to set up.
    /// </summary>
    public HeroAIConfig() {}

    /// <summary>
    /// Readonly and created here, so ai_types is never null. An empty list means no field 1 entries
    /// were read and none will be written. TwosComplement writes each int as a plain varint, so 0
    /// to 127 take one byte and a negative value such as -1 takes ten. No IsPacked option is set,
    /// so every element gets its own field-1 header.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ai_types = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ai_types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ai_types
    {
      get { return _ai_types; }
    }

    /// <summary>
    /// Holds fields read during deserialization that match no member here, so they are written back
    /// out when the object is serialized again. It stays null until GetExtensionObject is called
    /// with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it can only be reached through IExtensible.
    /// Extensible.GetExtensionObject receives the field by ref so it can create the store lazily
    /// and keep it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IndicatorConfig")]
  public partial class IndicatorConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All three members, tags 1 to 3, start absent, so serializing a new instance writes no bytes
    /// for them.
    /// </summary>
    public IndicatorConfig() {}

    /// <summary>
    /// Nullable so that "false because unset" and "false because set" stay apart. The getter turns
    /// null into false, but only a non-null value is serialized.
    /// </summary>
    private bool? _disable_other_player;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"disable_other_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool disable_other_player
    {
      // Reading never changes presence. A getter call on an unset member returns false and leaves
      // disable_other_playerSpecified false.
      get { return _disable_other_player ?? default(bool); }
      set { _disable_other_player = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool disable_other_playerSpecified
    {
      get { return _disable_other_player != null; }
      // Only changes of state do anything. Setting true while the field is null stores the current
      // getter value (false), so the field becomes present with value false. Setting false while
      // it is present clears it to null. Setting true when already present, or false when already
      // absent, changes nothing.
      set { if (value == (_disable_other_player == null)) _disable_other_player = value ? this.disable_other_player : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize&lt;Member&gt; before it writes a member, so
    /// disable_other_player is written only when the backing field is non-null.
    /// </summary>
    private bool ShouldSerializedisable_other_player() { return disable_other_playerSpecified; }
    /// <summary>
    /// The Reset&lt;Member&gt; name follows the System.ComponentModel convention, so designer tools
    /// can return the member to its absent state. It does this through the Specified setter instead
    /// of assigning null directly.
    /// </summary>
    private void Resetdisable_other_player() { disable_other_playerSpecified = false; }

    private bool? _disable_assist;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"disable_assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool disable_assist
    {
      get { return _disable_assist ?? default(bool); }
      set { _disable_assist = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool disable_assistSpecified
    {
      get { return _disable_assist != null; }
      set { if (value == (_disable_assist == null)) _disable_assist = value ? this.disable_assist : (bool?)null; }
    }
    private bool ShouldSerializedisable_assist() { return disable_assistSpecified; }
    private void Resetdisable_assist() { disable_assistSpecified = false; }

    /// <summary>
    /// With TwosComplement, a present status_color_type of 0 is still written as a header plus a
    /// one-byte zero varint, while an absent one writes nothing. This is why presence is tracked
    /// separately from the value.
    /// </summary>
    private int? _status_color_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status_color_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status_color_type
    {
      get { return _status_color_type ?? default(int); }
      set { _status_color_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool status_color_typeSpecified
    {
      get { return _status_color_type != null; }
      set { if (value == (_status_color_type == null)) _status_color_type = value ? this.status_color_type : (int?)null; }
    }
    private bool ShouldSerializestatus_color_type() { return status_color_typeSpecified; }
    private void Resetstatus_color_type() { status_color_typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MiniMapConfig")]
  public partial class MiniMapConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both members are optional floats, tags 1 and 2. A receiver has to check the Specified flags
    /// to tell a sent 0 from a missing field.
    /// </summary>
    public MiniMapConfig() {}

    /// <summary>
    /// FixedSize stores the float as four little-endian bytes with wire type fixed32, so a present
    /// scene_size always takes five bytes including its one-byte header, whatever its value.
    /// </summary>
    private float? _scene_size;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float scene_size
    {
      get { return _scene_size ?? default(float); }
      set { _scene_size = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_sizeSpecified
    {
      get { return _scene_size != null; }
      // Example: on a new instance, setting scene_sizeSpecified = true stores 0f, so the message
      // then carries scene_size explicitly as 0.
      set { if (value == (_scene_size == null)) _scene_size = value ? this.scene_size : (float?)null; }
    }
    private bool ShouldSerializescene_size() { return scene_sizeSpecified; }
    private void Resetscene_size() { scene_sizeSpecified = false; }

    private float? _camera_size_scale;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"camera_size_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float camera_size_scale
    {
      get { return _camera_size_scale ?? default(float); }
      set { _camera_size_scale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool camera_size_scaleSpecified
    {
      get { return _camera_size_scale != null; }
      set { if (value == (_camera_size_scale == null)) _camera_size_scale = value ? this.camera_size_scale : (float?)null; }
    }
    private bool ShouldSerializecamera_size_scale() { return camera_size_scaleSpecified; }
    private void Resetcamera_size_scale() { camera_size_scaleSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreLoadRes")]
  public partial class PreLoadRes : global::ProtoBuf.IExtensible
  {
    public PreLoadRes() {}

    /// <summary>
    /// Repeated sub-messages under tag 1. Each PreloadDic is written as its own length-delimited
    /// entry, in list order. Reading appends to this list instead of replacing it, so merging into
    /// an instance that already has entries keeps the old ones ahead of the new.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bs.PreLoadRes.PreloadDic> _preload_dic = new global::System.Collections.Generic.List<bs.PreLoadRes.PreloadDic>();
    [global::ProtoBuf.ProtoMember(1, Name=@"preload_dic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bs.PreLoadRes.PreloadDic> preload_dic
    {
      get { return _preload_dic; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreloadDic")]
    public partial class PreloadDic : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Nested entry type for preload_dic. It pairs an optional res_type with a string list, and
      /// an entry with neither set still takes a zero-length record in the list.
      /// </summary>
      public PreloadDic() {}

      private int? _res_type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int res_type
      {
        get { return _res_type ?? default(int); }
        set { _res_type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool res_typeSpecified
      {
        get { return _res_type != null; }
        set { if (value == (_res_type == null)) _res_type = value ? this.res_type : (int?)null; }
      }
      private bool ShouldSerializeres_type() { return res_typeSpecified; }
      private void Resetres_type() { res_typeSpecified = false; }

      /// <summary>
      /// Each string is written as a separate length-delimited field 2 entry. The list keeps
      /// duplicates and order exactly as given.
      /// </summary>
      private readonly global::System.Collections.Generic.List<string> _res_list = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(2, Name=@"res_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> res_list
      {
        get { return _res_list; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Extension store for the outer PreLoadRes. It is separate from the one each PreloadDic entry
    /// holds, so unknown fields stay at the nesting level where they were read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
