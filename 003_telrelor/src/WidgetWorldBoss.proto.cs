/*
 * Describes a repeated list of two-integer entries plus one optional integer as a protobuf-net
 * message, with the entry type nested inside. The list is field 1 and is filled in place when
 * reading. The optional integer is field 2 and is written only when its nullable backing field
 * holds a value. Each entry keeps both of its integers in nullable fields with the same Specified,
 * ShouldSerialize and Reset trio, so entries read back from the wire keep track of which numbers
 * were actually present.
 */
namespace telrelor
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetWorldBoss")]
  public class WidgetWorldBoss : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is read-only and created up front, so it is never null; entries keep their stream
    /// order, and duplicates are stored as separate items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::telrelor.WidgetWorldBoss.WorldBossConfig> _world_boss_config = new global::System.Collections.Generic.List<global::telrelor.WidgetWorldBoss.WorldBossConfig>();
    [global::ProtoBuf.ProtoMember(1, Name=@"world_boss_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::telrelor.WidgetWorldBoss.WorldBossConfig> world_boss_config
    {
      get { return _world_boss_config; }
    }
  
    private int? _fake_time = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fake_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fake_time
    {
      get { return _fake_time ?? default(int); }
      set { _fake_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fake_timeSpecified
    {
      get { return _fake_time != null; }
      // Does nothing when the request already matches the state: true on a set value or false on
      // an unset one changes nothing.
      set { if (value == (_fake_time== null)) _fake_time = value ? this.fake_time : (int?)null; }
    }
    private bool ShouldSerializefake_time() { return fake_timeSpecified; }
    private void Resetfake_time() { fake_timeSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossConfig")]
    public class WorldBossConfig : global::ProtoBuf.IExtensible
    {
      private int? _boss_id = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int boss_id
      {
        // Returns 0 for an entry that never carried this field, and callers cannot tell that from
        // a real 0 without boss_idSpecified.
        get { return _boss_id ?? default(int); }
        set { _boss_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool boss_idSpecified
      {
        get { return _boss_id != null; }
        set { if (value == (_boss_id== null)) _boss_id = value ? this.boss_id : (int?)null; }
      }
      private bool ShouldSerializeboss_id() { return boss_idSpecified; }
      private void Resetboss_id() { boss_idSpecified = false; }
      
      private int? _msp_id = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int msp_id
      {
        get { return _msp_id ?? default(int); }
        set { _msp_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool msp_idSpecified
      {
        get { return _msp_id != null; }
        set { if (value == (_msp_id== null)) _msp_id = value ? this.msp_id : (int?)null; }
      }
      private bool ShouldSerializemsp_id() { return msp_idSpecified; }
      private void Resetmsp_id() { msp_idSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Each entry has its own extension store, so unknown fields read into one entry stay with
      /// that entry when it is written back out.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
}
