/*
 * Declares the award struct, which holds only extension storage, and its nested Award type with
 * int fields type, id and num, numbered 1 to 3.
 */
namespace table {
  /// <summary>
  /// 达标任务抽卡 
  /// </summary>

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskAwardStruct")]
  public partial class ActivityTaskAwardStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field read for the outer type lands here, since the type declares no members of its
    /// own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Award")]
    public partial class Award : global::ProtoBuf.IExtensible
    {
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        // Setting type, id or num also sets its flag, so assigning 0 still causes the field to be
        // written.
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

      /// <summary>
      /// num uses TwosComplement like the others, so a negative count costs ten bytes on the wire.
      /// </summary>
      private int _num = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int num
      {
        get { return _num; }
        set { _num = value; numSpecified = true; }
      }
      public bool numSpecified { get; set; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }

}
