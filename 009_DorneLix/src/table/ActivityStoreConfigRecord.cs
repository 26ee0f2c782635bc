/*
 * Declares one row of the store configuration table. Each scalar field has a private backing field
 * and a Specified flag that its setter turns on, alongside two lists and storage for unknown
 * fields. The flags, not the values, decide what the serializer writes, so assigning 0 still sends
 * a field while an untouched one is left out.
 */
namespace table {
  /// <summary>
  /// rec.8.活动兑换商店 （翻牌转盘）
  /// </summary>

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityStoreConfigRecord")]
  public partial class ActivityStoreConfigRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// TableSerializer0 does not check IsRequired; a field missing from the input just leaves its
    /// flag false. Clearing a flag by hand keeps the value but drops the field from output.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; idSpecified = true; }
    }
    public bool idSpecified { get; set; }

    private int _refresh = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refresh
    {
      get { return _refresh; }
      set { _refresh = value; refreshSpecified = true; }
    }
    public bool refreshSpecified { get; set; }

    private int _reset_daily_24 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"reset_daily_24", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reset_daily_24
    {
      get { return _reset_daily_24; }
      set { _reset_daily_24 = value; reset_daily_24Specified = true; }
    }
    public bool reset_daily_24Specified { get; set; }

    /// <summary>
    /// There is no initial value, so the list stays null until a reader adds the first element or
    /// code assigns one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"refresh_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> refresh_diamond { get; set; }

    private int _refresh_addition_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"refresh_addition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refresh_addition_id
    {
      get { return _refresh_addition_id; }
      set { _refresh_addition_id = value; refresh_addition_idSpecified = true; }
    }
    public bool refresh_addition_idSpecified { get; set; }

    private int _refresh_interval = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"refresh_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refresh_interval
    {
      get { return _refresh_interval; }
      set { _refresh_interval = value; refresh_intervalSpecified = true; }
    }
    public bool refresh_intervalSpecified { get; set; }

    [global::ProtoBuf.ProtoMember(8, Name=@"items")]
    public global::System.Collections.Generic.List<table.ActivityStoreConfigStruct.Items> items { get; set; }

    /// <summary>
    /// Declared last but carries field number 1; wire order follows the field numbers, not the
    /// order of declaration.
    /// </summary>
    private int _record_key = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      get { return _record_key; }
      set { _record_key = value; record_keySpecified = true; }
    }
    public bool record_keySpecified { get; set; }

    /// <summary>
    /// Holds fields with unrecognised numbers; GetExtensionObject creates it on demand only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
