#pragma warning disable 1591, 0612

namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_3V3StoreBuy")]
  public partial class MSG_SC_3V3StoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_3V3StoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_3V3StoreRefresh")]
  public partial class MSG_SC_3V3StoreRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_3V3StoreRefresh() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ALLGuild")]
  public partial class MSG_SC_ALLGuild : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ALLGuild() {}

    private readonly global::System.Collections.Generic.List<proto.GuildInfo> _guild_list = new global::System.Collections.Generic.List<proto.GuildInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guild_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildInfo> guild_list
    {
      get { return _guild_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveAward")]
  public partial class MSG_SC_AchieveAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveInfo")]
  public partial class MSG_SC_AchieveInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.AchieveInfo> _achieves = new global::System.Collections.Generic.List<proto.AchieveInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"achieves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.AchieveInfo> achieves
    {
      get { return _achieves; }
    }

    private readonly global::System.Collections.Generic.List<proto.AchieveAwardInfo> _achieve_awards = new global::System.Collections.Generic.List<proto.AchieveAwardInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"achieve_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.AchieveAwardInfo> achieve_awards
    {
      get { return _achieve_awards; }
    }

    private bool? _is_respect_full;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_respect_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_respect_full
    {
      get { return _is_respect_full ?? default(bool); }
      set { _is_respect_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_respect_fullSpecified
    {
      get { return _is_respect_full != null; }
      set { if (value == (_is_respect_full == null)) _is_respect_full = value ? this.is_respect_full : (bool?)null; }
    }
    private bool ShouldSerializeis_respect_full() { return is_respect_fullSpecified; }
    private void Resetis_respect_full() { is_respect_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _respect_guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(6, Name=@"respect_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> respect_guids
    {
      get { return _respect_guids; }
    }

    private uint? _respect_total_times;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"respect_total_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint respect_total_times
    {
      get { return _respect_total_times ?? default(uint); }
      set { _respect_total_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool respect_total_timesSpecified
    {
      get { return _respect_total_times != null; }
      set { if (value == (_respect_total_times == null)) _respect_total_times = value ? this.respect_total_times : (uint?)null; }
    }
    private bool ShouldSerializerespect_total_times() { return respect_total_timesSpecified; }
    private void Resetrespect_total_times() { respect_total_timesSpecified = false; }

    private uint? _respected_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"respected_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint respected_times
    {
      get { return _respected_times ?? default(uint); }
      set { _respected_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool respected_timesSpecified
    {
      get { return _respected_times != null; }
      set { if (value == (_respected_times == null)) _respected_times = value ? this.respected_times : (uint?)null; }
    }
    private bool ShouldSerializerespected_times() { return respected_timesSpecified; }
    private void Resetrespected_times() { respected_timesSpecified = false; }

    private uint? _respected_total_times;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"respected_total_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint respected_total_times
    {
      get { return _respected_total_times ?? default(uint); }
      set { _respected_total_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool respected_total_timesSpecified
    {
      get { return _respected_total_times != null; }
      set { if (value == (_respected_total_times == null)) _respected_total_times = value ? this.respected_total_times : (uint?)null; }
    }
    private bool ShouldSerializerespected_total_times() { return respected_total_timesSpecified; }
    private void Resetrespected_total_times() { respected_total_timesSpecified = false; }

    private bool? _respected_award_flag;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"respected_award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool respected_award_flag
    {
      get { return _respected_award_flag ?? default(bool); }
      set { _respected_award_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool respected_award_flagSpecified
    {
      get { return _respected_award_flag != null; }
      set { if (value == (_respected_award_flag == null)) _respected_award_flag = value ? this.respected_award_flag : (bool?)null; }
    }
    private bool ShouldSerializerespected_award_flag() { return respected_award_flagSpecified; }
    private void Resetrespected_award_flag() { respected_award_flagSpecified = false; }

    private uint? _praise_times;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"praise_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint praise_times
    {
      get { return _praise_times ?? default(uint); }
      set { _praise_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praise_timesSpecified
    {
      get { return _praise_times != null; }
      set { if (value == (_praise_times == null)) _praise_times = value ? this.praise_times : (uint?)null; }
    }
    private bool ShouldSerializepraise_times() { return praise_timesSpecified; }
    private void Resetpraise_times() { praise_timesSpecified = false; }

    private uint? _praised_times;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"praised_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint praised_times
    {
      get { return _praised_times ?? default(uint); }
      set { _praised_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praised_timesSpecified
    {
      get { return _praised_times != null; }
      set { if (value == (_praised_times == null)) _praised_times = value ? this.praised_times : (uint?)null; }
    }
    private bool ShouldSerializepraised_times() { return praised_timesSpecified; }
    private void Resetpraised_times() { praised_timesSpecified = false; }

    private uint? _praised_total_times;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"praised_total_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint praised_total_times
    {
      get { return _praised_total_times ?? default(uint); }
      set { _praised_total_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praised_total_timesSpecified
    {
      get { return _praised_total_times != null; }
      set { if (value == (_praised_total_times == null)) _praised_total_times = value ? this.praised_total_times : (uint?)null; }
    }
    private bool ShouldSerializepraised_total_times() { return praised_total_timesSpecified; }
    private void Resetpraised_total_times() { praised_total_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveRespect")]
  public partial class MSG_SC_AchieveRespect : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveRespect() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveRespectOnekey")]
  public partial class MSG_SC_AchieveRespectOnekey : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveRespectOnekey() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveRespectedAward")]
  public partial class MSG_SC_AchieveRespectedAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveRespectedAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveSubAward")]
  public partial class MSG_SC_AchieveSubAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveSubAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveTips")]
  public partial class MSG_SC_AchieveTips : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AchieveTips() {}

    private readonly global::System.Collections.Generic.List<int> _achieve_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"achieve_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> achieve_ids
    {
      get { return _achieve_ids; }
    }

    private readonly global::System.Collections.Generic.List<int> _achieve_subids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"achieve_subids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> achieve_subids
    {
      get { return _achieve_subids; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityCommand")]
  public partial class MSG_SC_ActivityCommand : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityCommand() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private proto.ActivityCommand _cmd = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ActivityCommand cmd
    {
      get { return _cmd; }
      set { _cmd = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityGiftTimeLimitOpen")]
  public partial class MSG_SC_ActivityGiftTimeLimitOpen : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityGiftTimeLimitOpen() {}

    private readonly global::System.Collections.Generic.List<uint> _gift_open_time = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gift_open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> gift_open_time
    {
      get { return _gift_open_time; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityInfo")]
  public partial class MSG_SC_ActivityInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full
    {
      get { return _full ?? default(bool); }
      set { _full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fullSpecified
    {
      get { return _full != null; }
      set { if (value == (_full == null)) _full = value ? this.full : (bool?)null; }
    }
    private bool ShouldSerializefull() { return fullSpecified; }
    private void Resetfull() { fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.ActivityInfo> _infos = new global::System.Collections.Generic.List<proto.ActivityInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.ActivityInfo> infos
    {
      get { return _infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityKinglyOrderAutoAward")]
  public partial class MSG_SC_ActivityKinglyOrderAutoAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityKinglyOrderAutoAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityKinglyOrderUpgradeAward")]
  public partial class MSG_SC_ActivityKinglyOrderUpgradeAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityKinglyOrderUpgradeAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityResetRuntimes")]
  public partial class MSG_SC_ActivityResetRuntimes : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityResetRuntimes() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityTaskAward")]
  public partial class MSG_SC_ActivityTaskAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityTaskAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityTaskInfo")]
  public partial class MSG_SC_ActivityTaskInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityTaskInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.MissionAcceptedInfo> _mission = new global::System.Collections.Generic.List<proto.MissionAcceptedInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MissionAcceptedInfo> mission
    {
      get { return _mission; }
    }

    private int? _award_value;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_value
    {
      get { return _award_value ?? default(int); }
      set { _award_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_valueSpecified
    {
      get { return _award_value != null; }
      set { if (value == (_award_value == null)) _award_value = value ? this.award_value : (int?)null; }
    }
    private bool ShouldSerializeaward_value() { return award_valueSpecified; }
    private void Resetaward_value() { award_valueSpecified = false; }

    private byte[] _award_flag;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] award_flag
    {
      get { return _award_flag ?? null; }
      set { _award_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_flagSpecified
    {
      get { return _award_flag != null; }
      set { if (value == (_award_flag == null)) _award_flag = value ? this.award_flag : (byte[])null; }
    }
    private bool ShouldSerializeaward_flag() { return award_flagSpecified; }
    private void Resetaward_flag() { award_flagSpecified = false; }

    private int? _reach_award_count;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reach_award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reach_award_count
    {
      get { return _reach_award_count ?? default(int); }
      set { _reach_award_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reach_award_countSpecified
    {
      get { return _reach_award_count != null; }
      set { if (value == (_reach_award_count == null)) _reach_award_count = value ? this.reach_award_count : (int?)null; }
    }
    private bool ShouldSerializereach_award_count() { return reach_award_countSpecified; }
    private void Resetreach_award_count() { reach_award_countSpecified = false; }

    private int? _level_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_id
    {
      get { return _level_id ?? default(int); }
      set { _level_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool level_idSpecified
    {
      get { return _level_id != null; }
      set { if (value == (_level_id == null)) _level_id = value ? this.level_id : (int?)null; }
    }
    private bool ShouldSerializelevel_id() { return level_idSpecified; }
    private void Resetlevel_id() { level_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityTaskOpen")]
  public partial class MSG_SC_ActivityTaskOpen : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ActivityTaskOpen() {}

    private int? _force_war_index_of_day;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force_war_index_of_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int force_war_index_of_day
    {
      get { return _force_war_index_of_day ?? default(int); }
      set { _force_war_index_of_day = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool force_war_index_of_daySpecified
    {
      get { return _force_war_index_of_day != null; }
      set { if (value == (_force_war_index_of_day == null)) _force_war_index_of_day = value ? this.force_war_index_of_day : (int?)null; }
    }
    private bool ShouldSerializeforce_war_index_of_day() { return force_war_index_of_daySpecified; }
    private void Resetforce_war_index_of_day() { force_war_index_of_daySpecified = false; }

    private int? _guild_mission_index_of_day;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_mission_index_of_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_mission_index_of_day
    {
      get { return _guild_mission_index_of_day ?? default(int); }
      set { _guild_mission_index_of_day = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_mission_index_of_daySpecified
    {
      get { return _guild_mission_index_of_day != null; }
      set { if (value == (_guild_mission_index_of_day == null)) _guild_mission_index_of_day = value ? this.guild_mission_index_of_day : (int?)null; }
    }
    private bool ShouldSerializeguild_mission_index_of_day() { return guild_mission_index_of_daySpecified; }
    private void Resetguild_mission_index_of_day() { guild_mission_index_of_daySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ArenaClearChallengeCoolDown")]
  public partial class MSG_SC_ArenaClearChallengeCoolDown : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ArenaClearChallengeCoolDown() {}

    private bool? _is_query;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_query", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_query
    {
      get { return _is_query ?? default(bool); }
      set { _is_query = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_querySpecified
    {
      get { return _is_query != null; }
      set { if (value == (_is_query == null)) _is_query = value ? this.is_query : (bool?)null; }
    }
    private bool ShouldSerializeis_query() { return is_querySpecified; }
    private void Resetis_query() { is_querySpecified = false; }

    private int? _time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int time
    {
      get { return _time ?? default(int); }
      set { _time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeSpecified
    {
      get { return _time != null; }
      set { if (value == (_time == null)) _time = value ? this.time : (int?)null; }
    }
    private bool ShouldSerializetime() { return timeSpecified; }
    private void Resettime() { timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ArenaOpen")]
  public partial class MSG_SC_ArenaOpen : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ArenaOpen() {}

    private int? _rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    private int? _challenge_cooldown;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challenge_cooldown
    {
      get { return _challenge_cooldown ?? default(int); }
      set { _challenge_cooldown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challenge_cooldownSpecified
    {
      get { return _challenge_cooldown != null; }
      set { if (value == (_challenge_cooldown == null)) _challenge_cooldown = value ? this.challenge_cooldown : (int?)null; }
    }
    private bool ShouldSerializechallenge_cooldown() { return challenge_cooldownSpecified; }
    private void Resetchallenge_cooldown() { challenge_cooldownSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.ArenaChallengeInfo> _challenge_list = new global::System.Collections.Generic.List<proto.ArenaChallengeInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"challenge_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.ArenaChallengeInfo> challenge_list
    {
      get { return _challenge_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ArenaSynInfo")]
  public partial class MSG_SC_ArenaSynInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ArenaSynInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private int? _challenge_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challenge_times
    {
      get { return _challenge_times ?? default(int); }
      set { _challenge_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool challenge_timesSpecified
    {
      get { return _challenge_times != null; }
      set { if (value == (_challenge_times == null)) _challenge_times = value ? this.challenge_times : (int?)null; }
    }
    private bool ShouldSerializechallenge_times() { return challenge_timesSpecified; }
    private void Resetchallenge_times() { challenge_timesSpecified = false; }

    private int? _buy_reset_times;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_reset_times
    {
      get { return _buy_reset_times ?? default(int); }
      set { _buy_reset_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_reset_timesSpecified
    {
      get { return _buy_reset_times != null; }
      set { if (value == (_buy_reset_times == null)) _buy_reset_times = value ? this.buy_reset_times : (int?)null; }
    }
    private bool ShouldSerializebuy_reset_times() { return buy_reset_timesSpecified; }
    private void Resetbuy_reset_times() { buy_reset_timesSpecified = false; }

    private int? _store_refresh_times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"store_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int store_refresh_times
    {
      get { return _store_refresh_times ?? default(int); }
      set { _store_refresh_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool store_refresh_timesSpecified
    {
      get { return _store_refresh_times != null; }
      set { if (value == (_store_refresh_times == null)) _store_refresh_times = value ? this.store_refresh_times : (int?)null; }
    }
    private bool ShouldSerializestore_refresh_times() { return store_refresh_timesSpecified; }
    private void Resetstore_refresh_times() { store_refresh_timesSpecified = false; }

    private byte[] _store_goods_buy_flag;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"store_goods_buy_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] store_goods_buy_flag
    {
      get { return _store_goods_buy_flag ?? null; }
      set { _store_goods_buy_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool store_goods_buy_flagSpecified
    {
      get { return _store_goods_buy_flag != null; }
      set { if (value == (_store_goods_buy_flag == null)) _store_goods_buy_flag = value ? this.store_goods_buy_flag : (byte[])null; }
    }
    private bool ShouldSerializestore_goods_buy_flag() { return store_goods_buy_flagSpecified; }
    private void Resetstore_goods_buy_flag() { store_goods_buy_flagSpecified = false; }

    private byte[] _store_goods_buy_times;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"store_goods_buy_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] store_goods_buy_times
    {
      get { return _store_goods_buy_times ?? null; }
      set { _store_goods_buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool store_goods_buy_timesSpecified
    {
      get { return _store_goods_buy_times != null; }
      set { if (value == (_store_goods_buy_times == null)) _store_goods_buy_times = value ? this.store_goods_buy_times : (byte[])null; }
    }
    private bool ShouldSerializestore_goods_buy_times() { return store_goods_buy_timesSpecified; }
    private void Resetstore_goods_buy_times() { store_goods_buy_timesSpecified = false; }

    private int? _coin;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin ?? default(int); }
      set { _coin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coinSpecified
    {
      get { return _coin != null; }
      set { if (value == (_coin == null)) _coin = value ? this.coin : (int?)null; }
    }
    private bool ShouldSerializecoin() { return coinSpecified; }
    private void Resetcoin() { coinSpecified = false; }

    private int? _next_refresh_challenge_time;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"next_refresh_challenge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int next_refresh_challenge_time
    {
      get { return _next_refresh_challenge_time ?? default(int); }
      set { _next_refresh_challenge_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_refresh_challenge_timeSpecified
    {
      get { return _next_refresh_challenge_time != null; }
      set { if (value == (_next_refresh_challenge_time == null)) _next_refresh_challenge_time = value ? this.next_refresh_challenge_time : (int?)null; }
    }
    private bool ShouldSerializenext_refresh_challenge_time() { return next_refresh_challenge_timeSpecified; }
    private void Resetnext_refresh_challenge_time() { next_refresh_challenge_timeSpecified = false; }

    private int? _highest_rank;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"highest_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int highest_rank
    {
      get { return _highest_rank ?? default(int); }
      set { _highest_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool highest_rankSpecified
    {
      get { return _highest_rank != null; }
      set { if (value == (_highest_rank == null)) _highest_rank = value ? this.highest_rank : (int?)null; }
    }
    private bool ShouldSerializehighest_rank() { return highest_rankSpecified; }
    private void Resethighest_rank() { highest_rankSpecified = false; }

    private proto.LineUpInfo _lineup_info = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.LineUpInfo lineup_info
    {
      get { return _lineup_info; }
      set { _lineup_info = value; }
    }

    private uint? _arena_win_times;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"arena_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint arena_win_times
    {
      get { return _arena_win_times ?? default(uint); }
      set { _arena_win_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool arena_win_timesSpecified
    {
      get { return _arena_win_times != null; }
      set { if (value == (_arena_win_times == null)) _arena_win_times = value ? this.arena_win_times : (uint?)null; }
    }
    private bool ShouldSerializearena_win_times() { return arena_win_timesSpecified; }
    private void Resetarena_win_times() { arena_win_timesSpecified = false; }

    private int? _rank;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    private uint? _arena_join_times;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"arena_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint arena_join_times
    {
      get { return _arena_join_times ?? default(uint); }
      set { _arena_join_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool arena_join_timesSpecified
    {
      get { return _arena_join_times != null; }
      set { if (value == (_arena_join_times == null)) _arena_join_times = value ? this.arena_join_times : (uint?)null; }
    }
    private bool ShouldSerializearena_join_times() { return arena_join_timesSpecified; }
    private void Resetarena_join_times() { arena_join_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AwardBoxBeginCounting")]
  public partial class MSG_SC_AwardBoxBeginCounting : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AwardBoxBeginCounting() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AwardBoxGenerate")]
  public partial class MSG_SC_AwardBoxGenerate : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AwardBoxGenerate() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private int? _system_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"system_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int system_id
    {
      get { return _system_id ?? default(int); }
      set { _system_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool system_idSpecified
    {
      get { return _system_id != null; }
      set { if (value == (_system_id == null)) _system_id = value ? this.system_id : (int?)null; }
    }
    private bool ShouldSerializesystem_id() { return system_idSpecified; }
    private void Resetsystem_id() { system_idSpecified = false; }

    private int? _box_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"box_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int box_id
    {
      get { return _box_id ?? default(int); }
      set { _box_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool box_idSpecified
    {
      get { return _box_id != null; }
      set { if (value == (_box_id == null)) _box_id = value ? this.box_id : (int?)null; }
    }
    private bool ShouldSerializebox_id() { return box_idSpecified; }
    private void Resetbox_id() { box_idSpecified = false; }

    private int? _box_index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"box_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int box_index
    {
      get { return _box_index ?? default(int); }
      set { _box_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool box_indexSpecified
    {
      get { return _box_index != null; }
      set { if (value == (_box_index == null)) _box_index = value ? this.box_index : (int?)null; }
    }
    private bool ShouldSerializebox_index() { return box_indexSpecified; }
    private void Resetbox_index() { box_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AwardBoxInfo")]
  public partial class MSG_SC_AwardBoxInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AwardBoxInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.AwardBoxFullData> _systems = new global::System.Collections.Generic.List<proto.AwardBoxFullData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"systems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.AwardBoxFullData> systems
    {
      get { return _systems; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AwardBoxOpen")]
  public partial class MSG_SC_AwardBoxOpen : global::ProtoBuf.IExtensible
  {
    public MSG_SC_AwardBoxOpen() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BTaskInfo")]
  public partial class MSG_SC_BTaskInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_BTaskInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.MissionAcceptedInfo> _mission = new global::System.Collections.Generic.List<proto.MissionAcceptedInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MissionAcceptedInfo> mission
    {
      get { return _mission; }
    }

    private int? _cur_day;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cur_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_day
    {
      get { return _cur_day ?? default(int); }
      set { _cur_day = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_daySpecified
    {
      get { return _cur_day != null; }
      set { if (value == (_cur_day == null)) _cur_day = value ? this.cur_day : (int?)null; }
    }
    private bool ShouldSerializecur_day() { return cur_daySpecified; }
    private void Resetcur_day() { cur_daySpecified = false; }

    private int? _complete_mission_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"complete_mission_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int complete_mission_num
    {
      get { return _complete_mission_num ?? default(int); }
      set { _complete_mission_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool complete_mission_numSpecified
    {
      get { return _complete_mission_num != null; }
      set { if (value == (_complete_mission_num == null)) _complete_mission_num = value ? this.complete_mission_num : (int?)null; }
    }
    private bool ShouldSerializecomplete_mission_num() { return complete_mission_numSpecified; }
    private void Resetcomplete_mission_num() { complete_mission_numSpecified = false; }

    private bool? _final_award;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"final_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool final_award
    {
      get { return _final_award ?? default(bool); }
      set { _final_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool final_awardSpecified
    {
      get { return _final_award != null; }
      set { if (value == (_final_award == null)) _final_award = value ? this.final_award : (bool?)null; }
    }
    private bool ShouldSerializefinal_award() { return final_awardSpecified; }
    private void Resetfinal_award() { final_awardSpecified = false; }

    private int? _buy_flags;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buy_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_flags
    {
      get { return _buy_flags ?? default(int); }
      set { _buy_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_flagsSpecified
    {
      get { return _buy_flags != null; }
      set { if (value == (_buy_flags == null)) _buy_flags = value ? this.buy_flags : (int?)null; }
    }
    private bool ShouldSerializebuy_flags() { return buy_flagsSpecified; }
    private void Resetbuy_flags() { buy_flagsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BasicUserInfo")]
  public partial class MSG_SC_BasicUserInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_BasicUserInfo() {}

    private readonly global::System.Collections.Generic.List<proto.BasicUserInfo> _info = new global::System.Collections.Generic.List<proto.BasicUserInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BasicUserInfo> info
    {
      get { return _info; }
    }

    private readonly global::System.Collections.Generic.List<proto.BasicUserInfoType> _full_replace_type = new global::System.Collections.Generic.List<proto.BasicUserInfoType>();
    [global::ProtoBuf.ProtoMember(2, Name=@"full_replace_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<proto.BasicUserInfoType> full_replace_type
    {
      get { return _full_replace_type; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BindAccount")]
  public partial class MSG_SC_BindAccount : global::ProtoBuf.IExtensible
  {
    public MSG_SC_BindAccount() {}

    private proto.AccountType? _bind_at;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bind_at", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.AccountType bind_at
    {
      get { return _bind_at ?? proto.AccountType.AT_INVALID; }
      set { _bind_at = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bind_atSpecified
    {
      get { return _bind_at != null; }
      set { if (value == (_bind_at == null)) _bind_at = value ? this.bind_at : (proto.AccountType?)null; }
    }
    private bool ShouldSerializebind_at() { return bind_atSpecified; }
    private void Resetbind_at() { bind_atSpecified = false; }

    private byte[] _sign;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] sign
    {
      get { return _sign ?? null; }
      set { _sign = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signSpecified
    {
      get { return _sign != null; }
      set { if (value == (_sign == null)) _sign = value ? this.sign : (byte[])null; }
    }
    private bool ShouldSerializesign() { return signSpecified; }
    private void Resetsign() { signSpecified = false; }

    private string _new_account;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"new_account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string new_account
    {
      get { return _new_account ?? ""; }
      set { _new_account = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_accountSpecified
    {
      get { return _new_account != null; }
      set { if (value == (_new_account == null)) _new_account = value ? this.new_account : (string)null; }
    }
    private bool ShouldSerializenew_account() { return new_accountSpecified; }
    private void Resetnew_account() { new_accountSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BuyBeginnerItem")]
  public partial class MSG_SC_BuyBeginnerItem : global::ProtoBuf.IExtensible
  {
    public MSG_SC_BuyBeginnerItem() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Chat")]
  public partial class MSG_SC_Chat : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Chat() {}

    private proto.ChatMsg _msg = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ChatMsg msg
    {
      get { return _msg; }
      set { _msg = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ChatCacheList")]
  public partial class MSG_SC_ChatCacheList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ChatCacheList() {}

    private readonly global::System.Collections.Generic.List<proto.ChatMsg> _msglist = new global::System.Collections.Generic.List<proto.ChatMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"msglist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.ChatMsg> msglist
    {
      get { return _msglist; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ChatInfo")]
  public partial class MSG_SC_ChatInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ChatInfo() {}

    private int? _free_chat_times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"free_chat_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int free_chat_times
    {
      get { return _free_chat_times ?? default(int); }
      set { _free_chat_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool free_chat_timesSpecified
    {
      get { return _free_chat_times != null; }
      set { if (value == (_free_chat_times == null)) _free_chat_times = value ? this.free_chat_times : (int?)null; }
    }
    private bool ShouldSerializefree_chat_times() { return free_chat_timesSpecified; }
    private void Resetfree_chat_times() { free_chat_timesSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _sequence_chat_channels = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"sequence_chat_channels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> sequence_chat_channels
    {
      get { return _sequence_chat_channels; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ClientQuickBuy")]
  public partial class MSG_SC_ClientQuickBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ClientQuickBuy() {}

    private proto.SystemDialogButtonData _data = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.SystemDialogButtonData data
    {
      get { return _data; }
      set { _data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_CreateChar")]
  public partial class MSG_SC_CreateChar : global::ProtoBuf.IExtensible
  {
    public MSG_SC_CreateChar() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private int? _create_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int create_time
    {
      get { return _create_time ?? default(int); }
      set { _create_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool create_timeSpecified
    {
      get { return _create_time != null; }
      set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (int?)null; }
    }
    private bool ShouldSerializecreate_time() { return create_timeSpecified; }
    private void Resetcreate_time() { create_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DTaskInfo")]
  public partial class MSG_SC_DTaskInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DTaskInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.MissionAcceptedInfo> _mission = new global::System.Collections.Generic.List<proto.MissionAcceptedInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MissionAcceptedInfo> mission
    {
      get { return _mission; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandChallenge")]
  public partial class MSG_SC_DesertIslandChallenge : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DesertIslandChallenge() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandReset")]
  public partial class MSG_SC_DesertIslandReset : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DesertIslandReset() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private bool? _is_reset;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_reset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_reset
    {
      get { return _is_reset ?? default(bool); }
      set { _is_reset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_resetSpecified
    {
      get { return _is_reset != null; }
      set { if (value == (_is_reset == null)) _is_reset = value ? this.is_reset : (bool?)null; }
    }
    private bool ShouldSerializeis_reset() { return is_resetSpecified; }
    private void Resetis_reset() { is_resetSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreBuy")]
  public partial class MSG_SC_DiamondStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DiamondStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private string _cp_order_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cp_order_id
    {
      get { return _cp_order_id ?? ""; }
      set { _cp_order_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cp_order_idSpecified
    {
      get { return _cp_order_id != null; }
      set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
    }
    private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
    private void Resetcp_order_id() { cp_order_idSpecified = false; }

    private int? _diamond_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond_id
    {
      get { return _diamond_id ?? default(int); }
      set { _diamond_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamond_idSpecified
    {
      get { return _diamond_id != null; }
      set { if (value == (_diamond_id == null)) _diamond_id = value ? this.diamond_id : (int?)null; }
    }
    private bool ShouldSerializediamond_id() { return diamond_idSpecified; }
    private void Resetdiamond_id() { diamond_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreBuyCancel")]
  public partial class MSG_SC_DiamondStoreBuyCancel : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DiamondStoreBuyCancel() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private string _cp_order_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cp_order_id
    {
      get { return _cp_order_id ?? ""; }
      set { _cp_order_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cp_order_idSpecified
    {
      get { return _cp_order_id != null; }
      set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
    }
    private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
    private void Resetcp_order_id() { cp_order_idSpecified = false; }

    private int? _state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state ?? default(int); }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreBuyOrder")]
  public partial class MSG_SC_DiamondStoreBuyOrder : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DiamondStoreBuyOrder() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private string _cp_order_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cp_order_id
    {
      get { return _cp_order_id ?? ""; }
      set { _cp_order_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cp_order_idSpecified
    {
      get { return _cp_order_id != null; }
      set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
    }
    private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
    private void Resetcp_order_id() { cp_order_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<string> _sdk_params = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"sdk_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> sdk_params
    {
      get { return _sdk_params; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreList")]
  public partial class MSG_SC_DiamondStoreList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DiamondStoreList() {}

    private readonly global::System.Collections.Generic.List<proto.DiamondStoreItem> _items = new global::System.Collections.Generic.List<proto.DiamondStoreItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.DiamondStoreItem> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Dispatch")]
  public partial class MSG_SC_Dispatch : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Dispatch() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private uint? _gid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gid
    {
      get { return _gid ?? default(uint); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified
    {
      get { return _gid != null; }
      set { if (value == (_gid == null)) _gid = value ? this.gid : (uint?)null; }
    }
    private bool ShouldSerializegid() { return gidSpecified; }
    private void Resetgid() { gidSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.SockConnectInfo> _connect_infos = new global::System.Collections.Generic.List<proto.SockConnectInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"connect_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.SockConnectInfo> connect_infos
    {
      get { return _connect_infos; }
    }

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private string _msg;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified
    {
      get { return _msg != null; }
      set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DrawCardBuy")]
  public partial class MSG_SC_DrawCardBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DrawCardBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private bool? _diamond_draw;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"diamond_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool diamond_draw
    {
      get { return _diamond_draw ?? default(bool); }
      set { _diamond_draw = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamond_drawSpecified
    {
      get { return _diamond_draw != null; }
      set { if (value == (_diamond_draw == null)) _diamond_draw = value ? this.diamond_draw : (bool?)null; }
    }
    private bool ShouldSerializediamond_draw() { return diamond_drawSpecified; }
    private void Resetdiamond_draw() { diamond_drawSpecified = false; }

    private bool? _hero_draw;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hero_draw
    {
      get { return _hero_draw ?? default(bool); }
      set { _hero_draw = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_drawSpecified
    {
      get { return _hero_draw != null; }
      set { if (value == (_hero_draw == null)) _hero_draw = value ? this.hero_draw : (bool?)null; }
    }
    private bool ShouldSerializehero_draw() { return hero_drawSpecified; }
    private void Resethero_draw() { hero_drawSpecified = false; }

    private proto.DrawType? _draw_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.DrawType draw_type
    {
      get { return _draw_type ?? proto.DrawType.DrawType_1Draw; }
      set { _draw_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_typeSpecified
    {
      get { return _draw_type != null; }
      set { if (value == (_draw_type == null)) _draw_type = value ? this.draw_type : (proto.DrawType?)null; }
    }
    private bool ShouldSerializedraw_type() { return draw_typeSpecified; }
    private void Resetdraw_type() { draw_typeSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.DrawCardResult> _results = new global::System.Collections.Generic.List<proto.DrawCardResult>();
    [global::ProtoBuf.ProtoMember(5, Name=@"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.DrawCardResult> results
    {
      get { return _results; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DrawCardLuckyBoxGet")]
  public partial class MSG_SC_DrawCardLuckyBoxGet : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DrawCardLuckyBoxGet() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DrawResult")]
  public partial class MSG_SC_DrawResult : global::ProtoBuf.IExtensible
  {
    public MSG_SC_DrawResult() {}

    private proto.DrawType? _draw_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.DrawType draw_type
    {
      get { return _draw_type ?? proto.DrawType.DrawType_1Draw; }
      set { _draw_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_typeSpecified
    {
      get { return _draw_type != null; }
      set { if (value == (_draw_type == null)) _draw_type = value ? this.draw_type : (proto.DrawType?)null; }
    }
    private bool ShouldSerializedraw_type() { return draw_typeSpecified; }
    private void Resetdraw_type() { draw_typeSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.DrawAward> _awards = new global::System.Collections.Generic.List<proto.DrawAward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.DrawAward> awards
    {
      get { return _awards; }
    }

    private int? _activity_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id ?? default(int); }
      set { _activity_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_idSpecified
    {
      get { return _activity_id != null; }
      set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
    }
    private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
    private void Resetactivity_id() { activity_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EndBattle")]
  public partial class MSG_SC_EndBattle : global::ProtoBuf.IExtensible
  {
    public MSG_SC_EndBattle() {}

    private proto.BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattleResultType result
    {
      get { return _result ?? proto.BattleResultType.BATTLE_RESULT_INVALID; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      set { if (value == (_result == null)) _result = value ? this.result : (proto.BattleResultType?)null; }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    private proto.StageResultData _stage_result_data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_result_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.StageResultData stage_result_data
    {
      get { return _stage_result_data; }
      set { _stage_result_data = value; }
    }

    private int? _finish_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finish_time
    {
      get { return _finish_time ?? default(int); }
      set { _finish_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finish_timeSpecified
    {
      get { return _finish_time != null; }
      set { if (value == (_finish_time == null)) _finish_time = value ? this.finish_time : (int?)null; }
    }
    private bool ShouldSerializefinish_time() { return finish_timeSpecified; }
    private void Resetfinish_time() { finish_timeSpecified = false; }

    private int? _failed_condition;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"failed_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int failed_condition
    {
      get { return _failed_condition ?? default(int); }
      set { _failed_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool failed_conditionSpecified
    {
      get { return _failed_condition != null; }
      set { if (value == (_failed_condition == null)) _failed_condition = value ? this.failed_condition : (int?)null; }
    }
    private bool ShouldSerializefailed_condition() { return failed_conditionSpecified; }
    private void Resetfailed_condition() { failed_conditionSpecified = false; }

    private int? _team_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      get { return _team_id ?? default(int); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      get { return _team_id != null; }
      set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
    }
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.PlayStatistic> _player_statistics = new global::System.Collections.Generic.List<proto.PlayStatistic>();
    [global::ProtoBuf.ProtoMember(6, Name=@"player_statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PlayStatistic> player_statistics
    {
      get { return _player_statistics; }
    }

    private int? _sequence;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      get { return _sequence != null; }
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
    }
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    private int? _final_star_flag;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"final_star_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int final_star_flag
    {
      get { return _final_star_flag ?? default(int); }
      set { _final_star_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool final_star_flagSpecified
    {
      get { return _final_star_flag != null; }
      set { if (value == (_final_star_flag == null)) _final_star_flag = value ? this.final_star_flag : (int?)null; }
    }
    private bool ShouldSerializefinal_star_flag() { return final_star_flagSpecified; }
    private void Resetfinal_star_flag() { final_star_flagSpecified = false; }

    private bool? _quit;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"quit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool quit
    {
      get { return _quit ?? default(bool); }
      set { _quit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool quitSpecified
    {
      get { return _quit != null; }
      set { if (value == (_quit == null)) _quit = value ? this.quit : (bool?)null; }
    }
    private bool ShouldSerializequit() { return quitSpecified; }
    private void Resetquit() { quitSpecified = false; }

    private bool? _is_timeout;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_timeout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_timeout
    {
      get { return _is_timeout ?? default(bool); }
      set { _is_timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_timeoutSpecified
    {
      get { return _is_timeout != null; }
      set { if (value == (_is_timeout == null)) _is_timeout = value ? this.is_timeout : (bool?)null; }
    }
    private bool ShouldSerializeis_timeout() { return is_timeoutSpecified; }
    private void Resetis_timeout() { is_timeoutSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EndStageChallenge")]
  public partial class MSG_SC_EndStageChallenge : global::ProtoBuf.IExtensible
  {
    public MSG_SC_EndStageChallenge() {}

    private proto.BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattleResultType result
    {
      get { return _result ?? proto.BattleResultType.BATTLE_RESULT_INVALID; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      set { if (value == (_result == null)) _result = value ? this.result : (proto.BattleResultType?)null; }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    private proto.StageResultData _stage_result_data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_result_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.StageResultData stage_result_data
    {
      get { return _stage_result_data; }
      set { _stage_result_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EndStageSweep")]
  public partial class MSG_SC_EndStageSweep : global::ProtoBuf.IExtensible
  {
    public MSG_SC_EndStageSweep() {}

    private readonly global::System.Collections.Generic.List<proto.StageResultData> _stage_result_data = new global::System.Collections.Generic.List<proto.StageResultData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_result_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.StageResultData> stage_result_data
    {
      get { return _stage_result_data; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EnterGameFinish")]
  public partial class MSG_SC_EnterGameFinish : global::ProtoBuf.IExtensible
  {
    public MSG_SC_EnterGameFinish() {}

    private bool? _reconnect;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool reconnect
    {
      get { return _reconnect ?? default(bool); }
      set { _reconnect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reconnectSpecified
    {
      get { return _reconnect != null; }
      set { if (value == (_reconnect == null)) _reconnect = value ? this.reconnect : (bool?)null; }
    }
    private bool ShouldSerializereconnect() { return reconnectSpecified; }
    private void Resetreconnect() { reconnectSpecified = false; }

    private int? _step_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int step_id
    {
      get { return _step_id ?? default(int); }
      set { _step_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool step_idSpecified
    {
      get { return _step_id != null; }
      set { if (value == (_step_id == null)) _step_id = value ? this.step_id : (int?)null; }
    }
    private bool ShouldSerializestep_id() { return step_idSpecified; }
    private void Resetstep_id() { step_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipItemOper")]
  public partial class MSG_SC_EquipItemOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_EquipItemOper() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.EquipItemOperType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.EquipItemOperType type
    {
      get { return _type ?? proto.EquipItemOperType.EIOT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.EquipItemOperType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private readonly global::System.Collections.Generic.List<uint> _success_item_indexs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"success_item_indexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> success_item_indexs
    {
      get { return _success_item_indexs; }
    }

    private readonly global::System.Collections.Generic.List<proto.UserAwardInfo> _award_infos = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"award_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.UserAwardInfo> award_infos
    {
      get { return _award_infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExpUse")]
  public partial class MSG_SC_ExpUse : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ExpUse() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreMapAward")]
  public partial class MSG_SC_ExploreMapAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ExploreMapAward() {}

    private int? _section_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      get { return _section_index ?? default(int); }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      get { return _section_index != null; }
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }

    private int? _map_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      get { return _map_type != null; }
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }

    private proto.ExploreMapAwardType? _award_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ExploreMapAwardType award_type
    {
      get { return _award_type ?? proto.ExploreMapAwardType.EXPLORE_MAP_AWARD_2; }
      set { _award_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_typeSpecified
    {
      get { return _award_type != null; }
      set { if (value == (_award_type == null)) _award_type = value ? this.award_type : (proto.ExploreMapAwardType?)null; }
    }
    private bool ShouldSerializeaward_type() { return award_typeSpecified; }
    private void Resetaward_type() { award_typeSpecified = false; }

    private proto.MSG_SC_ExploreMapAward.RetType? _ret_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ret_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MSG_SC_ExploreMapAward.RetType ret_type
    {
      get { return _ret_type ?? proto.MSG_SC_ExploreMapAward.RetType.ER_SUCCESS; }
      set { _ret_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ret_typeSpecified
    {
      get { return _ret_type != null; }
      set { if (value == (_ret_type == null)) _ret_type = value ? this.ret_type : (proto.MSG_SC_ExploreMapAward.RetType?)null; }
    }
    private bool ShouldSerializeret_type() { return ret_typeSpecified; }
    private void Resetret_type() { ret_typeSpecified = false; }

    private int? _award_index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_index
    {
      get { return _award_index ?? default(int); }
      set { _award_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_indexSpecified
    {
      get { return _award_index != null; }
      set { if (value == (_award_index == null)) _award_index = value ? this.award_index : (int?)null; }
    }
    private bool ShouldSerializeaward_index() { return award_indexSpecified; }
    private void Resetaward_index() { award_indexSpecified = false; }

    [global::ProtoBuf.ProtoContract(Name=@"RetType")]
    public enum RetType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"ER_SUCCESS", Value=0)]
      ER_SUCCESS = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"ER_NO_FIND_SECTION_CFG", Value=1)]
      ER_NO_FIND_SECTION_CFG = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"ER_ALREADY_TAKE", Value=2)]
      ER_ALREADY_TAKE = 2,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      RT_SUCCESS = ER_SUCCESS,
      kCanGet = ER_SUCCESS,
      kGeted = ER_ALREADY_TAKE
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreSectionUnlock")]
  public partial class MSG_SC_ExploreSectionUnlock : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ExploreSectionUnlock() {}

    private int? _section_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int section_index
    {
      get { return _section_index ?? default(int); }
      set { _section_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_indexSpecified
    {
      get { return _section_index != null; }
      set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
    }
    private bool ShouldSerializesection_index() { return section_indexSpecified; }
    private void Resetsection_index() { section_indexSpecified = false; }

    private int? _map_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int map_type
    {
      get { return _map_type ?? default(int); }
      set { _map_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_typeSpecified
    {
      get { return _map_type != null; }
      set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
    }
    private bool ShouldSerializemap_type() { return map_typeSpecified; }
    private void Resetmap_type() { map_typeSpecified = false; }

    private proto.MSG_SC_ExploreSectionUnlock.RetType? _ret_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ret_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MSG_SC_ExploreSectionUnlock.RetType ret_type
    {
      get { return _ret_type ?? proto.MSG_SC_ExploreSectionUnlock.RetType.ER_SUCCESS; }
      set { _ret_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ret_typeSpecified
    {
      get { return _ret_type != null; }
      set { if (value == (_ret_type == null)) _ret_type = value ? this.ret_type : (proto.MSG_SC_ExploreSectionUnlock.RetType?)null; }
    }
    private bool ShouldSerializeret_type() { return ret_typeSpecified; }
    private void Resetret_type() { ret_typeSpecified = false; }

    [global::ProtoBuf.ProtoContract(Name=@"RetType")]
    public enum RetType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"ER_SUCCESS", Value=0)]
      ER_SUCCESS = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"ER_NO_FIND_SECTION_CFG", Value=1)]
      ER_NO_FIND_SECTION_CFG = 1,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      RT_SUCCESS = ER_SUCCESS
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendAskForEnergy")]
  public partial class MSG_SC_FriendAskForEnergy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendAskForEnergy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendConfirmEnergyMsg")]
  public partial class MSG_SC_FriendConfirmEnergyMsg : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendConfirmEnergyMsg() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private uint? _grid_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_id
    {
      get { return _grid_id ?? default(uint); }
      set { _grid_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_idSpecified
    {
      get { return _grid_id != null; }
      set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
    }
    private bool ShouldSerializegrid_id() { return grid_idSpecified; }
    private void Resetgrid_id() { grid_idSpecified = false; }

    private proto.FriendEnergyMsgType? _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendEnergyMsgType type
    {
      get { return _type ?? proto.FriendEnergyMsgType.FRINED_ENERGYMSG_ASK; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendEnergyMsgType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendInfo")]
  public partial class MSG_SC_FriendInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _full_friend;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full_friend
    {
      get { return _full_friend ?? default(bool); }
      set { _full_friend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool full_friendSpecified
    {
      get { return _full_friend != null; }
      set { if (value == (_full_friend == null)) _full_friend = value ? this.full_friend : (bool?)null; }
    }
    private bool ShouldSerializefull_friend() { return full_friendSpecified; }
    private void Resetfull_friend() { full_friendSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.FriendInfo> _friends_list = new global::System.Collections.Generic.List<proto.FriendInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"friends_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.FriendInfo> friends_list
    {
      get { return _friends_list; }
    }

    private bool? _full_friend_news;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"full_friend_news", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full_friend_news
    {
      get { return _full_friend_news ?? default(bool); }
      set { _full_friend_news = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool full_friend_newsSpecified
    {
      get { return _full_friend_news != null; }
      set { if (value == (_full_friend_news == null)) _full_friend_news = value ? this.full_friend_news : (bool?)null; }
    }
    private bool ShouldSerializefull_friend_news() { return full_friend_newsSpecified; }
    private void Resetfull_friend_news() { full_friend_newsSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.FriendNewsInfo> _friend_news_list = new global::System.Collections.Generic.List<proto.FriendNewsInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"friend_news_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.FriendNewsInfo> friend_news_list
    {
      get { return _friend_news_list; }
    }

    private bool? _full_friend_apply;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"full_friend_apply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full_friend_apply
    {
      get { return _full_friend_apply ?? default(bool); }
      set { _full_friend_apply = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool full_friend_applySpecified
    {
      get { return _full_friend_apply != null; }
      set { if (value == (_full_friend_apply == null)) _full_friend_apply = value ? this.full_friend_apply : (bool?)null; }
    }
    private bool ShouldSerializefull_friend_apply() { return full_friend_applySpecified; }
    private void Resetfull_friend_apply() { full_friend_applySpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.FriendApplyInfo> _friend_apply_list = new global::System.Collections.Generic.List<proto.FriendApplyInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"friend_apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.FriendApplyInfo> friend_apply_list
    {
      get { return _friend_apply_list; }
    }

    private bool? _full_black;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"full_black", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full_black
    {
      get { return _full_black ?? default(bool); }
      set { _full_black = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool full_blackSpecified
    {
      get { return _full_black != null; }
      set { if (value == (_full_black == null)) _full_black = value ? this.full_black : (bool?)null; }
    }
    private bool ShouldSerializefull_black() { return full_blackSpecified; }
    private void Resetfull_black() { full_blackSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.FriendBlackInfo> _black_list = new global::System.Collections.Generic.List<proto.FriendBlackInfo>();
    [global::ProtoBuf.ProtoMember(9, Name=@"black_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.FriendBlackInfo> black_list
    {
      get { return _black_list; }
    }

    private bool? _full_energy;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"full_energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full_energy
    {
      get { return _full_energy ?? default(bool); }
      set { _full_energy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool full_energySpecified
    {
      get { return _full_energy != null; }
      set { if (value == (_full_energy == null)) _full_energy = value ? this.full_energy : (bool?)null; }
    }
    private bool ShouldSerializefull_energy() { return full_energySpecified; }
    private void Resetfull_energy() { full_energySpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.FriendEnergyInfo> _energy_msgs = new global::System.Collections.Generic.List<proto.FriendEnergyInfo>();
    [global::ProtoBuf.ProtoMember(11, Name=@"energy_msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.FriendEnergyInfo> energy_msgs
    {
      get { return _energy_msgs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendInfoRet")]
  public partial class MSG_SC_FriendInfoRet : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendInfoRet() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.FriendInfoType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendInfoType type
    {
      get { return _type ?? proto.FriendInfoType.FRIEND_INFO_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendInfoType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendOper")]
  public partial class MSG_SC_FriendOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendOper() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.FriendOperType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendOperType type
    {
      get { return _type ?? proto.FriendOperType.FRIEND_OPER_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendOperType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _target = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(3, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> target
    {
      get { return _target; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendRecommend")]
  public partial class MSG_SC_FriendRecommend : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendRecommend() {}

    private readonly global::System.Collections.Generic.List<proto.RecommendFriendInfo> _recommends = new global::System.Collections.Generic.List<proto.RecommendFriendInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"recommends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.RecommendFriendInfo> recommends
    {
      get { return _recommends; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendRecommendApplyAll")]
  public partial class MSG_SC_FriendRecommendApplyAll : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendRecommendApplyAll() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(2, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      get { return _targets; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendSearch")]
  public partial class MSG_SC_FriendSearch : global::ProtoBuf.IExtensible
  {
    public MSG_SC_FriendSearch() {}

    private proto.BasicUserInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    private proto.FriendSearchRetType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendSearchRetType type
    {
      get { return _type ?? proto.FriendSearchRetType.FriendSearchRetType_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendSearchRetType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private bool? _is_online;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_online
    {
      get { return _is_online ?? default(bool); }
      set { _is_online = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_onlineSpecified
    {
      get { return _is_online != null; }
      set { if (value == (_is_online == null)) _is_online = value ? this.is_online : (bool?)null; }
    }
    private bool ShouldSerializeis_online() { return is_onlineSpecified; }
    private void Resetis_online() { is_onlineSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GSLogin")]
  public partial class MSG_SC_GSLogin : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GSLogin() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private uint? _session_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"session_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint session_id
    {
      get { return _session_id ?? default(uint); }
      set { _session_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool session_idSpecified
    {
      get { return _session_id != null; }
      set { if (value == (_session_id == null)) _session_id = value ? this.session_id : (uint?)null; }
    }
    private bool ShouldSerializesession_id() { return session_idSpecified; }
    private void Resetsession_id() { session_idSpecified = false; }

    private bool? _has_char;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"has_char", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool has_char
    {
      get { return _has_char ?? default(bool); }
      set { _has_char = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool has_charSpecified
    {
      get { return _has_char != null; }
      set { if (value == (_has_char == null)) _has_char = value ? this.has_char : (bool?)null; }
    }
    private bool ShouldSerializehas_char() { return has_charSpecified; }
    private void Resethas_char() { has_charSpecified = false; }

    private string _msg;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified
    {
      get { return _msg != null; }
      set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    private bool? _enable_charge;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enable_charge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enable_charge
    {
      get { return _enable_charge ?? default(bool); }
      set { _enable_charge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enable_chargeSpecified
    {
      get { return _enable_charge != null; }
      set { if (value == (_enable_charge == null)) _enable_charge = value ? this.enable_charge : (bool?)null; }
    }
    private bool ShouldSerializeenable_charge() { return enable_chargeSpecified; }
    private void Resetenable_charge() { enable_chargeSpecified = false; }

    private string _announce_env;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"announce_env", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string announce_env
    {
      get { return _announce_env ?? ""; }
      set { _announce_env = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool announce_envSpecified
    {
      get { return _announce_env != null; }
      set { if (value == (_announce_env == null)) _announce_env = value ? this.announce_env : (string)null; }
    }
    private bool ShouldSerializeannounce_env() { return announce_envSpecified; }
    private void Resetannounce_env() { announce_envSpecified = false; }

    private bool? _enable_sn;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"enable_sn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enable_sn
    {
      get { return _enable_sn ?? default(bool); }
      set { _enable_sn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enable_snSpecified
    {
      get { return _enable_sn != null; }
      set { if (value == (_enable_sn == null)) _enable_sn = value ? this.enable_sn : (bool?)null; }
    }
    private bool ShouldSerializeenable_sn() { return enable_snSpecified; }
    private void Resetenable_sn() { enable_snSpecified = false; }

    private bool? _enable_month_card;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enable_month_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enable_month_card
    {
      get { return _enable_month_card ?? default(bool); }
      set { _enable_month_card = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enable_month_cardSpecified
    {
      get { return _enable_month_card != null; }
      set { if (value == (_enable_month_card == null)) _enable_month_card = value ? this.enable_month_card : (bool?)null; }
    }
    private bool ShouldSerializeenable_month_card() { return enable_month_cardSpecified; }
    private void Resetenable_month_card() { enable_month_cardSpecified = false; }

    private bool? _enable_kefu;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enable_kefu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enable_kefu
    {
      get { return _enable_kefu ?? default(bool); }
      set { _enable_kefu = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enable_kefuSpecified
    {
      get { return _enable_kefu != null; }
      set { if (value == (_enable_kefu == null)) _enable_kefu = value ? this.enable_kefu : (bool?)null; }
    }
    private bool ShouldSerializeenable_kefu() { return enable_kefuSpecified; }
    private void Resetenable_kefu() { enable_kefuSpecified = false; }

    private int? _kick_timeout;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"kick_timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int kick_timeout
    {
      get { return _kick_timeout ?? default(int); }
      set { _kick_timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kick_timeoutSpecified
    {
      get { return _kick_timeout != null; }
      set { if (value == (_kick_timeout == null)) _kick_timeout = value ? this.kick_timeout : (int?)null; }
    }
    private bool ShouldSerializekick_timeout() { return kick_timeoutSpecified; }
    private void Resetkick_timeout() { kick_timeoutSpecified = false; }

    private int? _timezone;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"timezone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timezone
    {
      get { return _timezone ?? default(int); }
      set { _timezone = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timezoneSpecified
    {
      get { return _timezone != null; }
      set { if (value == (_timezone == null)) _timezone = value ? this.timezone : (int?)null; }
    }
    private bool ShouldSerializetimezone() { return timezoneSpecified; }
    private void Resettimezone() { timezoneSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GSReset")]
  public partial class MSG_SC_GSReset : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GSReset() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GetFinalAward")]
  public partial class MSG_SC_GetFinalAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GetFinalAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GetVipRedPacket")]
  public partial class MSG_SC_GetVipRedPacket : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GetVipRedPacket() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GoblinStoreBuy")]
  public partial class MSG_SC_GoblinStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GoblinStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GoblinStoreRefresh")]
  public partial class MSG_SC_GoblinStoreRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GoblinStoreRefresh() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildAddSupply")]
  public partial class MSG_SC_GuildAddSupply : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildAddSupply() {}

    private int? _supply;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"supply", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int supply
    {
      get { return _supply ?? default(int); }
      set { _supply = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supplySpecified
    {
      get { return _supply != null; }
      set { if (value == (_supply == null)) _supply = value ? this.supply : (int?)null; }
    }
    private bool ShouldSerializesupply() { return supplySpecified; }
    private void Resetsupply() { supplySpecified = false; }

    private int? _unit_value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unit_value
    {
      get { return _unit_value ?? default(int); }
      set { _unit_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unit_valueSpecified
    {
      get { return _unit_value != null; }
      set { if (value == (_unit_value == null)) _unit_value = value ? this.unit_value : (int?)null; }
    }
    private bool ShouldSerializeunit_value() { return unit_valueSpecified; }
    private void Resetunit_value() { unit_valueSpecified = false; }

    private int? _award_unit_value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_unit_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_unit_value
    {
      get { return _award_unit_value ?? default(int); }
      set { _award_unit_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_unit_valueSpecified
    {
      get { return _award_unit_value != null; }
      set { if (value == (_award_unit_value == null)) _award_unit_value = value ? this.award_unit_value : (int?)null; }
    }
    private bool ShouldSerializeaward_unit_value() { return award_unit_valueSpecified; }
    private void Resetaward_unit_value() { award_unit_valueSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplicantAccept")]
  public partial class MSG_SC_GuildApplicantAccept : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildApplicantAccept() {}

    private readonly global::System.Collections.Generic.List<ulong> _applicant_guid = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(1, Name=@"applicant_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> applicant_guid
    {
      get { return _applicant_guid; }
    }

    private readonly global::System.Collections.Generic.List<proto.GuildMemberInfo> _member_info = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildMemberInfo> member_info
    {
      get { return _member_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplicantClear")]
  public partial class MSG_SC_GuildApplicantClear : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildApplicantClear() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplyJoin")]
  public partial class MSG_SC_GuildApplyJoin : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildApplyJoin() {}

    private int? _guild_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      get { return _guild_id != null; }
      set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
    }
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.GuildInfo> _guild_list = new global::System.Collections.Generic.List<proto.GuildInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"guild_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildInfo> guild_list
    {
      get { return _guild_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplyList")]
  public partial class MSG_SC_GuildApplyList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildApplyList() {}

    private readonly global::System.Collections.Generic.List<proto.GuildApplyInfo> _apply_list = new global::System.Collections.Generic.List<proto.GuildApplyInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildApplyInfo> apply_list
    {
      get { return _apply_list; }
    }

    private int? _member_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_count
    {
      get { return _member_count ?? default(int); }
      set { _member_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_countSpecified
    {
      get { return _member_count != null; }
      set { if (value == (_member_count == null)) _member_count = value ? this.member_count : (int?)null; }
    }
    private bool ShouldSerializemember_count() { return member_countSpecified; }
    private void Resetmember_count() { member_countSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildCreate")]
  public partial class MSG_SC_GuildCreate : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildCreate() {}

    private int? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildDetail")]
  public partial class MSG_SC_GuildDetail : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildDetail() {}

    private proto.GuildDetail _detail = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GuildDetail detail
    {
      get { return _detail; }
      set { _detail = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildDonate")]
  public partial class MSG_SC_GuildDonate : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildDonate() {}

    private int? _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private int? _flourish;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flourish
    {
      get { return _flourish ?? default(int); }
      set { _flourish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flourishSpecified
    {
      get { return _flourish != null; }
      set { if (value == (_flourish == null)) _flourish = value ? this.flourish : (int?)null; }
    }
    private bool ShouldSerializeflourish() { return flourishSpecified; }
    private void Resetflourish() { flourishSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildFreeMessage")]
  public partial class MSG_SC_GuildFreeMessage : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildFreeMessage() {}

    private int? _mail_remain_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail_remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mail_remain_time
    {
      get { return _mail_remain_time ?? default(int); }
      set { _mail_remain_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mail_remain_timeSpecified
    {
      get { return _mail_remain_time != null; }
      set { if (value == (_mail_remain_time == null)) _mail_remain_time = value ? this.mail_remain_time : (int?)null; }
    }
    private bool ShouldSerializemail_remain_time() { return mail_remain_timeSpecified; }
    private void Resetmail_remain_time() { mail_remain_timeSpecified = false; }

    private int? _push_remain_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"push_remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int push_remain_time
    {
      get { return _push_remain_time ?? default(int); }
      set { _push_remain_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool push_remain_timeSpecified
    {
      get { return _push_remain_time != null; }
      set { if (value == (_push_remain_time == null)) _push_remain_time = value ? this.push_remain_time : (int?)null; }
    }
    private bool ShouldSerializepush_remain_time() { return push_remain_timeSpecified; }
    private void Resetpush_remain_time() { push_remain_timeSpecified = false; }

    private int? _left_diamond_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_diamond_num
    {
      get { return _left_diamond_num ?? default(int); }
      set { _left_diamond_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool left_diamond_numSpecified
    {
      get { return _left_diamond_num != null; }
      set { if (value == (_left_diamond_num == null)) _left_diamond_num = value ? this.left_diamond_num : (int?)null; }
    }
    private bool ShouldSerializeleft_diamond_num() { return left_diamond_numSpecified; }
    private void Resetleft_diamond_num() { left_diamond_numSpecified = false; }

    private int? _left_money_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left_money_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_money_num
    {
      get { return _left_money_num ?? default(int); }
      set { _left_money_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool left_money_numSpecified
    {
      get { return _left_money_num != null; }
      set { if (value == (_left_money_num == null)) _left_money_num = value ? this.left_money_num : (int?)null; }
    }
    private bool ShouldSerializeleft_money_num() { return left_money_numSpecified; }
    private void Resetleft_money_num() { left_money_numSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildGetUnitAward")]
  public partial class MSG_SC_GuildGetUnitAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildGetUnitAward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildKick")]
  public partial class MSG_SC_GuildKick : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildKick() {}

    private ulong? _kicked_member_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kicked_member_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong kicked_member_guid
    {
      get { return _kicked_member_guid ?? default(ulong); }
      set { _kicked_member_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kicked_member_guidSpecified
    {
      get { return _kicked_member_guid != null; }
      set { if (value == (_kicked_member_guid == null)) _kicked_member_guid = value ? this.kicked_member_guid : (ulong?)null; }
    }
    private bool ShouldSerializekicked_member_guid() { return kicked_member_guidSpecified; }
    private void Resetkicked_member_guid() { kicked_member_guidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildLog")]
  public partial class MSG_SC_GuildLog : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildLog() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_GuildLog.GuildLogInfo> _log_list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildLog.GuildLogInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"log_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_GuildLog.GuildLogInfo> log_list
    {
      get { return _log_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildLogInfo")]
    public partial class GuildLogInfo : global::ProtoBuf.IExtensible
    {
      public GuildLogInfo() {}

      private uint? _create_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint create_time
      {
        get { return _create_time ?? default(uint); }
        set { _create_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool create_timeSpecified
      {
        get { return _create_time != null; }
        set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
      }
      private bool ShouldSerializecreate_time() { return create_timeSpecified; }
      private void Resetcreate_time() { create_timeSpecified = false; }

      private string _data;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string data
      {
        get { return _data ?? ""; }
        set { _data = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool dataSpecified
      {
        get { return _data != null; }
        set { if (value == (_data == null)) _data = value ? this.data : (string)null; }
      }
      private bool ShouldSerializedata() { return dataSpecified; }
      private void Resetdata() { dataSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildMass")]
  public partial class MSG_SC_GuildMass : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildMass() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildMassInfo")]
  public partial class MSG_SC_GuildMassInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildMassInfo() {}

    private bool? _is_mass;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_mass", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_mass
    {
      get { return _is_mass ?? default(bool); }
      set { _is_mass = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_massSpecified
    {
      get { return _is_mass != null; }
      set { if (value == (_is_mass == null)) _is_mass = value ? this.is_mass : (bool?)null; }
    }
    private bool ShouldSerializeis_mass() { return is_massSpecified; }
    private void Resetis_mass() { is_massSpecified = false; }

    private int? _mass_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mass_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mass_num
    {
      get { return _mass_num ?? default(int); }
      set { _mass_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mass_numSpecified
    {
      get { return _mass_num != null; }
      set { if (value == (_mass_num == null)) _mass_num = value ? this.mass_num : (int?)null; }
    }
    private bool ShouldSerializemass_num() { return mass_numSpecified; }
    private void Resetmass_num() { mass_numSpecified = false; }

    private int? _end_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_time
    {
      get { return _end_time ?? default(int); }
      set { _end_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool end_timeSpecified
    {
      get { return _end_time != null; }
      set { if (value == (_end_time == null)) _end_time = value ? this.end_time : (int?)null; }
    }
    private bool ShouldSerializeend_time() { return end_timeSpecified; }
    private void Resetend_time() { end_timeSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_GuildMassInfo.MassMemberInfo> _mass_member_list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMassInfo.MassMemberInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"mass_member_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_GuildMassInfo.MassMemberInfo> mass_member_list
    {
      get { return _mass_member_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MassMemberInfo")]
    public partial class MassMemberInfo : global::ProtoBuf.IExtensible
    {
      public MassMemberInfo() {}

      private string _name;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name ?? ""; }
        set { _name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nameSpecified
      {
        get { return _name != null; }
        set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
      }
      private bool ShouldSerializename() { return nameSpecified; }
      private void Resetname() { nameSpecified = false; }

      private proto.BasicUserShowHeroInfo _show_hero = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public proto.BasicUserShowHeroInfo show_hero
      {
        get { return _show_hero; }
        set { _show_hero = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildMemberInfoSyn")]
  public partial class MSG_SC_GuildMemberInfoSyn : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildMemberInfoSyn() {}

    private readonly global::System.Collections.Generic.List<proto.GuildMemberInfo> _member_list = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"member_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildMemberInfo> member_list
    {
      get { return _member_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildMissionAwardList")]
  public partial class MSG_SC_GuildMissionAwardList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildMissionAwardList() {}

    private int? _mission_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.UserAwardInfo> _awards = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.UserAwardInfo> awards
    {
      get { return _awards; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildModifyBulletin")]
  public partial class MSG_SC_GuildModifyBulletin : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildModifyBulletin() {}

    private string _bulletin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bulletin
    {
      get { return _bulletin ?? ""; }
      set { _bulletin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bulletinSpecified
    {
      get { return _bulletin != null; }
      set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : (string)null; }
    }
    private bool ShouldSerializebulletin() { return bulletinSpecified; }
    private void Resetbulletin() { bulletinSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildModifyDeclaration")]
  public partial class MSG_SC_GuildModifyDeclaration : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildModifyDeclaration() {}

    private string _declaration;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string declaration
    {
      get { return _declaration ?? ""; }
      set { _declaration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool declarationSpecified
    {
      get { return _declaration != null; }
      set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
    }
    private bool ShouldSerializedeclaration() { return declarationSpecified; }
    private void Resetdeclaration() { declarationSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildModifyTitle")]
  public partial class MSG_SC_GuildModifyTitle : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildModifyTitle() {}

    private ulong? _member_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong member_guid
    {
      get { return _member_guid ?? default(ulong); }
      set { _member_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_guidSpecified
    {
      get { return _member_guid != null; }
      set { if (value == (_member_guid == null)) _member_guid = value ? this.member_guid : (ulong?)null; }
    }
    private bool ShouldSerializemember_guid() { return member_guidSpecified; }
    private void Resetmember_guid() { member_guidSpecified = false; }

    private int? _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int title
    {
      get { return _title ?? default(int); }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      set { if (value == (_title == null)) _title = value ? this.title : (int?)null; }
    }
    private bool ShouldSerializetitle() { return titleSpecified; }
    private void Resettitle() { titleSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildNotify")]
  public partial class MSG_SC_GuildNotify : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildNotify() {}

    private bool? _new_red_packet;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"new_red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool new_red_packet
    {
      get { return _new_red_packet ?? default(bool); }
      set { _new_red_packet = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_red_packetSpecified
    {
      get { return _new_red_packet != null; }
      set { if (value == (_new_red_packet == null)) _new_red_packet = value ? this.new_red_packet : (bool?)null; }
    }
    private bool ShouldSerializenew_red_packet() { return new_red_packetSpecified; }
    private void Resetnew_red_packet() { new_red_packetSpecified = false; }

    private bool? _new_applicant;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_applicant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool new_applicant
    {
      get { return _new_applicant ?? default(bool); }
      set { _new_applicant = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_applicantSpecified
    {
      get { return _new_applicant != null; }
      set { if (value == (_new_applicant == null)) _new_applicant = value ? this.new_applicant : (bool?)null; }
    }
    private bool ShouldSerializenew_applicant() { return new_applicantSpecified; }
    private void Resetnew_applicant() { new_applicantSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildQuit")]
  public partial class MSG_SC_GuildQuit : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildQuit() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildSetting")]
  public partial class MSG_SC_GuildSetting : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildSetting() {}

    private proto.GuildJoinCondition? _join_condition;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.GuildJoinCondition join_condition
    {
      get { return _join_condition ?? proto.GuildJoinCondition.GUILD_JOIN_NEED_APPLY; }
      set { _join_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_conditionSpecified
    {
      get { return _join_condition != null; }
      set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (proto.GuildJoinCondition?)null; }
    }
    private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
    private void Resetjoin_condition() { join_conditionSpecified = false; }

    private int? _join_level_limit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int join_level_limit
    {
      get { return _join_level_limit ?? default(int); }
      set { _join_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_level_limitSpecified
    {
      get { return _join_level_limit != null; }
      set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
    }
    private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
    private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildStoreRefresh")]
  public partial class MSG_SC_GuildStoreRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildStoreRefresh() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildWarBestMember")]
  public partial class MSG_SC_GuildWarBestMember : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildWarBestMember() {}

    private readonly global::System.Collections.Generic.List<proto.GuildMemberInfo> _member_info = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildMemberInfo> member_info
    {
      get { return _member_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildWarEncourage")]
  public partial class MSG_SC_GuildWarEncourage : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildWarEncourage() {}

    private proto.GuildMemberInfo _member_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GuildMemberInfo member_info
    {
      get { return _member_info; }
      set { _member_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildWarLog")]
  public partial class MSG_SC_GuildWarLog : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GuildWarLog() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_GuildWarLog.WarLogInfo> _logs = new global::System.Collections.Generic.List<proto.MSG_SC_GuildWarLog.WarLogInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_GuildWarLog.WarLogInfo> logs
    {
      get { return _logs; }
    }

    private proto.GuildInfo _guild_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GuildInfo guild_info
    {
      get { return _guild_info; }
      set { _guild_info = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarLogInfo")]
    public partial class WarLogInfo : global::ProtoBuf.IExtensible
    {
      public WarLogInfo() {}

      private string _enemy_guild_name;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enemy_guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string enemy_guild_name
      {
        get { return _enemy_guild_name ?? ""; }
        set { _enemy_guild_name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool enemy_guild_nameSpecified
      {
        get { return _enemy_guild_name != null; }
        set { if (value == (_enemy_guild_name == null)) _enemy_guild_name = value ? this.enemy_guild_name : (string)null; }
      }
      private bool ShouldSerializeenemy_guild_name() { return enemy_guild_nameSpecified; }
      private void Resetenemy_guild_name() { enemy_guild_nameSpecified = false; }

      private int? _enemy_war_point;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemy_war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int enemy_war_point
      {
        get { return _enemy_war_point ?? default(int); }
        set { _enemy_war_point = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool enemy_war_pointSpecified
      {
        get { return _enemy_war_point != null; }
        set { if (value == (_enemy_war_point == null)) _enemy_war_point = value ? this.enemy_war_point : (int?)null; }
      }
      private bool ShouldSerializeenemy_war_point() { return enemy_war_pointSpecified; }
      private void Resetenemy_war_point() { enemy_war_pointSpecified = false; }

      private int? _enemy_sign;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemy_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int enemy_sign
      {
        get { return _enemy_sign ?? default(int); }
        set { _enemy_sign = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool enemy_signSpecified
      {
        get { return _enemy_sign != null; }
        set { if (value == (_enemy_sign == null)) _enemy_sign = value ? this.enemy_sign : (int?)null; }
      }
      private bool ShouldSerializeenemy_sign() { return enemy_signSpecified; }
      private void Resetenemy_sign() { enemy_signSpecified = false; }

      private int? _enemy_win_times;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemy_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int enemy_win_times
      {
        get { return _enemy_win_times ?? default(int); }
        set { _enemy_win_times = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool enemy_win_timesSpecified
      {
        get { return _enemy_win_times != null; }
        set { if (value == (_enemy_win_times == null)) _enemy_win_times = value ? this.enemy_win_times : (int?)null; }
      }
      private bool ShouldSerializeenemy_win_times() { return enemy_win_timesSpecified; }
      private void Resetenemy_win_times() { enemy_win_timesSpecified = false; }

      private int? _self_win_times;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"self_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int self_win_times
      {
        get { return _self_win_times ?? default(int); }
        set { _self_win_times = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool self_win_timesSpecified
      {
        get { return _self_win_times != null; }
        set { if (value == (_self_win_times == null)) _self_win_times = value ? this.self_win_times : (int?)null; }
      }
      private bool ShouldSerializeself_win_times() { return self_win_timesSpecified; }
      private void Resetself_win_times() { self_win_timesSpecified = false; }

      private proto.GuildWarResult? _result;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public proto.GuildWarResult result
      {
        get { return _result ?? proto.GuildWarResult.GUILD_WAR_RESULT_FAIL; }
        set { _result = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool resultSpecified
      {
        get { return _result != null; }
        set { if (value == (_result == null)) _result = value ? this.result : (proto.GuildWarResult?)null; }
      }
      private bool ShouldSerializeresult() { return resultSpecified; }
      private void Resetresult() { resultSpecified = false; }

      private int? _create_time;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int create_time
      {
        get { return _create_time ?? default(int); }
        set { _create_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool create_timeSpecified
      {
        get { return _create_time != null; }
        set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (int?)null; }
      }
      private bool ShouldSerializecreate_time() { return create_timeSpecified; }
      private void Resetcreate_time() { create_timeSpecified = false; }

      private bool? _is_double;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_double", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_double
      {
        get { return _is_double ?? default(bool); }
        set { _is_double = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_doubleSpecified
      {
        get { return _is_double != null; }
        set { if (value == (_is_double == null)) _is_double = value ? this.is_double : (bool?)null; }
      }
      private bool ShouldSerializeis_double() { return is_doubleSpecified; }
      private void Resetis_double() { is_doubleSpecified = false; }

      private proto.GuildWarCondition? _condition;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public proto.GuildWarCondition condition
      {
        get { return _condition ?? proto.GuildWarCondition.GUILD_WAR_COND_NEW; }
        set { _condition = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool conditionSpecified
      {
        get { return _condition != null; }
        set { if (value == (_condition == null)) _condition = value ? this.condition : (proto.GuildWarCondition?)null; }
      }
      private bool ShouldSerializecondition() { return conditionSpecified; }
      private void Resetcondition() { conditionSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroInfo")]
  public partial class MSG_SC_HeroInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HeroInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.HeroInfo> _heros = new global::System.Collections.Generic.List<proto.HeroInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HeroInfo> heros
    {
      get { return _heros; }
    }

    private readonly global::System.Collections.Generic.List<proto.HeroSoulInfo> _hero_souls = new global::System.Collections.Generic.List<proto.HeroSoulInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"hero_souls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HeroSoulInfo> hero_souls
    {
      get { return _hero_souls; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroSummon")]
  public partial class MSG_SC_HeroSummon : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HeroSummon() {}

    private uint? _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroWake")]
  public partial class MSG_SC_HeroWake : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HeroWake() {}

    private uint? _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeBuildingOper")]
  public partial class MSG_SC_HomeBuildingOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeBuildingOper() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private ulong? _home_guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"home_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong home_guid
    {
      get { return _home_guid ?? default(ulong); }
      set { _home_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_guidSpecified
    {
      get { return _home_guid != null; }
      set { if (value == (_home_guid == null)) _home_guid = value ? this.home_guid : (ulong?)null; }
    }
    private bool ShouldSerializehome_guid() { return home_guidSpecified; }
    private void Resethome_guid() { home_guidSpecified = false; }

    private int? _building_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"building_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int building_index
    {
      get { return _building_index ?? default(int); }
      set { _building_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool building_indexSpecified
    {
      get { return _building_index != null; }
      set { if (value == (_building_index == null)) _building_index = value ? this.building_index : (int?)null; }
    }
    private bool ShouldSerializebuilding_index() { return building_indexSpecified; }
    private void Resetbuilding_index() { building_indexSpecified = false; }

    private proto.HomeBuildingOperType? _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.HomeBuildingOperType type
    {
      get { return _type ?? proto.HomeBuildingOperType.HOME_BUILDINGOPER_UPGRADE; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.HomeBuildingOperType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private proto.HomePubDetailInfo _pub_detail_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pub_detail_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HomePubDetailInfo pub_detail_info
    {
      get { return _pub_detail_info; }
      set { _pub_detail_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeEnter")]
  public partial class MSG_SC_HomeEnter : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeEnter() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.HomeDetailInfo _detail_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"detail_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HomeDetailInfo detail_info
    {
      get { return _detail_info; }
      set { _detail_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeLog")]
  public partial class MSG_SC_HomeLog : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeLog() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_HomeLog.HomeLogInfo> _log_list = new global::System.Collections.Generic.List<proto.MSG_SC_HomeLog.HomeLogInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"log_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_HomeLog.HomeLogInfo> log_list
    {
      get { return _log_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeLogInfo")]
    public partial class HomeLogInfo : global::ProtoBuf.IExtensible
    {
      public HomeLogInfo() {}

      private uint? _create_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint create_time
      {
        get { return _create_time ?? default(uint); }
        set { _create_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool create_timeSpecified
      {
        get { return _create_time != null; }
        set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
      }
      private bool ShouldSerializecreate_time() { return create_timeSpecified; }
      private void Resetcreate_time() { create_timeSpecified = false; }

      private string _data;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string data
      {
        get { return _data ?? ""; }
        set { _data = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool dataSpecified
      {
        get { return _data != null; }
        set { if (value == (_data == null)) _data = value ? this.data : (string)null; }
      }
      private bool ShouldSerializedata() { return dataSpecified; }
      private void Resetdata() { dataSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeNotify")]
  public partial class MSG_SC_HomeNotify : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeNotify() {}

    private readonly global::System.Collections.Generic.List<int> _notify_indexs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"notify_indexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> notify_indexs
    {
      get { return _notify_indexs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeOper")]
  public partial class MSG_SC_HomeOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeOper() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private ulong? _home_guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"home_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong home_guid
    {
      get { return _home_guid ?? default(ulong); }
      set { _home_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_guidSpecified
    {
      get { return _home_guid != null; }
      set { if (value == (_home_guid == null)) _home_guid = value ? this.home_guid : (ulong?)null; }
    }
    private bool ShouldSerializehome_guid() { return home_guidSpecified; }
    private void Resethome_guid() { home_guidSpecified = false; }

    private proto.HomeOperType? _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.HomeOperType type
    {
      get { return _type ?? proto.HomeOperType.HOME_OPER_PRAISE; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.HomeOperType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeRandList")]
  public partial class MSG_SC_HomeRandList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeRandList() {}

    private readonly global::System.Collections.Generic.List<proto.BasicUserInfo> _users = new global::System.Collections.Generic.List<proto.BasicUserInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BasicUserInfo> users
    {
      get { return _users; }
    }

    private readonly global::System.Collections.Generic.List<proto.HomeBasicUserInfo> _friends = new global::System.Collections.Generic.List<proto.HomeBasicUserInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeBasicUserInfo> friends
    {
      get { return _friends; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeStoreBuy")]
  public partial class MSG_SC_HomeStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HomeStoreRefresh")]
  public partial class MSG_SC_HomeStoreRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_HomeStoreRefresh() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Invalid")]
  public partial class MSG_SC_Invalid : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Invalid() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_IslandStoreBuy")]
  public partial class MSG_SC_IslandStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_IslandStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_IslandStoreRefresh")]
  public partial class MSG_SC_IslandStoreRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_IslandStoreRefresh() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Kick")]
  public partial class MSG_SC_Kick : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Kick() {}

    private proto.KickType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.KickType type
    {
      get { return _type ?? proto.KickType.KT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.KickType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private string _msg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified
    {
      get { return _msg != null; }
      set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    private bool? _enable_change_account;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enable_change_account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool enable_change_account
    {
      get { return _enable_change_account ?? default(bool); }
      set { _enable_change_account = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enable_change_accountSpecified
    {
      get { return _enable_change_account != null; }
      set { if (value == (_enable_change_account == null)) _enable_change_account = value ? this.enable_change_account : (bool?)null; }
    }
    private bool ShouldSerializeenable_change_account() { return enable_change_accountSpecified; }
    private void Resetenable_change_account() { enable_change_accountSpecified = false; }

    private int? _kick_reason;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"kick_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int kick_reason
    {
      get { return _kick_reason ?? default(int); }
      set { _kick_reason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kick_reasonSpecified
    {
      get { return _kick_reason != null; }
      set { if (value == (_kick_reason == null)) _kick_reason = value ? this.kick_reason : (int?)null; }
    }
    private bool ShouldSerializekick_reason() { return kick_reasonSpecified; }
    private void Resetkick_reason() { kick_reasonSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LineUpInfo")]
  public partial class MSG_SC_LineUpInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_LineUpInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.LineUpInfo> _lineup_infos = new global::System.Collections.Generic.List<proto.LineUpInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"lineup_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.LineUpInfo> lineup_infos
    {
      get { return _lineup_infos; }
    }

    private readonly global::System.Collections.Generic.List<int> _default_linup_indexs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"default_linup_indexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> default_linup_indexs
    {
      get { return _default_linup_indexs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LineUp_Set")]
  public partial class MSG_SC_LineUp_Set : global::ProtoBuf.IExtensible
  {
    public MSG_SC_LineUp_Set() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private string _cb_msg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cb_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cb_msg
    {
      get { return _cb_msg ?? ""; }
      set { _cb_msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cb_msgSpecified
    {
      get { return _cb_msg != null; }
      set { if (value == (_cb_msg == null)) _cb_msg = value ? this.cb_msg : (string)null; }
    }
    private bool ShouldSerializecb_msg() { return cb_msgSpecified; }
    private void Resetcb_msg() { cb_msgSpecified = false; }

    private uint? _lineup_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lineup_index
    {
      get { return _lineup_index ?? default(uint); }
      set { _lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_indexSpecified
    {
      get { return _lineup_index != null; }
      set { if (value == (_lineup_index == null)) _lineup_index = value ? this.lineup_index : (uint?)null; }
    }
    private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
    private void Resetlineup_index() { lineup_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Login")]
  public partial class MSG_SC_Login : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Login() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private uint? _session_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"session_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint session_id
    {
      get { return _session_id ?? default(uint); }
      set { _session_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool session_idSpecified
    {
      get { return _session_id != null; }
      set { if (value == (_session_id == null)) _session_id = value ? this.session_id : (uint?)null; }
    }
    private bool ShouldSerializesession_id() { return session_idSpecified; }
    private void Resetsession_id() { session_idSpecified = false; }

    private byte[] _public_x;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"public_x", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] public_x
    {
      get { return _public_x ?? null; }
      set { _public_x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool public_xSpecified
    {
      get { return _public_x != null; }
      set { if (value == (_public_x == null)) _public_x = value ? this.public_x : (byte[])null; }
    }
    private bool ShouldSerializepublic_x() { return public_xSpecified; }
    private void Resetpublic_x() { public_xSpecified = false; }

    private byte[] _p;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] p
    {
      get { return _p ?? null; }
      set { _p = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pSpecified
    {
      get { return _p != null; }
      set { if (value == (_p == null)) _p = value ? this.p : (byte[])null; }
    }
    private bool ShouldSerializep() { return pSpecified; }
    private void Resetp() { pSpecified = false; }

    private byte[] _g;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"g", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] g
    {
      get { return _g ?? null; }
      set { _g = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gSpecified
    {
      get { return _g != null; }
      set { if (value == (_g == null)) _g = value ? this.g : (byte[])null; }
    }
    private bool ShouldSerializeg() { return gSpecified; }
    private void Resetg() { gSpecified = false; }

    private readonly global::System.Collections.Generic.List<uint> _static_encrypt_cmds = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(6, Name=@"static_encrypt_cmds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> static_encrypt_cmds
    {
      get { return _static_encrypt_cmds; }
    }

    private string _msg;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified
    {
      get { return _msg != null; }
      set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    private string _version;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private string _account;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account ?? ""; }
      set { _account = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accountSpecified
    {
      get { return _account != null; }
      set { if (value == (_account == null)) _account = value ? this.account : (string)null; }
    }
    private bool ShouldSerializeaccount() { return accountSpecified; }
    private void Resetaccount() { accountSpecified = false; }

    private string _charge_callback_url;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"charge_callback_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string charge_callback_url
    {
      get { return _charge_callback_url ?? ""; }
      set { _charge_callback_url = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool charge_callback_urlSpecified
    {
      get { return _charge_callback_url != null; }
      set { if (value == (_charge_callback_url == null)) _charge_callback_url = value ? this.charge_callback_url : (string)null; }
    }
    private bool ShouldSerializecharge_callback_url() { return charge_callback_urlSpecified; }
    private void Resetcharge_callback_url() { charge_callback_urlSpecified = false; }

    private bool? _server_encrypt;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"server_encrypt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool server_encrypt
    {
      get { return _server_encrypt ?? default(bool); }
      set { _server_encrypt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool server_encryptSpecified
    {
      get { return _server_encrypt != null; }
      set { if (value == (_server_encrypt == null)) _server_encrypt = value ? this.server_encrypt : (bool?)null; }
    }
    private bool ShouldSerializeserver_encrypt() { return server_encryptSpecified; }
    private void Resetserver_encrypt() { server_encryptSpecified = false; }

    private string _announce_env;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"announce_env", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string announce_env
    {
      get { return _announce_env ?? ""; }
      set { _announce_env = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool announce_envSpecified
    {
      get { return _announce_env != null; }
      set { if (value == (_announce_env == null)) _announce_env = value ? this.announce_env : (string)null; }
    }
    private bool ShouldSerializeannounce_env() { return announce_envSpecified; }
    private void Resetannounce_env() { announce_envSpecified = false; }

    private bool? _adult;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"adult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool adult
    {
      get { return _adult ?? default(bool); }
      set { _adult = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adultSpecified
    {
      get { return _adult != null; }
      set { if (value == (_adult == null)) _adult = value ? this.adult : (bool?)null; }
    }
    private bool ShouldSerializeadult() { return adultSpecified; }
    private void Resetadult() { adultSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailAutoGetAttachment")]
  public partial class MSG_SC_MailAutoGetAttachment : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailAutoGetAttachment() {}

    private readonly global::System.Collections.Generic.List<proto.MailHeadInfo> _mail = new global::System.Collections.Generic.List<proto.MailHeadInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MailHeadInfo> mail
    {
      get { return _mail; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailDelete")]
  public partial class MSG_SC_MailDelete : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailDelete() {}

    private readonly global::System.Collections.Generic.List<ulong> _mail_id_list = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mail_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> mail_id_list
    {
      get { return _mail_id_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailFullList")]
  public partial class MSG_SC_MailFullList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailFullList() {}

    private readonly global::System.Collections.Generic.List<proto.MailInfo> _mail_list = new global::System.Collections.Generic.List<proto.MailInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MailInfo> mail_list
    {
      get { return _mail_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailGetAttachment")]
  public partial class MSG_SC_MailGetAttachment : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailGetAttachment() {}

    private proto.MailHeadInfo _mail = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.MailHeadInfo mail
    {
      get { return _mail; }
      set { _mail = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailNewList")]
  public partial class MSG_SC_MailNewList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailNewList() {}

    private readonly global::System.Collections.Generic.List<proto.MailInfo> _mail_list = new global::System.Collections.Generic.List<proto.MailInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MailInfo> mail_list
    {
      get { return _mail_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailRead")]
  public partial class MSG_SC_MailRead : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailRead() {}

    private ulong? _mail_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong mail_id
    {
      get { return _mail_id ?? default(ulong); }
      set { _mail_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mail_idSpecified
    {
      get { return _mail_id != null; }
      set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
    }
    private bool ShouldSerializemail_id() { return mail_idSpecified; }
    private void Resetmail_id() { mail_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailSend")]
  public partial class MSG_SC_MailSend : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailSend() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailSyncInfo")]
  public partial class MSG_SC_MailSyncInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MailSyncInfo() {}

    private readonly global::System.Collections.Generic.List<proto.MailHeadInfo> _unread_mail_list = new global::System.Collections.Generic.List<proto.MailHeadInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"unread_mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MailHeadInfo> unread_mail_list
    {
      get { return _unread_mail_list; }
    }

    private readonly global::System.Collections.Generic.List<proto.MailHeadInfo> _changed_mail_list = new global::System.Collections.Generic.List<proto.MailHeadInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"changed_mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MailHeadInfo> changed_mail_list
    {
      get { return _changed_mail_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MaterialNotEnough")]
  public partial class MSG_SC_MaterialNotEnough : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MaterialNotEnough() {}

    private int? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private int? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private int? _need_cnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_cnt
    {
      get { return _need_cnt ?? default(int); }
      set { _need_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_cntSpecified
    {
      get { return _need_cnt != null; }
      set { if (value == (_need_cnt == null)) _need_cnt = value ? this.need_cnt : (int?)null; }
    }
    private bool ShouldSerializeneed_cnt() { return need_cntSpecified; }
    private void Resetneed_cnt() { need_cntSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MissionOper")]
  public partial class MSG_SC_MissionOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MissionOper() {}

    private proto.MissionOperType? _oper_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oper_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MissionOperType oper_type
    {
      get { return _oper_type ?? proto.MissionOperType.MISSION_OPER_ACCEPT; }
      set { _oper_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool oper_typeSpecified
    {
      get { return _oper_type != null; }
      set { if (value == (_oper_type == null)) _oper_type = value ? this.oper_type : (proto.MissionOperType?)null; }
    }
    private bool ShouldSerializeoper_type() { return oper_typeSpecified; }
    private void Resetoper_type() { oper_typeSpecified = false; }

    private proto.MissionType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MissionType type
    {
      get { return _type ?? proto.MissionType.MISSION_TYPE_DAILY; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MissionType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private int? _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MoneyStoreBuy")]
  public partial class MSG_SC_MoneyStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MoneyStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MonthCardBuyCheck")]
  public partial class MSG_SC_MonthCardBuyCheck : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MonthCardBuyCheck() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MonthCardGetAward")]
  public partial class MSG_SC_MonthCardGetAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MonthCardGetAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MyGuildInfo")]
  public partial class MSG_SC_MyGuildInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_MyGuildInfo() {}

    private byte[] _data_flags;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data_flags
    {
      get { return _data_flags ?? null; }
      set { _data_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool data_flagsSpecified
    {
      get { return _data_flags != null; }
      set { if (value == (_data_flags == null)) _data_flags = value ? this.data_flags : (byte[])null; }
    }
    private bool ShouldSerializedata_flags() { return data_flagsSpecified; }
    private void Resetdata_flags() { data_flagsSpecified = false; }

    private int? _guild_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      get { return _guild_id != null; }
      set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
    }
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    private ulong? _guild_guid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guild_guid
    {
      get { return _guild_guid ?? default(ulong); }
      set { _guild_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_guidSpecified
    {
      get { return _guild_guid != null; }
      set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
    }
    private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
    private void Resetguild_guid() { guild_guidSpecified = false; }

    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    private int? _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private int? _flourish;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flourish
    {
      get { return _flourish ?? default(int); }
      set { _flourish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flourishSpecified
    {
      get { return _flourish != null; }
      set { if (value == (_flourish == null)) _flourish = value ? this.flourish : (int?)null; }
    }
    private bool ShouldSerializeflourish() { return flourishSpecified; }
    private void Resetflourish() { flourishSpecified = false; }

    private string _bulletin;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bulletin
    {
      get { return _bulletin ?? ""; }
      set { _bulletin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bulletinSpecified
    {
      get { return _bulletin != null; }
      set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : (string)null; }
    }
    private bool ShouldSerializebulletin() { return bulletinSpecified; }
    private void Resetbulletin() { bulletinSpecified = false; }

    private proto.GuildJoinCondition? _join_condition;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.GuildJoinCondition join_condition
    {
      get { return _join_condition ?? proto.GuildJoinCondition.GUILD_JOIN_NEED_APPLY; }
      set { _join_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_conditionSpecified
    {
      get { return _join_condition != null; }
      set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (proto.GuildJoinCondition?)null; }
    }
    private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
    private void Resetjoin_condition() { join_conditionSpecified = false; }

    private int? _join_level_limit;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int join_level_limit
    {
      get { return _join_level_limit ?? default(int); }
      set { _join_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_level_limitSpecified
    {
      get { return _join_level_limit != null; }
      set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
    }
    private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
    private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

    private string _declaration;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string declaration
    {
      get { return _declaration ?? ""; }
      set { _declaration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool declarationSpecified
    {
      get { return _declaration != null; }
      set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
    }
    private bool ShouldSerializedeclaration() { return declarationSpecified; }
    private void Resetdeclaration() { declarationSpecified = false; }

    private uint? _sign;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sign
    {
      get { return _sign ?? default(uint); }
      set { _sign = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signSpecified
    {
      get { return _sign != null; }
      set { if (value == (_sign == null)) _sign = value ? this.sign : (uint?)null; }
    }
    private bool ShouldSerializesign() { return signSpecified; }
    private void Resetsign() { signSpecified = false; }

    private int? _member_count;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_count
    {
      get { return _member_count ?? default(int); }
      set { _member_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_countSpecified
    {
      get { return _member_count != null; }
      set { if (value == (_member_count == null)) _member_count = value ? this.member_count : (int?)null; }
    }
    private bool ShouldSerializemember_count() { return member_countSpecified; }
    private void Resetmember_count() { member_countSpecified = false; }

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int combat_power
    {
      get { return _combat_power ?? default(int); }
      set { _combat_power = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool combat_powerSpecified
    {
      get { return _combat_power != null; }
      set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
    }
    private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
    private void Resetcombat_power() { combat_powerSpecified = false; }

    private int? _rank;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    private string _president_name;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"president_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string president_name
    {
      get { return _president_name ?? ""; }
      set { _president_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool president_nameSpecified
    {
      get { return _president_name != null; }
      set { if (value == (_president_name == null)) _president_name = value ? this.president_name : (string)null; }
    }
    private bool ShouldSerializepresident_name() { return president_nameSpecified; }
    private void Resetpresident_name() { president_nameSpecified = false; }

    private uint? _war_point;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint war_point
    {
      get { return _war_point ?? default(uint); }
      set { _war_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool war_pointSpecified
    {
      get { return _war_point != null; }
      set { if (value == (_war_point == null)) _war_point = value ? this.war_point : (uint?)null; }
    }
    private bool ShouldSerializewar_point() { return war_pointSpecified; }
    private void Resetwar_point() { war_pointSpecified = false; }

    private uint? _activity_win_times;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"activity_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activity_win_times
    {
      get { return _activity_win_times ?? default(uint); }
      set { _activity_win_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_win_timesSpecified
    {
      get { return _activity_win_times != null; }
      set { if (value == (_activity_win_times == null)) _activity_win_times = value ? this.activity_win_times : (uint?)null; }
    }
    private bool ShouldSerializeactivity_win_times() { return activity_win_timesSpecified; }
    private void Resetactivity_win_times() { activity_win_timesSpecified = false; }

    private uint? _war_win_times;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint war_win_times
    {
      get { return _war_win_times ?? default(uint); }
      set { _war_win_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool war_win_timesSpecified
    {
      get { return _war_win_times != null; }
      set { if (value == (_war_win_times == null)) _war_win_times = value ? this.war_win_times : (uint?)null; }
    }
    private bool ShouldSerializewar_win_times() { return war_win_timesSpecified; }
    private void Resetwar_win_times() { war_win_timesSpecified = false; }

    private int? _war_rank;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"war_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int war_rank
    {
      get { return _war_rank ?? default(int); }
      set { _war_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool war_rankSpecified
    {
      get { return _war_rank != null; }
      set { if (value == (_war_rank == null)) _war_rank = value ? this.war_rank : (int?)null; }
    }
    private bool ShouldSerializewar_rank() { return war_rankSpecified; }
    private void Resetwar_rank() { war_rankSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.GuildMemberInfo> _member_list = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
    [global::ProtoBuf.ProtoMember(20, Name=@"member_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildMemberInfo> member_list
    {
      get { return _member_list; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"DataFlagID")]
    public enum DataFlagID
    {
      [global::ProtoBuf.ProtoEnum(Name=@"ADMITTED_LIST", Value=0)]
      ADMITTED_LIST = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"APPLY_LIST", Value=1)]
      APPLY_LIST = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"NO_MEMBER_LIST", Value=2)]
      NO_MEMBER_LIST = 2
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_NoticeSynInfo")]
  public partial class MSG_SC_NoticeSynInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_NoticeSynInfo() {}

    private byte[] _open_flags;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"open_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] open_flags
    {
      get { return _open_flags ?? null; }
      set { _open_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_flagsSpecified
    {
      get { return _open_flags != null; }
      set { if (value == (_open_flags == null)) _open_flags = value ? this.open_flags : (byte[])null; }
    }
    private bool ShouldSerializeopen_flags() { return open_flagsSpecified; }
    private void Resetopen_flags() { open_flagsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherGuildInfo")]
  public partial class MSG_SC_OtherGuildInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_OtherGuildInfo() {}

    private proto.GuildInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GuildInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    private readonly global::System.Collections.Generic.List<proto.GuildMemberInfo> _members = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GuildMemberInfo> members
    {
      get { return _members; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserInfo")]
  public partial class MSG_SC_OtherUserInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_OtherUserInfo() {}

    private proto.OtherUserInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.OtherUserInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewAchieveInfo")]
  public partial class MSG_SC_OtherUserViewAchieveInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_OtherUserViewAchieveInfo() {}

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private readonly global::System.Collections.Generic.List<uint> _achieve_points = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"achieve_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> achieve_points
    {
      get { return _achieve_points; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewEquipItemInfo")]
  public partial class MSG_SC_OtherUserViewEquipItemInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_OtherUserViewEquipItemInfo() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private int? _equip_item_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip_item_id
    {
      get { return _equip_item_id ?? default(int); }
      set { _equip_item_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_item_idSpecified
    {
      get { return _equip_item_id != null; }
      set { if (value == (_equip_item_id == null)) _equip_item_id = value ? this.equip_item_id : (int?)null; }
    }
    private bool ShouldSerializeequip_item_id() { return equip_item_idSpecified; }
    private void Resetequip_item_id() { equip_item_idSpecified = false; }

    private int? _equip_item_index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equip_item_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip_item_index
    {
      get { return _equip_item_index ?? default(int); }
      set { _equip_item_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_item_indexSpecified
    {
      get { return _equip_item_index != null; }
      set { if (value == (_equip_item_index == null)) _equip_item_index = value ? this.equip_item_index : (int?)null; }
    }
    private bool ShouldSerializeequip_item_index() { return equip_item_indexSpecified; }
    private void Resetequip_item_index() { equip_item_indexSpecified = false; }

    private proto.EquipItemInfo _equip_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equip_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.EquipItemInfo equip_info
    {
      get { return _equip_info; }
      set { _equip_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewHeroInfo")]
  public partial class MSG_SC_OtherUserViewHeroInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_OtherUserViewHeroInfo() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private int? _hero_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_id
    {
      get { return _hero_id ?? default(int); }
      set { _hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_idSpecified
    {
      get { return _hero_id != null; }
      set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
    }
    private bool ShouldSerializehero_id() { return hero_idSpecified; }
    private void Resethero_id() { hero_idSpecified = false; }

    private int? _hero_index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }

    private int? _hero_lineup_index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hero_lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_lineup_index
    {
      get { return _hero_lineup_index ?? default(int); }
      set { _hero_lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_lineup_indexSpecified
    {
      get { return _hero_lineup_index != null; }
      set { if (value == (_hero_lineup_index == null)) _hero_lineup_index = value ? this.hero_lineup_index : (int?)null; }
    }
    private bool ShouldSerializehero_lineup_index() { return hero_lineup_indexSpecified; }
    private void Resethero_lineup_index() { hero_lineup_indexSpecified = false; }

    private proto.HeroInfo _hero_info = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hero_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HeroInfo hero_info
    {
      get { return _hero_info; }
      set { _hero_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewInfo")]
  public partial class MSG_SC_OtherUserViewInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_OtherUserViewInfo() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private proto.BattlePlayerData _battle_player_data = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle_player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BattlePlayerData battle_player_data
    {
      get { return _battle_player_data; }
      set { _battle_player_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitInfo")]
  public partial class MSG_SC_PitInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PitInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool full
    {
      get { return _full ?? default(bool); }
      set { _full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fullSpecified
    {
      get { return _full != null; }
      set { if (value == (_full == null)) _full = value ? this.full : (bool?)null; }
    }
    private bool ShouldSerializefull() { return fullSpecified; }
    private void Resetfull() { fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.PitGateInfo> _infos = new global::System.Collections.Generic.List<proto.PitGateInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitGateInfo> infos
    {
      get { return _infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitPatrol")]
  public partial class MSG_SC_PitPatrol : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PitPatrol() {}

    private readonly global::System.Collections.Generic.List<proto.PitPatrolResult> _infos = new global::System.Collections.Generic.List<proto.PitPatrolResult>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitPatrolResult> infos
    {
      get { return _infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitStoreBuy")]
  public partial class MSG_SC_PitStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PitStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitStoreRefresh")]
  public partial class MSG_SC_PitStoreRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PitStoreRefresh() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Praise")]
  public partial class MSG_SC_Praise : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Praise() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.PraiseType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PraiseType type
    {
      get { return _type ?? proto.PraiseType.PRAISE_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PraiseType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private uint? _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id ?? default(uint); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private ulong? _praise_target_guid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"praise_target_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong praise_target_guid
    {
      get { return _praise_target_guid ?? default(ulong); }
      set { _praise_target_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praise_target_guidSpecified
    {
      get { return _praise_target_guid != null; }
      set { if (value == (_praise_target_guid == null)) _praise_target_guid = value ? this.praise_target_guid : (ulong?)null; }
    }
    private bool ShouldSerializepraise_target_guid() { return praise_target_guidSpecified; }
    private void Resetpraise_target_guid() { praise_target_guidSpecified = false; }

    private ulong? _guild_guid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guild_guid
    {
      get { return _guild_guid ?? default(ulong); }
      set { _guild_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_guidSpecified
    {
      get { return _guild_guid != null; }
      set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
    }
    private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
    private void Resetguild_guid() { guild_guidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PraiseOnekey")]
  public partial class MSG_SC_PraiseOnekey : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PraiseOnekey() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.PraiseType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PraiseType type
    {
      get { return _type ?? proto.PraiseType.PRAISE_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PraiseType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PropItemOper")]
  public partial class MSG_SC_PropItemOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PropItemOper() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.PropItemOperType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PropItemOperType type
    {
      get { return _type ?? proto.PropItemOperType.PIOT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.PropItemOperType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private proto.EquipItemInfo _gen_holy_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gen_holy_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.EquipItemInfo gen_holy_info
    {
      get { return _gen_holy_info; }
      set { _gen_holy_info = value; }
    }

    private readonly global::System.Collections.Generic.List<proto.UserAwardInfo> _award_infos = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"award_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.UserAwardInfo> award_infos
    {
      get { return _award_infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PublicY")]
  public partial class MSG_SC_PublicY : global::ProtoBuf.IExtensible
  {
    public MSG_SC_PublicY() {}

    private string _session_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"session_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_key
    {
      get { return _session_key ?? ""; }
      set { _session_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool session_keySpecified
    {
      get { return _session_key != null; }
      set { if (value == (_session_key == null)) _session_key = value ? this.session_key : (string)null; }
    }
    private bool ShouldSerializesession_key() { return session_keySpecified; }
    private void Resetsession_key() { session_keySpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.PartInfo> _part_list = new global::System.Collections.Generic.List<proto.PartInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"part_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PartInfo> part_list
    {
      get { return _part_list; }
    }

    private readonly global::System.Collections.Generic.List<uint> _history_part_id_list = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"history_part_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> history_part_id_list
    {
      get { return _history_part_id_list; }
    }

    private byte[] _share_key;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"share_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] share_key
    {
      get { return _share_key ?? null; }
      set { _share_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool share_keySpecified
    {
      get { return _share_key != null; }
      set { if (value == (_share_key == null)) _share_key = value ? this.share_key : (byte[])null; }
    }
    private bool ShouldSerializeshare_key() { return share_keySpecified; }
    private void Resetshare_key() { share_keySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RankAwardGet")]
  public partial class MSG_SC_RankAwardGet : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RankAwardGet() {}

    private int? _rank_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_id
    {
      get { return _rank_id ?? default(int); }
      set { _rank_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_idSpecified
    {
      get { return _rank_id != null; }
      set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
    }
    private bool ShouldSerializerank_id() { return rank_idSpecified; }
    private void Resetrank_id() { rank_idSpecified = false; }

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RankList")]
  public partial class MSG_SC_RankList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RankList() {}

    private int? _rank_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_id
    {
      get { return _rank_id ?? default(int); }
      set { _rank_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_idSpecified
    {
      get { return _rank_id != null; }
      set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
    }
    private bool ShouldSerializerank_id() { return rank_idSpecified; }
    private void Resetrank_id() { rank_idSpecified = false; }

    private proto.RankQueryType? _query_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"query_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.RankQueryType query_type
    {
      get { return _query_type ?? proto.RankQueryType.RANK_QUERY_SERVER; }
      set { _query_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool query_typeSpecified
    {
      get { return _query_type != null; }
      set { if (value == (_query_type == null)) _query_type = value ? this.query_type : (proto.RankQueryType?)null; }
    }
    private bool ShouldSerializequery_type() { return query_typeSpecified; }
    private void Resetquery_type() { query_typeSpecified = false; }

    private proto.RankListInfo _info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.RankListInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RankSynRankInfo")]
  public partial class MSG_SC_RankSynRankInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RankSynRankInfo() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_RankSynRankInfo.RankInfo> _info_list = new global::System.Collections.Generic.List<proto.MSG_SC_RankSynRankInfo.RankInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_RankSynRankInfo.RankInfo> info_list
    {
      get { return _info_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
    public partial class RankInfo : global::ProtoBuf.IExtensible
    {
      public RankInfo() {}

      private int? _rank_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rank_id
      {
        get { return _rank_id ?? default(int); }
        set { _rank_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rank_idSpecified
      {
        get { return _rank_id != null; }
        set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
      }
      private bool ShouldSerializerank_id() { return rank_idSpecified; }
      private void Resetrank_id() { rank_idSpecified = false; }

      private int? _rank;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rank
      {
        get { return _rank ?? default(int); }
        set { _rank = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rankSpecified
      {
        get { return _rank != null; }
        set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
      }
      private bool ShouldSerializerank() { return rankSpecified; }
      private void Resetrank() { rankSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RedPacketGet")]
  public partial class MSG_SC_RedPacketGet : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RedPacketGet() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.RandomRedPacketRecvInfo> _recv_users = new global::System.Collections.Generic.List<proto.RandomRedPacketRecvInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"recv_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.RandomRedPacketRecvInfo> recv_users
    {
      get { return _recv_users; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RedPacketInfo")]
  public partial class MSG_SC_RedPacketInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RedPacketInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private bool? _is_full;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(3, Name=@"guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> guids
    {
      get { return _guids; }
    }

    private uint? _max_redpackets;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_redpackets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_redpackets
    {
      get { return _max_redpackets ?? default(uint); }
      set { _max_redpackets = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_redpacketsSpecified
    {
      get { return _max_redpackets != null; }
      set { if (value == (_max_redpackets == null)) _max_redpackets = value ? this.max_redpackets : (uint?)null; }
    }
    private bool ShouldSerializemax_redpackets() { return max_redpacketsSpecified; }
    private void Resetmax_redpackets() { max_redpacketsSpecified = false; }

    private ulong? _pit_guid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pit_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong pit_guid
    {
      get { return _pit_guid ?? default(ulong); }
      set { _pit_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pit_guidSpecified
    {
      get { return _pit_guid != null; }
      set { if (value == (_pit_guid == null)) _pit_guid = value ? this.pit_guid : (ulong?)null; }
    }
    private bool ShouldSerializepit_guid() { return pit_guidSpecified; }
    private void Resetpit_guid() { pit_guidSpecified = false; }

    private ulong? _pit_sender_guid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pit_sender_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong pit_sender_guid
    {
      get { return _pit_sender_guid ?? default(ulong); }
      set { _pit_sender_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pit_sender_guidSpecified
    {
      get { return _pit_sender_guid != null; }
      set { if (value == (_pit_sender_guid == null)) _pit_sender_guid = value ? this.pit_sender_guid : (ulong?)null; }
    }
    private bool ShouldSerializepit_sender_guid() { return pit_sender_guidSpecified; }
    private void Resetpit_sender_guid() { pit_sender_guidSpecified = false; }

    private ulong? _pvp_guid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pvp_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong pvp_guid
    {
      get { return _pvp_guid ?? default(ulong); }
      set { _pvp_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvp_guidSpecified
    {
      get { return _pvp_guid != null; }
      set { if (value == (_pvp_guid == null)) _pvp_guid = value ? this.pvp_guid : (ulong?)null; }
    }
    private bool ShouldSerializepvp_guid() { return pvp_guidSpecified; }
    private void Resetpvp_guid() { pvp_guidSpecified = false; }

    private ulong? _pvp_sender_guid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pvp_sender_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong pvp_sender_guid
    {
      get { return _pvp_sender_guid ?? default(ulong); }
      set { _pvp_sender_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvp_sender_guidSpecified
    {
      get { return _pvp_sender_guid != null; }
      set { if (value == (_pvp_sender_guid == null)) _pvp_sender_guid = value ? this.pvp_sender_guid : (ulong?)null; }
    }
    private bool ShouldSerializepvp_sender_guid() { return pvp_sender_guidSpecified; }
    private void Resetpvp_sender_guid() { pvp_sender_guidSpecified = false; }

    private bool? _pit_is_finish;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pit_is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool pit_is_finish
    {
      get { return _pit_is_finish ?? default(bool); }
      set { _pit_is_finish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pit_is_finishSpecified
    {
      get { return _pit_is_finish != null; }
      set { if (value == (_pit_is_finish == null)) _pit_is_finish = value ? this.pit_is_finish : (bool?)null; }
    }
    private bool ShouldSerializepit_is_finish() { return pit_is_finishSpecified; }
    private void Resetpit_is_finish() { pit_is_finishSpecified = false; }

    private bool? _pvp_is_finish;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvp_is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool pvp_is_finish
    {
      get { return _pvp_is_finish ?? default(bool); }
      set { _pvp_is_finish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvp_is_finishSpecified
    {
      get { return _pvp_is_finish != null; }
      set { if (value == (_pvp_is_finish == null)) _pvp_is_finish = value ? this.pvp_is_finish : (bool?)null; }
    }
    private bool ShouldSerializepvp_is_finish() { return pvp_is_finishSpecified; }
    private void Resetpvp_is_finish() { pvp_is_finishSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RedPacketInfoQuery")]
  public partial class MSG_SC_RedPacketInfoQuery : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RedPacketInfoQuery() {}

    private proto.RedPacketStatus? _status;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.RedPacketStatus status
    {
      get { return _status ?? proto.RedPacketStatus.RED_PACKET_ALREADY_GET; }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (proto.RedPacketStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }

    private proto.BasicUserInfo _send_user_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"send_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserInfo send_user_info
    {
      get { return _send_user_info; }
      set { _send_user_info = value; }
    }

    private readonly global::System.Collections.Generic.List<proto.RandomRedPacketRecvInfo> _recv_users = new global::System.Collections.Generic.List<proto.RandomRedPacketRecvInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"recv_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.RandomRedPacketRecvInfo> recv_users
    {
      get { return _recv_users; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RefreshToken")]
  public partial class MSG_SC_RefreshToken : global::ProtoBuf.IExtensible
  {
    public MSG_SC_RefreshToken() {}

    private int? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Rename")]
  public partial class MSG_SC_Rename : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Rename() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SetDefaultLineUp")]
  public partial class MSG_SC_SetDefaultLineUp : global::ProtoBuf.IExtensible
  {
    public MSG_SC_SetDefaultLineUp() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_StartBattle")]
  public partial class MSG_SC_StartBattle : global::ProtoBuf.IExtensible
  {
    public MSG_SC_StartBattle() {}

    private proto.StageType? _stage_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.StageType stage_type
    {
      get { return _stage_type ?? proto.StageType.STAGE_TYPE_INVALID; }
      set { _stage_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_typeSpecified
    {
      get { return _stage_type != null; }
      set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (proto.StageType?)null; }
    }
    private bool ShouldSerializestage_type() { return stage_typeSpecified; }
    private void Resetstage_type() { stage_typeSpecified = false; }

    private proto.BattleInitData _init_dat = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"init_dat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BattleInitData init_dat
    {
      get { return _init_dat; }
      set { _init_dat = value; }
    }

    private readonly global::System.Collections.Generic.List<proto.BattlePlayerData> _player_data = new global::System.Collections.Generic.List<proto.BattlePlayerData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BattlePlayerData> player_data
    {
      get { return _player_data; }
    }

    private int? _randseed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"randseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randseed
    {
      get { return _randseed ?? default(int); }
      set { _randseed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool randseedSpecified
    {
      get { return _randseed != null; }
      set { if (value == (_randseed == null)) _randseed = value ? this.randseed : (int?)null; }
    }
    private bool ShouldSerializerandseed() { return randseedSpecified; }
    private void Resetrandseed() { randseedSpecified = false; }

    private proto.StageBattleParam _stage_battle_param = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stage_battle_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.StageBattleParam stage_battle_param
    {
      get { return _stage_battle_param; }
      set { _stage_battle_param = value; }
    }

    private proto.BattleType? _battle_type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattleType battle_type
    {
      get { return _battle_type ?? proto.BattleType.PVE; }
      set { _battle_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battle_typeSpecified
    {
      get { return _battle_type != null; }
      set { if (value == (_battle_type == null)) _battle_type = value ? this.battle_type : (proto.BattleType?)null; }
    }
    private bool ShouldSerializebattle_type() { return battle_typeSpecified; }
    private void Resetbattle_type() { battle_typeSpecified = false; }

    private int? _top_damage;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"top_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top_damage
    {
      get { return _top_damage ?? default(int); }
      set { _top_damage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool top_damageSpecified
    {
      get { return _top_damage != null; }
      set { if (value == (_top_damage == null)) _top_damage = value ? this.top_damage : (int?)null; }
    }
    private bool ShouldSerializetop_damage() { return top_damageSpecified; }
    private void Resettop_damage() { top_damageSpecified = false; }

    private int? _team_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      get { return _team_id ?? default(int); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      get { return _team_id != null; }
      set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
    }
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }

    private proto.BattleConfig _config = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BattleConfig config
    {
      get { return _config; }
      set { _config = value; }
    }

    private bool? _demo_battle;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"demo_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool demo_battle
    {
      get { return _demo_battle ?? default(bool); }
      set { _demo_battle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool demo_battleSpecified
    {
      get { return _demo_battle != null; }
      set { if (value == (_demo_battle == null)) _demo_battle = value ? this.demo_battle : (bool?)null; }
    }
    private bool ShouldSerializedemo_battle() { return demo_battleSpecified; }
    private void Resetdemo_battle() { demo_battleSpecified = false; }

    private int? _sequence;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      get { return _sequence != null; }
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
    }
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      get { return _battlefield_id ?? default(int); }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }

    private proto.LineUpType? _lineup_type;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lineup_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.LineUpType lineup_type
    {
      get { return _lineup_type ?? proto.LineUpType.LINUPTYPE_MAIN; }
      set { _lineup_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_typeSpecified
    {
      get { return _lineup_type != null; }
      set { if (value == (_lineup_type == null)) _lineup_type = value ? this.lineup_type : (proto.LineUpType?)null; }
    }
    private bool ShouldSerializelineup_type() { return lineup_typeSpecified; }
    private void Resetlineup_type() { lineup_typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_StartStageChallenge")]
  public partial class MSG_SC_StartStageChallenge : global::ProtoBuf.IExtensible
  {
    public MSG_SC_StartStageChallenge() {}

    private proto.StageType? _stage_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.StageType stage_type
    {
      get { return _stage_type ?? proto.StageType.STAGE_TYPE_INVALID; }
      set { _stage_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_typeSpecified
    {
      get { return _stage_type != null; }
      set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (proto.StageType?)null; }
    }
    private bool ShouldSerializestage_type() { return stage_typeSpecified; }
    private void Resetstage_type() { stage_typeSpecified = false; }

    private int? _stage_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_id
    {
      get { return _stage_id ?? default(int); }
      set { _stage_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_idSpecified
    {
      get { return _stage_id != null; }
      set { if (value == (_stage_id == null)) _stage_id = value ? this.stage_id : (int?)null; }
    }
    private bool ShouldSerializestage_id() { return stage_idSpecified; }
    private void Resetstage_id() { stage_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_StoreItemBuy")]
  public partial class MSG_SC_StoreItemBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_StoreItemBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SuitExchange")]
  public partial class MSG_SC_SuitExchange : global::ProtoBuf.IExtensible
  {
    public MSG_SC_SuitExchange() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemAwardTips")]
  public partial class MSG_SC_SystemAwardTips : global::ProtoBuf.IExtensible
  {
    public MSG_SC_SystemAwardTips() {}

    private int? _compbat_power_before;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"compbat_power_before", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int compbat_power_before
    {
      get { return _compbat_power_before ?? default(int); }
      set { _compbat_power_before = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool compbat_power_beforeSpecified
    {
      get { return _compbat_power_before != null; }
      set { if (value == (_compbat_power_before == null)) _compbat_power_before = value ? this.compbat_power_before : (int?)null; }
    }
    private bool ShouldSerializecompbat_power_before() { return compbat_power_beforeSpecified; }
    private void Resetcompbat_power_before() { compbat_power_beforeSpecified = false; }

    private int? _compbat_power_after;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"compbat_power_after", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int compbat_power_after
    {
      get { return _compbat_power_after ?? default(int); }
      set { _compbat_power_after = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool compbat_power_afterSpecified
    {
      get { return _compbat_power_after != null; }
      set { if (value == (_compbat_power_after == null)) _compbat_power_after = value ? this.compbat_power_after : (int?)null; }
    }
    private bool ShouldSerializecompbat_power_after() { return compbat_power_afterSpecified; }
    private void Resetcompbat_power_after() { compbat_power_afterSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.UserAwardInfo> _awards = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.UserAwardInfo> awards
    {
      get { return _awards; }
    }

    private readonly global::System.Collections.Generic.List<string> _tips = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> tips
    {
      get { return _tips; }
    }

    private readonly global::System.Collections.Generic.List<proto.UserAwardInfo> _hero_frags = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"hero_frags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.UserAwardInfo> hero_frags
    {
      get { return _hero_frags; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemDialogue")]
  public partial class MSG_SC_SystemDialogue : global::ProtoBuf.IExtensible
  {
    public MSG_SC_SystemDialogue() {}

    private bool? _has_close;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"has_close", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool has_close
    {
      get { return _has_close ?? default(bool); }
      set { _has_close = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool has_closeSpecified
    {
      get { return _has_close != null; }
      set { if (value == (_has_close == null)) _has_close = value ? this.has_close : (bool?)null; }
    }
    private bool ShouldSerializehas_close() { return has_closeSpecified; }
    private void Resethas_close() { has_closeSpecified = false; }

    private string _left_btn_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_btn_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string left_btn_name
    {
      get { return _left_btn_name ?? ""; }
      set { _left_btn_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool left_btn_nameSpecified
    {
      get { return _left_btn_name != null; }
      set { if (value == (_left_btn_name == null)) _left_btn_name = value ? this.left_btn_name : (string)null; }
    }
    private bool ShouldSerializeleft_btn_name() { return left_btn_nameSpecified; }
    private void Resetleft_btn_name() { left_btn_nameSpecified = false; }

    private proto.SystemDialogButtonData _left_btn_data = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_btn_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.SystemDialogButtonData left_btn_data
    {
      get { return _left_btn_data; }
      set { _left_btn_data = value; }
    }

    private string _right_btn_name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"right_btn_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string right_btn_name
    {
      get { return _right_btn_name ?? ""; }
      set { _right_btn_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool right_btn_nameSpecified
    {
      get { return _right_btn_name != null; }
      set { if (value == (_right_btn_name == null)) _right_btn_name = value ? this.right_btn_name : (string)null; }
    }
    private bool ShouldSerializeright_btn_name() { return right_btn_nameSpecified; }
    private void Resetright_btn_name() { right_btn_nameSpecified = false; }

    private proto.SystemDialogButtonData _right_btn_data = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"right_btn_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.SystemDialogButtonData right_btn_data
    {
      get { return _right_btn_data; }
      set { _right_btn_data = value; }
    }

    private string _title;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title ?? ""; }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      set { if (value == (_title == null)) _title = value ? this.title : (string)null; }
    }
    private bool ShouldSerializetitle() { return titleSpecified; }
    private void Resettitle() { titleSpecified = false; }

    private string _content;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get { return _content != null; }
      set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
    }
    private bool ShouldSerializecontent() { return contentSpecified; }
    private void Resetcontent() { contentSpecified = false; }

    private proto.SystemDialogueType? _dlg_type;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dlg_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.SystemDialogueType dlg_type
    {
      get { return _dlg_type ?? proto.SystemDialogueType.SysDlgType_Normal; }
      set { _dlg_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dlg_typeSpecified
    {
      get { return _dlg_type != null; }
      set { if (value == (_dlg_type == null)) _dlg_type = value ? this.dlg_type : (proto.SystemDialogueType?)null; }
    }
    private bool ShouldSerializedlg_type() { return dlg_typeSpecified; }
    private void Resetdlg_type() { dlg_typeSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _int_params = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"int_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> int_params
    {
      get { return _int_params; }
    }

    private bool? _is_bubble;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_bubble", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_bubble
    {
      get { return _is_bubble ?? default(bool); }
      set { _is_bubble = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_bubbleSpecified
    {
      get { return _is_bubble != null; }
      set { if (value == (_is_bubble == null)) _is_bubble = value ? this.is_bubble : (bool?)null; }
    }
    private bool ShouldSerializeis_bubble() { return is_bubbleSpecified; }
    private void Resetis_bubble() { is_bubbleSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemTip")]
  public partial class MSG_SC_SystemTip : global::ProtoBuf.IExtensible
  {
    public MSG_SC_SystemTip() {}

    private proto.SystemTipType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.SystemTipType type
    {
      get { return _type ?? proto.SystemTipType.TIP_TYPE_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.SystemTipType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private proto.ChatType? _chat_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ChatType chat_type
    {
      get { return _chat_type ?? proto.ChatType.CHAT_INVALID; }
      set { _chat_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chat_typeSpecified
    {
      get { return _chat_type != null; }
      set { if (value == (_chat_type == null)) _chat_type = value ? this.chat_type : (proto.ChatType?)null; }
    }
    private bool ShouldSerializechat_type() { return chat_typeSpecified; }
    private void Resetchat_type() { chat_typeSpecified = false; }

    private string _content;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get { return _content != null; }
      set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
    }
    private bool ShouldSerializecontent() { return contentSpecified; }
    private void Resetcontent() { contentSpecified = false; }

    private int? _priority;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int priority
    {
      get { return _priority ?? default(int); }
      set { _priority = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prioritySpecified
    {
      get { return _priority != null; }
      set { if (value == (_priority == null)) _priority = value ? this.priority : (int?)null; }
    }
    private bool ShouldSerializepriority() { return prioritySpecified; }
    private void Resetpriority() { prioritySpecified = false; }

    private bool? _fake;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fake", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool fake
    {
      get { return _fake ?? default(bool); }
      set { _fake = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fakeSpecified
    {
      get { return _fake != null; }
      set { if (value == (_fake == null)) _fake = value ? this.fake : (bool?)null; }
    }
    private bool ShouldSerializefake() { return fakeSpecified; }
    private void Resetfake() { fakeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemWaitingMsg")]
  public partial class MSG_SC_SystemWaitingMsg : global::ProtoBuf.IExtensible
  {
    public MSG_SC_SystemWaitingMsg() {}

    private bool? _open;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool open
    {
      get { return _open ?? default(bool); }
      set { _open = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openSpecified
    {
      get { return _open != null; }
      set { if (value == (_open == null)) _open = value ? this.open : (bool?)null; }
    }
    private bool ShouldSerializeopen() { return openSpecified; }
    private void Resetopen() { openSpecified = false; }

    private string _waiting_msg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"waiting_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string waiting_msg
    {
      get { return _waiting_msg ?? ""; }
      set { _waiting_msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool waiting_msgSpecified
    {
      get { return _waiting_msg != null; }
      set { if (value == (_waiting_msg == null)) _waiting_msg = value ? this.waiting_msg : (string)null; }
    }
    private bool ShouldSerializewaiting_msg() { return waiting_msgSpecified; }
    private void Resetwaiting_msg() { waiting_msgSpecified = false; }

    private bool? _countdown;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"countdown", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool countdown
    {
      get { return _countdown ?? default(bool); }
      set { _countdown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool countdownSpecified
    {
      get { return _countdown != null; }
      set { if (value == (_countdown == null)) _countdown = value ? this.countdown : (bool?)null; }
    }
    private bool ShouldSerializecountdown() { return countdownSpecified; }
    private void Resetcountdown() { countdownSpecified = false; }

    private int? _waiting_seconds;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"waiting_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int waiting_seconds
    {
      get { return _waiting_seconds ?? default(int); }
      set { _waiting_seconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool waiting_secondsSpecified
    {
      get { return _waiting_seconds != null; }
      set { if (value == (_waiting_seconds == null)) _waiting_seconds = value ? this.waiting_seconds : (int?)null; }
    }
    private bool ShouldSerializewaiting_seconds() { return waiting_secondsSpecified; }
    private void Resetwaiting_seconds() { waiting_secondsSpecified = false; }

    private bool? _timeout_hide;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeout_hide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool timeout_hide
    {
      get { return _timeout_hide ?? default(bool); }
      set { _timeout_hide = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeout_hideSpecified
    {
      get { return _timeout_hide != null; }
      set { if (value == (_timeout_hide == null)) _timeout_hide = value ? this.timeout_hide : (bool?)null; }
    }
    private bool ShouldSerializetimeout_hide() { return timeout_hideSpecified; }
    private void Resettimeout_hide() { timeout_hideSpecified = false; }

    private bool? _can_cancel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"can_cancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_cancel
    {
      get { return _can_cancel ?? default(bool); }
      set { _can_cancel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_cancelSpecified
    {
      get { return _can_cancel != null; }
      set { if (value == (_can_cancel == null)) _can_cancel = value ? this.can_cancel : (bool?)null; }
    }
    private bool ShouldSerializecan_cancel() { return can_cancelSpecified; }
    private void Resetcan_cancel() { can_cancelSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TBayGetBoxAward")]
  public partial class MSG_SC_TBayGetBoxAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TBayGetBoxAward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TBayGetInviteList")]
  public partial class MSG_SC_TBayGetInviteList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TBayGetInviteList() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_TBayGetInviteList.UserInfo> _inited_user_list = new global::System.Collections.Generic.List<proto.MSG_SC_TBayGetInviteList.UserInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"inited_user_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_TBayGetInviteList.UserInfo> inited_user_list
    {
      get { return _inited_user_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfo")]
    public partial class UserInfo : global::ProtoBuf.IExtensible
    {
      public UserInfo() {}

      private ulong? _guid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong guid
      {
        get { return _guid ?? default(ulong); }
        set { _guid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool guidSpecified
      {
        get { return _guid != null; }
        set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
      }
      private bool ShouldSerializeguid() { return guidSpecified; }
      private void Resetguid() { guidSpecified = false; }

      private bool? _is_online;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_online
      {
        get { return _is_online ?? default(bool); }
        set { _is_online = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_onlineSpecified
      {
        get { return _is_online != null; }
        set { if (value == (_is_online == null)) _is_online = value ? this.is_online : (bool?)null; }
      }
      private bool ShouldSerializeis_online() { return is_onlineSpecified; }
      private void Resetis_online() { is_onlineSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TBaySynInfo")]
  public partial class MSG_SC_TBaySynInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TBaySynInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private int? _open_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_times
    {
      get { return _open_times ?? default(int); }
      set { _open_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_timesSpecified
    {
      get { return _open_times != null; }
      set { if (value == (_open_times == null)) _open_times = value ? this.open_times : (int?)null; }
    }
    private bool ShouldSerializeopen_times() { return open_timesSpecified; }
    private void Resetopen_times() { open_timesSpecified = false; }

    private int? _assist_point;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assist_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int assist_point
    {
      get { return _assist_point ?? default(int); }
      set { _assist_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assist_pointSpecified
    {
      get { return _assist_point != null; }
      set { if (value == (_assist_point == null)) _assist_point = value ? this.assist_point : (int?)null; }
    }
    private bool ShouldSerializeassist_point() { return assist_pointSpecified; }
    private void Resetassist_point() { assist_pointSpecified = false; }

    private proto.MSG_SC_TBaySynInfo.TBayData _curr_tbay_data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curr_tbay_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.MSG_SC_TBaySynInfo.TBayData curr_tbay_data
    {
      get { return _curr_tbay_data; }
      set { _curr_tbay_data = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TBayData")]
    public partial class TBayData : global::ProtoBuf.IExtensible
    {
      public TBayData() {}

      private uint? _close_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint close_time
      {
        get { return _close_time ?? default(uint); }
        set { _close_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool close_timeSpecified
      {
        get { return _close_time != null; }
        set { if (value == (_close_time == null)) _close_time = value ? this.close_time : (uint?)null; }
      }
      private bool ShouldSerializeclose_time() { return close_timeSpecified; }
      private void Resetclose_time() { close_timeSpecified = false; }

      private int? _level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
      }
      private bool ShouldSerializelevel() { return levelSpecified; }
      private void Resetlevel() { levelSpecified = false; }

      private int? _main_stage_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"main_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int main_stage_id
      {
        get { return _main_stage_id ?? default(int); }
        set { _main_stage_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool main_stage_idSpecified
      {
        get { return _main_stage_id != null; }
        set { if (value == (_main_stage_id == null)) _main_stage_id = value ? this.main_stage_id : (int?)null; }
      }
      private bool ShouldSerializemain_stage_id() { return main_stage_idSpecified; }
      private void Resetmain_stage_id() { main_stage_idSpecified = false; }

      private bool? _is_finish;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_finish
      {
        get { return _is_finish ?? default(bool); }
        set { _is_finish = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_finishSpecified
      {
        get { return _is_finish != null; }
        set { if (value == (_is_finish == null)) _is_finish = value ? this.is_finish : (bool?)null; }
      }
      private bool ShouldSerializeis_finish() { return is_finishSpecified; }
      private void Resetis_finish() { is_finishSpecified = false; }

      private ulong? _box_guid;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"box_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong box_guid
      {
        get { return _box_guid ?? default(ulong); }
        set { _box_guid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool box_guidSpecified
      {
        get { return _box_guid != null; }
        set { if (value == (_box_guid == null)) _box_guid = value ? this.box_guid : (ulong?)null; }
      }
      private bool ShouldSerializebox_guid() { return box_guidSpecified; }
      private void Resetbox_guid() { box_guidSpecified = false; }

      private bool? _is_assist_finish;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_assist_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_assist_finish
      {
        get { return _is_assist_finish ?? default(bool); }
        set { _is_assist_finish = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_assist_finishSpecified
      {
        get { return _is_assist_finish != null; }
        set { if (value == (_is_assist_finish == null)) _is_assist_finish = value ? this.is_assist_finish : (bool?)null; }
      }
      private bool ShouldSerializeis_assist_finish() { return is_assist_finishSpecified; }
      private void Resetis_assist_finish() { is_assist_finishSpecified = false; }

      private ulong? _curr_assist_user;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curr_assist_user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong curr_assist_user
      {
        get { return _curr_assist_user ?? default(ulong); }
        set { _curr_assist_user = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool curr_assist_userSpecified
      {
        get { return _curr_assist_user != null; }
        set { if (value == (_curr_assist_user == null)) _curr_assist_user = value ? this.curr_assist_user : (ulong?)null; }
      }
      private bool ShouldSerializecurr_assist_user() { return curr_assist_userSpecified; }
      private void Resetcurr_assist_user() { curr_assist_userSpecified = false; }

      private string _curr_assist_user_name;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"curr_assist_user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string curr_assist_user_name
      {
        get { return _curr_assist_user_name ?? ""; }
        set { _curr_assist_user_name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool curr_assist_user_nameSpecified
      {
        get { return _curr_assist_user_name != null; }
        set { if (value == (_curr_assist_user_name == null)) _curr_assist_user_name = value ? this.curr_assist_user_name : (string)null; }
      }
      private bool ShouldSerializecurr_assist_user_name() { return curr_assist_user_nameSpecified; }
      private void Resetcurr_assist_user_name() { curr_assist_user_nameSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamApply")]
  public partial class MSG_SC_TeamApply : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamApply() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private bool? _hyper_link;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hyper_link
    {
      get { return _hyper_link ?? default(bool); }
      set { _hyper_link = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hyper_linkSpecified
    {
      get { return _hyper_link != null; }
      set { if (value == (_hyper_link == null)) _hyper_link = value ? this.hyper_link : (bool?)null; }
    }
    private bool ShouldSerializehyper_link() { return hyper_linkSpecified; }
    private void Resethyper_link() { hyper_linkSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamClear")]
  public partial class MSG_SC_TeamClear : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamClear() {}

    private int? _team_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      get { return _team_id ?? default(int); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      get { return _team_id != null; }
      set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
    }
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamGetInviteList")]
  public partial class MSG_SC_TeamGetInviteList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamGetInviteList() {}

    private bool? _real_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"real_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool real_time
    {
      get { return _real_time ?? default(bool); }
      set { _real_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool real_timeSpecified
    {
      get { return _real_time != null; }
      set { if (value == (_real_time == null)) _real_time = value ? this.real_time : (bool?)null; }
    }
    private bool ShouldSerializereal_time() { return real_timeSpecified; }
    private void Resetreal_time() { real_timeSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _invite_users = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(2, Name=@"invite_users", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> invite_users
    {
      get { return _invite_users; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamGroupSync")]
  public partial class MSG_SC_TeamGroupSync : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamGroupSync() {}

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo> _teams = new global::System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo> teams
    {
      get { return _teams; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
    public partial class TeamInfo : global::ProtoBuf.IExtensible
    {
      public TeamInfo() {}

      private readonly global::System.Collections.Generic.List<proto.TeamMemberInfo> _members = new global::System.Collections.Generic.List<proto.TeamMemberInfo>();
      [global::ProtoBuf.ProtoMember(1, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<proto.TeamMemberInfo> members
      {
        get { return _members; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamInfo")]
  public partial class MSG_SC_TeamInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private proto.TeamInfo _info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    private proto.AutoMatchState? _match_state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.AutoMatchState match_state
    {
      get { return _match_state ?? proto.AutoMatchState.AUTO_MATCH_STATE_NONE; }
      set { _match_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool match_stateSpecified
    {
      get { return _match_state != null; }
      set { if (value == (_match_state == null)) _match_state = value ? this.match_state : (proto.AutoMatchState?)null; }
    }
    private bool ShouldSerializematch_state() { return match_stateSpecified; }
    private void Resetmatch_state() { match_stateSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamInvite")]
  public partial class MSG_SC_TeamInvite : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamInvite() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private string _user_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string user_name
    {
      get { return _user_name ?? ""; }
      set { _user_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_nameSpecified
    {
      get { return _user_name != null; }
      set { if (value == (_user_name == null)) _user_name = value ? this.user_name : (string)null; }
    }
    private bool ShouldSerializeuser_name() { return user_nameSpecified; }
    private void Resetuser_name() { user_nameSpecified = false; }

    private int? _team_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      get { return _team_id ?? default(int); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      get { return _team_id != null; }
      set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
    }
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }

    private string _team_password;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"team_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string team_password
    {
      get { return _team_password ?? ""; }
      set { _team_password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_passwordSpecified
    {
      get { return _team_password != null; }
      set { if (value == (_team_password == null)) _team_password = value ? this.team_password : (string)null; }
    }
    private bool ShouldSerializeteam_password() { return team_passwordSpecified; }
    private void Resetteam_password() { team_passwordSpecified = false; }

    private ulong? _team_guid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"team_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong team_guid
    {
      get { return _team_guid ?? default(ulong); }
      set { _team_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_guidSpecified
    {
      get { return _team_guid != null; }
      set { if (value == (_team_guid == null)) _team_guid = value ? this.team_guid : (ulong?)null; }
    }
    private bool ShouldSerializeteam_guid() { return team_guidSpecified; }
    private void Resetteam_guid() { team_guidSpecified = false; }

    private proto.TeamCustomInfo _team_custom = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"team_custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamCustomInfo team_custom
    {
      get { return _team_custom; }
      set { _team_custom = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamList")]
  public partial class MSG_SC_TeamList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamList() {}

    private proto.TeamCustomInfo _custom = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamCustomInfo custom
    {
      get { return _custom; }
      set { _custom = value; }
    }

    private readonly global::System.Collections.Generic.List<proto.TeamInfo> _team_list = new global::System.Collections.Generic.List<proto.TeamInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"team_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.TeamInfo> team_list
    {
      get { return _team_list; }
    }

    private bool? _refresh_only;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refresh_only", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool refresh_only
    {
      get { return _refresh_only ?? default(bool); }
      set { _refresh_only = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refresh_onlySpecified
    {
      get { return _refresh_only != null; }
      set { if (value == (_refresh_only == null)) _refresh_only = value ? this.refresh_only : (bool?)null; }
    }
    private bool ShouldSerializerefresh_only() { return refresh_onlySpecified; }
    private void Resetrefresh_only() { refresh_onlySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamMemberInfo")]
  public partial class MSG_SC_TeamMemberInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamMemberInfo() {}

    private proto.TeamMemberInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamMemberInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamOper")]
  public partial class MSG_SC_TeamOper : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamOper() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private proto.TeamOperType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.TeamOperType type
    {
      get { return _type ?? proto.TeamOperType.TEAM_OPER_DISMISS; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.TeamOperType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TokenRefresh")]
  public partial class MSG_SC_TokenRefresh : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TokenRefresh() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportAward")]
  public partial class MSG_SC_TransportAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TransportAward() {}

    private int? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportChangeGoods")]
  public partial class MSG_SC_TransportChangeGoods : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TransportChangeGoods() {}

    private int? _goods_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goods_id
    {
      get { return _goods_id ?? default(int); }
      set { _goods_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goods_idSpecified
    {
      get { return _goods_id != null; }
      set { if (value == (_goods_id == null)) _goods_id = value ? this.goods_id : (int?)null; }
    }
    private bool ShouldSerializegoods_id() { return goods_idSpecified; }
    private void Resetgoods_id() { goods_idSpecified = false; }

    private int? _random_award_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int random_award_id
    {
      get { return _random_award_id ?? default(int); }
      set { _random_award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool random_award_idSpecified
    {
      get { return _random_award_id != null; }
      set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
    }
    private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
    private void Resetrandom_award_id() { random_award_idSpecified = false; }

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportLog")]
  public partial class MSG_SC_TransportLog : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TransportLog() {}

    private int? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo> _log_list = new global::System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"log_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo> log_list
    {
      get { return _log_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LogInfo")]
    public partial class LogInfo : global::ProtoBuf.IExtensible
    {
      public LogInfo() {}

      private uint? _create_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint create_time
      {
        get { return _create_time ?? default(uint); }
        set { _create_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool create_timeSpecified
      {
        get { return _create_time != null; }
        set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
      }
      private bool ShouldSerializecreate_time() { return create_timeSpecified; }
      private void Resetcreate_time() { create_timeSpecified = false; }

      private int? _result;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int result
      {
        get { return _result ?? default(int); }
        set { _result = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool resultSpecified
      {
        get { return _result != null; }
        set { if (value == (_result == null)) _result = value ? this.result : (int?)null; }
      }
      private bool ShouldSerializeresult() { return resultSpecified; }
      private void Resetresult() { resultSpecified = false; }

      private ulong? _guid;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong guid
      {
        get { return _guid ?? default(ulong); }
        set { _guid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool guidSpecified
      {
        get { return _guid != null; }
        set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
      }
      private bool ShouldSerializeguid() { return guidSpecified; }
      private void Resetguid() { guidSpecified = false; }

      private string _name;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name ?? ""; }
        set { _name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nameSpecified
      {
        get { return _name != null; }
        set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
      }
      private bool ShouldSerializename() { return nameSpecified; }
      private void Resetname() { nameSpecified = false; }

      private int? _money_robbed_num;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int money_robbed_num
      {
        get { return _money_robbed_num ?? default(int); }
        set { _money_robbed_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool money_robbed_numSpecified
      {
        get { return _money_robbed_num != null; }
        set { if (value == (_money_robbed_num == null)) _money_robbed_num = value ? this.money_robbed_num : (int?)null; }
      }
      private bool ShouldSerializemoney_robbed_num() { return money_robbed_numSpecified; }
      private void Resetmoney_robbed_num() { money_robbed_numSpecified = false; }

      private readonly global::System.Collections.Generic.List<int> _goods_item_robbed_num = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(6, Name=@"goods_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> goods_item_robbed_num
      {
        get { return _goods_item_robbed_num; }
      }

      private readonly global::System.Collections.Generic.List<int> _random_item_robbed_num = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(7, Name=@"random_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> random_item_robbed_num
      {
        get { return _random_item_robbed_num; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportOpen")]
  public partial class MSG_SC_TransportOpen : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TransportOpen() {}

    private readonly global::System.Collections.Generic.List<proto.TransportCarryInfo> _carry_info_list = new global::System.Collections.Generic.List<proto.TransportCarryInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"carry_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.TransportCarryInfo> carry_info_list
    {
      get { return _carry_info_list; }
    }

    private int? _goods_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goods_id
    {
      get { return _goods_id ?? default(int); }
      set { _goods_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goods_idSpecified
    {
      get { return _goods_id != null; }
      set { if (value == (_goods_id == null)) _goods_id = value ? this.goods_id : (int?)null; }
    }
    private bool ShouldSerializegoods_id() { return goods_idSpecified; }
    private void Resetgoods_id() { goods_idSpecified = false; }

    private int? _random_award_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int random_award_id
    {
      get { return _random_award_id ?? default(int); }
      set { _random_award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool random_award_idSpecified
    {
      get { return _random_award_id != null; }
      set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
    }
    private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
    private void Resetrandom_award_id() { random_award_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportOpenRob")]
  public partial class MSG_SC_TransportOpenRob : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TransportOpenRob() {}

    private int? _goods_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goods_level
    {
      get { return _goods_level ?? default(int); }
      set { _goods_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goods_levelSpecified
    {
      get { return _goods_level != null; }
      set { if (value == (_goods_level == null)) _goods_level = value ? this.goods_level : (int?)null; }
    }
    private bool ShouldSerializegoods_level() { return goods_levelSpecified; }
    private void Resetgoods_level() { goods_levelSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.TransportRobInfo> _rob_info_list = new global::System.Collections.Generic.List<proto.TransportRobInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rob_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.TransportRobInfo> rob_info_list
    {
      get { return _rob_info_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportSynInfo")]
  public partial class MSG_SC_TransportSynInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TransportSynInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private int? _carry_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"carry_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int carry_times
    {
      get { return _carry_times ?? default(int); }
      set { _carry_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool carry_timesSpecified
    {
      get { return _carry_times != null; }
      set { if (value == (_carry_times == null)) _carry_times = value ? this.carry_times : (int?)null; }
    }
    private bool ShouldSerializecarry_times() { return carry_timesSpecified; }
    private void Resetcarry_times() { carry_timesSpecified = false; }

    private int? _rob_times;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rob_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rob_times
    {
      get { return _rob_times ?? default(int); }
      set { _rob_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rob_timesSpecified
    {
      get { return _rob_times != null; }
      set { if (value == (_rob_times == null)) _rob_times = value ? this.rob_times : (int?)null; }
    }
    private bool ShouldSerializerob_times() { return rob_timesSpecified; }
    private void Resetrob_times() { rob_timesSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.MSG_SC_TransportSynInfo.CarryInfo> _carry_info_list = new global::System.Collections.Generic.List<proto.MSG_SC_TransportSynInfo.CarryInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"carry_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_TransportSynInfo.CarryInfo> carry_info_list
    {
      get { return _carry_info_list; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarryInfo")]
    public partial class CarryInfo : global::ProtoBuf.IExtensible
    {
      public CarryInfo() {}

      private int? _finish_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int finish_time
      {
        get { return _finish_time ?? default(int); }
        set { _finish_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool finish_timeSpecified
      {
        get { return _finish_time != null; }
        set { if (value == (_finish_time == null)) _finish_time = value ? this.finish_time : (int?)null; }
      }
      private bool ShouldSerializefinish_time() { return finish_timeSpecified; }
      private void Resetfinish_time() { finish_timeSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UpdatePlayers")]
  public partial class MSG_SC_UpdatePlayers : global::ProtoBuf.IExtensible
  {
    public MSG_SC_UpdatePlayers() {}

    private readonly global::System.Collections.Generic.List<proto.InteractPlayer> _players = new global::System.Collections.Generic.List<proto.InteractPlayer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.InteractPlayer> players
    {
      get { return _players; }
    }

    private bool? _is_refresh;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_refresh
    {
      get { return _is_refresh ?? default(bool); }
      set { _is_refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_refreshSpecified
    {
      get { return _is_refresh != null; }
      set { if (value == (_is_refresh == null)) _is_refresh = value ? this.is_refresh : (bool?)null; }
    }
    private bool ShouldSerializeis_refresh() { return is_refreshSpecified; }
    private void Resetis_refresh() { is_refreshSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UpdateTransformCode")]
  public partial class MSG_SC_UpdateTransformCode : global::ProtoBuf.IExtensible
  {
    public MSG_SC_UpdateTransformCode() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private string _code;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string code
    {
      get { return _code ?? ""; }
      set { _code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool codeSpecified
    {
      get { return _code != null; }
      set { if (value == (_code == null)) _code = value ? this.code : (string)null; }
    }
    private bool ShouldSerializecode() { return codeSpecified; }
    private void Resetcode() { codeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UserGuideFinish")]
  public partial class MSG_SC_UserGuideFinish : global::ProtoBuf.IExtensible
  {
    public MSG_SC_UserGuideFinish() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UserGuideInfo")]
  public partial class MSG_SC_UserGuideInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_UserGuideInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private uint? _zero_step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zero_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint zero_step
    {
      get { return _zero_step ?? default(uint); }
      set { _zero_step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zero_stepSpecified
    {
      get { return _zero_step != null; }
      set { if (value == (_zero_step == null)) _zero_step = value ? this.zero_step : (uint?)null; }
    }
    private bool ShouldSerializezero_step() { return zero_stepSpecified; }
    private void Resetzero_step() { zero_stepSpecified = false; }

    private byte[] _finish_flags;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finish_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] finish_flags
    {
      get { return _finish_flags ?? null; }
      set { _finish_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finish_flagsSpecified
    {
      get { return _finish_flags != null; }
      set { if (value == (_finish_flags == null)) _finish_flags = value ? this.finish_flags : (byte[])null; }
    }
    private bool ShouldSerializefinish_flags() { return finish_flagsSpecified; }
    private void Resetfinish_flags() { finish_flagsSpecified = false; }

    private int? _open_flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"open_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_flag
    {
      get { return _open_flag ?? default(int); }
      set { _open_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_flagSpecified
    {
      get { return _open_flag != null; }
      set { if (value == (_open_flag == null)) _open_flag = value ? this.open_flag : (int?)null; }
    }
    private bool ShouldSerializeopen_flag() { return open_flagSpecified; }
    private void Resetopen_flag() { open_flagSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UserInfo")]
  public partial class MSG_SC_UserInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_UserInfo() {}

    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private byte[] _syn_flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"syn_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] syn_flag
    {
      get { return _syn_flag ?? null; }
      set { _syn_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool syn_flagSpecified
    {
      get { return _syn_flag != null; }
      set { if (value == (_syn_flag == null)) _syn_flag = value ? this.syn_flag : (byte[])null; }
    }
    private bool ShouldSerializesyn_flag() { return syn_flagSpecified; }
    private void Resetsyn_flag() { syn_flagSpecified = false; }

    private string _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    private int? _gender;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gender
    {
      get { return _gender ?? default(int); }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set { if (value == (_gender == null)) _gender = value ? this.gender : (int?)null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }

    private int? _main_hero_index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"main_hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int main_hero_index
    {
      get { return _main_hero_index ?? default(int); }
      set { _main_hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool main_hero_indexSpecified
    {
      get { return _main_hero_index != null; }
      set { if (value == (_main_hero_index == null)) _main_hero_index = value ? this.main_hero_index : (int?)null; }
    }
    private bool ShouldSerializemain_hero_index() { return main_hero_indexSpecified; }
    private void Resetmain_hero_index() { main_hero_indexSpecified = false; }

    private int? _level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private int? _exp;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp ?? default(int); }
      set { _exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expSpecified
    {
      get { return _exp != null; }
      set { if (value == (_exp == null)) _exp = value ? this.exp : (int?)null; }
    }
    private bool ShouldSerializeexp() { return expSpecified; }
    private void Resetexp() { expSpecified = false; }

    private int? _energy;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energy
    {
      get { return _energy ?? default(int); }
      set { _energy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energySpecified
    {
      get { return _energy != null; }
      set { if (value == (_energy == null)) _energy = value ? this.energy : (int?)null; }
    }
    private bool ShouldSerializeenergy() { return energySpecified; }
    private void Resetenergy() { energySpecified = false; }

    private uint? _next_energy_recover_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"next_energy_recover_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_energy_recover_time
    {
      get { return _next_energy_recover_time ?? default(uint); }
      set { _next_energy_recover_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_energy_recover_timeSpecified
    {
      get { return _next_energy_recover_time != null; }
      set { if (value == (_next_energy_recover_time == null)) _next_energy_recover_time = value ? this.next_energy_recover_time : (uint?)null; }
    }
    private bool ShouldSerializenext_energy_recover_time() { return next_energy_recover_timeSpecified; }
    private void Resetnext_energy_recover_time() { next_energy_recover_timeSpecified = false; }

    private uint? _next_energy_all_recover_time;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_energy_all_recover_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_energy_all_recover_time
    {
      get { return _next_energy_all_recover_time ?? default(uint); }
      set { _next_energy_all_recover_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_energy_all_recover_timeSpecified
    {
      get { return _next_energy_all_recover_time != null; }
      set { if (value == (_next_energy_all_recover_time == null)) _next_energy_all_recover_time = value ? this.next_energy_all_recover_time : (uint?)null; }
    }
    private bool ShouldSerializenext_energy_all_recover_time() { return next_energy_all_recover_timeSpecified; }
    private void Resetnext_energy_all_recover_time() { next_energy_all_recover_timeSpecified = false; }

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      get { return _vip_level ?? default(int); }
      set { _vip_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_levelSpecified
    {
      get { return _vip_level != null; }
      set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
    }
    private bool ShouldSerializevip_level() { return vip_levelSpecified; }
    private void Resetvip_level() { vip_levelSpecified = false; }

    private int? _gold;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
    }
    private bool ShouldSerializegold() { return goldSpecified; }
    private void Resetgold() { goldSpecified = false; }

    private int? _diamond;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond
    {
      get { return _diamond ?? default(int); }
      set { _diamond = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamondSpecified
    {
      get { return _diamond != null; }
      set { if (value == (_diamond == null)) _diamond = value ? this.diamond : (int?)null; }
    }
    private bool ShouldSerializediamond() { return diamondSpecified; }
    private void Resetdiamond() { diamondSpecified = false; }

    private uint? _soul_money;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"soul_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint soul_money
    {
      get { return _soul_money ?? default(uint); }
      set { _soul_money = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soul_moneySpecified
    {
      get { return _soul_money != null; }
      set { if (value == (_soul_money == null)) _soul_money = value ? this.soul_money : (uint?)null; }
    }
    private bool ShouldSerializesoul_money() { return soul_moneySpecified; }
    private void Resetsoul_money() { soul_moneySpecified = false; }

    private uint? _pve_money;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pve_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pve_money
    {
      get { return _pve_money ?? default(uint); }
      set { _pve_money = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pve_moneySpecified
    {
      get { return _pve_money != null; }
      set { if (value == (_pve_money == null)) _pve_money = value ? this.pve_money : (uint?)null; }
    }
    private bool ShouldSerializepve_money() { return pve_moneySpecified; }
    private void Resetpve_money() { pve_moneySpecified = false; }

    private uint? _total_charge_diamond;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"total_charge_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_charge_diamond
    {
      get { return _total_charge_diamond ?? default(uint); }
      set { _total_charge_diamond = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_charge_diamondSpecified
    {
      get { return _total_charge_diamond != null; }
      set { if (value == (_total_charge_diamond == null)) _total_charge_diamond = value ? this.total_charge_diamond : (uint?)null; }
    }
    private bool ShouldSerializetotal_charge_diamond() { return total_charge_diamondSpecified; }
    private void Resettotal_charge_diamond() { total_charge_diamondSpecified = false; }

    private byte[] _hero_tree;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"hero_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] hero_tree
    {
      get { return _hero_tree ?? null; }
      set { _hero_tree = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_treeSpecified
    {
      get { return _hero_tree != null; }
      set { if (value == (_hero_tree == null)) _hero_tree = value ? this.hero_tree : (byte[])null; }
    }
    private bool ShouldSerializehero_tree() { return hero_treeSpecified; }
    private void Resethero_tree() { hero_treeSpecified = false; }

    private byte[] _equip_tree;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"equip_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] equip_tree
    {
      get { return _equip_tree ?? null; }
      set { _equip_tree = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_treeSpecified
    {
      get { return _equip_tree != null; }
      set { if (value == (_equip_tree == null)) _equip_tree = value ? this.equip_tree : (byte[])null; }
    }
    private bool ShouldSerializeequip_tree() { return equip_treeSpecified; }
    private void Resetequip_tree() { equip_treeSpecified = false; }

    private byte[] _xg_push_flags;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"xg_push_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] xg_push_flags
    {
      get { return _xg_push_flags ?? null; }
      set { _xg_push_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xg_push_flagsSpecified
    {
      get { return _xg_push_flags != null; }
      set { if (value == (_xg_push_flags == null)) _xg_push_flags = value ? this.xg_push_flags : (byte[])null; }
    }
    private bool ShouldSerializexg_push_flags() { return xg_push_flagsSpecified; }
    private void Resetxg_push_flags() { xg_push_flagsSpecified = false; }

    private bool? _xg_push_light;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"xg_push_light", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool xg_push_light
    {
      get { return _xg_push_light ?? default(bool); }
      set { _xg_push_light = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xg_push_lightSpecified
    {
      get { return _xg_push_light != null; }
      set { if (value == (_xg_push_light == null)) _xg_push_light = value ? this.xg_push_light : (bool?)null; }
    }
    private bool ShouldSerializexg_push_light() { return xg_push_lightSpecified; }
    private void Resetxg_push_light() { xg_push_lightSpecified = false; }

    private uint? _next_rename_time;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"next_rename_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_rename_time
    {
      get { return _next_rename_time ?? default(uint); }
      set { _next_rename_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_rename_timeSpecified
    {
      get { return _next_rename_time != null; }
      set { if (value == (_next_rename_time == null)) _next_rename_time = value ? this.next_rename_time : (uint?)null; }
    }
    private bool ShouldSerializenext_rename_time() { return next_rename_timeSpecified; }
    private void Resetnext_rename_time() { next_rename_timeSpecified = false; }

    private uint? _role_create_time;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"role_create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role_create_time
    {
      get { return _role_create_time ?? default(uint); }
      set { _role_create_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool role_create_timeSpecified
    {
      get { return _role_create_time != null; }
      set { if (value == (_role_create_time == null)) _role_create_time = value ? this.role_create_time : (uint?)null; }
    }
    private bool ShouldSerializerole_create_time() { return role_create_timeSpecified; }
    private void Resetrole_create_time() { role_create_timeSpecified = false; }

    private int? _show_hero_index;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"show_hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_hero_index
    {
      get { return _show_hero_index ?? default(int); }
      set { _show_hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_hero_indexSpecified
    {
      get { return _show_hero_index != null; }
      set { if (value == (_show_hero_index == null)) _show_hero_index = value ? this.show_hero_index : (int?)null; }
    }
    private bool ShouldSerializeshow_hero_index() { return show_hero_indexSpecified; }
    private void Resetshow_hero_index() { show_hero_indexSpecified = false; }

    private bool? _is_first_login;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"is_first_login", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_first_login
    {
      get { return _is_first_login ?? default(bool); }
      set { _is_first_login = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_first_loginSpecified
    {
      get { return _is_first_login != null; }
      set { if (value == (_is_first_login == null)) _is_first_login = value ? this.is_first_login : (bool?)null; }
    }
    private bool ShouldSerializeis_first_login() { return is_first_loginSpecified; }
    private void Resetis_first_login() { is_first_loginSpecified = false; }

    private int? _max_level;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_level
    {
      get { return _max_level ?? default(int); }
      set { _max_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_levelSpecified
    {
      get { return _max_level != null; }
      set { if (value == (_max_level == null)) _max_level = value ? this.max_level : (int?)null; }
    }
    private bool ShouldSerializemax_level() { return max_levelSpecified; }
    private void Resetmax_level() { max_levelSpecified = false; }

    private int? _activity_point;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"activity_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_point
    {
      get { return _activity_point ?? default(int); }
      set { _activity_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_pointSpecified
    {
      get { return _activity_point != null; }
      set { if (value == (_activity_point == null)) _activity_point = value ? this.activity_point : (int?)null; }
    }
    private bool ShouldSerializeactivity_point() { return activity_pointSpecified; }
    private void Resetactivity_point() { activity_pointSpecified = false; }

    private int? _match_point;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int match_point
    {
      get { return _match_point ?? default(int); }
      set { _match_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool match_pointSpecified
    {
      get { return _match_point != null; }
      set { if (value == (_match_point == null)) _match_point = value ? this.match_point : (int?)null; }
    }
    private bool ShouldSerializematch_point() { return match_pointSpecified; }
    private void Resetmatch_point() { match_pointSpecified = false; }

    private int? _coin_3v3;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"coin_3v3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_3v3
    {
      get { return _coin_3v3 ?? default(int); }
      set { _coin_3v3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_3v3Specified
    {
      get { return _coin_3v3 != null; }
      set { if (value == (_coin_3v3 == null)) _coin_3v3 = value ? this.coin_3v3 : (int?)null; }
    }
    private bool ShouldSerializecoin_3v3() { return coin_3v3Specified; }
    private void Resetcoin_3v3() { coin_3v3Specified = false; }

    private uint? _pvp_win_times;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"pvp_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pvp_win_times
    {
      get { return _pvp_win_times ?? default(uint); }
      set { _pvp_win_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvp_win_timesSpecified
    {
      get { return _pvp_win_times != null; }
      set { if (value == (_pvp_win_times == null)) _pvp_win_times = value ? this.pvp_win_times : (uint?)null; }
    }
    private bool ShouldSerializepvp_win_times() { return pvp_win_timesSpecified; }
    private void Resetpvp_win_times() { pvp_win_timesSpecified = false; }

    private int? _last_match_point;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"last_match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_match_point
    {
      get { return _last_match_point ?? default(int); }
      set { _last_match_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_match_pointSpecified
    {
      get { return _last_match_point != null; }
      set { if (value == (_last_match_point == null)) _last_match_point = value ? this.last_match_point : (int?)null; }
    }
    private bool ShouldSerializelast_match_point() { return last_match_pointSpecified; }
    private void Resetlast_match_point() { last_match_pointSpecified = false; }

    private int? _friend_value;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"friend_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int friend_value
    {
      get { return _friend_value ?? default(int); }
      set { _friend_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friend_valueSpecified
    {
      get { return _friend_value != null; }
      set { if (value == (_friend_value == null)) _friend_value = value ? this.friend_value : (int?)null; }
    }
    private bool ShouldSerializefriend_value() { return friend_valueSpecified; }
    private void Resetfriend_value() { friend_valueSpecified = false; }

    private uint? _pvp_join_times;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"pvp_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pvp_join_times
    {
      get { return _pvp_join_times ?? default(uint); }
      set { _pvp_join_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvp_join_timesSpecified
    {
      get { return _pvp_join_times != null; }
      set { if (value == (_pvp_join_times == null)) _pvp_join_times = value ? this.pvp_join_times : (uint?)null; }
    }
    private bool ShouldSerializepvp_join_times() { return pvp_join_timesSpecified; }
    private void Resetpvp_join_times() { pvp_join_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_VipGetDailyAward")]
  public partial class MSG_SC_VipGetDailyAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_VipGetDailyAward() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_VipStoreBuy")]
  public partial class MSG_SC_VipStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_SC_VipStoreBuy() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_VipTreasureBoxGetItem")]
  public partial class MSG_SC_VipTreasureBoxGetItem : global::ProtoBuf.IExtensible
  {
    public MSG_SC_VipTreasureBoxGetItem() {}

    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SS_EnterGameCheck")]
  public partial class MSG_SS_EnterGameCheck : global::ProtoBuf.IExtensible
  {
    public MSG_SS_EnterGameCheck() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
