/*
 * Declares the level table with the same header layout as the award table (version, serialize_type
 * and max_index) and a records list of ActivityTaskLevelRecord as repeated field 4.
 */
namespace table {
  /// <summary>
  /// rec.5.等级礼包
  /// </summary>

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskLevel")]
  public partial class ActivityTaskLevel : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty by default with its flag false; only an assigned or read version is written out.
    /// </summary>
    private string _version = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version; }
      set { _version = value; versionSpecified = true; }
    }
    public bool versionSpecified { get; set; }

    private uint _serialize_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get { return _serialize_type; }
      set { _serialize_type = value; serialize_typeSpecified = true; }
    }
    public bool serialize_typeSpecified { get; set; }

    private uint _max_index = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index; }
      set { _max_index = value; max_indexSpecified = true; }
    }
    public bool max_indexSpecified { get; set; }

    /// <summary>
    /// Null until filled. The writer skips a null list and otherwise writes one field-4 sub-message
    /// per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records")]
    public global::System.Collections.Generic.List<table.ActivityTaskLevelRecord> records { get; set; }

    /// <summary>
    /// Keeps unrecognised fields, so reading and then writing a table preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
