#pragma warning disable 1591, 0612

namespace disk_data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyRedDotData")]
  public partial class ApplyRedDotData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field starts unset; nothing is written until a setter or Specified flag stores a
    /// value.
    /// </summary>
    public ApplyRedDotData() {}

    /// <summary>
    /// Unset reads false, the same as a stored false; guild_apply_red_dotSpecified tells the two
    /// apart.
    /// </summary>
    private bool? _guild_apply_red_dot;
    /// <summary>
    /// Tag 1 is the stored key; because this data is read back later, changing a tag loses whatever
    /// was saved under it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_apply_red_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool guild_apply_red_dot
    {
      get { return _guild_apply_red_dot ?? default(bool); }
      set { _guild_apply_red_dot = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
    /// grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_apply_red_dotSpecified
    {
      get { return _guild_apply_red_dot != null; }
      // Changes state only: true on an unset field stores false, and false on a set field clears
      // the value.
      set { if (value == (_guild_apply_red_dot == null)) _guild_apply_red_dot = value ? this.guild_apply_red_dot : (bool?)null; }
    }
    private bool ShouldSerializeguild_apply_red_dot() { return guild_apply_red_dotSpecified; }
    /// <summary>
    /// Clearing through the flag makes the field unset again, so it is no longer written.
    /// </summary>
    private void Resetguild_apply_red_dot() { guild_apply_red_dotSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields read from stored data are kept here and written back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionRedPoint")]
  public partial class FunctionRedPoint : global::ProtoBuf.IExtensible
  {
    public FunctionRedPoint() {}

    /// <summary>
    /// Readonly and created here, so the list is never null and protobuf-net appends to it on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _function_id = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// TwosComplement writes each id as a varint; without IsPacked, each element carries its own
    /// tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> function_id
    {
      get { return _function_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoacalSave")]
  public partial class LoacalSave : global::ProtoBuf.IExtensible
  {
    public LoacalSave() {}

    /// <summary>
    /// Null means unset: save_data then reads as an empty string and save_dataSpecified is false.
    /// </summary>
    private string _save_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"save_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string save_data
    {
      get { return _save_data ?? ""; }
      set { _save_data = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool save_dataSpecified
    {
      get { return _save_data != null; }
      // Setting true on an unset value stores an empty string; setting false clears it to null, so
      // nothing is written.
      set { if (value == (_save_data == null)) _save_data = value ? this.save_data : (string)null; }
    }
    private bool ShouldSerializesave_data() { return save_dataSpecified; }
    private void Resetsave_data() { save_dataSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareGlobal")]
  public partial class ShareGlobal : global::ProtoBuf.IExtensible
  {
    public ShareGlobal() {}

    /// <summary>
    /// account reads as an empty string while unset; accountSpecified tells that apart from a
    /// stored empty one.
    /// </summary>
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

    /// <summary>
    /// Holds UserAccount entries, each written as a nested message under tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<disk_data.UserAccount> _account_history_list = new global::System.Collections.Generic.List<disk_data.UserAccount>();
    [global::ProtoBuf.ProtoMember(2, Name=@"account_history_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<disk_data.UserAccount> account_history_list
    {
      get { return _account_history_list; }
    }

    /// <summary>
    /// Ints are written as varints; under two's complement, negative values take the long form.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _battle_panel_layout = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"battle_panel_layout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> battle_panel_layout
    {
      get { return _battle_panel_layout; }
    }

    /// <summary>
    /// Unset and false both read false; only the flag decides whether the value is written.
    /// </summary>
    private bool? _cast_skill_camera;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cast_skill_camera", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool cast_skill_camera
    {
      get { return _cast_skill_camera ?? default(bool); }
      set { _cast_skill_camera = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cast_skill_cameraSpecified
    {
      get { return _cast_skill_camera != null; }
      set { if (value == (_cast_skill_camera == null)) _cast_skill_camera = value ? this.cast_skill_camera : (bool?)null; }
    }
    private bool ShouldSerializecast_skill_camera() { return cast_skill_cameraSpecified; }
    private void Resetcast_skill_camera() { cast_skill_cameraSpecified = false; }

    /// <summary>
    /// The same optional bool pattern as cast_skill_camera, under tag 5.
    /// </summary>
    private bool? _battle_delegate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool battle_delegate
    {
      get { return _battle_delegate ?? default(bool); }
      set { _battle_delegate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battle_delegateSpecified
    {
      get { return _battle_delegate != null; }
      set { if (value == (_battle_delegate == null)) _battle_delegate = value ? this.battle_delegate : (bool?)null; }
    }
    private bool ShouldSerializebattle_delegate() { return battle_delegateSpecified; }
    private void Resetbattle_delegate() { battle_delegateSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreReceipt")]
  public partial class StoreReceipt : global::ProtoBuf.IExtensible
  {
    public StoreReceipt() {}

    /// <summary>
    /// receipt and order_cp_id are strings that read as empty while unset.
    /// </summary>
    private string _receipt;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string receipt
    {
      get { return _receipt ?? ""; }
      set { _receipt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool receiptSpecified
    {
      get { return _receipt != null; }
      set { if (value == (_receipt == null)) _receipt = value ? this.receipt : (string)null; }
    }
    private bool ShouldSerializereceipt() { return receiptSpecified; }
    private void Resetreceipt() { receiptSpecified = false; }

    /// <summary>
    /// Unset reads 0; setting 0 explicitly marks the field specified, and it is written.
    /// </summary>
    private int? _receipt_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"receipt_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int receipt_id
    {
      get { return _receipt_id ?? default(int); }
      set { _receipt_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool receipt_idSpecified
    {
      get { return _receipt_id != null; }
      // Example: setting receipt_idSpecified to true on an unset id stores 0, which is then
      // written.
      set { if (value == (_receipt_id == null)) _receipt_id = value ? this.receipt_id : (int?)null; }
    }
    private bool ShouldSerializereceipt_id() { return receipt_idSpecified; }
    private void Resetreceipt_id() { receipt_idSpecified = false; }

    private string _order_cp_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"order_cp_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string order_cp_id
    {
      get { return _order_cp_id ?? ""; }
      set { _order_cp_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool order_cp_idSpecified
    {
      get { return _order_cp_id != null; }
      set { if (value == (_order_cp_id == null)) _order_cp_id = value ? this.order_cp_id : (string)null; }
    }
    private bool ShouldSerializeorder_cp_id() { return order_cp_idSpecified; }
    private void Resetorder_cp_id() { order_cp_idSpecified = false; }

    /// <summary>
    /// Example: setting is_cancelSpecified to false on a stored true clears it; is_cancel then
    /// reads false and is skipped on write.
    /// </summary>
    private bool? _is_cancel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_cancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_cancel
    {
      get { return _is_cancel ?? default(bool); }
      set { _is_cancel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_cancelSpecified
    {
      get { return _is_cancel != null; }
      set { if (value == (_is_cancel == null)) _is_cancel = value ? this.is_cancel : (bool?)null; }
    }
    private bool ShouldSerializeis_cancel() { return is_cancelSpecified; }
    private void Resetis_cancel() { is_cancelSpecified = false; }

    /// <summary>
    /// Tag 5, with the same optional bool pattern as is_cancel.
    /// </summary>
    private bool? _is_unknown;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_unknown", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_unknown
    {
      get { return _is_unknown ?? default(bool); }
      set { _is_unknown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_unknownSpecified
    {
      get { return _is_unknown != null; }
      set { if (value == (_is_unknown == null)) _is_unknown = value ? this.is_unknown : (bool?)null; }
    }
    private bool ShouldSerializeis_unknown() { return is_unknownSpecified; }
    private void Resetis_unknown() { is_unknownSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreReceiptList")]
  public partial class StoreReceiptList : global::ProtoBuf.IExtensible
  {
    public StoreReceiptList() {}

    /// <summary>
    /// Each StoreReceipt is a nested message under tag 1; the list is created here and never
    /// replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<disk_data.StoreReceipt> _storereceipt_list = new global::System.Collections.Generic.List<disk_data.StoreReceipt>();
    [global::ProtoBuf.ProtoMember(1, Name=@"storereceipt_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<disk_data.StoreReceipt> storereceipt_list
    {
      get { return _storereceipt_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemSettingData")]
  public partial class SystemSettingData : global::ProtoBuf.IExtensible
  {
    public SystemSettingData() {}

    /// <summary>
    /// Unset reads 0, the same as a stored 0; use effect_settingSpecified to tell them apart.
    /// </summary>
    private int? _effect_setting;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"effect_setting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effect_setting
    {
      get { return _effect_setting ?? default(int); }
      set { _effect_setting = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effect_settingSpecified
    {
      get { return _effect_setting != null; }
      set { if (value == (_effect_setting == null)) _effect_setting = value ? this.effect_setting : (int?)null; }
    }
    private bool ShouldSerializeeffect_setting() { return effect_settingSpecified; }
    private void Reseteffect_setting() { effect_settingSpecified = false; }

    /// <summary>
    /// sound_setting reads false while unset, so only the flag shows whether a value was ever
    /// stored.
    /// </summary>
    private bool? _sound_setting;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sound_setting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool sound_setting
    {
      get { return _sound_setting ?? default(bool); }
      set { _sound_setting = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sound_settingSpecified
    {
      get { return _sound_setting != null; }
      set { if (value == (_sound_setting == null)) _sound_setting = value ? this.sound_setting : (bool?)null; }
    }
    private bool ShouldSerializesound_setting() { return sound_settingSpecified; }
    private void Resetsound_setting() { sound_settingSpecified = false; }

    /// <summary>
    /// lang_id reads 0 while unset; no value is interpreted here.
    /// </summary>
    private int? _lang_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lang_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lang_id
    {
      get { return _lang_id ?? default(int); }
      set { _lang_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lang_idSpecified
    {
      get { return _lang_id != null; }
      set { if (value == (_lang_id == null)) _lang_id = value ? this.lang_id : (int?)null; }
    }
    private bool ShouldSerializelang_id() { return lang_idSpecified; }
    private void Resetlang_id() { lang_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransportFriendData")]
  public partial class TransportFriendData : global::ProtoBuf.IExtensible
  {
    public TransportFriendData() {}

    /// <summary>
    /// UserTransportFriend entries, written as nested messages under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<disk_data.UserTransportFriend> _friend_list = new global::System.Collections.Generic.List<disk_data.UserTransportFriend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friend_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<disk_data.UserTransportFriend> friend_list
    {
      get { return _friend_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserAccount")]
  public partial class UserAccount : global::ProtoBuf.IExtensible
  {
    public UserAccount() {}

    /// <summary>
    /// The same tag-1 optional string pattern as ShareGlobal.account, in its own class.
    /// </summary>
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

    /// <summary>
    /// Reads as empty while unset; passwordSpecified tells unset from a stored empty value.
    /// </summary>
    private string _password;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    /// <summary>
    /// account_type reads 0 while unset; its values are not interpreted here.
    /// </summary>
    private int? _account_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"account_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int account_type
    {
      get { return _account_type ?? default(int); }
      set { _account_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool account_typeSpecified
    {
      get { return _account_type != null; }
      set { if (value == (_account_type == null)) _account_type = value ? this.account_type : (int?)null; }
    }
    private bool ShouldSerializeaccount_type() { return account_typeSpecified; }
    private void Resetaccount_type() { account_typeSpecified = false; }

    /// <summary>
    /// is_guest reads false while unset.
    /// </summary>
    private bool? _is_guest;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_guest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_guest
    {
      get { return _is_guest ?? default(bool); }
      set { _is_guest = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_guestSpecified
    {
      get { return _is_guest != null; }
      set { if (value == (_is_guest == null)) _is_guest = value ? this.is_guest : (bool?)null; }
    }
    private bool ShouldSerializeis_guest() { return is_guestSpecified; }
    private void Resetis_guest() { is_guestSpecified = false; }

    /// <summary>
    /// user_id is an optional string under tag 5.
    /// </summary>
    private string _user_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string user_id
    {
      get { return _user_id ?? ""; }
      set { _user_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_idSpecified
    {
      get { return _user_id != null; }
      set { if (value == (_user_id == null)) _user_id = value ? this.user_id : (string)null; }
    }
    private bool ShouldSerializeuser_id() { return user_idSpecified; }
    private void Resetuser_id() { user_idSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserBag")]
  public partial class UserBag : global::ProtoBuf.IExtensible
  {
    public UserBag() {}

    /// <summary>
    /// A nested message with no Specified flag: here null means both unset and default.
    /// </summary>
    private proto.MSG_SC_ItemInfo _items = null;
    /// <summary>
    /// DefaultValue(null) marks null as the default, so a null items is not written, and reading
    /// data without tag 1 leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.MSG_SC_ItemInfo items
    {
      get { return _items; }
      set { _items = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserTransportFriend")]
  public partial class UserTransportFriend : global::ProtoBuf.IExtensible
  {
    public UserTransportFriend() {}

    /// <summary>
    /// ulong written as a varint; unset reads 0.
    /// </summary>
    private ulong? _invitee_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong invitee_guid
    {
      get { return _invitee_guid ?? default(ulong); }
      set { _invitee_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool invitee_guidSpecified
    {
      get { return _invitee_guid != null; }
      set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
    }
    private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
    private void Resetinvitee_guid() { invitee_guidSpecified = false; }

    /// <summary>
    /// create_time reads 0 while unset; no unit is fixed by this class.
    /// </summary>
    private uint? _create_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Example: setting create_timeSpecified to true on an unset value stores 0, which is then
      // written.
      set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
    }
    private bool ShouldSerializecreate_time() { return create_timeSpecified; }
    private void Resetcreate_time() { create_timeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields this class doesn't know when data is read and written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
