/*
 * Defines protobuf-net message contracts for stage resets. StageResetRecord carries three optional
 * integers at wire field numbers 1 to 3, and StageResetStruct and StaticHerosStruct declare no
 * fields of their own. Each integer sits in a nullable backing field, so a value that was never
 * set can be told apart from an explicit zero. Each class also keeps an extension object where
 * protobuf-net stores fields it does not recognise.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResetStruct")]
  public class StageResetStruct : global::ProtoBuf.IExtensible
  {
    public StageResetStruct() {}

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through IExtensible.
    /// Passing createIfMissing as true lazily creates the shared extension store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResetRecord")]
  public class StageResetRecord : global::ProtoBuf.IExtensible
  {
    public StageResetRecord() {}
    /// <summary>
    /// A null here means record_key is unset; the getter then reports 0, so callers must check
    /// record_keySpecified to tell unset from zero.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative key costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      // Acts only when the requested state differs from the current one. For example, setting true
      // while null stores the getter's 0, setting false clears the value to null, and setting true
      // while already set keeps the existing value.
      set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by name. These skip unset fields when
    /// writing and clear them on reset.
    /// </summary>
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }

    private int? _times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      set { _times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
    }
    private bool ShouldSerializetimes() { return timesSpecified; }
    private void Resettimes() { timesSpecified = false; }

    private int? _cost_diamond;
    /// <summary>
    /// cost_diamond follows the same optional pattern as record_key: it stays unset until assigned,
    /// and an unset value still reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_diamond
    {
      get { return _cost_diamond ?? default(int); }
      set { _cost_diamond = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_diamondSpecified
    {
      get { return _cost_diamond != null; }
      set { if (value == (_cost_diamond == null)) _cost_diamond = value ? this.cost_diamond : (int?)null; }
    }
    private bool ShouldSerializecost_diamond() { return cost_diamondSpecified; }
    private void Resetcost_diamond() { cost_diamondSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StaticHerosStruct")]
  public class StaticHerosStruct : global::ProtoBuf.IExtensible
  {
    public StaticHerosStruct() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
