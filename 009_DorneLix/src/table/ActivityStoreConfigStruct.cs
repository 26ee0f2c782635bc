/*
 * Declares the store configuration struct, which holds no data besides extension storage, and its
 * nested Items type, one entry of a record's items list. Items carries seven int fields numbered 1
 * to 7 in declaration order. Each setter also marks its Specified flag, and that flag is what
 * makes the serializer write the field.
 */
namespace table {
  /// <summary>
  /// 活动兑换商店 （翻牌转盘）
  /// </summary>

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityStoreConfigStruct")]
  public partial class ActivityStoreConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is the outer type's only state; the serializer routes every field it reads for this
    /// type here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Items")]
    public partial class Items : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// type through price all use TwosComplement, so negative values are sent as ten-byte varints
      /// rather than zigzag encoded.
      /// </summary>
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        // Assigning any value, 0 included, sets typeSpecified, which is what makes Write emit
        // field 1.
        set { _type = value; typeSpecified = true; }
      }
      public bool typeSpecified { get; set; }

      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; idSpecified = true; }
      }
      public bool idSpecified { get; set; }

      private int _cnt = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        get { return _cnt; }
        set { _cnt = value; cntSpecified = true; }
      }
      public bool cntSpecified { get; set; }

      private int _flag = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int flag
      {
        get { return _flag; }
        set { _flag = value; flagSpecified = true; }
      }
      public bool flagSpecified { get; set; }

      private int _money = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int money
      {
        get { return _money; }
        set { _money = value; moneySpecified = true; }
      }
      public bool moneySpecified { get; set; }

      /// <summary>
      /// display_price and price are separate fields 6 and 7; nothing in this type ties one value
      /// to the other.
      /// </summary>
      private int _display_price = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"display_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int display_price
      {
        get { return _display_price; }
        set { _display_price = value; display_priceSpecified = true; }
      }
      public bool display_priceSpecified { get; set; }

      private int _price = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int price
      {
        get { return _price; }
        set { _price = value; priceSpecified = true; }
      }
      public bool priceSpecified { get; set; }
      /// <summary>
      /// This storage is separate from the outer type's, so each Items element keeps its own
      /// unknown fields.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }

}
