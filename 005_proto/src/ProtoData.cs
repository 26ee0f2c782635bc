#pragma warning disable 1591, 0612

namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchieveAwardInfo")]
  public partial class AchieveAwardInfo : global::ProtoBuf.IExtensible
  {
    public AchieveAwardInfo() {}

    private uint? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _award_flags;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint award_flags
    {
      get { return _award_flags ?? default(uint); }
      set { _award_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_flagsSpecified
    {
      get { return _award_flags != null; }
      set { if (value == (_award_flags == null)) _award_flags = value ? this.award_flags : (uint?)null; }
    }
    private bool ShouldSerializeaward_flags() { return award_flagsSpecified; }
    private void Resetaward_flags() { award_flagsSpecified = false; }

    private uint? _award_pkg_flags;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_pkg_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint award_pkg_flags
    {
      get { return _award_pkg_flags ?? default(uint); }
      set { _award_pkg_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_pkg_flagsSpecified
    {
      get { return _award_pkg_flags != null; }
      set { if (value == (_award_pkg_flags == null)) _award_pkg_flags = value ? this.award_pkg_flags : (uint?)null; }
    }
    private bool ShouldSerializeaward_pkg_flags() { return award_pkg_flagsSpecified; }
    private void Resetaward_pkg_flags() { award_pkg_flagsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchieveInfo")]
  public partial class AchieveInfo : global::ProtoBuf.IExtensible
  {
    public AchieveInfo() {}

    private uint? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _cnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cnt
    {
      get { return _cnt ?? default(uint); }
      set { _cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cntSpecified
    {
      get { return _cnt != null; }
      set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (uint?)null; }
    }
    private bool ShouldSerializecnt() { return cntSpecified; }
    private void Resetcnt() { cntSpecified = false; }

    private uint? _cnt_ext;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt_ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cnt_ext
    {
      get { return _cnt_ext ?? default(uint); }
      set { _cnt_ext = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cnt_extSpecified
    {
      get { return _cnt_ext != null; }
      set { if (value == (_cnt_ext == null)) _cnt_ext = value ? this.cnt_ext : (uint?)null; }
    }
    private bool ShouldSerializecnt_ext() { return cnt_extSpecified; }
    private void Resetcnt_ext() { cnt_extSpecified = false; }

    private byte[] _sub_award_flags;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sub_award_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] sub_award_flags
    {
      get { return _sub_award_flags ?? null; }
      set { _sub_award_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sub_award_flagsSpecified
    {
      get { return _sub_award_flags != null; }
      set { if (value == (_sub_award_flags == null)) _sub_award_flags = value ? this.sub_award_flags : (byte[])null; }
    }
    private bool ShouldSerializesub_award_flags() { return sub_award_flagsSpecified; }
    private void Resetsub_award_flags() { sub_award_flagsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
  public partial class ActivityInfo : global::ProtoBuf.IExtensible
  {
    public ActivityInfo() {}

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

    private bool? _display;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool display
    {
      get { return _display ?? default(bool); }
      set { _display = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool displaySpecified
    {
      get { return _display != null; }
      set { if (value == (_display == null)) _display = value ? this.display : (bool?)null; }
    }
    private bool ShouldSerializedisplay() { return displaySpecified; }
    private void Resetdisplay() { displaySpecified = false; }

    private bool? _open;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private proto.ActivityStateFlag? _state;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ActivityStateFlag state
    {
      get { return _state ?? proto.ActivityStateFlag.ASF_DISABLE; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (proto.ActivityStateFlag?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    private int? _times;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _maxtimes;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxtimes
    {
      get { return _maxtimes ?? default(int); }
      set { _maxtimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxtimesSpecified
    {
      get { return _maxtimes != null; }
      set { if (value == (_maxtimes == null)) _maxtimes = value ? this.maxtimes : (int?)null; }
    }
    private bool ShouldSerializemaxtimes() { return maxtimesSpecified; }
    private void Resetmaxtimes() { maxtimesSpecified = false; }

    private uint? _next_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"next_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_time
    {
      get { return _next_time ?? default(uint); }
      set { _next_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_timeSpecified
    {
      get { return _next_time != null; }
      set { if (value == (_next_time == null)) _next_time = value ? this.next_time : (uint?)null; }
    }
    private bool ShouldSerializenext_time() { return next_timeSpecified; }
    private void Resetnext_time() { next_timeSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _counters = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"counters", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> counters
    {
      get { return _counters; }
    }

    private proto.WorldBossInfo _world_boss_info = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"world_boss_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.WorldBossInfo world_boss_info
    {
      get { return _world_boss_info; }
      set { _world_boss_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeInfo")]
  public partial class ArenaChallengeInfo : global::ProtoBuf.IExtensible
  {
    public ArenaChallengeInfo() {}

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

    private int? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private string _name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private readonly global::System.Collections.Generic.List<proto.ArenaChallengeInfo.HeroInfo> _heros = new global::System.Collections.Generic.List<proto.ArenaChallengeInfo.HeroInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.ArenaChallengeInfo.HeroInfo> heros
    {
      get { return _heros; }
    }

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private proto.BasicUserShowHeroInfo _show_hero = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero
    {
      get { return _show_hero; }
      set { _show_hero = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
    public partial class HeroInfo : global::ProtoBuf.IExtensible
    {
      public HeroInfo() {}

      private int? _monster_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int monster_id
      {
        get { return _monster_id ?? default(int); }
        set { _monster_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool monster_idSpecified
      {
        get { return _monster_id != null; }
        set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
      }
      private bool ShouldSerializemonster_id() { return monster_idSpecified; }
      private void Resetmonster_id() { monster_idSpecified = false; }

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

      private int? _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      private int? _star;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int star
      {
        get { return _star ?? default(int); }
        set { _star = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool starSpecified
      {
        get { return _star != null; }
        set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
      }
      private bool ShouldSerializestar() { return starSpecified; }
      private void Resetstar() { starSpecified = false; }

      private int? _talent_level;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int talent_level
      {
        get { return _talent_level ?? default(int); }
        set { _talent_level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool talent_levelSpecified
      {
        get { return _talent_level != null; }
        set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
      }
      private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
      private void Resettalent_level() { talent_levelSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicUserInfo")]
  public partial class BasicUserInfo : global::ProtoBuf.IExtensible
  {
    public BasicUserInfo() {}

    private proto.BasicUserInfoType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BasicUserInfoType type
    {
      get { return _type ?? proto.BasicUserInfoType.BUIT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.BasicUserInfoType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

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

    private proto.RoleGender? _gender;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.RoleGender gender
    {
      get { return _gender ?? proto.RoleGender.GENDER_INVALID; }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set { if (value == (_gender == null)) _gender = value ? this.gender : (proto.RoleGender?)null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }

    private proto.BasicUserShowHeroInfo _show_hero = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero
    {
      get { return _show_hero; }
      set { _show_hero = value; }
    }

    private int? _level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private readonly global::System.Collections.Generic.List<proto.BasicUserLineUpHeroInfo> _heros = new global::System.Collections.Generic.List<proto.BasicUserLineUpHeroInfo>();
    [global::ProtoBuf.ProtoMember(12, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BasicUserLineUpHeroInfo> heros
    {
      get { return _heros; }
    }

    private ulong? _guild_guid;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private string _guild_name;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name ?? ""; }
      set { _guild_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_nameSpecified
    {
      get { return _guild_name != null; }
      set { if (value == (_guild_name == null)) _guild_name = value ? this.guild_name : (string)null; }
    }
    private bool ShouldSerializeguild_name() { return guild_nameSpecified; }
    private void Resetguild_name() { guild_nameSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _achieve_points = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(15, Name=@"achieve_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> achieve_points
    {
      get { return _achieve_points; }
    }

    private ulong? _praised_times;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"praised_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong praised_times
    {
      get { return _praised_times ?? default(ulong); }
      set { _praised_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praised_timesSpecified
    {
      get { return _praised_times != null; }
      set { if (value == (_praised_times == null)) _praised_times = value ? this.praised_times : (ulong?)null; }
    }
    private bool ShouldSerializepraised_times() { return praised_timesSpecified; }
    private void Resetpraised_times() { praised_timesSpecified = false; }

    private uint? _last_login_time;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"last_login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_login_time
    {
      get { return _last_login_time ?? default(uint); }
      set { _last_login_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_login_timeSpecified
    {
      get { return _last_login_time != null; }
      set { if (value == (_last_login_time == null)) _last_login_time = value ? this.last_login_time : (uint?)null; }
    }
    private bool ShouldSerializelast_login_time() { return last_login_timeSpecified; }
    private void Resetlast_login_time() { last_login_timeSpecified = false; }

    private int? _match_point;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _last_offline_time;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"last_offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_offline_time
    {
      get { return _last_offline_time ?? default(uint); }
      set { _last_offline_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_offline_timeSpecified
    {
      get { return _last_offline_time != null; }
      set { if (value == (_last_offline_time == null)) _last_offline_time = value ? this.last_offline_time : (uint?)null; }
    }
    private bool ShouldSerializelast_offline_time() { return last_offline_timeSpecified; }
    private void Resetlast_offline_time() { last_offline_timeSpecified = false; }

    private int? _last_match_point;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"last_match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _arena_rank;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"arena_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int arena_rank
    {
      get { return _arena_rank ?? default(int); }
      set { _arena_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool arena_rankSpecified
    {
      get { return _arena_rank != null; }
      set { if (value == (_arena_rank == null)) _arena_rank = value ? this.arena_rank : (int?)null; }
    }
    private bool ShouldSerializearena_rank() { return arena_rankSpecified; }
    private void Resetarena_rank() { arena_rankSpecified = false; }

    private uint? _guild_sign;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"guild_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guild_sign
    {
      get { return _guild_sign ?? default(uint); }
      set { _guild_sign = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_signSpecified
    {
      get { return _guild_sign != null; }
      set { if (value == (_guild_sign == null)) _guild_sign = value ? this.guild_sign : (uint?)null; }
    }
    private bool ShouldSerializeguild_sign() { return guild_signSpecified; }
    private void Resetguild_sign() { guild_signSpecified = false; }

    private bool? _home_create;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"home_create", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool home_create
    {
      get { return _home_create ?? default(bool); }
      set { _home_create = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_createSpecified
    {
      get { return _home_create != null; }
      set { if (value == (_home_create == null)) _home_create = value ? this.home_create : (bool?)null; }
    }
    private bool ShouldSerializehome_create() { return home_createSpecified; }
    private void Resethome_create() { home_createSpecified = false; }

    private byte[] _home_notify_flags;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"home_notify_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] home_notify_flags
    {
      get { return _home_notify_flags ?? null; }
      set { _home_notify_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_notify_flagsSpecified
    {
      get { return _home_notify_flags != null; }
      set { if (value == (_home_notify_flags == null)) _home_notify_flags = value ? this.home_notify_flags : (byte[])null; }
    }
    private bool ShouldSerializehome_notify_flags() { return home_notify_flagsSpecified; }
    private void Resethome_notify_flags() { home_notify_flagsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicUserLineUpHeroInfo")]
  public partial class BasicUserLineUpHeroInfo : global::ProtoBuf.IExtensible
  {
    public BasicUserLineUpHeroInfo() {}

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

    private int? _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }

    private int? _talent_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent_level
    {
      get { return _talent_level ?? default(int); }
      set { _talent_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool talent_levelSpecified
    {
      get { return _talent_level != null; }
      set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
    }
    private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
    private void Resettalent_level() { talent_levelSpecified = false; }

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicUserShowHeroInfo")]
  public partial class BasicUserShowHeroInfo : global::ProtoBuf.IExtensible
  {
    public BasicUserShowHeroInfo() {}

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

    private int? _talent_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent_level
    {
      get { return _talent_level ?? default(int); }
      set { _talent_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool talent_levelSpecified
    {
      get { return _talent_level != null; }
      set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
    }
    private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
    private void Resettalent_level() { talent_levelSpecified = false; }

    private int? _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAward")]
  public partial class BattleAward : global::ProtoBuf.IExtensible
  {
    public BattleAward() {}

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

    private int? _num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num ?? default(int); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
    }
    private bool ShouldSerializenum() { return numSpecified; }
    private void Resetnum() { numSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleConfig")]
  public partial class BattleConfig : global::ProtoBuf.IExtensible
  {
    public BattleConfig() {}

    private float? _battletick_interval;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battletick_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float battletick_interval
    {
      get { return _battletick_interval ?? default(float); }
      set { _battletick_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battletick_intervalSpecified
    {
      get { return _battletick_interval != null; }
      set { if (value == (_battletick_interval == null)) _battletick_interval = value ? this.battletick_interval : (float?)null; }
    }
    private bool ShouldSerializebattletick_interval() { return battletick_intervalSpecified; }
    private void Resetbattletick_interval() { battletick_intervalSpecified = false; }

    private float? _response_threshold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"response_threshold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float response_threshold
    {
      get { return _response_threshold ?? default(float); }
      set { _response_threshold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool response_thresholdSpecified
    {
      get { return _response_threshold != null; }
      set { if (value == (_response_threshold == null)) _response_threshold = value ? this.response_threshold : (float?)null; }
    }
    private bool ShouldSerializeresponse_threshold() { return response_thresholdSpecified; }
    private void Resetresponse_threshold() { response_thresholdSpecified = false; }

    private float? _sync_framerate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sync_framerate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float sync_framerate
    {
      get { return _sync_framerate ?? default(float); }
      set { _sync_framerate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sync_framerateSpecified
    {
      get { return _sync_framerate != null; }
      set { if (value == (_sync_framerate == null)) _sync_framerate = value ? this.sync_framerate : (float?)null; }
    }
    private bool ShouldSerializesync_framerate() { return sync_framerateSpecified; }
    private void Resetsync_framerate() { sync_framerateSpecified = false; }

    private float? _disconnect_timeout;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"disconnect_timeout", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float disconnect_timeout
    {
      get { return _disconnect_timeout ?? default(float); }
      set { _disconnect_timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool disconnect_timeoutSpecified
    {
      get { return _disconnect_timeout != null; }
      set { if (value == (_disconnect_timeout == null)) _disconnect_timeout = value ? this.disconnect_timeout : (float?)null; }
    }
    private bool ShouldSerializedisconnect_timeout() { return disconnect_timeoutSpecified; }
    private void Resetdisconnect_timeout() { disconnect_timeoutSpecified = false; }

    private bool? _all_wait_sync;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"all_wait_sync", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool all_wait_sync
    {
      get { return _all_wait_sync ?? default(bool); }
      set { _all_wait_sync = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool all_wait_syncSpecified
    {
      get { return _all_wait_sync != null; }
      set { if (value == (_all_wait_sync == null)) _all_wait_sync = value ? this.all_wait_sync : (bool?)null; }
    }
    private bool ShouldSerializeall_wait_sync() { return all_wait_syncSpecified; }
    private void Resetall_wait_sync() { all_wait_syncSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleFps")]
  public partial class BattleFps : global::ProtoBuf.IExtensible
  {
    public BattleFps() {}

    private int? _avg_fps;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"avg_fps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int avg_fps
    {
      get { return _avg_fps ?? default(int); }
      set { _avg_fps = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool avg_fpsSpecified
    {
      get { return _avg_fps != null; }
      set { if (value == (_avg_fps == null)) _avg_fps = value ? this.avg_fps : (int?)null; }
    }
    private bool ShouldSerializeavg_fps() { return avg_fpsSpecified; }
    private void Resetavg_fps() { avg_fpsSpecified = false; }

    private int? _min_fps;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"min_fps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int min_fps
    {
      get { return _min_fps ?? default(int); }
      set { _min_fps = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool min_fpsSpecified
    {
      get { return _min_fps != null; }
      set { if (value == (_min_fps == null)) _min_fps = value ? this.min_fps : (int?)null; }
    }
    private bool ShouldSerializemin_fps() { return min_fpsSpecified; }
    private void Resetmin_fps() { min_fpsSpecified = false; }

    private int? _max_fps;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_fps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_fps
    {
      get { return _max_fps ?? default(int); }
      set { _max_fps = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_fpsSpecified
    {
      get { return _max_fps != null; }
      set { if (value == (_max_fps == null)) _max_fps = value ? this.max_fps : (int?)null; }
    }
    private bool ShouldSerializemax_fps() { return max_fpsSpecified; }
    private void Resetmax_fps() { max_fpsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePlayer")]
  public partial class BattlePlayer : global::ProtoBuf.IExtensible
  {
    public BattlePlayer() {}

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

    private int? _hero_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _area_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int area_id
    {
      get { return _area_id ?? default(int); }
      set { _area_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool area_idSpecified
    {
      get { return _area_id != null; }
      set { if (value == (_area_id == null)) _area_id = value ? this.area_id : (int?)null; }
    }
    private bool ShouldSerializearea_id() { return area_idSpecified; }
    private void Resetarea_id() { area_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.SyncObject> _heros = new global::System.Collections.Generic.List<proto.SyncObject>();
    [global::ProtoBuf.ProtoMember(4, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.SyncObject> heros
    {
      get { return _heros; }
    }

    private readonly global::System.Collections.Generic.List<int> _hero_states = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"hero_states", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hero_states
    {
      get { return _hero_states; }
    }

    private readonly global::System.Collections.Generic.List<proto.BattlePlayer.Callout> _callouts = new global::System.Collections.Generic.List<proto.BattlePlayer.Callout>();
    [global::ProtoBuf.ProtoMember(6, Name=@"callouts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BattlePlayer.Callout> callouts
    {
      get { return _callouts; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Callout")]
    public partial class Callout : global::ProtoBuf.IExtensible
    {
      public Callout() {}

      private int? _hero_index;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      private float? _timeout;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float timeout
      {
        get { return _timeout ?? default(float); }
        set { _timeout = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timeoutSpecified
      {
        get { return _timeout != null; }
        set { if (value == (_timeout == null)) _timeout = value ? this.timeout : (float?)null; }
      }
      private bool ShouldSerializetimeout() { return timeoutSpecified; }
      private void Resettimeout() { timeoutSpecified = false; }

      private bool? _is_dead;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_dead
      {
        get { return _is_dead ?? default(bool); }
        set { _is_dead = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_deadSpecified
      {
        get { return _is_dead != null; }
        set { if (value == (_is_dead == null)) _is_dead = value ? this.is_dead : (bool?)null; }
      }
      private bool ShouldSerializeis_dead() { return is_deadSpecified; }
      private void Resetis_dead() { is_deadSpecified = false; }

      private int? _state;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      private int? _recover_state;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recover_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int recover_state
      {
        get { return _recover_state ?? default(int); }
        set { _recover_state = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool recover_stateSpecified
      {
        get { return _recover_state != null; }
        set { if (value == (_recover_state == null)) _recover_state = value ? this.recover_state : (int?)null; }
      }
      private bool ShouldSerializerecover_state() { return recover_stateSpecified; }
      private void Resetrecover_state() { recover_stateSpecified = false; }

      private int? _wait_for_motion;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"wait_for_motion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int wait_for_motion
      {
        get { return _wait_for_motion ?? default(int); }
        set { _wait_for_motion = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool wait_for_motionSpecified
      {
        get { return _wait_for_motion != null; }
        set { if (value == (_wait_for_motion == null)) _wait_for_motion = value ? this.wait_for_motion : (int?)null; }
      }
      private bool ShouldSerializewait_for_motion() { return wait_for_motionSpecified; }
      private void Resetwait_for_motion() { wait_for_motionSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePlayerConnectState")]
  public partial class BattlePlayerConnectState : global::ProtoBuf.IExtensible
  {
    public BattlePlayerConnectState() {}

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

    private proto.BattlePlayerConnectState.State? _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattlePlayerConnectState.State state
    {
      get { return _state ?? proto.BattlePlayerConnectState.State.Connected; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (proto.BattlePlayerConnectState.State?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    [global::ProtoBuf.ProtoContract(Name=@"ChangeReason")]
    public enum ChangeReason
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Init", Value=0)]
      Init = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"Connected", Value=1)]
      Connected = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"ReConnected", Value=2)]
      ReConnected = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"Timeout", Value=3)]
      Timeout = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"Manual", Value=4)]
      Manual = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=5)]
      Offline = 5
    }
    [global::ProtoBuf.ProtoContract(Name=@"State")]
    public enum State
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Connected", Value=0)]
      Connected = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"ReConnect", Value=1)]
      ReConnect = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"LeaveTimeout", Value=2)]
      LeaveTimeout = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"Leave", Value=3)]
      Leave = 3,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      [global::ProtoBuf.ProtoEnum(Name=@"DISCONNECT", Value=4)]
      DISCONNECT = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"FULLSYNC", Value=5)]
      FULLSYNC = 5,
      UNCONNECT = LeaveTimeout,
      CONNECT = Connected,
      READY = Connected,
      CONNECTED = Connected,
      Fine = Connected,
      DROP = LeaveTimeout
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePlayerData")]
  public partial class BattlePlayerData : global::ProtoBuf.IExtensible
  {
    public BattlePlayerData() {}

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

    private bool? _is_host;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_host", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_host
    {
      get { return _is_host ?? default(bool); }
      set { _is_host = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_hostSpecified
    {
      get { return _is_host != null; }
      set { if (value == (_is_host == null)) _is_host = value ? this.is_host : (bool?)null; }
    }
    private bool ShouldSerializeis_host() { return is_hostSpecified; }
    private void Resetis_host() { is_hostSpecified = false; }

    private proto.BattlePlayerConnectState.State? _conn_state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"conn_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattlePlayerConnectState.State conn_state
    {
      get { return _conn_state ?? proto.BattlePlayerConnectState.State.Connected; }
      set { _conn_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conn_stateSpecified
    {
      get { return _conn_state != null; }
      set { if (value == (_conn_state == null)) _conn_state = value ? this.conn_state : (proto.BattlePlayerConnectState.State?)null; }
    }
    private bool ShouldSerializeconn_state() { return conn_stateSpecified; }
    private void Resetconn_state() { conn_stateSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.BattleHeroInfo> _heros = new global::System.Collections.Generic.List<proto.BattleHeroInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BattleHeroInfo> heros
    {
      get { return _heros; }
    }

    private readonly global::System.Collections.Generic.List<proto.BattleHeroInfo> _partners = new global::System.Collections.Generic.List<proto.BattleHeroInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"partners", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BattleHeroInfo> partners
    {
      get { return _partners; }
    }

    private string _player_name;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name ?? ""; }
      set { _player_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_nameSpecified
    {
      get { return _player_name != null; }
      set { if (value == (_player_name == null)) _player_name = value ? this.player_name : (string)null; }
    }
    private bool ShouldSerializeplayer_name() { return player_nameSpecified; }
    private void Resetplayer_name() { player_nameSpecified = false; }

    private int? _player_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_level
    {
      get { return _player_level ?? default(int); }
      set { _player_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_levelSpecified
    {
      get { return _player_level != null; }
      set { if (value == (_player_level == null)) _player_level = value ? this.player_level : (int?)null; }
    }
    private bool ShouldSerializeplayer_level() { return player_levelSpecified; }
    private void Resetplayer_level() { player_levelSpecified = false; }

    private proto.BattleCamp? _camp;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattleCamp camp
    {
      get { return _camp ?? proto.BattleCamp.PLAYER0; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool campSpecified
    {
      get { return _camp != null; }
      set { if (value == (_camp == null)) _camp = value ? this.camp : (proto.BattleCamp?)null; }
    }
    private bool ShouldSerializecamp() { return campSpecified; }
    private void Resetcamp() { campSpecified = false; }

    private proto.BasicUserShowHeroInfo _show_hero_info = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"show_hero_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero_info
    {
      get { return _show_hero_info; }
      set { _show_hero_info = value; }
    }

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _call_asst_energy;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"call_asst_energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int call_asst_energy
    {
      get { return _call_asst_energy ?? default(int); }
      set { _call_asst_energy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool call_asst_energySpecified
    {
      get { return _call_asst_energy != null; }
      set { if (value == (_call_asst_energy == null)) _call_asst_energy = value ? this.call_asst_energy : (int?)null; }
    }
    private bool ShouldSerializecall_asst_energy() { return call_asst_energySpecified; }
    private void Resetcall_asst_energy() { call_asst_energySpecified = false; }

    private int? _main_hero_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"main_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int main_hero_id
    {
      get { return _main_hero_id ?? default(int); }
      set { _main_hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool main_hero_idSpecified
    {
      get { return _main_hero_id != null; }
      set { if (value == (_main_hero_id == null)) _main_hero_id = value ? this.main_hero_id : (int?)null; }
    }
    private bool ShouldSerializemain_hero_id() { return main_hero_idSpecified; }
    private void Resetmain_hero_id() { main_hero_idSpecified = false; }

    private int? _match_point;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSceneData")]
  public partial class BattleSceneData : global::ProtoBuf.IExtensible
  {
    public BattleSceneData() {}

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

    private readonly global::System.Collections.Generic.List<proto.BattleChestData> _chests = new global::System.Collections.Generic.List<proto.BattleChestData>();
    [global::ProtoBuf.ProtoMember(4, Name=@"chests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BattleChestData> chests
    {
      get { return _chests; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMsg")]
  public partial class ChatMsg : global::ProtoBuf.IExtensible
  {
    public ChatMsg() {}

    private proto.ChatType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ChatType type
    {
      get { return _type ?? proto.ChatType.CHAT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.ChatType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private uint? _sequence;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sequence
    {
      get { return _sequence ?? default(uint); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      get { return _sequence != null; }
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (uint?)null; }
    }
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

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

    private proto.ChatUser _src = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"src", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ChatUser src
    {
      get { return _src; }
      set { _src = value; }
    }

    private proto.ChatUser _dest = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ChatUser dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    private ulong? _praise_target;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"praise_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong praise_target
    {
      get { return _praise_target ?? default(ulong); }
      set { _praise_target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praise_targetSpecified
    {
      get { return _praise_target != null; }
      set { if (value == (_praise_target == null)) _praise_target = value ? this.praise_target : (ulong?)null; }
    }
    private bool ShouldSerializepraise_target() { return praise_targetSpecified; }
    private void Resetpraise_target() { praise_targetSpecified = false; }

    private bool? _praised;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"praised", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool praised
    {
      get { return _praised ?? default(bool); }
      set { _praised = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praisedSpecified
    {
      get { return _praised != null; }
      set { if (value == (_praised == null)) _praised = value ? this.praised : (bool?)null; }
    }
    private bool ShouldSerializepraised() { return praisedSpecified; }
    private void Resetpraised() { praisedSpecified = false; }

    private uint? _chat_time;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chat_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chat_time
    {
      get { return _chat_time ?? default(uint); }
      set { _chat_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chat_timeSpecified
    {
      get { return _chat_time != null; }
      set { if (value == (_chat_time == null)) _chat_time = value ? this.chat_time : (uint?)null; }
    }
    private bool ShouldSerializechat_time() { return chat_timeSpecified; }
    private void Resetchat_time() { chat_timeSpecified = false; }

    private bool? _world;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"world", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool world
    {
      get { return _world ?? default(bool); }
      set { _world = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool worldSpecified
    {
      get { return _world != null; }
      set { if (value == (_world == null)) _world = value ? this.world : (bool?)null; }
    }
    private bool ShouldSerializeworld() { return worldSpecified; }
    private void Resetworld() { worldSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatSeq")]
  public partial class ChatSeq : global::ProtoBuf.IExtensible
  {
    public ChatSeq() {}

    private proto.ChatType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ChatType type
    {
      get { return _type ?? proto.ChatType.CHAT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.ChatType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private uint? _sequence;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sequence
    {
      get { return _sequence ?? default(uint); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      get { return _sequence != null; }
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (uint?)null; }
    }
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatUser")]
  public partial class ChatUser : global::ProtoBuf.IExtensible
  {
    public ChatUser() {}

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

    private int? _vip;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip
    {
      get { return _vip ?? default(int); }
      set { _vip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipSpecified
    {
      get { return _vip != null; }
      set { if (value == (_vip == null)) _vip = value ? this.vip : (int?)null; }
    }
    private bool ShouldSerializevip() { return vipSpecified; }
    private void Resetvip() { vipSpecified = false; }

    private int? _show_hero_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"show_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_hero_id
    {
      get { return _show_hero_id ?? default(int); }
      set { _show_hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_hero_idSpecified
    {
      get { return _show_hero_id != null; }
      set { if (value == (_show_hero_id == null)) _show_hero_id = value ? this.show_hero_id : (int?)null; }
    }
    private bool ShouldSerializeshow_hero_id() { return show_hero_idSpecified; }
    private void Resetshow_hero_id() { show_hero_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DesertIslandEnemyInfo")]
  public partial class DesertIslandEnemyInfo : global::ProtoBuf.IExtensible
  {
    public DesertIslandEnemyInfo() {}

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

    private proto.BasicUserShowHeroInfo _show_hero = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero
    {
      get { return _show_hero; }
      set { _show_hero = value; }
    }

    private proto.PVPLineUpMetaInfo _heros = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.PVPLineUpMetaInfo heros
    {
      get { return _heros; }
      set { _heros = value; }
    }

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DesertIslandHeroBag")]
  public partial class DesertIslandHeroBag : global::ProtoBuf.IExtensible
  {
    public DesertIslandHeroBag() {}

    private readonly global::System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo> _heros = new global::System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo> heros
    {
      get { return _heros; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
    public partial class HeroInfo : global::ProtoBuf.IExtensible
    {
      public HeroInfo() {}

      private uint? _grid_index;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint grid_index
      {
        get { return _grid_index ?? default(uint); }
        set { _grid_index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool grid_indexSpecified
      {
        get { return _grid_index != null; }
        set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
      }
      private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
      private void Resetgrid_index() { grid_indexSpecified = false; }

      private float? _left_hp_rate;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_hp_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float left_hp_rate
      {
        get { return _left_hp_rate ?? default(float); }
        set { _left_hp_rate = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool left_hp_rateSpecified
      {
        get { return _left_hp_rate != null; }
        set { if (value == (_left_hp_rate == null)) _left_hp_rate = value ? this.left_hp_rate : (float?)null; }
      }
      private bool ShouldSerializeleft_hp_rate() { return left_hp_rateSpecified; }
      private void Resetleft_hp_rate() { left_hp_rateSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamondStoreItem")]
  public partial class DiamondStoreItem : global::ProtoBuf.IExtensible
  {
    public DiamondStoreItem() {}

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

    private int? _cnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cnt
    {
      get { return _cnt ?? default(int); }
      set { _cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cntSpecified
    {
      get { return _cnt != null; }
      set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
    }
    private bool ShouldSerializecnt() { return cntSpecified; }
    private void Resetcnt() { cntSpecified = false; }

    private int? _add_cnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_cnt
    {
      get { return _add_cnt ?? default(int); }
      set { _add_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool add_cntSpecified
    {
      get { return _add_cnt != null; }
      set { if (value == (_add_cnt == null)) _add_cnt = value ? this.add_cnt : (int?)null; }
    }
    private bool ShouldSerializeadd_cnt() { return add_cntSpecified; }
    private void Resetadd_cnt() { add_cntSpecified = false; }

    private int? _price;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price ?? default(int); }
      set { _price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool priceSpecified
    {
      get { return _price != null; }
      set { if (value == (_price == null)) _price = value ? this.price : (int?)null; }
    }
    private bool ShouldSerializeprice() { return priceSpecified; }
    private void Resetprice() { priceSpecified = false; }

    private bool? _hot;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hot
    {
      get { return _hot ?? default(bool); }
      set { _hot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hotSpecified
    {
      get { return _hot != null; }
      set { if (value == (_hot == null)) _hot = value ? this.hot : (bool?)null; }
    }
    private bool ShouldSerializehot() { return hotSpecified; }
    private void Resethot() { hotSpecified = false; }

    private bool? _super_value;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"super_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool super_value
    {
      get { return _super_value ?? default(bool); }
      set { _super_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool super_valueSpecified
    {
      get { return _super_value != null; }
      set { if (value == (_super_value == null)) _super_value = value ? this.super_value : (bool?)null; }
    }
    private bool ShouldSerializesuper_value() { return super_valueSpecified; }
    private void Resetsuper_value() { super_valueSpecified = false; }

    private string _icon;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }

    private string _desc;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }

    private int? _month_card_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"month_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int month_card_id
    {
      get { return _month_card_id ?? default(int); }
      set { _month_card_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool month_card_idSpecified
    {
      get { return _month_card_id != null; }
      set { if (value == (_month_card_id == null)) _month_card_id = value ? this.month_card_id : (int?)null; }
    }
    private bool ShouldSerializemonth_card_id() { return month_card_idSpecified; }
    private void Resetmonth_card_id() { month_card_idSpecified = false; }

    private bool? _multi;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"multi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool multi
    {
      get { return _multi ?? default(bool); }
      set { _multi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multiSpecified
    {
      get { return _multi != null; }
      set { if (value == (_multi == null)) _multi = value ? this.multi : (bool?)null; }
    }
    private bool ShouldSerializemulti() { return multiSpecified; }
    private void Resetmulti() { multiSpecified = false; }

    private bool? _display;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool display
    {
      get { return _display ?? default(bool); }
      set { _display = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool displaySpecified
    {
      get { return _display != null; }
      set { if (value == (_display == null)) _display = value ? this.display : (bool?)null; }
    }
    private bool ShouldSerializedisplay() { return displaySpecified; }
    private void Resetdisplay() { displaySpecified = false; }

    private string _productid;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"productid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string productid
    {
      get { return _productid ?? ""; }
      set { _productid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool productidSpecified
    {
      get { return _productid != null; }
      set { if (value == (_productid == null)) _productid = value ? this.productid : (string)null; }
    }
    private bool ShouldSerializeproductid() { return productidSpecified; }
    private void Resetproductid() { productidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawAward")]
  public partial class DrawAward : global::ProtoBuf.IExtensible
  {
    public DrawAward() {}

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

    private int? _cnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cnt
    {
      get { return _cnt ?? default(int); }
      set { _cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cntSpecified
    {
      get { return _cnt != null; }
      set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
    }
    private bool ShouldSerializecnt() { return cntSpecified; }
    private void Resetcnt() { cntSpecified = false; }

    private bool? _is_frag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_frag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_frag
    {
      get { return _is_frag ?? default(bool); }
      set { _is_frag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fragSpecified
    {
      get { return _is_frag != null; }
      set { if (value == (_is_frag == null)) _is_frag = value ? this.is_frag : (bool?)null; }
    }
    private bool ShouldSerializeis_frag() { return is_fragSpecified; }
    private void Resetis_frag() { is_fragSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawCardResult")]
  public partial class DrawCardResult : global::ProtoBuf.IExtensible
  {
    public DrawCardResult() {}

    private int? _hero_or_equip_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_or_equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_or_equip_id
    {
      get { return _hero_or_equip_id ?? default(int); }
      set { _hero_or_equip_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_or_equip_idSpecified
    {
      get { return _hero_or_equip_id != null; }
      set { if (value == (_hero_or_equip_id == null)) _hero_or_equip_id = value ? this.hero_or_equip_id : (int?)null; }
    }
    private bool ShouldSerializehero_or_equip_id() { return hero_or_equip_idSpecified; }
    private void Resethero_or_equip_id() { hero_or_equip_idSpecified = false; }

    private int? _soul_or_frag_cnts;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soul_or_frag_cnts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soul_or_frag_cnts
    {
      get { return _soul_or_frag_cnts ?? default(int); }
      set { _soul_or_frag_cnts = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soul_or_frag_cntsSpecified
    {
      get { return _soul_or_frag_cnts != null; }
      set { if (value == (_soul_or_frag_cnts == null)) _soul_or_frag_cnts = value ? this.soul_or_frag_cnts : (int?)null; }
    }
    private bool ShouldSerializesoul_or_frag_cnts() { return soul_or_frag_cntsSpecified; }
    private void Resetsoul_or_frag_cnts() { soul_or_frag_cntsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DynamicDataVersion")]
  public partial class DynamicDataVersion : global::ProtoBuf.IExtensible
  {
    public DynamicDataVersion() {}

    private proto.DynamicDataType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.DynamicDataType type
    {
      get { return _type ?? proto.DynamicDataType.DDT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.DynamicDataType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private uint? _version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipItemInfo")]
  public partial class EquipItemInfo : global::ProtoBuf.IExtensible
  {
    public EquipItemInfo() {}

    private uint? _grid_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_index
    {
      get { return _grid_index ?? default(uint); }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified
    {
      get { return _grid_index != null; }
      set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
    }
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    private void Resetgrid_index() { grid_indexSpecified = false; }

    private bool? _remove_flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool remove_flag
    {
      get { return _remove_flag ?? default(bool); }
      set { _remove_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool remove_flagSpecified
    {
      get { return _remove_flag != null; }
      set { if (value == (_remove_flag == null)) _remove_flag = value ? this.remove_flag : (bool?)null; }
    }
    private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
    private void Resetremove_flag() { remove_flagSpecified = false; }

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

    private int? _timeout;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeout
    {
      get { return _timeout ?? default(int); }
      set { _timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeoutSpecified
    {
      get { return _timeout != null; }
      set { if (value == (_timeout == null)) _timeout = value ? this.timeout : (int?)null; }
    }
    private bool ShouldSerializetimeout() { return timeoutSpecified; }
    private void Resettimeout() { timeoutSpecified = false; }

    private int? _solid_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"solid_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_level
    {
      get { return _solid_level ?? default(int); }
      set { _solid_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_levelSpecified
    {
      get { return _solid_level != null; }
      set { if (value == (_solid_level == null)) _solid_level = value ? this.solid_level : (int?)null; }
    }
    private bool ShouldSerializesolid_level() { return solid_levelSpecified; }
    private void Resetsolid_level() { solid_levelSpecified = false; }

    private int? _refine_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refine_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refine_level
    {
      get { return _refine_level ?? default(int); }
      set { _refine_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refine_levelSpecified
    {
      get { return _refine_level != null; }
      set { if (value == (_refine_level == null)) _refine_level = value ? this.refine_level : (int?)null; }
    }
    private bool ShouldSerializerefine_level() { return refine_levelSpecified; }
    private void Resetrefine_level() { refine_levelSpecified = false; }

    private int? _solid_money;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"solid_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_money
    {
      get { return _solid_money ?? default(int); }
      set { _solid_money = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_moneySpecified
    {
      get { return _solid_money != null; }
      set { if (value == (_solid_money == null)) _solid_money = value ? this.solid_money : (int?)null; }
    }
    private bool ShouldSerializesolid_money() { return solid_moneySpecified; }
    private void Resetsolid_money() { solid_moneySpecified = false; }

    private int? _star;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }

    private int? _refine_value;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"refine_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refine_value
    {
      get { return _refine_value ?? default(int); }
      set { _refine_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refine_valueSpecified
    {
      get { return _refine_value != null; }
      set { if (value == (_refine_value == null)) _refine_value = value ? this.refine_value : (int?)null; }
    }
    private bool ShouldSerializerefine_value() { return refine_valueSpecified; }
    private void Resetrefine_value() { refine_valueSpecified = false; }

    private proto.EquipItemInfo.HolyExtra _holy_extra = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"holy_extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.EquipItemInfo.HolyExtra holy_extra
    {
      get { return _holy_extra; }
      set { _holy_extra = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolyExtra")]
    public partial class HolyExtra : global::ProtoBuf.IExtensible
    {
      public HolyExtra() {}

      private readonly global::System.Collections.Generic.List<proto.EquipItemInfo.HolyExtra.SlotData> _slots = new global::System.Collections.Generic.List<proto.EquipItemInfo.HolyExtra.SlotData>();
      [global::ProtoBuf.ProtoMember(1, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<proto.EquipItemInfo.HolyExtra.SlotData> slots
      {
        get { return _slots; }
      }

      private int? _factor_random_index;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"factor_random_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factor_random_index
      {
        get { return _factor_random_index ?? default(int); }
        set { _factor_random_index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool factor_random_indexSpecified
      {
        get { return _factor_random_index != null; }
        set { if (value == (_factor_random_index == null)) _factor_random_index = value ? this.factor_random_index : (int?)null; }
      }
      private bool ShouldSerializefactor_random_index() { return factor_random_indexSpecified; }
      private void Resetfactor_random_index() { factor_random_indexSpecified = false; }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SlotData")]
      public partial class SlotData : global::ProtoBuf.IExtensible
      {
        public SlotData() {}

        private int? _random_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"random_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int random_id
        {
          get { return _random_id ?? default(int); }
          set { _random_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool random_idSpecified
        {
          get { return _random_id != null; }
          set { if (value == (_random_id == null)) _random_id = value ? this.random_id : (int?)null; }
        }
        private bool ShouldSerializerandom_id() { return random_idSpecified; }
        private void Resetrandom_id() { random_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreStageSynInfo")]
  public partial class ExploreStageSynInfo : global::ProtoBuf.IExtensible
  {
    public ExploreStageSynInfo() {}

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

    private int? _stage_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_index
    {
      get { return _stage_index ?? default(int); }
      set { _stage_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_indexSpecified
    {
      get { return _stage_index != null; }
      set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
    }
    private bool ShouldSerializestage_index() { return stage_indexSpecified; }
    private void Resetstage_index() { stage_indexSpecified = false; }

    private bool? _is_delete;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_delete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_delete
    {
      get { return _is_delete ?? default(bool); }
      set { _is_delete = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_deleteSpecified
    {
      get { return _is_delete != null; }
      set { if (value == (_is_delete == null)) _is_delete = value ? this.is_delete : (bool?)null; }
    }
    private bool ShouldSerializeis_delete() { return is_deleteSpecified; }
    private void Resetis_delete() { is_deleteSpecified = false; }

    private bool? _is_finish;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private uint? _star_flag;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"star_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star_flag
    {
      get { return _star_flag ?? default(uint); }
      set { _star_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool star_flagSpecified
    {
      get { return _star_flag != null; }
      set { if (value == (_star_flag == null)) _star_flag = value ? this.star_flag : (uint?)null; }
    }
    private bool ShouldSerializestar_flag() { return star_flagSpecified; }
    private void Resetstar_flag() { star_flagSpecified = false; }

    private int? _fight_times;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fight_times
    {
      get { return _fight_times ?? default(int); }
      set { _fight_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fight_timesSpecified
    {
      get { return _fight_times != null; }
      set { if (value == (_fight_times == null)) _fight_times = value ? this.fight_times : (int?)null; }
    }
    private bool ShouldSerializefight_times() { return fight_timesSpecified; }
    private void Resetfight_times() { fight_timesSpecified = false; }

    private int? _reset_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reset_times
    {
      get { return _reset_times ?? default(int); }
      set { _reset_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reset_timesSpecified
    {
      get { return _reset_times != null; }
      set { if (value == (_reset_times == null)) _reset_times = value ? this.reset_times : (int?)null; }
    }
    private bool ShouldSerializereset_times() { return reset_timesSpecified; }
    private void Resetreset_times() { reset_timesSpecified = false; }

    private uint? _expire_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint expire_time
    {
      get { return _expire_time ?? default(uint); }
      set { _expire_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expire_timeSpecified
    {
      get { return _expire_time != null; }
      set { if (value == (_expire_time == null)) _expire_time = value ? this.expire_time : (uint?)null; }
    }
    private bool ShouldSerializeexpire_time() { return expire_timeSpecified; }
    private void Resetexpire_time() { expire_timeSpecified = false; }

    private proto.ExploreStageSynInfo.TopFinishUserInfo _top_finish_user = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"top_finish_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.ExploreStageSynInfo.TopFinishUserInfo top_finish_user
    {
      get { return _top_finish_user; }
      set { _top_finish_user = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TopFinishUserInfo")]
    public partial class TopFinishUserInfo : global::ProtoBuf.IExtensible
    {
      public TopFinishUserInfo() {}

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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendEnergyInfo")]
  public partial class FriendEnergyInfo : global::ProtoBuf.IExtensible
  {
    public FriendEnergyInfo() {}

    private proto.FriendEnergyMsgType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private ulong? _target;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong target
    {
      get { return _target ?? default(ulong); }
      set { _target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSpecified
    {
      get { return _target != null; }
      set { if (value == (_target == null)) _target = value ? this.target : (ulong?)null; }
    }
    private bool ShouldSerializetarget() { return targetSpecified; }
    private void Resettarget() { targetSpecified = false; }

    private uint? _create_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendNewsInfo")]
  public partial class FriendNewsInfo : global::ProtoBuf.IExtensible
  {
    public FriendNewsInfo() {}

    private uint? _grid_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _create_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private proto.FriendNewsType? _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendNewsType type
    {
      get { return _type ?? proto.FriendNewsType.FRIEND_NEWS_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.FriendNewsType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _params_list = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"params_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> params_list
    {
      get { return _params_list; }
    }

    private bool? _praised;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"praised", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool praised
    {
      get { return _praised ?? default(bool); }
      set { _praised = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool praisedSpecified
    {
      get { return _praised != null; }
      set { if (value == (_praised == null)) _praised = value ? this.praised : (bool?)null; }
    }
    private bool ShouldSerializepraised() { return praisedSpecified; }
    private void Resetpraised() { praisedSpecified = false; }

    private bool? _new_flag;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"new_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool new_flag
    {
      get { return _new_flag ?? default(bool); }
      set { _new_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_flagSpecified
    {
      get { return _new_flag != null; }
      set { if (value == (_new_flag == null)) _new_flag = value ? this.new_flag : (bool?)null; }
    }
    private bool ShouldSerializenew_flag() { return new_flagSpecified; }
    private void Resetnew_flag() { new_flagSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSLoginInfo")]
  public partial class GSLoginInfo : global::ProtoBuf.IExtensible
  {
    public GSLoginInfo() {}

    private string _pf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pf
    {
      get { return _pf ?? ""; }
      set { _pf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pfSpecified
    {
      get { return _pf != null; }
      set { if (value == (_pf == null)) _pf = value ? this.pf : (string)null; }
    }
    private bool ShouldSerializepf() { return pfSpecified; }
    private void Resetpf() { pfSpecified = false; }

    private byte[] _pay_token;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pay_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] pay_token
    {
      get { return _pay_token ?? null; }
      set { _pay_token = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pay_tokenSpecified
    {
      get { return _pay_token != null; }
      set { if (value == (_pay_token == null)) _pay_token = value ? this.pay_token : (byte[])null; }
    }
    private bool ShouldSerializepay_token() { return pay_tokenSpecified; }
    private void Resetpay_token() { pay_tokenSpecified = false; }

    private string _session_key;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private readonly global::System.Collections.Generic.List<proto.DynamicDataVersion> _versions = new global::System.Collections.Generic.List<proto.DynamicDataVersion>();
    [global::ProtoBuf.ProtoMember(4, Name=@"versions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.DynamicDataVersion> versions
    {
      get { return _versions; }
    }

    private bool? _reconnect;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private string _pf_key;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pf_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pf_key
    {
      get { return _pf_key ?? ""; }
      set { _pf_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pf_keySpecified
    {
      get { return _pf_key != null; }
      set { if (value == (_pf_key == null)) _pf_key = value ? this.pf_key : (string)null; }
    }
    private bool ShouldSerializepf_key() { return pf_keySpecified; }
    private void Resetpf_key() { pf_keySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoblinStoreItemInfo")]
  public partial class GoblinStoreItemInfo : global::ProtoBuf.IExtensible
  {
    public GoblinStoreItemInfo() {}

    private uint? _grid_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _sub_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub_id
    {
      get { return _sub_id ?? default(int); }
      set { _sub_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sub_idSpecified
    {
      get { return _sub_id != null; }
      set { if (value == (_sub_id == null)) _sub_id = value ? this.sub_id : (int?)null; }
    }
    private bool ShouldSerializesub_id() { return sub_idSpecified; }
    private void Resetsub_id() { sub_idSpecified = false; }

    private bool? _can_buy;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"can_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_buy
    {
      get { return _can_buy ?? default(bool); }
      set { _can_buy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_buySpecified
    {
      get { return _can_buy != null; }
      set { if (value == (_can_buy == null)) _can_buy = value ? this.can_buy : (bool?)null; }
    }
    private bool ShouldSerializecan_buy() { return can_buySpecified; }
    private void Resetcan_buy() { can_buySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildApplyInfo")]
  public partial class GuildApplyInfo : global::ProtoBuf.IExtensible
  {
    public GuildApplyInfo() {}

    private ulong? _player_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong player_guid
    {
      get { return _player_guid ?? default(ulong); }
      set { _player_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_guidSpecified
    {
      get { return _player_guid != null; }
      set { if (value == (_player_guid == null)) _player_guid = value ? this.player_guid : (ulong?)null; }
    }
    private bool ShouldSerializeplayer_guid() { return player_guidSpecified; }
    private void Resetplayer_guid() { player_guidSpecified = false; }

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

    private uint? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level ?? default(uint); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private proto.BasicUserShowHeroInfo _show_hero = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero
    {
      get { return _show_hero; }
      set { _show_hero = value; }
    }

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildDetail")]
  public partial class GuildDetail : global::ProtoBuf.IExtensible
  {
    public GuildDetail() {}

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

    private ulong? _guild_guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private string _declaration;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private string _chief_name;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chief_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string chief_name
    {
      get { return _chief_name ?? ""; }
      set { _chief_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chief_nameSpecified
    {
      get { return _chief_name != null; }
      set { if (value == (_chief_name == null)) _chief_name = value ? this.chief_name : (string)null; }
    }
    private bool ShouldSerializechief_name() { return chief_nameSpecified; }
    private void Resetchief_name() { chief_nameSpecified = false; }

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

    private int? _member_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _rank;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _sign;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _war_point;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"activity_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"war_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildInfo")]
  public partial class GuildInfo : global::ProtoBuf.IExtensible
  {
    public GuildInfo() {}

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

    private int? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _member_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _sign;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private string _chief_name;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chief_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string chief_name
    {
      get { return _chief_name ?? ""; }
      set { _chief_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chief_nameSpecified
    {
      get { return _chief_name != null; }
      set { if (value == (_chief_name == null)) _chief_name = value ? this.chief_name : (string)null; }
    }
    private bool ShouldSerializechief_name() { return chief_nameSpecified; }
    private void Resetchief_name() { chief_nameSpecified = false; }

    private string _declaration;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private uint? _war_point;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"activity_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _war_rank;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"war_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _active_member_count;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"active_member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active_member_count
    {
      get { return _active_member_count ?? default(int); }
      set { _active_member_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool active_member_countSpecified
    {
      get { return _active_member_count != null; }
      set { if (value == (_active_member_count == null)) _active_member_count = value ? this.active_member_count : (int?)null; }
    }
    private bool ShouldSerializeactive_member_count() { return active_member_countSpecified; }
    private void Resetactive_member_count() { active_member_countSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberInfo")]
  public partial class GuildMemberInfo : global::ProtoBuf.IExtensible
  {
    public GuildMemberInfo() {}

    private ulong? _player_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong player_guid
    {
      get { return _player_guid ?? default(ulong); }
      set { _player_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_guidSpecified
    {
      get { return _player_guid != null; }
      set { if (value == (_player_guid == null)) _player_guid = value ? this.player_guid : (ulong?)null; }
    }
    private bool ShouldSerializeplayer_guid() { return player_guidSpecified; }
    private void Resetplayer_guid() { player_guidSpecified = false; }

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

    private uint? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level ?? default(uint); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private int? _title;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _flourish_contribute;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flourish_contribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flourish_contribute
    {
      get { return _flourish_contribute ?? default(uint); }
      set { _flourish_contribute = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flourish_contributeSpecified
    {
      get { return _flourish_contribute != null; }
      set { if (value == (_flourish_contribute == null)) _flourish_contribute = value ? this.flourish_contribute : (uint?)null; }
    }
    private bool ShouldSerializeflourish_contribute() { return flourish_contributeSpecified; }
    private void Resetflourish_contribute() { flourish_contributeSpecified = false; }

    private uint? _join_activity_times;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"join_activity_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint join_activity_times
    {
      get { return _join_activity_times ?? default(uint); }
      set { _join_activity_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool join_activity_timesSpecified
    {
      get { return _join_activity_times != null; }
      set { if (value == (_join_activity_times == null)) _join_activity_times = value ? this.join_activity_times : (uint?)null; }
    }
    private bool ShouldSerializejoin_activity_times() { return join_activity_timesSpecified; }
    private void Resetjoin_activity_times() { join_activity_timesSpecified = false; }

    private uint? _last_login_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"last_login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_login_time
    {
      get { return _last_login_time ?? default(uint); }
      set { _last_login_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_login_timeSpecified
    {
      get { return _last_login_time != null; }
      set { if (value == (_last_login_time == null)) _last_login_time = value ? this.last_login_time : (uint?)null; }
    }
    private bool ShouldSerializelast_login_time() { return last_login_timeSpecified; }
    private void Resetlast_login_time() { last_login_timeSpecified = false; }

    private bool? _is_online;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private proto.BasicUserShowHeroInfo _show_hero = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero
    {
      get { return _show_hero; }
      set { _show_hero = value; }
    }

    private proto.RedPacketInfo _first_red_packet = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"first_red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.RedPacketInfo first_red_packet
    {
      get { return _first_red_packet; }
      set { _first_red_packet = value; }
    }

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _cur_flourish;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"cur_flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_flourish
    {
      get { return _cur_flourish ?? default(int); }
      set { _cur_flourish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_flourishSpecified
    {
      get { return _cur_flourish != null; }
      set { if (value == (_cur_flourish == null)) _cur_flourish = value ? this.cur_flourish : (int?)null; }
    }
    private bool ShouldSerializecur_flourish() { return cur_flourishSpecified; }
    private void Resetcur_flourish() { cur_flourishSpecified = false; }

    private uint? _war_join_times;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"war_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint war_join_times
    {
      get { return _war_join_times ?? default(uint); }
      set { _war_join_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool war_join_timesSpecified
    {
      get { return _war_join_times != null; }
      set { if (value == (_war_join_times == null)) _war_join_times = value ? this.war_join_times : (uint?)null; }
    }
    private bool ShouldSerializewar_join_times() { return war_join_timesSpecified; }
    private void Resetwar_join_times() { war_join_timesSpecified = false; }

    private uint? _war_win_times;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _encourage_times;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"encourage_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int encourage_times
    {
      get { return _encourage_times ?? default(int); }
      set { _encourage_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool encourage_timesSpecified
    {
      get { return _encourage_times != null; }
      set { if (value == (_encourage_times == null)) _encourage_times = value ? this.encourage_times : (int?)null; }
    }
    private bool ShouldSerializeencourage_times() { return encourage_timesSpecified; }
    private void Resetencourage_times() { encourage_timesSpecified = false; }

    private readonly global::System.Collections.Generic.List<long> _encouraged_list = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(17, Name=@"encouraged_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> encouraged_list
    {
      get { return _encouraged_list; }
    }

    private uint? _last_offline_time;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"last_offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_offline_time
    {
      get { return _last_offline_time ?? default(uint); }
      set { _last_offline_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_offline_timeSpecified
    {
      get { return _last_offline_time != null; }
      set { if (value == (_last_offline_time == null)) _last_offline_time = value ? this.last_offline_time : (uint?)null; }
    }
    private bool ShouldSerializelast_offline_time() { return last_offline_timeSpecified; }
    private void Resetlast_offline_time() { last_offline_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBattleInfo")]
  public partial class HeroBattleInfo : global::ProtoBuf.IExtensible
  {
    public HeroBattleInfo() {}

    private readonly global::System.Collections.Generic.List<int> _battle_attr = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"battle_attr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> battle_attr
    {
      get { return _battle_attr; }
    }

    private int? _combat_power;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private readonly global::System.Collections.Generic.List<proto.HeroBattleInfo.PassiveSkillInfo> _passive_skills = new global::System.Collections.Generic.List<proto.HeroBattleInfo.PassiveSkillInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"passive_skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HeroBattleInfo.PassiveSkillInfo> passive_skills
    {
      get { return _passive_skills; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PassiveSkillInfo")]
    public partial class PassiveSkillInfo : global::ProtoBuf.IExtensible
    {
      public PassiveSkillInfo() {}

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

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
  public partial class HeroInfo : global::ProtoBuf.IExtensible
  {
    public HeroInfo() {}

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

    private uint? _grid_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_index
    {
      get { return _grid_index ?? default(uint); }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified
    {
      get { return _grid_index != null; }
      set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
    }
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    private void Resetgrid_index() { grid_indexSpecified = false; }

    private int? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _star;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }

    private int? _talent_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent_level
    {
      get { return _talent_level ?? default(int); }
      set { _talent_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool talent_levelSpecified
    {
      get { return _talent_level != null; }
      set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
    }
    private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
    private void Resettalent_level() { talent_levelSpecified = false; }

    private byte[] _lock_flag;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lock_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] lock_flag
    {
      get { return _lock_flag ?? null; }
      set { _lock_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lock_flagSpecified
    {
      get { return _lock_flag != null; }
      set { if (value == (_lock_flag == null)) _lock_flag = value ? this.lock_flag : (byte[])null; }
    }
    private bool ShouldSerializelock_flag() { return lock_flagSpecified; }
    private void Resetlock_flag() { lock_flagSpecified = false; }

    private proto.HeroBattleInfo _battle_info = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HeroBattleInfo battle_info
    {
      get { return _battle_info; }
      set { _battle_info = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"LockType")]
    public enum LockType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"GOLD", Value=0)]
      GOLD = 0
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroRankInfo")]
  public partial class HeroRankInfo : global::ProtoBuf.IExtensible
  {
    public HeroRankInfo() {}

    private int? _occupation_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"occupation_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int occupation_id
    {
      get { return _occupation_id ?? default(int); }
      set { _occupation_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool occupation_idSpecified
    {
      get { return _occupation_id != null; }
      set { if (value == (_occupation_id == null)) _occupation_id = value ? this.occupation_id : (int?)null; }
    }
    private bool ShouldSerializeoccupation_id() { return occupation_idSpecified; }
    private void Resetoccupation_id() { occupation_idSpecified = false; }

    private proto.RankInfo _ranker = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ranker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.RankInfo ranker
    {
      get { return _ranker; }
      set { _ranker = value; }
    }

    private long? _score;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score
    {
      get { return _score ?? default(long); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    private int? _my_rank;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int my_rank
    {
      get { return _my_rank ?? default(int); }
      set { _my_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool my_rankSpecified
    {
      get { return _my_rank != null; }
      set { if (value == (_my_rank == null)) _my_rank = value ? this.my_rank : (int?)null; }
    }
    private bool ShouldSerializemy_rank() { return my_rankSpecified; }
    private void Resetmy_rank() { my_rankSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSoulInfo")]
  public partial class HeroSoulInfo : global::ProtoBuf.IExtensible
  {
    public HeroSoulInfo() {}

    private uint? _num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num
    {
      get { return _num ?? default(uint); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) _num = value ? this.num : (uint?)null; }
    }
    private bool ShouldSerializenum() { return numSpecified; }
    private void Resetnum() { numSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeBasicUserInfo")]
  public partial class HomeBasicUserInfo : global::ProtoBuf.IExtensible
  {
    public HomeBasicUserInfo() {}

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

    private bool? _home_create;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"home_create", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool home_create
    {
      get { return _home_create ?? default(bool); }
      set { _home_create = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_createSpecified
    {
      get { return _home_create != null; }
      set { if (value == (_home_create == null)) _home_create = value ? this.home_create : (bool?)null; }
    }
    private bool ShouldSerializehome_create() { return home_createSpecified; }
    private void Resethome_create() { home_createSpecified = false; }

    private byte[] _home_notify_flags;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"home_notify_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] home_notify_flags
    {
      get { return _home_notify_flags ?? null; }
      set { _home_notify_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool home_notify_flagsSpecified
    {
      get { return _home_notify_flags != null; }
      set { if (value == (_home_notify_flags == null)) _home_notify_flags = value ? this.home_notify_flags : (byte[])null; }
    }
    private bool ShouldSerializehome_notify_flags() { return home_notify_flagsSpecified; }
    private void Resethome_notify_flags() { home_notify_flagsSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeBuildingData")]
  public partial class HomeBuildingData : global::ProtoBuf.IExtensible
  {
    public HomeBuildingData() {}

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

    private int? _pos_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index
    {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified
    {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? this.pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }

    private bool? _remove_flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool remove_flag
    {
      get { return _remove_flag ?? default(bool); }
      set { _remove_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool remove_flagSpecified
    {
      get { return _remove_flag != null; }
      set { if (value == (_remove_flag == null)) _remove_flag = value ? this.remove_flag : (bool?)null; }
    }
    private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
    private void Resetremove_flag() { remove_flagSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeDetailInfo")]
  public partial class HomeDetailInfo : global::ProtoBuf.IExtensible
  {
    public HomeDetailInfo() {}

    private ulong? _home_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"home_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private readonly global::System.Collections.Generic.List<proto.HomeResourceData> _resources = new global::System.Collections.Generic.List<proto.HomeResourceData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeResourceData> resources
    {
      get { return _resources; }
    }

    private readonly global::System.Collections.Generic.List<proto.HomeBuildingData> _buildings = new global::System.Collections.Generic.List<proto.HomeBuildingData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeBuildingData> buildings
    {
      get { return _buildings; }
    }

    private readonly global::System.Collections.Generic.List<proto.HomeWareHouseData> _ware_houses = new global::System.Collections.Generic.List<proto.HomeWareHouseData>();
    [global::ProtoBuf.ProtoMember(4, Name=@"ware_houses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeWareHouseData> ware_houses
    {
      get { return _ware_houses; }
    }

    private readonly global::System.Collections.Generic.List<proto.HomeResFactoryData> _res_buildings = new global::System.Collections.Generic.List<proto.HomeResFactoryData>();
    [global::ProtoBuf.ProtoMember(5, Name=@"res_buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeResFactoryData> res_buildings
    {
      get { return _res_buildings; }
    }

    private int? _total_workers;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"total_workers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_workers
    {
      get { return _total_workers ?? default(int); }
      set { _total_workers = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_workersSpecified
    {
      get { return _total_workers != null; }
      set { if (value == (_total_workers == null)) _total_workers = value ? this.total_workers : (int?)null; }
    }
    private bool ShouldSerializetotal_workers() { return total_workersSpecified; }
    private void Resettotal_workers() { total_workersSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.HomeWorkerData> _workers = new global::System.Collections.Generic.List<proto.HomeWorkerData>();
    [global::ProtoBuf.ProtoMember(7, Name=@"workers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeWorkerData> workers
    {
      get { return _workers; }
    }

    private uint? _helped_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"helped_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint helped_times
    {
      get { return _helped_times ?? default(uint); }
      set { _helped_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool helped_timesSpecified
    {
      get { return _helped_times != null; }
      set { if (value == (_helped_times == null)) _helped_times = value ? this.helped_times : (uint?)null; }
    }
    private bool ShouldSerializehelped_times() { return helped_timesSpecified; }
    private void Resethelped_times() { helped_timesSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.HomeTotemData> _totems = new global::System.Collections.Generic.List<proto.HomeTotemData>();
    [global::ProtoBuf.ProtoMember(9, Name=@"totems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeTotemData> totems
    {
      get { return _totems; }
    }

    private proto.HomePubData _pub_data = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pub_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HomePubData pub_data
    {
      get { return _pub_data; }
      set { _pub_data = value; }
    }

    private uint? _robbed_times;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"robbed_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint robbed_times
    {
      get { return _robbed_times ?? default(uint); }
      set { _robbed_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool robbed_timesSpecified
    {
      get { return _robbed_times != null; }
      set { if (value == (_robbed_times == null)) _robbed_times = value ? this.robbed_times : (uint?)null; }
    }
    private bool ShouldSerializerobbed_times() { return robbed_timesSpecified; }
    private void Resetrobbed_times() { robbed_timesSpecified = false; }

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

    private uint? _worshiped_tiems;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"worshiped_tiems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint worshiped_tiems
    {
      get { return _worshiped_tiems ?? default(uint); }
      set { _worshiped_tiems = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool worshiped_tiemsSpecified
    {
      get { return _worshiped_tiems != null; }
      set { if (value == (_worshiped_tiems == null)) _worshiped_tiems = value ? this.worshiped_tiems : (uint?)null; }
    }
    private bool ShouldSerializeworshiped_tiems() { return worshiped_tiemsSpecified; }
    private void Resetworshiped_tiems() { worshiped_tiemsSpecified = false; }

    private uint? _popularity;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"popularity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint popularity
    {
      get { return _popularity ?? default(uint); }
      set { _popularity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool popularitySpecified
    {
      get { return _popularity != null; }
      set { if (value == (_popularity == null)) _popularity = value ? this.popularity : (uint?)null; }
    }
    private bool ShouldSerializepopularity() { return popularitySpecified; }
    private void Resetpopularity() { popularitySpecified = false; }

    private proto.HomeExpeditionData _expedition_data = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"expedition_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HomeExpeditionData expedition_data
    {
      get { return _expedition_data; }
      set { _expedition_data = value; }
    }

    private string _owner_name;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"owner_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string owner_name
    {
      get { return _owner_name ?? ""; }
      set { _owner_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool owner_nameSpecified
    {
      get { return _owner_name != null; }
      set { if (value == (_owner_name == null)) _owner_name = value ? this.owner_name : (string)null; }
    }
    private bool ShouldSerializeowner_name() { return owner_nameSpecified; }
    private void Resetowner_name() { owner_nameSpecified = false; }

    private int? _owner_show_hero;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"owner_show_hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int owner_show_hero
    {
      get { return _owner_show_hero ?? default(int); }
      set { _owner_show_hero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool owner_show_heroSpecified
    {
      get { return _owner_show_hero != null; }
      set { if (value == (_owner_show_hero == null)) _owner_show_hero = value ? this.owner_show_hero : (int?)null; }
    }
    private bool ShouldSerializeowner_show_hero() { return owner_show_heroSpecified; }
    private void Resetowner_show_hero() { owner_show_heroSpecified = false; }

    private int? _owner_level;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"owner_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int owner_level
    {
      get { return _owner_level ?? default(int); }
      set { _owner_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool owner_levelSpecified
    {
      get { return _owner_level != null; }
      set { if (value == (_owner_level == null)) _owner_level = value ? this.owner_level : (int?)null; }
    }
    private bool ShouldSerializeowner_level() { return owner_levelSpecified; }
    private void Resetowner_level() { owner_levelSpecified = false; }

    private proto.HomeMainBuildingData _main_building_data = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"main_building_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.HomeMainBuildingData main_building_data
    {
      get { return _main_building_data; }
      set { _main_building_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeExpeditionData")]
  public partial class HomeExpeditionData : global::ProtoBuf.IExtensible
  {
    public HomeExpeditionData() {}

    private int? _pos_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index
    {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified
    {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? this.pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.HomeExpeditionEventInfo> _events = new global::System.Collections.Generic.List<proto.HomeExpeditionEventInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomeExpeditionEventInfo> events
    {
      get { return _events; }
    }

    private int? _hero_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_count
    {
      get { return _hero_count ?? default(int); }
      set { _hero_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_countSpecified
    {
      get { return _hero_count != null; }
      set { if (value == (_hero_count == null)) _hero_count = value ? this.hero_count : (int?)null; }
    }
    private bool ShouldSerializehero_count() { return hero_countSpecified; }
    private void Resethero_count() { hero_countSpecified = false; }

    private uint? _start_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_time
    {
      get { return _start_time ?? default(uint); }
      set { _start_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_timeSpecified
    {
      get { return _start_time != null; }
      set { if (value == (_start_time == null)) _start_time = value ? this.start_time : (uint?)null; }
    }
    private bool ShouldSerializestart_time() { return start_timeSpecified; }
    private void Resetstart_time() { start_timeSpecified = false; }

    private uint? _end_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time
    {
      get { return _end_time ?? default(uint); }
      set { _end_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool end_timeSpecified
    {
      get { return _end_time != null; }
      set { if (value == (_end_time == null)) _end_time = value ? this.end_time : (uint?)null; }
    }
    private bool ShouldSerializeend_time() { return end_timeSpecified; }
    private void Resetend_time() { end_timeSpecified = false; }

    private uint? _real_end_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"real_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint real_end_time
    {
      get { return _real_end_time ?? default(uint); }
      set { _real_end_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool real_end_timeSpecified
    {
      get { return _real_end_time != null; }
      set { if (value == (_real_end_time == null)) _real_end_time = value ? this.real_end_time : (uint?)null; }
    }
    private bool ShouldSerializereal_end_time() { return real_end_timeSpecified; }
    private void Resetreal_end_time() { real_end_timeSpecified = false; }

    private bool? _is_first;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_first", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_first
    {
      get { return _is_first ?? default(bool); }
      set { _is_first = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_firstSpecified
    {
      get { return _is_first != null; }
      set { if (value == (_is_first == null)) _is_first = value ? this.is_first : (bool?)null; }
    }
    private bool ShouldSerializeis_first() { return is_firstSpecified; }
    private void Resetis_first() { is_firstSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeExpeditionEventInfo")]
  public partial class HomeExpeditionEventInfo : global::ProtoBuf.IExtensible
  {
    public HomeExpeditionEventInfo() {}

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

    private uint? _trigger_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trigger_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint trigger_time
    {
      get { return _trigger_time ?? default(uint); }
      set { _trigger_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trigger_timeSpecified
    {
      get { return _trigger_time != null; }
      set { if (value == (_trigger_time == null)) _trigger_time = value ? this.trigger_time : (uint?)null; }
    }
    private bool ShouldSerializetrigger_time() { return trigger_timeSpecified; }
    private void Resettrigger_time() { trigger_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeHeroLockInfo")]
  public partial class HomeHeroLockInfo : global::ProtoBuf.IExtensible
  {
    public HomeHeroLockInfo() {}

    private int? _grid_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grid_index
    {
      get { return _grid_index ?? default(int); }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified
    {
      get { return _grid_index != null; }
      set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (int?)null; }
    }
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    private void Resetgrid_index() { grid_indexSpecified = false; }

    private proto.HomeHeroLockType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.HomeHeroLockType type
    {
      get { return _type ?? proto.HomeHeroLockType.HOME_HERO_LOCK_NONE; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.HomeHeroLockType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private ulong? _target;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong target
    {
      get { return _target ?? default(ulong); }
      set { _target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSpecified
    {
      get { return _target != null; }
      set { if (value == (_target == null)) _target = value ? this.target : (ulong?)null; }
    }
    private bool ShouldSerializetarget() { return targetSpecified; }
    private void Resettarget() { targetSpecified = false; }

    private int? _target_index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"target_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target_index
    {
      get { return _target_index ?? default(int); }
      set { _target_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_indexSpecified
    {
      get { return _target_index != null; }
      set { if (value == (_target_index == null)) _target_index = value ? this.target_index : (int?)null; }
    }
    private bool ShouldSerializetarget_index() { return target_indexSpecified; }
    private void Resettarget_index() { target_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeMainBuildingData")]
  public partial class HomeMainBuildingData : global::ProtoBuf.IExtensible
  {
    public HomeMainBuildingData() {}

    private int? _pos_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index
    {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified
    {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? this.pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }

    private uint? _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint value
    {
      get { return _value ?? default(uint); }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.value : (uint?)null; }
    }
    private bool ShouldSerializevalue() { return valueSpecified; }
    private void Resetvalue() { valueSpecified = false; }

    private uint? _last_calc_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_calc_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_calc_time
    {
      get { return _last_calc_time ?? default(uint); }
      set { _last_calc_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_calc_timeSpecified
    {
      get { return _last_calc_time != null; }
      set { if (value == (_last_calc_time == null)) _last_calc_time = value ? this.last_calc_time : (uint?)null; }
    }
    private bool ShouldSerializelast_calc_time() { return last_calc_timeSpecified; }
    private void Resetlast_calc_time() { last_calc_timeSpecified = false; }

    private uint? _calc_corner_value;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"calc_corner_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint calc_corner_value
    {
      get { return _calc_corner_value ?? default(uint); }
      set { _calc_corner_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool calc_corner_valueSpecified
    {
      get { return _calc_corner_value != null; }
      set { if (value == (_calc_corner_value == null)) _calc_corner_value = value ? this.calc_corner_value : (uint?)null; }
    }
    private bool ShouldSerializecalc_corner_value() { return calc_corner_valueSpecified; }
    private void Resetcalc_corner_value() { calc_corner_valueSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomePubData")]
  public partial class HomePubData : global::ProtoBuf.IExtensible
  {
    public HomePubData() {}

    private int? _pos_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index
    {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified
    {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? this.pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }

    private int? _guest_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guest_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guest_count
    {
      get { return _guest_count ?? default(int); }
      set { _guest_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guest_countSpecified
    {
      get { return _guest_count != null; }
      set { if (value == (_guest_count == null)) _guest_count = value ? this.guest_count : (int?)null; }
    }
    private bool ShouldSerializeguest_count() { return guest_countSpecified; }
    private void Resetguest_count() { guest_countSpecified = false; }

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

    private uint? _activity_close_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity_close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activity_close_time
    {
      get { return _activity_close_time ?? default(uint); }
      set { _activity_close_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_close_timeSpecified
    {
      get { return _activity_close_time != null; }
      set { if (value == (_activity_close_time == null)) _activity_close_time = value ? this.activity_close_time : (uint?)null; }
    }
    private bool ShouldSerializeactivity_close_time() { return activity_close_timeSpecified; }
    private void Resetactivity_close_time() { activity_close_timeSpecified = false; }

    private int? _cur_award_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cur_award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_award_count
    {
      get { return _cur_award_count ?? default(int); }
      set { _cur_award_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_award_countSpecified
    {
      get { return _cur_award_count != null; }
      set { if (value == (_cur_award_count == null)) _cur_award_count = value ? this.cur_award_count : (int?)null; }
    }
    private bool ShouldSerializecur_award_count() { return cur_award_countSpecified; }
    private void Resetcur_award_count() { cur_award_countSpecified = false; }

    private int? _max_award_count;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"max_award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_award_count
    {
      get { return _max_award_count ?? default(int); }
      set { _max_award_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_award_countSpecified
    {
      get { return _max_award_count != null; }
      set { if (value == (_max_award_count == null)) _max_award_count = value ? this.max_award_count : (int?)null; }
    }
    private bool ShouldSerializemax_award_count() { return max_award_countSpecified; }
    private void Resetmax_award_count() { max_award_countSpecified = false; }

    private int? _activity_open_times;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activity_open_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_open_times
    {
      get { return _activity_open_times ?? default(int); }
      set { _activity_open_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_open_timesSpecified
    {
      get { return _activity_open_times != null; }
      set { if (value == (_activity_open_times == null)) _activity_open_times = value ? this.activity_open_times : (int?)null; }
    }
    private bool ShouldSerializeactivity_open_times() { return activity_open_timesSpecified; }
    private void Resetactivity_open_times() { activity_open_timesSpecified = false; }

    private uint? _last_invite_time;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"last_invite_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_invite_time
    {
      get { return _last_invite_time ?? default(uint); }
      set { _last_invite_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_invite_timeSpecified
    {
      get { return _last_invite_time != null; }
      set { if (value == (_last_invite_time == null)) _last_invite_time = value ? this.last_invite_time : (uint?)null; }
    }
    private bool ShouldSerializelast_invite_time() { return last_invite_timeSpecified; }
    private void Resetlast_invite_time() { last_invite_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomePubDetailInfo")]
  public partial class HomePubDetailInfo : global::ProtoBuf.IExtensible
  {
    public HomePubDetailInfo() {}

    private readonly global::System.Collections.Generic.List<proto.HomePubGuestInfo> _guests = new global::System.Collections.Generic.List<proto.HomePubGuestInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.HomePubGuestInfo> guests
    {
      get { return _guests; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomePubGuestInfo")]
  public partial class HomePubGuestInfo : global::ProtoBuf.IExtensible
  {
    public HomePubGuestInfo() {}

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

    private int? _hero_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _friend_value;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friend_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private bool? _can_get_award;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"can_get_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_get_award
    {
      get { return _can_get_award ?? default(bool); }
      set { _can_get_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_get_awardSpecified
    {
      get { return _can_get_award != null; }
      set { if (value == (_can_get_award == null)) _can_get_award = value ? this.can_get_award : (bool?)null; }
    }
    private bool ShouldSerializecan_get_award() { return can_get_awardSpecified; }
    private void Resetcan_get_award() { can_get_awardSpecified = false; }

    private uint? _leave_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leave_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint leave_time
    {
      get { return _leave_time ?? default(uint); }
      set { _leave_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leave_timeSpecified
    {
      get { return _leave_time != null; }
      set { if (value == (_leave_time == null)) _leave_time = value ? this.leave_time : (uint?)null; }
    }
    private bool ShouldSerializeleave_time() { return leave_timeSpecified; }
    private void Resetleave_time() { leave_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeResourceData")]
  public partial class HomeResourceData : global::ProtoBuf.IExtensible
  {
    public HomeResourceData() {}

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

    private uint? _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint value
    {
      get { return _value ?? default(uint); }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.value : (uint?)null; }
    }
    private bool ShouldSerializevalue() { return valueSpecified; }
    private void Resetvalue() { valueSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeTotemData")]
  public partial class HomeTotemData : global::ProtoBuf.IExtensible
  {
    public HomeTotemData() {}

    private int? _totem_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totem_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totem_index
    {
      get { return _totem_index ?? default(int); }
      set { _totem_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool totem_indexSpecified
    {
      get { return _totem_index != null; }
      set { if (value == (_totem_index == null)) _totem_index = value ? this.totem_index : (int?)null; }
    }
    private bool ShouldSerializetotem_index() { return totem_indexSpecified; }
    private void Resettotem_index() { totem_indexSpecified = false; }

    private int? _pos_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index
    {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified
    {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? this.pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _hero_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"hero_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hero_ids
    {
      get { return _hero_ids; }
    }

    private bool? _remove_flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool remove_flag
    {
      get { return _remove_flag ?? default(bool); }
      set { _remove_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool remove_flagSpecified
    {
      get { return _remove_flag != null; }
      set { if (value == (_remove_flag == null)) _remove_flag = value ? this.remove_flag : (bool?)null; }
    }
    private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
    private void Resetremove_flag() { remove_flagSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomeWorkerData")]
  public partial class HomeWorkerData : global::ProtoBuf.IExtensible
  {
    public HomeWorkerData() {}

    private int? _worker_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worker_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int worker_index
    {
      get { return _worker_index ?? default(int); }
      set { _worker_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool worker_indexSpecified
    {
      get { return _worker_index != null; }
      set { if (value == (_worker_index == null)) _worker_index = value ? this.worker_index : (int?)null; }
    }
    private bool ShouldSerializeworker_index() { return worker_indexSpecified; }
    private void Resetworker_index() { worker_indexSpecified = false; }

    private int? _pos_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_index
    {
      get { return _pos_index ?? default(int); }
      set { _pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pos_indexSpecified
    {
      get { return _pos_index != null; }
      set { if (value == (_pos_index == null)) _pos_index = value ? this.pos_index : (int?)null; }
    }
    private bool ShouldSerializepos_index() { return pos_indexSpecified; }
    private void Resetpos_index() { pos_indexSpecified = false; }

    private uint? _finish_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint finish_time
    {
      get { return _finish_time ?? default(uint); }
      set { _finish_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finish_timeSpecified
    {
      get { return _finish_time != null; }
      set { if (value == (_finish_time == null)) _finish_time = value ? this.finish_time : (uint?)null; }
    }
    private bool ShouldSerializefinish_time() { return finish_timeSpecified; }
    private void Resetfinish_time() { finish_timeSpecified = false; }

    private readonly global::System.Collections.Generic.List<ulong> _help_guids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(4, Name=@"help_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> help_guids
    {
      get { return _help_guids; }
    }

    private bool? _remove_flag;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool remove_flag
    {
      get { return _remove_flag ?? default(bool); }
      set { _remove_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool remove_flagSpecified
    {
      get { return _remove_flag != null; }
      set { if (value == (_remove_flag == null)) _remove_flag = value ? this.remove_flag : (bool?)null; }
    }
    private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
    private void Resetremove_flag() { remove_flagSpecified = false; }

    private int? _help_times;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"help_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int help_times
    {
      get { return _help_times ?? default(int); }
      set { _help_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool help_timesSpecified
    {
      get { return _help_times != null; }
      set { if (value == (_help_times == null)) _help_times = value ? this.help_times : (int?)null; }
    }
    private bool ShouldSerializehelp_times() { return help_timesSpecified; }
    private void Resethelp_times() { help_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InputData")]
  public partial class InputData : global::ProtoBuf.IExtensible
  {
    public InputData() {}

    private bool? _disabled;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"disabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool disabled
    {
      get { return _disabled ?? default(bool); }
      set { _disabled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool disabledSpecified
    {
      get { return _disabled != null; }
      set { if (value == (_disabled == null)) _disabled = value ? this.disabled : (bool?)null; }
    }
    private bool ShouldSerializedisabled() { return disabledSpecified; }
    private void Resetdisabled() { disabledSpecified = false; }

    private proto.V2 _direction = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V2 direction
    {
      get { return _direction; }
      set { _direction = value; }
    }

    private float? _displace;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"displace", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float displace
    {
      get { return _displace ?? default(float); }
      set { _displace = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool displaceSpecified
    {
      get { return _displace != null; }
      set { if (value == (_displace == null)) _displace = value ? this.displace : (float?)null; }
    }
    private bool ShouldSerializedisplace() { return displaceSpecified; }
    private void Resetdisplace() { displaceSpecified = false; }

    private int? _skill_key;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skill_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_key
    {
      get { return _skill_key ?? default(int); }
      set { _skill_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill_keySpecified
    {
      get { return _skill_key != null; }
      set { if (value == (_skill_key == null)) _skill_key = value ? this.skill_key : (int?)null; }
    }
    private bool ShouldSerializeskill_key() { return skill_keySpecified; }
    private void Resetskill_key() { skill_keySpecified = false; }

    private int? _call_partner_index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"call_partner_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int call_partner_index
    {
      get { return _call_partner_index ?? default(int); }
      set { _call_partner_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool call_partner_indexSpecified
    {
      get { return _call_partner_index != null; }
      set { if (value == (_call_partner_index == null)) _call_partner_index = value ? this.call_partner_index : (int?)null; }
    }
    private bool ShouldSerializecall_partner_index() { return call_partner_indexSpecified; }
    private void Resetcall_partner_index() { call_partner_indexSpecified = false; }

    private int? _motion;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"motion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int motion
    {
      get { return _motion ?? default(int); }
      set { _motion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool motionSpecified
    {
      get { return _motion != null; }
      set { if (value == (_motion == null)) _motion = value ? this.motion : (int?)null; }
    }
    private bool ShouldSerializemotion() { return motionSpecified; }
    private void Resetmotion() { motionSpecified = false; }

    private int? _switch_index;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"switch_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int switch_index
    {
      get { return _switch_index ?? default(int); }
      set { _switch_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool switch_indexSpecified
    {
      get { return _switch_index != null; }
      set { if (value == (_switch_index == null)) _switch_index = value ? this.switch_index : (int?)null; }
    }
    private bool ShouldSerializeswitch_index() { return switch_indexSpecified; }
    private void Resetswitch_index() { switch_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InteractPlayer")]
  public partial class InteractPlayer : global::ProtoBuf.IExtensible
  {
    public InteractPlayer() {}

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

    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private int? _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _hero;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero
    {
      get { return _hero ?? default(int); }
      set { _hero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroSpecified
    {
      get { return _hero != null; }
      set { if (value == (_hero == null)) _hero = value ? this.hero : (int?)null; }
    }
    private bool ShouldSerializehero() { return heroSpecified; }
    private void Resethero() { heroSpecified = false; }

    private int? _weapon;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weapon
    {
      get { return _weapon ?? default(int); }
      set { _weapon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponSpecified
    {
      get { return _weapon != null; }
      set { if (value == (_weapon == null)) _weapon = value ? this.weapon : (int?)null; }
    }
    private bool ShouldSerializeweapon() { return weaponSpecified; }
    private void Resetweapon() { weaponSpecified = false; }

    private bool? _is_robot;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_robot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_robot
    {
      get { return _is_robot ?? default(bool); }
      set { _is_robot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_robotSpecified
    {
      get { return _is_robot != null; }
      set { if (value == (_is_robot == null)) _is_robot = value ? this.is_robot : (bool?)null; }
    }
    private bool ShouldSerializeis_robot() { return is_robotSpecified; }
    private void Resetis_robot() { is_robotSpecified = false; }

    private ulong? _robot_guid;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"robot_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong robot_guid
    {
      get { return _robot_guid ?? default(ulong); }
      set { _robot_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool robot_guidSpecified
    {
      get { return _robot_guid != null; }
      set { if (value == (_robot_guid == null)) _robot_guid = value ? this.robot_guid : (ulong?)null; }
    }
    private bool ShouldSerializerobot_guid() { return robot_guidSpecified; }
    private void Resetrobot_guid() { robot_guidSpecified = false; }

    private string _robot_name;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"robot_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string robot_name
    {
      get { return _robot_name ?? ""; }
      set { _robot_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool robot_nameSpecified
    {
      get { return _robot_name != null; }
      set { if (value == (_robot_name == null)) _robot_name = value ? this.robot_name : (string)null; }
    }
    private bool ShouldSerializerobot_name() { return robot_nameSpecified; }
    private void Resetrobot_name() { robot_nameSpecified = false; }

    private string _guild_name;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name ?? ""; }
      set { _guild_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_nameSpecified
    {
      get { return _guild_name != null; }
      set { if (value == (_guild_name == null)) _guild_name = value ? this.guild_name : (string)null; }
    }
    private bool ShouldSerializeguild_name() { return guild_nameSpecified; }
    private void Resetguild_name() { guild_nameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineUpHomeTotemInfo")]
  public partial class LineUpHomeTotemInfo : global::ProtoBuf.IExtensible
  {
    public LineUpHomeTotemInfo() {}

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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginInfo")]
  public partial class LoginInfo : global::ProtoBuf.IExtensible
  {
    public LoginInfo() {}

    private string _account;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private proto.AccountType? _account_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"account_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.AccountType account_type
    {
      get { return _account_type ?? proto.AccountType.AT_INVALID; }
      set { _account_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool account_typeSpecified
    {
      get { return _account_type != null; }
      set { if (value == (_account_type == null)) _account_type = value ? this.account_type : (proto.AccountType?)null; }
    }
    private bool ShouldSerializeaccount_type() { return account_typeSpecified; }
    private void Resetaccount_type() { account_typeSpecified = false; }

    private proto.PayType? _pay_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pay_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PayType pay_type
    {
      get { return _pay_type ?? proto.PayType.PT_INVALID; }
      set { _pay_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pay_typeSpecified
    {
      get { return _pay_type != null; }
      set { if (value == (_pay_type == null)) _pay_type = value ? this.pay_type : (proto.PayType?)null; }
    }
    private bool ShouldSerializepay_type() { return pay_typeSpecified; }
    private void Resetpay_type() { pay_typeSpecified = false; }

    private proto.OsType? _os_type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"os_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.OsType os_type
    {
      get { return _os_type ?? proto.OsType.OT_INVALID; }
      set { _os_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool os_typeSpecified
    {
      get { return _os_type != null; }
      set { if (value == (_os_type == null)) _os_type = value ? this.os_type : (proto.OsType?)null; }
    }
    private bool ShouldSerializeos_type() { return os_typeSpecified; }
    private void Resetos_type() { os_typeSpecified = false; }

    private string _account_ex;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"account_ex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account_ex
    {
      get { return _account_ex ?? ""; }
      set { _account_ex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool account_exSpecified
    {
      get { return _account_ex != null; }
      set { if (value == (_account_ex == null)) _account_ex = value ? this.account_ex : (string)null; }
    }
    private bool ShouldSerializeaccount_ex() { return account_exSpecified; }
    private void Resetaccount_ex() { account_exSpecified = false; }

    private int? _channel_no;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channel_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int channel_no
    {
      get { return _channel_no ?? default(int); }
      set { _channel_no = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channel_noSpecified
    {
      get { return _channel_no != null; }
      set { if (value == (_channel_no == null)) _channel_no = value ? this.channel_no : (int?)null; }
    }
    private bool ShouldSerializechannel_no() { return channel_noSpecified; }
    private void Resetchannel_no() { channel_noSpecified = false; }

    private string _uaid;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"uaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string uaid
    {
      get { return _uaid ?? ""; }
      set { _uaid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uaidSpecified
    {
      get { return _uaid != null; }
      set { if (value == (_uaid == null)) _uaid = value ? this.uaid : (string)null; }
    }
    private bool ShouldSerializeuaid() { return uaidSpecified; }
    private void Resetuaid() { uaidSpecified = false; }

    private string _uwid;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"uwid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string uwid
    {
      get { return _uwid ?? ""; }
      set { _uwid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uwidSpecified
    {
      get { return _uwid != null; }
      set { if (value == (_uwid == null)) _uwid = value ? this.uwid : (string)null; }
    }
    private bool ShouldSerializeuwid() { return uwidSpecified; }
    private void Resetuwid() { uwidSpecified = false; }

    private string _app_name;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"app_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string app_name
    {
      get { return _app_name ?? ""; }
      set { _app_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool app_nameSpecified
    {
      get { return _app_name != null; }
      set { if (value == (_app_name == null)) _app_name = value ? this.app_name : (string)null; }
    }
    private bool ShouldSerializeapp_name() { return app_nameSpecified; }
    private void Resetapp_name() { app_nameSpecified = false; }

    private string _telecom_oper;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"telecom_oper", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string telecom_oper
    {
      get { return _telecom_oper ?? ""; }
      set { _telecom_oper = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool telecom_operSpecified
    {
      get { return _telecom_oper != null; }
      set { if (value == (_telecom_oper == null)) _telecom_oper = value ? this.telecom_oper : (string)null; }
    }
    private bool ShouldSerializetelecom_oper() { return telecom_operSpecified; }
    private void Resettelecom_oper() { telecom_operSpecified = false; }

    private string _network;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"network", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string network
    {
      get { return _network ?? ""; }
      set { _network = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool networkSpecified
    {
      get { return _network != null; }
      set { if (value == (_network == null)) _network = value ? this.network : (string)null; }
    }
    private bool ShouldSerializenetwork() { return networkSpecified; }
    private void Resetnetwork() { networkSpecified = false; }

    private string _client_version;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string client_version
    {
      get { return _client_version ?? ""; }
      set { _client_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool client_versionSpecified
    {
      get { return _client_version != null; }
      set { if (value == (_client_version == null)) _client_version = value ? this.client_version : (string)null; }
    }
    private bool ShouldSerializeclient_version() { return client_versionSpecified; }
    private void Resetclient_version() { client_versionSpecified = false; }

    private string _mobile;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mobile", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mobile
    {
      get { return _mobile ?? ""; }
      set { _mobile = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mobileSpecified
    {
      get { return _mobile != null; }
      set { if (value == (_mobile == null)) _mobile = value ? this.mobile : (string)null; }
    }
    private bool ShouldSerializemobile() { return mobileSpecified; }
    private void Resetmobile() { mobileSpecified = false; }

    private string _device_token;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"device_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string device_token
    {
      get { return _device_token ?? ""; }
      set { _device_token = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool device_tokenSpecified
    {
      get { return _device_token != null; }
      set { if (value == (_device_token == null)) _device_token = value ? this.device_token : (string)null; }
    }
    private bool ShouldSerializedevice_token() { return device_tokenSpecified; }
    private void Resetdevice_token() { device_tokenSpecified = false; }

    private string _mac;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mac
    {
      get { return _mac ?? ""; }
      set { _mac = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool macSpecified
    {
      get { return _mac != null; }
      set { if (value == (_mac == null)) _mac = value ? this.mac : (string)null; }
    }
    private bool ShouldSerializemac() { return macSpecified; }
    private void Resetmac() { macSpecified = false; }

    private string _imei;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string imei
    {
      get { return _imei ?? ""; }
      set { _imei = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool imeiSpecified
    {
      get { return _imei != null; }
      set { if (value == (_imei == null)) _imei = value ? this.imei : (string)null; }
    }
    private bool ShouldSerializeimei() { return imeiSpecified; }
    private void Resetimei() { imeiSpecified = false; }

    private string _idfa;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string idfa
    {
      get { return _idfa ?? ""; }
      set { _idfa = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idfaSpecified
    {
      get { return _idfa != null; }
      set { if (value == (_idfa == null)) _idfa = value ? this.idfa : (string)null; }
    }
    private bool ShouldSerializeidfa() { return idfaSpecified; }
    private void Resetidfa() { idfaSpecified = false; }

    private string _os;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string os
    {
      get { return _os ?? ""; }
      set { _os = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool osSpecified
    {
      get { return _os != null; }
      set { if (value == (_os == null)) _os = value ? this.os : (string)null; }
    }
    private bool ShouldSerializeos() { return osSpecified; }
    private void Resetos() { osSpecified = false; }

    private string _osversion;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"osversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string osversion
    {
      get { return _osversion ?? ""; }
      set { _osversion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool osversionSpecified
    {
      get { return _osversion != null; }
      set { if (value == (_osversion == null)) _osversion = value ? this.osversion : (string)null; }
    }
    private bool ShouldSerializeosversion() { return osversionSpecified; }
    private void Resetosversion() { osversionSpecified = false; }

    private string _phonetype;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"phonetype", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phonetype
    {
      get { return _phonetype ?? ""; }
      set { _phonetype = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool phonetypeSpecified
    {
      get { return _phonetype != null; }
      set { if (value == (_phonetype == null)) _phonetype = value ? this.phonetype : (string)null; }
    }
    private bool ShouldSerializephonetype() { return phonetypeSpecified; }
    private void Resetphonetype() { phonetypeSpecified = false; }

    private string _adjust_id;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"adjust_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string adjust_id
    {
      get { return _adjust_id ?? ""; }
      set { _adjust_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adjust_idSpecified
    {
      get { return _adjust_id != null; }
      set { if (value == (_adjust_id == null)) _adjust_id = value ? this.adjust_id : (string)null; }
    }
    private bool ShouldSerializeadjust_id() { return adjust_idSpecified; }
    private void Resetadjust_id() { adjust_idSpecified = false; }

    private string _channel;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channel
    {
      get { return _channel ?? ""; }
      set { _channel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelSpecified
    {
      get { return _channel != null; }
      set { if (value == (_channel == null)) _channel = value ? this.channel : (string)null; }
    }
    private bool ShouldSerializechannel() { return channelSpecified; }
    private void Resetchannel() { channelSpecified = false; }

    private string _screen_resolution;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"screen_resolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string screen_resolution
    {
      get { return _screen_resolution ?? ""; }
      set { _screen_resolution = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool screen_resolutionSpecified
    {
      get { return _screen_resolution != null; }
      set { if (value == (_screen_resolution == null)) _screen_resolution = value ? this.screen_resolution : (string)null; }
    }
    private bool ShouldSerializescreen_resolution() { return screen_resolutionSpecified; }
    private void Resetscreen_resolution() { screen_resolutionSpecified = false; }

    private int? _md_id;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"md_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int md_id
    {
      get { return _md_id ?? default(int); }
      set { _md_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool md_idSpecified
    {
      get { return _md_id != null; }
      set { if (value == (_md_id == null)) _md_id = value ? this.md_id : (int?)null; }
    }
    private bool ShouldSerializemd_id() { return md_idSpecified; }
    private void Resetmd_id() { md_idSpecified = false; }

    private int? _appid;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"appid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int appid
    {
      get { return _appid ?? default(int); }
      set { _appid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool appidSpecified
    {
      get { return _appid != null; }
      set { if (value == (_appid == null)) _appid = value ? this.appid : (int?)null; }
    }
    private bool ShouldSerializeappid() { return appidSpecified; }
    private void Resetappid() { appidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailAttachmentInfo")]
  public partial class MailAttachmentInfo : global::ProtoBuf.IExtensible
  {
    public MailAttachmentInfo() {}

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

    private int? _num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num ?? default(int); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
    }
    private bool ShouldSerializenum() { return numSpecified; }
    private void Resetnum() { numSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailHeadInfo")]
  public partial class MailHeadInfo : global::ProtoBuf.IExtensible
  {
    public MailHeadInfo() {}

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

    private proto.MailType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MailType type
    {
      get { return _type ?? proto.MailType.MAIL_TYPE_SYSTEM; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (proto.MailType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private proto.MailStatus? _status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MailStatus status
    {
      get { return _status ?? proto.MailStatus.MAIL_STATE_UNREAD; }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (proto.MailStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }

    private int? _unget_attachement_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unget_attachement_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unget_attachement_num
    {
      get { return _unget_attachement_num ?? default(int); }
      set { _unget_attachement_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unget_attachement_numSpecified
    {
      get { return _unget_attachement_num != null; }
      set { if (value == (_unget_attachement_num == null)) _unget_attachement_num = value ? this.unget_attachement_num : (int?)null; }
    }
    private bool ShouldSerializeunget_attachement_num() { return unget_attachement_numSpecified; }
    private void Resetunget_attachement_num() { unget_attachement_numSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailInfo")]
  public partial class MailInfo : global::ProtoBuf.IExtensible
  {
    public MailInfo() {}

    private proto.MailHeadInfo _head_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"head_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.MailHeadInfo head_info
    {
      get { return _head_info; }
      set { _head_info = value; }
    }

    private ulong? _sender_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong sender_id
    {
      get { return _sender_id ?? default(ulong); }
      set { _sender_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sender_idSpecified
    {
      get { return _sender_id != null; }
      set { if (value == (_sender_id == null)) _sender_id = value ? this.sender_id : (ulong?)null; }
    }
    private bool ShouldSerializesender_id() { return sender_idSpecified; }
    private void Resetsender_id() { sender_idSpecified = false; }

    private string _sender_name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sender_name
    {
      get { return _sender_name ?? ""; }
      set { _sender_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sender_nameSpecified
    {
      get { return _sender_name != null; }
      set { if (value == (_sender_name == null)) _sender_name = value ? this.sender_name : (string)null; }
    }
    private bool ShouldSerializesender_name() { return sender_nameSpecified; }
    private void Resetsender_name() { sender_nameSpecified = false; }

    private proto.BasicUserShowHeroInfo _sender_show_hero = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sender_show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo sender_show_hero
    {
      get { return _sender_show_hero; }
      set { _sender_show_hero = value; }
    }

    private uint? _send_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint send_time
    {
      get { return _send_time ?? default(uint); }
      set { _send_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool send_timeSpecified
    {
      get { return _send_time != null; }
      set { if (value == (_send_time == null)) _send_time = value ? this.send_time : (uint?)null; }
    }
    private bool ShouldSerializesend_time() { return send_timeSpecified; }
    private void Resetsend_time() { send_timeSpecified = false; }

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

    private readonly global::System.Collections.Generic.List<proto.MailAttachmentInfo> _attachemnt_list = new global::System.Collections.Generic.List<proto.MailAttachmentInfo>();
    [global::ProtoBuf.ProtoMember(8, Name=@"attachemnt_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MailAttachmentInfo> attachemnt_list
    {
      get { return _attachemnt_list; }
    }

    private int? _sender_level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sender_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sender_level
    {
      get { return _sender_level ?? default(int); }
      set { _sender_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sender_levelSpecified
    {
      get { return _sender_level != null; }
      set { if (value == (_sender_level == null)) _sender_level = value ? this.sender_level : (int?)null; }
    }
    private bool ShouldSerializesender_level() { return sender_levelSpecified; }
    private void Resetsender_level() { sender_levelSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mechanism")]
  public partial class Mechanism : global::ProtoBuf.IExtensible
  {
    public Mechanism() {}

    private float? _timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timestamp
    {
      get { return _timestamp ?? default(float); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (float?)null; }
    }
    private bool ShouldSerializetimestamp() { return timestampSpecified; }
    private void Resettimestamp() { timestampSpecified = false; }

    private proto.Mechanism.Animator _animator = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"animator", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.Mechanism.Animator animator
    {
      get { return _animator; }
      set { _animator = value; }
    }

    private proto.Mechanism.Movement _movement = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"movement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.Mechanism.Movement movement
    {
      get { return _movement; }
      set { _movement = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Animator")]
    public partial class Animator : global::ProtoBuf.IExtensible
    {
      public Animator() {}

      private readonly global::System.Collections.Generic.List<proto.Mechanism.Animator.Blending> _blendings = new global::System.Collections.Generic.List<proto.Mechanism.Animator.Blending>();
      [global::ProtoBuf.ProtoMember(1, Name=@"blendings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<proto.Mechanism.Animator.Blending> blendings
      {
        get { return _blendings; }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Blending")]
      public partial class Blending : global::ProtoBuf.IExtensible
      {
        public Blending() {}

        private int? _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
          get { return _index ?? default(int); }
          set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
          get { return _index != null; }
          set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private float? _fade_length;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fade_length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fade_length
        {
          get { return _fade_length ?? default(float); }
          set { _fade_length = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fade_lengthSpecified
        {
          get { return _fade_length != null; }
          set { if (value == (_fade_length == null)) _fade_length = value ? this.fade_length : (float?)null; }
        }
        private bool ShouldSerializefade_length() { return fade_lengthSpecified; }
        private void Resetfade_length() { fade_lengthSpecified = false; }

        private float? _timestamp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timestamp
        {
          get { return _timestamp ?? default(float); }
          set { _timestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
          get { return _timestamp != null; }
          set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (float?)null; }
        }
        private bool ShouldSerializetimestamp() { return timestampSpecified; }
        private void Resettimestamp() { timestampSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Movement")]
    public partial class Movement : global::ProtoBuf.IExtensible
    {
      public Movement() {}

      private float? _x;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x
      {
        get { return _x ?? default(float); }
        set { _x = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool xSpecified
      {
        get { return _x != null; }
        set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
      }
      private bool ShouldSerializex() { return xSpecified; }
      private void Resetx() { xSpecified = false; }

      private float? _z;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float z
      {
        get { return _z ?? default(float); }
        set { _z = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool zSpecified
      {
        get { return _z != null; }
        set { if (value == (_z == null)) _z = value ? this.z : (float?)null; }
      }
      private bool ShouldSerializez() { return zSpecified; }
      private void Resetz() { zSpecified = false; }

      private float? _facing;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float facing
      {
        get { return _facing ?? default(float); }
        set { _facing = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool facingSpecified
      {
        get { return _facing != null; }
        set { if (value == (_facing == null)) _facing = value ? this.facing : (float?)null; }
      }
      private bool ShouldSerializefacing() { return facingSpecified; }
      private void Resetfacing() { facingSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionAcceptableInfo")]
  public partial class MissionAcceptableInfo : global::ProtoBuf.IExtensible
  {
    public MissionAcceptableInfo() {}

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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionAcceptedInfo")]
  public partial class MissionAcceptedInfo : global::ProtoBuf.IExtensible
  {
    public MissionAcceptedInfo() {}

    private int? _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key ?? default(int); }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool keySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.key : (int?)null; }
    }
    private bool ShouldSerializekey() { return keySpecified; }
    private void Resetkey() { keySpecified = false; }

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

    private proto.MissionState? _state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.MissionState state
    {
      get { return _state ?? proto.MissionState.MISSION_STATE_NONE; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (proto.MissionState?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _objects = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"objects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> objects
    {
      get { return _objects; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyBuyInfo")]
  public partial class MoneyBuyInfo : global::ProtoBuf.IExtensible
  {
    public MoneyBuyInfo() {}

    private int? _diamond;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _multiple;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int multiple
    {
      get { return _multiple ?? default(int); }
      set { _multiple = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multipleSpecified
    {
      get { return _multiple != null; }
      set { if (value == (_multiple == null)) _multiple = value ? this.multiple : (int?)null; }
    }
    private bool ShouldSerializemultiple() { return multipleSpecified; }
    private void Resetmultiple() { multipleSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardInfo")]
  public partial class MonthCardInfo : global::ProtoBuf.IExtensible
  {
    public MonthCardInfo() {}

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

    private bool? _has_buy;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"has_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool has_buy
    {
      get { return _has_buy ?? default(bool); }
      set { _has_buy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool has_buySpecified
    {
      get { return _has_buy != null; }
      set { if (value == (_has_buy == null)) _has_buy = value ? this.has_buy : (bool?)null; }
    }
    private bool ShouldSerializehas_buy() { return has_buySpecified; }
    private void Resethas_buy() { has_buySpecified = false; }

    private int? _effective_days;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effective_days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effective_days
    {
      get { return _effective_days ?? default(int); }
      set { _effective_days = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effective_daysSpecified
    {
      get { return _effective_days != null; }
      set { if (value == (_effective_days == null)) _effective_days = value ? this.effective_days : (int?)null; }
    }
    private bool ShouldSerializeeffective_days() { return effective_daysSpecified; }
    private void Reseteffective_days() { effective_daysSpecified = false; }

    private bool? _has_award;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"has_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool has_award
    {
      get { return _has_award ?? default(bool); }
      set { _has_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool has_awardSpecified
    {
      get { return _has_award != null; }
      set { if (value == (_has_award == null)) _has_award = value ? this.has_award : (bool?)null; }
    }
    private bool ShouldSerializehas_award() { return has_awardSpecified; }
    private void Resethas_award() { has_awardSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MotionNodeParameter")]
  public partial class MotionNodeParameter : global::ProtoBuf.IExtensible
  {
    public MotionNodeParameter() {}

    private int? _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key ?? default(int); }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool keySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.key : (int?)null; }
    }
    private bool ShouldSerializekey() { return keySpecified; }
    private void Resetkey() { keySpecified = false; }

    private proto.V3 _v3_value = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"v3_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 v3_value
    {
      get { return _v3_value; }
      set { _v3_value = value; }
    }

    private float? _float_value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"float_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float float_value
    {
      get { return _float_value ?? default(float); }
      set { _float_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool float_valueSpecified
    {
      get { return _float_value != null; }
      set { if (value == (_float_value == null)) _float_value = value ? this.float_value : (float?)null; }
    }
    private bool ShouldSerializefloat_value() { return float_valueSpecified; }
    private void Resetfloat_value() { float_valueSpecified = false; }

    private int? _int_value;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"int_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int int_value
    {
      get { return _int_value ?? default(int); }
      set { _int_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool int_valueSpecified
    {
      get { return _int_value != null; }
      set { if (value == (_int_value == null)) _int_value = value ? this.int_value : (int?)null; }
    }
    private bool ShouldSerializeint_value() { return int_valueSpecified; }
    private void Resetint_value() { int_valueSpecified = false; }

    private bool? _bool_value;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bool_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bool_value
    {
      get { return _bool_value ?? default(bool); }
      set { _bool_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bool_valueSpecified
    {
      get { return _bool_value != null; }
      set { if (value == (_bool_value == null)) _bool_value = value ? this.bool_value : (bool?)null; }
    }
    private bool ShouldSerializebool_value() { return bool_valueSpecified; }
    private void Resetbool_value() { bool_valueSpecified = false; }

    private int? _sync_object;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sync_object", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sync_object
    {
      get { return _sync_object ?? default(int); }
      set { _sync_object = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sync_objectSpecified
    {
      get { return _sync_object != null; }
      set { if (value == (_sync_object == null)) _sync_object = value ? this.sync_object : (int?)null; }
    }
    private bool ShouldSerializesync_object() { return sync_objectSpecified; }
    private void Resetsync_object() { sync_objectSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPBattleLog")]
  public partial class PVPBattleLog : global::ProtoBuf.IExtensible
  {
    public PVPBattleLog() {}

    private bool? _is_mvp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_mvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_mvp
    {
      get { return _is_mvp ?? default(bool); }
      set { _is_mvp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_mvpSpecified
    {
      get { return _is_mvp != null; }
      set { if (value == (_is_mvp == null)) _is_mvp = value ? this.is_mvp : (bool?)null; }
    }
    private bool ShouldSerializeis_mvp() { return is_mvpSpecified; }
    private void Resetis_mvp() { is_mvpSpecified = false; }

    private proto.BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _kill_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int kill_num
    {
      get { return _kill_num ?? default(int); }
      set { _kill_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kill_numSpecified
    {
      get { return _kill_num != null; }
      set { if (value == (_kill_num == null)) _kill_num = value ? this.kill_num : (int?)null; }
    }
    private bool ShouldSerializekill_num() { return kill_numSpecified; }
    private void Resetkill_num() { kill_numSpecified = false; }

    private int? _dead_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dead_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dead_num
    {
      get { return _dead_num ?? default(int); }
      set { _dead_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dead_numSpecified
    {
      get { return _dead_num != null; }
      set { if (value == (_dead_num == null)) _dead_num = value ? this.dead_num : (int?)null; }
    }
    private bool ShouldSerializedead_num() { return dead_numSpecified; }
    private void Resetdead_num() { dead_numSpecified = false; }

    private int? _delta_match_point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"delta_match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int delta_match_point
    {
      get { return _delta_match_point ?? default(int); }
      set { _delta_match_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool delta_match_pointSpecified
    {
      get { return _delta_match_point != null; }
      set { if (value == (_delta_match_point == null)) _delta_match_point = value ? this.delta_match_point : (int?)null; }
    }
    private bool ShouldSerializedelta_match_point() { return delta_match_pointSpecified; }
    private void Resetdelta_match_point() { delta_match_pointSpecified = false; }

    private int? _create_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _battle_score;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battle_score
    {
      get { return _battle_score ?? default(int); }
      set { _battle_score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battle_scoreSpecified
    {
      get { return _battle_score != null; }
      set { if (value == (_battle_score == null)) _battle_score = value ? this.battle_score : (int?)null; }
    }
    private bool ShouldSerializebattle_score() { return battle_scoreSpecified; }
    private void Resetbattle_score() { battle_scoreSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPLineUpMetaInfo")]
  public partial class PVPLineUpMetaInfo : global::ProtoBuf.IExtensible
  {
    public PVPLineUpMetaInfo() {}

    private readonly global::System.Collections.Generic.List<proto.PVPLineUpMetaInfo.HeroInfo> _heros = new global::System.Collections.Generic.List<proto.PVPLineUpMetaInfo.HeroInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PVPLineUpMetaInfo.HeroInfo> heros
    {
      get { return _heros; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
    public partial class HeroInfo : global::ProtoBuf.IExtensible
    {
      public HeroInfo() {}

      private int? _monster_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int monster_id
      {
        get { return _monster_id ?? default(int); }
        set { _monster_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool monster_idSpecified
      {
        get { return _monster_id != null; }
        set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
      }
      private bool ShouldSerializemonster_id() { return monster_idSpecified; }
      private void Resetmonster_id() { monster_idSpecified = false; }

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

      private int? _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      private int? _star;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int star
      {
        get { return _star ?? default(int); }
        set { _star = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool starSpecified
      {
        get { return _star != null; }
        set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
      }
      private bool ShouldSerializestar() { return starSpecified; }
      private void Resetstar() { starSpecified = false; }

      private int? _talent_level;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int talent_level
      {
        get { return _talent_level ?? default(int); }
        set { _talent_level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool talent_levelSpecified
      {
        get { return _talent_level != null; }
        set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
      }
      private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
      private void Resettalent_level() { talent_levelSpecified = false; }

      private int? _combat_power;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

      private int? _left_hp;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int left_hp
      {
        get { return _left_hp ?? default(int); }
        set { _left_hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool left_hpSpecified
      {
        get { return _left_hp != null; }
        set { if (value == (_left_hp == null)) _left_hp = value ? this.left_hp : (int?)null; }
      }
      private bool ShouldSerializeleft_hp() { return left_hpSpecified; }
      private void Resetleft_hp() { left_hpSpecified = false; }

      private int? _max_hp;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int max_hp
      {
        get { return _max_hp ?? default(int); }
        set { _max_hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool max_hpSpecified
      {
        get { return _max_hp != null; }
        set { if (value == (_max_hp == null)) _max_hp = value ? this.max_hp : (int?)null; }
      }
      private bool ShouldSerializemax_hp() { return max_hpSpecified; }
      private void Resetmax_hp() { max_hpSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PartInfo")]
  public partial class PartInfo : global::ProtoBuf.IExtensible
  {
    public PartInfo() {}

    private uint? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private proto.PartStatus? _status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.PartStatus status
    {
      get { return _status ?? proto.PartStatus.PS_PART_INVALID; }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (proto.PartStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }

    private bool? _new;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"new", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool @new
    {
      get { return _new ?? default(bool); }
      set { _new = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool newSpecified
    {
      get { return _new != null; }
      set { if (value == (_new == null)) _new = value ? this.@new : (bool?)null; }
    }
    private bool ShouldSerializenew() { return newSpecified; }
    private void Resetnew() { newSpecified = false; }

    private bool? _recommend;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool recommend
    {
      get { return _recommend ?? default(bool); }
      set { _recommend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recommendSpecified
    {
      get { return _recommend != null; }
      set { if (value == (_recommend == null)) _recommend = value ? this.recommend : (bool?)null; }
    }
    private bool ShouldSerializerecommend() { return recommendSpecified; }
    private void Resetrecommend() { recommendSpecified = false; }

    private bool? _has_char;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"has_char", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitGateInfo")]
  public partial class PitGateInfo : global::ProtoBuf.IExtensible
  {
    public PitGateInfo() {}

    private int? _gate_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gate_id
    {
      get { return _gate_id ?? default(int); }
      set { _gate_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gate_idSpecified
    {
      get { return _gate_id != null; }
      set { if (value == (_gate_id == null)) _gate_id = value ? this.gate_id : (int?)null; }
    }
    private bool ShouldSerializegate_id() { return gate_idSpecified; }
    private void Resetgate_id() { gate_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.PitPhaseInfo> _phases = new global::System.Collections.Generic.List<proto.PitPhaseInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"phases", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitPhaseInfo> phases
    {
      get { return _phases; }
    }

    private int? _open_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_time
    {
      get { return _open_time ?? default(int); }
      set { _open_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_timeSpecified
    {
      get { return _open_time != null; }
      set { if (value == (_open_time == null)) _open_time = value ? this.open_time : (int?)null; }
    }
    private bool ShouldSerializeopen_time() { return open_timeSpecified; }
    private void Resetopen_time() { open_timeSpecified = false; }

    private int? _close_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int close_time
    {
      get { return _close_time ?? default(int); }
      set { _close_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool close_timeSpecified
    {
      get { return _close_time != null; }
      set { if (value == (_close_time == null)) _close_time = value ? this.close_time : (int?)null; }
    }
    private bool ShouldSerializeclose_time() { return close_timeSpecified; }
    private void Resetclose_time() { close_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitPatrolResult")]
  public partial class PitPatrolResult : global::ProtoBuf.IExtensible
  {
    public PitPatrolResult() {}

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

    private int? _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private readonly global::System.Collections.Generic.List<proto.UserAwardInfo> _award = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.UserAwardInfo> award
    {
      get { return _award; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitPhaseInfo")]
  public partial class PitPhaseInfo : global::ProtoBuf.IExtensible
  {
    public PitPhaseInfo() {}

    private int? _stage_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_index
    {
      get { return _stage_index ?? default(int); }
      set { _stage_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_indexSpecified
    {
      get { return _stage_index != null; }
      set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
    }
    private bool ShouldSerializestage_index() { return stage_indexSpecified; }
    private void Resetstage_index() { stage_indexSpecified = false; }

    private int? _award_flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_flag
    {
      get { return _award_flag ?? default(int); }
      set { _award_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_flagSpecified
    {
      get { return _award_flag != null; }
      set { if (value == (_award_flag == null)) _award_flag = value ? this.award_flag : (int?)null; }
    }
    private bool ShouldSerializeaward_flag() { return award_flagSpecified; }
    private void Resetaward_flag() { award_flagSpecified = false; }

    private int? _last_battle_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_battle_time
    {
      get { return _last_battle_time ?? default(int); }
      set { _last_battle_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_battle_timeSpecified
    {
      get { return _last_battle_time != null; }
      set { if (value == (_last_battle_time == null)) _last_battle_time = value ? this.last_battle_time : (int?)null; }
    }
    private bool ShouldSerializelast_battle_time() { return last_battle_timeSpecified; }
    private void Resetlast_battle_time() { last_battle_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitStoreItemInfo")]
  public partial class PitStoreItemInfo : global::ProtoBuf.IExtensible
  {
    public PitStoreItemInfo() {}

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

    private int? _buy_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_times
    {
      get { return _buy_times ?? default(int); }
      set { _buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_timesSpecified
    {
      get { return _buy_times != null; }
      set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
    }
    private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
    private void Resetbuy_times() { buy_timesSpecified = false; }

    private bool? _can_buy;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"can_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_buy
    {
      get { return _can_buy ?? default(bool); }
      set { _can_buy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_buySpecified
    {
      get { return _can_buy != null; }
      set { if (value == (_can_buy == null)) _can_buy = value ? this.can_buy : (bool?)null; }
    }
    private bool ShouldSerializecan_buy() { return can_buySpecified; }
    private void Resetcan_buy() { can_buySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayStatistic")]
  public partial class PlayStatistic : global::ProtoBuf.IExtensible
  {
    public PlayStatistic() {}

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

    private int? _total_damage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_damage
    {
      get { return _total_damage ?? default(int); }
      set { _total_damage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_damageSpecified
    {
      get { return _total_damage != null; }
      set { if (value == (_total_damage == null)) _total_damage = value ? this.total_damage : (int?)null; }
    }
    private bool ShouldSerializetotal_damage() { return total_damageSpecified; }
    private void Resettotal_damage() { total_damageSpecified = false; }

    private int? _total_heal;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_heal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_heal
    {
      get { return _total_heal ?? default(int); }
      set { _total_heal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_healSpecified
    {
      get { return _total_heal != null; }
      set { if (value == (_total_heal == null)) _total_heal = value ? this.total_heal : (int?)null; }
    }
    private bool ShouldSerializetotal_heal() { return total_healSpecified; }
    private void Resettotal_heal() { total_healSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.PlayStatistic.Hero> _heros = new global::System.Collections.Generic.List<proto.PlayStatistic.Hero>();
    [global::ProtoBuf.ProtoMember(4, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PlayStatistic.Hero> heros
    {
      get { return _heros; }
    }

    private proto.BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private proto.BattleCamp? _camp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.BattleCamp camp
    {
      get { return _camp ?? proto.BattleCamp.PLAYER0; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool campSpecified
    {
      get { return _camp != null; }
      set { if (value == (_camp == null)) _camp = value ? this.camp : (proto.BattleCamp?)null; }
    }
    private bool ShouldSerializecamp() { return campSpecified; }
    private void Resetcamp() { campSpecified = false; }

    private proto.PlayStatistic.PVPData _pvp_data = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pvp_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.PlayStatistic.PVPData pvp_data
    {
      get { return _pvp_data; }
      set { _pvp_data = value; }
    }

    private proto.PlayStatistic.WorldBossData _worldboss_data = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"worldboss_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.PlayStatistic.WorldBossData worldboss_data
    {
      get { return _worldboss_data; }
      set { _worldboss_data = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hero")]
    public partial class Hero : global::ProtoBuf.IExtensible
    {
      public Hero() {}

      private int? _hp;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hp
      {
        get { return _hp ?? default(int); }
        set { _hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool hpSpecified
      {
        get { return _hp != null; }
        set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
      }
      private bool ShouldSerializehp() { return hpSpecified; }
      private void Resethp() { hpSpecified = false; }

      private int? _sp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int sp
      {
        get { return _sp ?? default(int); }
        set { _sp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool spSpecified
      {
        get { return _sp != null; }
        set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
      }
      private bool ShouldSerializesp() { return spSpecified; }
      private void Resetsp() { spSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPData")]
    public partial class PVPData : global::ProtoBuf.IExtensible
    {
      public PVPData() {}

      private int? _score;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int score
      {
        get { return _score ?? default(int); }
        set { _score = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool scoreSpecified
      {
        get { return _score != null; }
        set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
      }
      private bool ShouldSerializescore() { return scoreSpecified; }
      private void Resetscore() { scoreSpecified = false; }

      private int? _total_kill_num;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int total_kill_num
      {
        get { return _total_kill_num ?? default(int); }
        set { _total_kill_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool total_kill_numSpecified
      {
        get { return _total_kill_num != null; }
        set { if (value == (_total_kill_num == null)) _total_kill_num = value ? this.total_kill_num : (int?)null; }
      }
      private bool ShouldSerializetotal_kill_num() { return total_kill_numSpecified; }
      private void Resettotal_kill_num() { total_kill_numSpecified = false; }

      private int? _total_dead_num;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_dead_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int total_dead_num
      {
        get { return _total_dead_num ?? default(int); }
        set { _total_dead_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool total_dead_numSpecified
      {
        get { return _total_dead_num != null; }
        set { if (value == (_total_dead_num == null)) _total_dead_num = value ? this.total_dead_num : (int?)null; }
      }
      private bool ShouldSerializetotal_dead_num() { return total_dead_numSpecified; }
      private void Resettotal_dead_num() { total_dead_numSpecified = false; }

      private int? _max_accumulate_kill_num;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_accumulate_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int max_accumulate_kill_num
      {
        get { return _max_accumulate_kill_num ?? default(int); }
        set { _max_accumulate_kill_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool max_accumulate_kill_numSpecified
      {
        get { return _max_accumulate_kill_num != null; }
        set { if (value == (_max_accumulate_kill_num == null)) _max_accumulate_kill_num = value ? this.max_accumulate_kill_num : (int?)null; }
      }
      private bool ShouldSerializemax_accumulate_kill_num() { return max_accumulate_kill_numSpecified; }
      private void Resetmax_accumulate_kill_num() { max_accumulate_kill_numSpecified = false; }

      private int? _continue_kill_num;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"continue_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int continue_kill_num
      {
        get { return _continue_kill_num ?? default(int); }
        set { _continue_kill_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool continue_kill_numSpecified
      {
        get { return _continue_kill_num != null; }
        set { if (value == (_continue_kill_num == null)) _continue_kill_num = value ? this.continue_kill_num : (int?)null; }
      }
      private bool ShouldSerializecontinue_kill_num() { return continue_kill_numSpecified; }
      private void Resetcontinue_kill_num() { continue_kill_numSpecified = false; }

      private int? _new_match_point;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"new_match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int new_match_point
      {
        get { return _new_match_point ?? default(int); }
        set { _new_match_point = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool new_match_pointSpecified
      {
        get { return _new_match_point != null; }
        set { if (value == (_new_match_point == null)) _new_match_point = value ? this.new_match_point : (int?)null; }
      }
      private bool ShouldSerializenew_match_point() { return new_match_pointSpecified; }
      private void Resetnew_match_point() { new_match_pointSpecified = false; }

      private int? _old_match_point;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"old_match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int old_match_point
      {
        get { return _old_match_point ?? default(int); }
        set { _old_match_point = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool old_match_pointSpecified
      {
        get { return _old_match_point != null; }
        set { if (value == (_old_match_point == null)) _old_match_point = value ? this.old_match_point : (int?)null; }
      }
      private bool ShouldSerializeold_match_point() { return old_match_pointSpecified; }
      private void Resetold_match_point() { old_match_pointSpecified = false; }

      private bool? _is_mvp;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_mvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_mvp
      {
        get { return _is_mvp ?? default(bool); }
        set { _is_mvp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_mvpSpecified
      {
        get { return _is_mvp != null; }
        set { if (value == (_is_mvp == null)) _is_mvp = value ? this.is_mvp : (bool?)null; }
      }
      private bool ShouldSerializeis_mvp() { return is_mvpSpecified; }
      private void Resetis_mvp() { is_mvpSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossData")]
    public partial class WorldBossData : global::ProtoBuf.IExtensible
    {
      public WorldBossData() {}

      private ulong? _left_hp;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong left_hp
      {
        get { return _left_hp ?? default(ulong); }
        set { _left_hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool left_hpSpecified
      {
        get { return _left_hp != null; }
        set { if (value == (_left_hp == null)) _left_hp = value ? this.left_hp : (ulong?)null; }
      }
      private bool ShouldSerializeleft_hp() { return left_hpSpecified; }
      private void Resetleft_hp() { left_hpSpecified = false; }

      private ulong? _total_hp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong total_hp
      {
        get { return _total_hp ?? default(ulong); }
        set { _total_hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool total_hpSpecified
      {
        get { return _total_hp != null; }
        set { if (value == (_total_hp == null)) _total_hp = value ? this.total_hp : (ulong?)null; }
      }
      private bool ShouldSerializetotal_hp() { return total_hpSpecified; }
      private void Resettotal_hp() { total_hpSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropItemInfo")]
  public partial class PropItemInfo : global::ProtoBuf.IExtensible
  {
    public PropItemInfo() {}

    private uint? _grid_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_index
    {
      get { return _grid_index ?? default(uint); }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified
    {
      get { return _grid_index != null; }
      set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
    }
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    private void Resetgrid_index() { grid_indexSpecified = false; }

    private bool? _remove_flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool remove_flag
    {
      get { return _remove_flag ?? default(bool); }
      set { _remove_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool remove_flagSpecified
    {
      get { return _remove_flag != null; }
      set { if (value == (_remove_flag == null)) _remove_flag = value ? this.remove_flag : (bool?)null; }
    }
    private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
    private void Resetremove_flag() { remove_flagSpecified = false; }

    private int? _prop_item_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prop_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prop_item_id
    {
      get { return _prop_item_id ?? default(int); }
      set { _prop_item_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop_item_idSpecified
    {
      get { return _prop_item_id != null; }
      set { if (value == (_prop_item_id == null)) _prop_item_id = value ? this.prop_item_id : (int?)null; }
    }
    private bool ShouldSerializeprop_item_id() { return prop_item_idSpecified; }
    private void Resetprop_item_id() { prop_item_idSpecified = false; }

    private int? _overlap;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"overlap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int overlap
    {
      get { return _overlap ?? default(int); }
      set { _overlap = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool overlapSpecified
    {
      get { return _overlap != null; }
      set { if (value == (_overlap == null)) _overlap = value ? this.overlap : (int?)null; }
    }
    private bool ShouldSerializeoverlap() { return overlapSpecified; }
    private void Resetoverlap() { overlapSpecified = false; }

    private int? _timeout;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeout
    {
      get { return _timeout ?? default(int); }
      set { _timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeoutSpecified
    {
      get { return _timeout != null; }
      set { if (value == (_timeout == null)) _timeout = value ? this.timeout : (int?)null; }
    }
    private bool ShouldSerializetimeout() { return timeoutSpecified; }
    private void Resettimeout() { timeoutSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankIconInfo")]
  public partial class RankIconInfo : global::ProtoBuf.IExtensible
  {
    public RankIconInfo() {}

    private int? _hero_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _hero_talent_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_talent_level
    {
      get { return _hero_talent_level ?? default(int); }
      set { _hero_talent_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_talent_levelSpecified
    {
      get { return _hero_talent_level != null; }
      set { if (value == (_hero_talent_level == null)) _hero_talent_level = value ? this.hero_talent_level : (int?)null; }
    }
    private bool ShouldSerializehero_talent_level() { return hero_talent_levelSpecified; }
    private void Resethero_talent_level() { hero_talent_levelSpecified = false; }

    private int? _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
  public partial class RankInfo : global::ProtoBuf.IExtensible
  {
    public RankInfo() {}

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

    private uint? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level ?? default(uint); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }

    private proto.RankIconInfo _icon = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.RankIconInfo icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private long? _score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score
    {
      get { return _score ?? default(long); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    private uint? _vip_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vip_level
    {
      get { return _vip_level ?? default(uint); }
      set { _vip_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_levelSpecified
    {
      get { return _vip_level != null; }
      set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (uint?)null; }
    }
    private bool ShouldSerializevip_level() { return vip_levelSpecified; }
    private void Resetvip_level() { vip_levelSpecified = false; }

    private int? _rank;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private proto.GuildInfo _guid_info = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GuildInfo guid_info
    {
      get { return _guid_info; }
      set { _guid_info = value; }
    }

    private proto.GuildMemberInfo _guild_member_info = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guild_member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.GuildMemberInfo guild_member_info
    {
      get { return _guild_member_info; }
      set { _guild_member_info = value; }
    }

    private string _guild_name;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name ?? ""; }
      set { _guild_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_nameSpecified
    {
      get { return _guild_name != null; }
      set { if (value == (_guild_name == null)) _guild_name = value ? this.guild_name : (string)null; }
    }
    private bool ShouldSerializeguild_name() { return guild_nameSpecified; }
    private void Resetguild_name() { guild_nameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListInfo")]
  public partial class RankListInfo : global::ProtoBuf.IExtensible
  {
    public RankListInfo() {}

    private readonly global::System.Collections.Generic.List<proto.RankInfo> _rank_list = new global::System.Collections.Generic.List<proto.RankInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rank_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.RankInfo> rank_list
    {
      get { return _rank_list; }
    }

    private int? _my_rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int my_rank
    {
      get { return _my_rank ?? default(int); }
      set { _my_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool my_rankSpecified
    {
      get { return _my_rank != null; }
      set { if (value == (_my_rank == null)) _my_rank = value ? this.my_rank : (int?)null; }
    }
    private bool ShouldSerializemy_rank() { return my_rankSpecified; }
    private void Resetmy_rank() { my_rankSpecified = false; }

    private long? _score;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score
    {
      get { return _score ?? default(long); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecommendFriendInfo")]
  public partial class RecommendFriendInfo : global::ProtoBuf.IExtensible
  {
    public RecommendFriendInfo() {}

    private proto.BasicUserInfo _bu = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserInfo bu
    {
      get { return _bu; }
      set { _bu = value; }
    }

    private bool? _same_guild;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"same_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool same_guild
    {
      get { return _same_guild ?? default(bool); }
      set { _same_guild = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool same_guildSpecified
    {
      get { return _same_guild != null; }
      set { if (value == (_same_guild == null)) _same_guild = value ? this.same_guild : (bool?)null; }
    }
    private bool ShouldSerializesame_guild() { return same_guildSpecified; }
    private void Resetsame_guild() { same_guildSpecified = false; }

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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SockConnectInfo")]
  public partial class SockConnectInfo : global::ProtoBuf.IExtensible
  {
    public SockConnectInfo() {}

    private string _host;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"host", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string host
    {
      get { return _host ?? ""; }
      set { _host = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hostSpecified
    {
      get { return _host != null; }
      set { if (value == (_host == null)) _host = value ? this.host : (string)null; }
    }
    private bool ShouldSerializehost() { return hostSpecified; }
    private void Resethost() { hostSpecified = false; }

    private uint? _port;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint port
    {
      get { return _port ?? default(uint); }
      set { _port = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool portSpecified
    {
      get { return _port != null; }
      set { if (value == (_port == null)) _port = value ? this.port : (uint?)null; }
    }
    private bool ShouldSerializeport() { return portSpecified; }
    private void Resetport() { portSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResultAward")]
  public partial class StageResultAward : global::ProtoBuf.IExtensible
  {
    public StageResultAward() {}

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

    private int? _source;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int source
    {
      get { return _source ?? default(int); }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : (int?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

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

    private int? _num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num ?? default(int); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
    }
    private bool ShouldSerializenum() { return numSpecified; }
    private void Resetnum() { numSpecified = false; }

    private int? _score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score ?? default(int); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreBuyTimesInfo")]
  public partial class StoreBuyTimesInfo : global::ProtoBuf.IExtensible
  {
    public StoreBuyTimesInfo() {}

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

    private int? _buy_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_times
    {
      get { return _buy_times ?? default(int); }
      set { _buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_timesSpecified
    {
      get { return _buy_times != null; }
      set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
    }
    private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
    private void Resetbuy_times() { buy_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuitExchangeTimesInfo")]
  public partial class SuitExchangeTimesInfo : global::ProtoBuf.IExtensible
  {
    public SuitExchangeTimesInfo() {}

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

    private int? _exchange_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchange_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchange_times
    {
      get { return _exchange_times ?? default(int); }
      set { _exchange_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exchange_timesSpecified
    {
      get { return _exchange_times != null; }
      set { if (value == (_exchange_times == null)) _exchange_times = value ? this.exchange_times : (int?)null; }
    }
    private bool ShouldSerializeexchange_times() { return exchange_timesSpecified; }
    private void Resetexchange_times() { exchange_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncData")]
  public partial class SyncData : global::ProtoBuf.IExtensible
  {
    public SyncData() {}

    private int? _sync_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sync_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sync_id
    {
      get { return _sync_id ?? default(int); }
      set { _sync_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sync_idSpecified
    {
      get { return _sync_id != null; }
      set { if (value == (_sync_id == null)) _sync_id = value ? this.sync_id : (int?)null; }
    }
    private bool ShouldSerializesync_id() { return sync_idSpecified; }
    private void Resetsync_id() { sync_idSpecified = false; }

    private uint? _message_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint message_id
    {
      get { return _message_id ?? default(uint); }
      set { _message_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_idSpecified
    {
      get { return _message_id != null; }
      set { if (value == (_message_id == null)) _message_id = value ? this.message_id : (uint?)null; }
    }
    private bool ShouldSerializemessage_id() { return message_idSpecified; }
    private void Resetmessage_id() { message_idSpecified = false; }

    private byte[] _data;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data ?? null; }
      set { _data = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dataSpecified
    {
      get { return _data != null; }
      set { if (value == (_data == null)) _data = value ? this.data : (byte[])null; }
    }
    private bool ShouldSerializedata() { return dataSpecified; }
    private void Resetdata() { dataSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncObject")]
  public partial class SyncObject : global::ProtoBuf.IExtensible
  {
    public SyncObject() {}

    private float _svr_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"svr_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float svr_time
    {
      get { return _svr_time; }
      set { _svr_time = value; }
    }

    private int? _sync_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sync_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sync_id
    {
      get { return _sync_id ?? default(int); }
      set { _sync_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sync_idSpecified
    {
      get { return _sync_id != null; }
      set { if (value == (_sync_id == null)) _sync_id = value ? this.sync_id : (int?)null; }
    }
    private bool ShouldSerializesync_id() { return sync_idSpecified; }
    private void Resetsync_id() { sync_idSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.SyncData> _sync_frame = new global::System.Collections.Generic.List<proto.SyncData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sync_frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.SyncData> sync_frame
    {
      get { return _sync_frame; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemDialogButtonData")]
  public partial class SystemDialogButtonData : global::ProtoBuf.IExtensible
  {
    public SystemDialogButtonData() {}

    private int? _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key ?? default(int); }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool keySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.key : (int?)null; }
    }
    private bool ShouldSerializekey() { return keySpecified; }
    private void Resetkey() { keySpecified = false; }

    private readonly global::System.Collections.Generic.List<long> _int_params = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"int_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> int_params
    {
      get { return _int_params; }
    }

    private string _str_param;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"str_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string str_param
    {
      get { return _str_param ?? ""; }
      set { _str_param = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool str_paramSpecified
    {
      get { return _str_param != null; }
      set { if (value == (_str_param == null)) _str_param = value ? this.str_param : (string)null; }
    }
    private bool ShouldSerializestr_param() { return str_paramSpecified; }
    private void Resetstr_param() { str_paramSpecified = false; }

    private byte[] _cache_pkg;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cache_pkg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] cache_pkg
    {
      get { return _cache_pkg ?? null; }
      set { _cache_pkg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cache_pkgSpecified
    {
      get { return _cache_pkg != null; }
      set { if (value == (_cache_pkg == null)) _cache_pkg = value ? this.cache_pkg : (byte[])null; }
    }
    private bool ShouldSerializecache_pkg() { return cache_pkgSpecified; }
    private void Resetcache_pkg() { cache_pkgSpecified = false; }

    private readonly global::System.Collections.Generic.List<long> _buy_params = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(5, Name=@"buy_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buy_params
    {
      get { return _buy_params; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"T")]
  public partial class T : global::ProtoBuf.IExtensible
  {
    public T() {}

    private proto.V3 _position = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 position
    {
      get { return _position; }
      set { _position = value; }
    }

    private proto.V3 _rotation = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }

    private proto.V3 _scale = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 scale
    {
      get { return _scale; }
      set { _scale = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TR")]
  public partial class TR : global::ProtoBuf.IExtensible
  {
    public TR() {}

    private proto.V3 _position = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.V3 position
    {
      get { return _position; }
      set { _position = value; }
    }

    private float? _rotation;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rotation
    {
      get { return _rotation ?? default(float); }
      set { _rotation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rotationSpecified
    {
      get { return _rotation != null; }
      set { if (value == (_rotation == null)) _rotation = value ? this.rotation : (float?)null; }
    }
    private bool ShouldSerializerotation() { return rotationSpecified; }
    private void Resetrotation() { rotationSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamCustomInfo")]
  public partial class TeamCustomInfo : global::ProtoBuf.IExtensible
  {
    public TeamCustomInfo() {}

    private uint? _activity_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activity_id
    {
      get { return _activity_id ?? default(uint); }
      set { _activity_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_idSpecified
    {
      get { return _activity_id != null; }
      set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (uint?)null; }
    }
    private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
    private void Resetactivity_id() { activity_idSpecified = false; }

    private uint? _diff_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"diff_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint diff_index
    {
      get { return _diff_index ?? default(uint); }
      set { _diff_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diff_indexSpecified
    {
      get { return _diff_index != null; }
      set { if (value == (_diff_index == null)) _diff_index = value ? this.diff_index : (uint?)null; }
    }
    private bool ShouldSerializediff_index() { return diff_indexSpecified; }
    private void Resetdiff_index() { diff_indexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
  public partial class TeamInfo : global::ProtoBuf.IExtensible
  {
    public TeamInfo() {}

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

    private bool? _need_password;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool need_password
    {
      get { return _need_password ?? default(bool); }
      set { _need_password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_passwordSpecified
    {
      get { return _need_password != null; }
      set { if (value == (_need_password == null)) _need_password = value ? this.need_password : (bool?)null; }
    }
    private bool ShouldSerializeneed_password() { return need_passwordSpecified; }
    private void Resetneed_password() { need_passwordSpecified = false; }

    private string _password;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password ?? ""; }
      set { _password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passwordSpecified
    {
      get { return _password != null; }
      set { if (value == (_password == null)) _password = value ? this.password : (string)null; }
    }
    private bool ShouldSerializepassword() { return passwordSpecified; }
    private void Resetpassword() { passwordSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.TeamMemberInfo> _members = new global::System.Collections.Generic.List<proto.TeamMemberInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.TeamMemberInfo> members
    {
      get { return _members; }
    }

    private ulong? _team_guid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"team_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private proto.TeamCustomInfo _custom = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.TeamCustomInfo custom
    {
      get { return _custom; }
      set { _custom = value; }
    }

    private proto.TeamState? _state;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.TeamState state
    {
      get { return _state ?? proto.TeamState.kTeamWaiting; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (proto.TeamState?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    private bool? _auto_start;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"auto_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_start
    {
      get { return _auto_start ?? default(bool); }
      set { _auto_start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_startSpecified
    {
      get { return _auto_start != null; }
      set { if (value == (_auto_start == null)) _auto_start = value ? this.auto_start : (bool?)null; }
    }
    private bool ShouldSerializeauto_start() { return auto_startSpecified; }
    private void Resetauto_start() { auto_startSpecified = false; }

    private int? _max_member_cnt;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_member_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_member_cnt
    {
      get { return _max_member_cnt ?? default(int); }
      set { _max_member_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_member_cntSpecified
    {
      get { return _max_member_cnt != null; }
      set { if (value == (_max_member_cnt == null)) _max_member_cnt = value ? this.max_member_cnt : (int?)null; }
    }
    private bool ShouldSerializemax_member_cnt() { return max_member_cntSpecified; }
    private void Resetmax_member_cnt() { max_member_cntSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamMemberInfo")]
  public partial class TeamMemberInfo : global::ProtoBuf.IExtensible
  {
    public TeamMemberInfo() {}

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

    private bool? _ready;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready
    {
      get { return _ready ?? default(bool); }
      set { _ready = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readySpecified
    {
      get { return _ready != null; }
      set { if (value == (_ready == null)) _ready = value ? this.ready : (bool?)null; }
    }
    private bool ShouldSerializeready() { return readySpecified; }
    private void Resetready() { readySpecified = false; }

    private bool? _offline;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool offline
    {
      get { return _offline ?? default(bool); }
      set { _offline = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool offlineSpecified
    {
      get { return _offline != null; }
      set { if (value == (_offline == null)) _offline = value ? this.offline : (bool?)null; }
    }
    private bool ShouldSerializeoffline() { return offlineSpecified; }
    private void Resetoffline() { offlineSpecified = false; }

    private proto.TeamConfirmState? _confirm;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"confirm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.TeamConfirmState confirm
    {
      get { return _confirm ?? proto.TeamConfirmState.kConfirmNone; }
      set { _confirm = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool confirmSpecified
    {
      get { return _confirm != null; }
      set { if (value == (_confirm == null)) _confirm = value ? this.confirm : (proto.TeamConfirmState?)null; }
    }
    private bool ShouldSerializeconfirm() { return confirmSpecified; }
    private void Resetconfirm() { confirmSpecified = false; }

    private string _name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private int? _showheroid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showheroid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showheroid
    {
      get { return _showheroid ?? default(int); }
      set { _showheroid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showheroidSpecified
    {
      get { return _showheroid != null; }
      set { if (value == (_showheroid == null)) _showheroid = value ? this.showheroid : (int?)null; }
    }
    private bool ShouldSerializeshowheroid() { return showheroidSpecified; }
    private void Resetshowheroid() { showheroidSpecified = false; }

    private readonly global::System.Collections.Generic.List<proto.BasicUserLineUpHeroInfo> _heros = new global::System.Collections.Generic.List<proto.BasicUserLineUpHeroInfo>();
    [global::ProtoBuf.ProtoMember(8, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.BasicUserLineUpHeroInfo> heros
    {
      get { return _heros; }
    }

    private int? _match_point;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"match_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransportCarryInfo")]
  public partial class TransportCarryInfo : global::ProtoBuf.IExtensible
  {
    public TransportCarryInfo() {}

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

    private int? _money_robbed_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(5, Name=@"goods_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> goods_item_robbed_num
    {
      get { return _goods_item_robbed_num; }
    }

    private readonly global::System.Collections.Generic.List<int> _random_item_robbed_num = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"random_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> random_item_robbed_num
    {
      get { return _random_item_robbed_num; }
    }

    private int? _expire_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expire_time
    {
      get { return _expire_time ?? default(int); }
      set { _expire_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expire_timeSpecified
    {
      get { return _expire_time != null; }
      set { if (value == (_expire_time == null)) _expire_time = value ? this.expire_time : (int?)null; }
    }
    private bool ShouldSerializeexpire_time() { return expire_timeSpecified; }
    private void Resetexpire_time() { expire_timeSpecified = false; }

    private proto.PVPLineUpMetaInfo _lineup = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lineup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.PVPLineUpMetaInfo lineup
    {
      get { return _lineup; }
      set { _lineup = value; }
    }

    private int? _hp_add;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp_add
    {
      get { return _hp_add ?? default(int); }
      set { _hp_add = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hp_addSpecified
    {
      get { return _hp_add != null; }
      set { if (value == (_hp_add == null)) _hp_add = value ? this.hp_add : (int?)null; }
    }
    private bool ShouldSerializehp_add() { return hp_addSpecified; }
    private void Resethp_add() { hp_addSpecified = false; }

    private bool? _has_robbed;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"has_robbed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool has_robbed
    {
      get { return _has_robbed ?? default(bool); }
      set { _has_robbed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool has_robbedSpecified
    {
      get { return _has_robbed != null; }
      set { if (value == (_has_robbed == null)) _has_robbed = value ? this.has_robbed : (bool?)null; }
    }
    private bool ShouldSerializehas_robbed() { return has_robbedSpecified; }
    private void Resethas_robbed() { has_robbedSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransportRobInfo")]
  public partial class TransportRobInfo : global::ProtoBuf.IExtensible
  {
    public TransportRobInfo() {}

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

    private proto.BasicUserShowHeroInfo _show_hero = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserShowHeroInfo show_hero
    {
      get { return _show_hero; }
      set { _show_hero = value; }
    }

    private proto.PVPLineUpMetaInfo _lineup = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lineup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.PVPLineUpMetaInfo lineup
    {
      get { return _lineup; }
      set { _lineup = value; }
    }

    private bool? _is_enemy;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_enemy
    {
      get { return _is_enemy ?? default(bool); }
      set { _is_enemy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_enemySpecified
    {
      get { return _is_enemy != null; }
      set { if (value == (_is_enemy == null)) _is_enemy = value ? this.is_enemy : (bool?)null; }
    }
    private bool ShouldSerializeis_enemy() { return is_enemySpecified; }
    private void Resetis_enemy() { is_enemySpecified = false; }

    private int? _goods_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"goods_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _goods_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private int? _money_robbed_num;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"money_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(10, Name=@"goods_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> goods_item_robbed_num
    {
      get { return _goods_item_robbed_num; }
    }

    private readonly global::System.Collections.Generic.List<int> _random_item_robbed_num = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"random_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> random_item_robbed_num
    {
      get { return _random_item_robbed_num; }
    }

    private int? _carry_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"carry_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int carry_id
    {
      get { return _carry_id ?? default(int); }
      set { _carry_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool carry_idSpecified
    {
      get { return _carry_id != null; }
      set { if (value == (_carry_id == null)) _carry_id = value ? this.carry_id : (int?)null; }
    }
    private bool ShouldSerializecarry_id() { return carry_idSpecified; }
    private void Resetcarry_id() { carry_idSpecified = false; }

    private int? _main_hero_index;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"main_hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserAwardInfo")]
  public partial class UserAwardInfo : global::ProtoBuf.IExtensible
  {
    public UserAwardInfo() {}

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

    private int? _source;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int source
    {
      get { return _source ?? default(int); }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : (int?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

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

    private int? _num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num ?? default(int); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
    }
    private bool ShouldSerializenum() { return numSpecified; }
    private void Resetnum() { numSpecified = false; }

    private int? _score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score ?? default(int); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"V2")]
  public partial class V2 : global::ProtoBuf.IExtensible
  {
    public V2() {}

    private float? _x;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x ?? default(float); }
      set { _x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xSpecified
    {
      get { return _x != null; }
      set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
    }
    private bool ShouldSerializex() { return xSpecified; }
    private void Resetx() { xSpecified = false; }

    private float? _y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y ?? default(float); }
      set { _y = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ySpecified
    {
      get { return _y != null; }
      set { if (value == (_y == null)) _y = value ? this.y : (float?)null; }
    }
    private bool ShouldSerializey() { return ySpecified; }
    private void Resety() { ySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"V3")]
  public partial class V3 : global::ProtoBuf.IExtensible
  {
    public V3() {}

    private float? _x;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x ?? default(float); }
      set { _x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xSpecified
    {
      get { return _x != null; }
      set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
    }
    private bool ShouldSerializex() { return xSpecified; }
    private void Resetx() { xSpecified = false; }

    private float? _y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y ?? default(float); }
      set { _y = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ySpecified
    {
      get { return _y != null; }
      set { if (value == (_y == null)) _y = value ? this.y : (float?)null; }
    }
    private bool ShouldSerializey() { return ySpecified; }
    private void Resety() { ySpecified = false; }

    private float? _z;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float z
    {
      get { return _z ?? default(float); }
      set { _z = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zSpecified
    {
      get { return _z != null; }
      set { if (value == (_z == null)) _z = value ? this.z : (float?)null; }
    }
    private bool ShouldSerializez() { return zSpecified; }
    private void Resetz() { zSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipBuyTimesInfo")]
  public partial class VipBuyTimesInfo : global::ProtoBuf.IExtensible
  {
    public VipBuyTimesInfo() {}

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

    private int? _buy_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_times
    {
      get { return _buy_times ?? default(int); }
      set { _buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_timesSpecified
    {
      get { return _buy_times != null; }
      set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
    }
    private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
    private void Resetbuy_times() { buy_timesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XgPushInfo")]
  public partial class XgPushInfo : global::ProtoBuf.IExtensible
  {
    public XgPushInfo() {}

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

    private bool? _flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool flag
    {
      get { return _flag ?? default(bool); }
      set { _flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flagSpecified
    {
      get { return _flag != null; }
      set { if (value == (_flag == null)) _flag = value ? this.flag : (bool?)null; }
    }
    private bool ShouldSerializeflag() { return flagSpecified; }
    private void Resetflag() { flagSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
