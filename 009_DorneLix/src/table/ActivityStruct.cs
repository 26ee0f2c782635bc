/*
 * Declares the activity struct, which carries only extension storage, and its nested Crontab type
 * with an int id, a string schedule and an int reopen, numbered 1 to 3.
 */
namespace table {
  /// <summary>
  /// 活动总表
  /// </summary>

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityStruct")]
  public partial class ActivityStruct : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Crontab")]
    public partial class Crontab : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Like schedule and reopen, id flags itself on assignment, so the serializer writes it even
      /// when it is 0.
      /// </summary>
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; idSpecified = true; }
      }
      public bool idSpecified { get; set; }

      /// <summary>
      /// Starts as an empty string with its flag false. Setting null through the setter marks the
      /// field specified even though the writer then skips it.
      /// </summary>
      private string _schedule = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"schedule", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string schedule
      {
        get { return _schedule; }
        set { _schedule = value; scheduleSpecified = true; }
      }
      public bool scheduleSpecified { get; set; }

      private int _reopen = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reopen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int reopen
      {
        get { return _reopen; }
        set { _reopen = value; reopenSpecified = true; }
      }
      public bool reopenSpecified { get; set; }
      /// <summary>
      /// Each Crontab has its own extension storage, distinct from the outer type's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }

}
