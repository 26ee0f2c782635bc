/*
 * Holds a protobuf-net message with a version string, two optional unsigned numbers and a list of
 * GuildWarRankRecord entries, under field numbers 1 to 4. Each scalar sits in a nullable backing
 * field, so an unset value is told apart from one set to its default. The getters return "" or 0
 * when unset, and the Specified properties with their ShouldSerialize and Reset methods let the
 * serializer write only fields that were set.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarRank")]
  public class GuildWarRank : global::ProtoBuf.IExtensible
  {
    
    private string _version;
    private uint? _serialize_type;
    private uint? _max_index;
    /// <summary>
    /// The list is readonly and created up front, so it is never null; records has no setter and
    /// callers fill it in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<table.GuildWarRankRecord> _records = new global::System.Collections.Generic.List<table.GuildWarRankRecord>();
    /// <summary>
    /// Holds unknown fields, created by GetExtensionObject only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public GuildWarRank() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index ?? default(uint); }
      set { _max_index = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<table.GuildWarRankRecord> records
    {
      get { return _records; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    #region Nullable fields helpers
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool versionSpecified
    {
      get { return _version != null; }

      // Acts only when the flag disagrees with the field: true on an unset field stores "" read
      // through the getter, and false clears it to null.
      set { if(value == (_version == null)) _version = value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() => versionSpecified;
    /// <summary>
    /// Clears the field back to unset, not to an empty string.
    /// </summary>
    private void Resetversion() => versionSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get => _serialize_type != null;
      // Same pattern as versionSpecified: true on an unset value stores 0, and false resets it to
      // null.
      set { if(value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() => serialize_typeSpecified;
    private void Resetserialize_type() => serialize_typeSpecified = false;
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool max_indexSpecified
    {
      get => _max_index != null;
      set { if(value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() => max_indexSpecified;
    private void Resetmax_index() => max_indexSpecified = false;
    #endregion
  
  }
          
}
