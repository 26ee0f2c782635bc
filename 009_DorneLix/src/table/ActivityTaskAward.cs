/*
 * Declares a table of task award records. It has header fields version, serialize_type and
 * max_index, each with a Specified flag, a records list as repeated field 4, and extension
 * storage.
 */
namespace table {
  /// <summary>
  /// rec.7.达标任务抽卡
  /// </summary>

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskAward")]
  public partial class ActivityTaskAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Defaults to an empty string with its flag false, so an unread version is empty and is not
    /// written back.
    /// </summary>
    private string _version = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version; }
      set { _version = value; versionSpecified = true; }
    }
    public bool versionSpecified { get; set; }

    /// <summary>
    /// serialize_type and max_index are unsigned; the serializer uses ReadUInt32 and WriteUInt32
    /// for them.
    /// </summary>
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
    /// Null until a record is read or a list is assigned; an empty list and null serialize the same
    /// way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records")]
    public global::System.Collections.Generic.List<table.ActivityTaskAwardRecord> records { get; set; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
