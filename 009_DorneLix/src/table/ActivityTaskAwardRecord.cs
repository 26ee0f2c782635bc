/*
 * Declares one award-table row: record_key and id as fields 1 and 2, each flagged on assignment,
 * and a list of Award entries as repeated field 3.
 */
namespace table {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskAwardRecord")]
  public partial class ActivityTaskAwardRecord : global::ProtoBuf.IExtensible
  {
    private int _record_key = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      get { return _record_key; }
      set { _record_key = value; record_keySpecified = true; }
    }
    public bool record_keySpecified { get; set; }

    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; idSpecified = true; }
    }
    public bool idSpecified { get; set; }

    /// <summary>
    /// Element order is kept on the wire, and the reader appends each award in the order it
    /// arrives.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"award")]
    public global::System.Collections.Generic.List<table.ActivityTaskAwardStruct.Award> award { get; set; }

    /// <summary>
    /// Stores this row's unknown fields so they can be emitted again on write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
