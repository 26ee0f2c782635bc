/*
 * Defines a protobuf-net message describing a timed trigger: whether it is enabled, a float timer,
 * a repeat count and a sequence index. Each value sits in a nullable field so absence and an
 * explicit zero or false stay distinct; getters return the default when absent, and the
 * ShouldSerialize methods leave absent values off the wire.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncTimeTrigger")]
  public partial class MSG_CC_SyncTimeTrigger : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Unset and false both read as false through enabled; only enabledSpecified separates them.
    /// </summary>
    private bool? _enabled;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enabled
    {
      get { return _enabled ?? default(bool); }
      set { _enabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enabledSpecified
    {
      get { return _enabled != null; }
      set { if (value == (_enabled == null)) _enabled = value ? this.enabled : (bool?)null; }
    }
    private bool ShouldSerializeenabled() { return enabledSpecified; }
    private void Resetenabled() { enabledSpecified = false; }

    private float? _timer;
    /// <summary>
    /// FixedSize writes the float as four bytes whatever its value, so 0.5 and 1000 take the same
    /// space.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timer
    {
      get { return _timer ?? default(float); }
      set { _timer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timerSpecified
    {
      get { return _timer != null; }
      // Switching on from unset stores 0f; switching off discards any stored timer, so switching
      // it back on later yields 0f, not the old value.
      set { if (value == (_timer == null)) _timer = value ? this.timer : (float?)null; }
    }
    private bool ShouldSerializetimer() { return timerSpecified; }
    private void Resettimer() { timerSpecified = false; }

    private int? _repeat;
    /// <summary>
    /// Varint encoded; small non-negative counts take one byte, negative ones ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"repeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int repeat
    {
      get { return _repeat ?? default(int); }
      set { _repeat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool repeatSpecified
    {
      get { return _repeat != null; }
      set { if (value == (_repeat == null)) _repeat = value ? this.repeat : (int?)null; }
    }
    private bool ShouldSerializerepeat() { return repeatSpecified; }
    private void Resetrepeat() { repeatSpecified = false; }

    /// <summary>
    /// Optional index with the same presence rules; unset reads as 0.
    /// </summary>
    private int? _seq_index;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"seq_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seq_index
    {
      get { return _seq_index ?? default(int); }
      set { _seq_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool seq_indexSpecified
    {
      get { return _seq_index != null; }
      set { if (value == (_seq_index == null)) _seq_index = value ? this.seq_index : (int?)null; }
    }
    private bool ShouldSerializeseq_index() { return seq_indexSpecified; }
    private void Resetseq_index() { seq_indexSpecified = false; }

    /// <summary>
    /// Keeps wire fields this contract does not declare, so they are written back when the object
    /// is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
