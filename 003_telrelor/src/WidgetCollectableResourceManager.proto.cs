/*
 * Describes a list of resource entries and an optional setting block as a protobuf-net message,
 * with both entry types nested inside the outer class. The list is repeated field 1 and the block
 * is optional nested message field 2. Each nested type keeps its scalars in nullable fields, so
 * whether a field was present survives a round trip. Every scalar follows one pattern: the value
 * getter falls back to zero or an empty string, and the Specified property reports or toggles
 * presence. The private ShouldSerialize and Reset methods route through Specified, so the
 * serializer writes only the fields that were set. Unrecognised fields are kept per object in an
 * extension store.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetCollectableResourceManager")]
  public class WidgetCollectableResourceManager : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created once and has no setter, so deserialization appends entries into it, and
    /// callers must clear it or add to it rather than replace it; an empty list writes nothing for
    /// field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig> _resource_config = new global::System.Collections.Generic.List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig>();
    [global::ProtoBuf.ProtoMember(1, Name=@"resource_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig> resource_config
    {
      get { return _resource_config; }
    }
  
    /// <summary>
    /// Stays null until it is assigned or read from the stream, so code that reads the block must
    /// check for null before touching its fields.
    /// </summary>
    private global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig _hero_dead_spawn_config = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_dead_spawn_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig hero_dead_spawn_config
    {
      get { return _hero_dead_spawn_config; }
      set { _hero_dead_spawn_config = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceConfig")]
    public class ResourceConfig : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// No initializer is needed because nullable fields start out null, so a fresh entry has
      /// every field unset.
      /// </summary>
      private int? _exp;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int exp
      {
        get { return _exp ?? default(int); }
        set { _exp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool expSpecified
      {
        get { return _exp != null; }
        set { if (value == (_exp== null)) _exp = value ? this.exp : (int?)null; }
      }
      private bool ShouldSerializeexp() { return expSpecified; }
      private void Resetexp() { expSpecified = false; }
      
      private int? _weight;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int weight
      {
        get { return _weight ?? default(int); }
        set { _weight = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool weightSpecified
      {
        get { return _weight != null; }
        set { if (value == (_weight== null)) _weight = value ? this.weight : (int?)null; }
      }
      private bool ShouldSerializeweight() { return weightSpecified; }
      private void Resetweight() { weightSpecified = false; }
      
      private string _resource_prefab;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resource_prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string resource_prefab
      {
        // An unset prefab reads as an empty string, so this getter cannot tell unset from empty;
        // resource_prefabSpecified tells them apart.
        get { return _resource_prefab ?? ""; }
        // Assigning null also clears presence, since Specified checks the field directly.
        set { _resource_prefab = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool resource_prefabSpecified
      {
        get { return _resource_prefab != null; }
        // Setting true on an unset prefab stores the empty string, so the field is then written as
        // a zero-length string.
        set { if (value == (_resource_prefab== null)) _resource_prefab = value ? this.resource_prefab : (string)null; }
      }
      private bool ShouldSerializeresource_prefab() { return resource_prefabSpecified; }
      private void Resetresource_prefab() { resource_prefabSpecified = false; }
      
      private float? _globalStatePerc;
      /// <summary>
      /// The wire tag is field number 4, not the name, so renaming the property keeps old data
      /// readable while renumbering it would not.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"globalStatePerc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float globalStatePerc
      {
        get { return _globalStatePerc ?? default(float); }
        set { _globalStatePerc = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool globalStatePercSpecified
      {
        get { return _globalStatePerc != null; }
        set { if (value == (_globalStatePerc== null)) _globalStatePerc = value ? this.globalStatePerc : (float?)null; }
      }
      private bool ShouldSerializeglobalStatePerc() { return globalStatePercSpecified; }
      private void ResetglobalStatePerc() { globalStatePercSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Passing false returns the current store, which may be null, without allocating; passing
      /// true creates the store on first use.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroDeadSpawnConfig")]
    public class HeroDeadSpawnConfig : global::ProtoBuf.IExtensible
    {
      private int? _resource_index = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resource_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int resource_index
      {
        // Reads 0 when unset, which is also a valid value, so callers that need to know whether it
        // was supplied must check resource_indexSpecified.
        get { return _resource_index ?? default(int); }
        set { _resource_index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool resource_indexSpecified
      {
        get { return _resource_index != null; }
        set { if (value == (_resource_index== null)) _resource_index = value ? this.resource_index : (int?)null; }
      }
      private bool ShouldSerializeresource_index() { return resource_indexSpecified; }
      private void Resetresource_index() { resource_indexSpecified = false; }
      
      private int? _spawn_num = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spawn_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int spawn_num
      {
        get { return _spawn_num ?? default(int); }
        set { _spawn_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool spawn_numSpecified
      {
        get { return _spawn_num != null; }
        set { if (value == (_spawn_num== null)) _spawn_num = value ? this.spawn_num : (int?)null; }
      }
      /// <summary>
      /// Keeps spawn_num out of the output until something assigns it or sets spawn_numSpecified to
      /// true.
      /// </summary>
      private bool ShouldSerializespawn_num() { return spawn_numSpecified; }
      private void Resetspawn_num() { spawn_numSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
