/*
 * Defines protobuf-net message contracts for scene interaction. Clients send requests to change or
 * leave a scene, list rooms and change hero. Server replies carry an ErrorCode result, and there
 * is a player sync message and a server item-info push. Each optional scalar sits in a nullable
 * backing field so an absent value differs from a zero. The public getter hides the null behind a
 * default, while a Specified flag and ShouldSerialize/Reset methods let protobuf-net see and
 * control presence. Repeated fields are read-only lists created with the object and filled in
 * place, and every class keeps an IExtensible store for fields it does not declare.
 */
#pragma warning disable 1591, 0612

namespace proto
{
  /// <summary>
  /// 客户端请求切换场景
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ChangeScene")]
  public class MSG_CS_ChangeScene : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before filling it. A
    /// new instance has all four fields absent, so serializing it untouched writes no field data.
    /// </summary>
    public MSG_CS_ChangeScene() {}
    
    /// <summary>
    /// Null means never set or cleared. This field is the only record of presence, because the
    /// public property always returns a plain int.
    /// </summary>
    private int? _scene_id;
    /// <summary>
    /// TwosComplement writes a plain varint: small non-negative ids take one or two bytes, while
    /// any negative int takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id
    {
      // An absent field reads as 0, so this getter cannot tell a missing scene id from an explicit
      // 0; check scene_idSpecified for that.
      get { return _scene_id ?? default(int); }
      // Any assignment, 0 included, marks the field present, so it will be written on the wire.
      set { _scene_id = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this flag out of XML serialization and property grids,
    /// so only protobuf-net and code see it.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_idSpecified
    {
      get { return _scene_id != null; }
      // Acts only when the requested state differs from the current one. With _scene_id null,
      // setting true stores this.scene_id, which is 0, so the field becomes present with 0. With
      // _scene_id 5, setting true changes nothing and 5 stays. Setting false discards the value.
      set { if (value == (_scene_id == null)) _scene_id = value ? this.scene_id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by this naming pattern, so the field is
    /// written only when present; renaming the property or these methods breaks that link.
    /// </summary>
    private bool ShouldSerializescene_id() { return scene_idSpecified; }
    /// <summary>
    /// Routes through the Specified setter, so resetting an absent field is a no-op.
    /// </summary>
    private void Resetscene_id() { scene_idSpecified = false; }

    private int? _room_id;
    /// <summary>
    /// 不填表示匹配加入
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int room_id
    {
      // To leave room_id out, keep room_idSpecified false. Assigning room_id = 0 sends an explicit
      // 0, which the receiver sees as a present field.
      get { return _room_id ?? default(int); }
      set { _room_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_idSpecified
    {
      get { return _room_id != null; }
      set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (int?)null; }
    }
    private bool ShouldSerializeroom_id() { return room_idSpecified; }
    private void Resetroom_id() { room_idSpecified = false; }

    private int? _show_hero_id;
    /// <summary>
    /// Field numbers, not names, identify members on the wire. show_hero_id is 3 here but 1 in
    /// MSG_CS_ChangeHero, so each message must be read with its own contract and existing numbers
    /// must not be changed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"show_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Same rule as scene_idSpecified: turning it on for an absent field sends 0 as the hero id.
      set { if (value == (_show_hero_id == null)) _show_hero_id = value ? this.show_hero_id : (int?)null; }
    }
    private bool ShouldSerializeshow_hero_id() { return show_hero_idSpecified; }
    private void Resetshow_hero_id() { show_hero_idSpecified = false; }

    private int? _weapon_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weapon_id
    {
      get { return _weapon_id ?? default(int); }
      set { _weapon_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weapon_idSpecified
    {
      get { return _weapon_id != null; }
      set { if (value == (_weapon_id == null)) _weapon_id = value ? this.weapon_id : (int?)null; }
    }
    private bool ShouldSerializeweapon_id() { return weapon_idSpecified; }
    private void Resetweapon_id() { weapon_idSpecified = false; }
    /// <summary>
    /// Holds wire fields this class does not declare; it starts null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject works on the field through ref, so a store it creates is kept
    /// in extensionObject for later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 服务端返回切换场景结果
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ChangeScene")]
  public class MSG_SC_ChangeScene : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The reply starts with ret absent, the players list empty and every count unset.
    /// </summary>
    public MSG_SC_ChangeScene() {}
    
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // An absent ret reads as EC_ERROR_UNKNOWN rather than the enum's zero value. A reply whose
      // sender never set ret therefore looks like a failure to anyone reading this property.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      // Setting true on an absent ret stores EC_ERROR_UNKNOWN, since that is what the getter
      // returns; assign ret directly to send a real result.
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    /// <summary>
    /// Readonly with a getter only, so the list exists from construction and is never null; callers
    /// fill it with Add. Merging wire data into an existing instance appends to it, so reusing one
    /// object for a second read mixes entries from both messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InteractPlayer> _players = new global::System.Collections.Generic.List<InteractPlayer>();
    /// <summary>
    /// No Specified pair here: an empty list writes nothing, so empty and absent look the same to
    /// the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InteractPlayer> players
    {
      get { return _players; }
    }
  
    private int? _scene_id;
    /// <summary>
    /// Field 3 in this reply, unlike field 1 in the request, so the two scene_id members are not
    /// interchangeable on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_id
    {
      get { return _scene_id ?? default(int); }
      set { _scene_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_idSpecified
    {
      get { return _scene_id != null; }
      set { if (value == (_scene_id == null)) _scene_id = value ? this.scene_id : (int?)null; }
    }
    private bool ShouldSerializescene_id() { return scene_idSpecified; }
    private void Resetscene_id() { scene_idSpecified = false; }

    private int? _room_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int room_id
    {
      get { return _room_id ?? default(int); }
      set { _room_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_idSpecified
    {
      get { return _room_id != null; }
      set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (int?)null; }
    }
    private bool ShouldSerializeroom_id() { return room_idSpecified; }
    private void Resetroom_id() { room_idSpecified = false; }

    /// <summary>
    /// Presence is tracked on its own, apart from room_id and the players list; nothing here makes
    /// room_count agree with players.Count.
    /// </summary>
    private int? _room_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int room_count
    {
      get { return _room_count ?? default(int); }
      set { _room_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_countSpecified
    {
      get { return _room_count != null; }
      set { if (value == (_room_count == null)) _room_count = value ? this.room_count : (int?)null; }
    }
    private bool ShouldSerializeroom_count() { return room_countSpecified; }
    private void Resetroom_count() { room_countSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 客户端请求离开场景
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_LeaveScene")]
  public class MSG_CS_LeaveScene : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so a serialized instance has no field data of its own and only the
    /// extension store could add any.
    /// </summary>
    public MSG_CS_LeaveScene() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 服务端返回离开场景结果
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LeaveScene")]
  public class MSG_SC_LeaveScene : global::ProtoBuf.IExtensible
  {
    public MSG_SC_LeaveScene() {}
    
    /// <summary>
    /// Only ret is carried; as in the other replies, leaving it unset reads as EC_ERROR_UNKNOWN.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 客户端请求获取房间列表
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GetRoomList")]
  public class MSG_CS_GetRoomList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty like MSG_CS_LeaveScene; the request is expressed entirely by the message type.
    /// </summary>
    public MSG_CS_GetRoomList() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 服务端返回房间信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GetRoomList")]
  public class MSG_SC_GetRoomList : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GetRoomList() {}
    
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // Same fallback to EC_ERROR_UNKNOWN when ret is absent.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    /// <summary>
    /// Each InteractRoomInfo is written under field 2 as its own embedded message, one per element
    /// in list order, and read back in that order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InteractRoomInfo> _info = new global::System.Collections.Generic.List<InteractRoomInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InteractRoomInfo> info
    {
      get { return _info; }
    }
  
    /// <summary>
    /// Its presence does not depend on info, so a reply may carry a count with an empty list, or
    /// entries with no count.
    /// </summary>
    private int? _room_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"room_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int room_count
    {
      get { return _room_count ?? default(int); }
      set { _room_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_countSpecified
    {
      get { return _room_count != null; }
      set { if (value == (_room_count == null)) _room_count = value ? this.room_count : (int?)null; }
    }
    private bool ShouldSerializeroom_count() { return room_countSpecified; }
    private void Resetroom_count() { room_countSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 客户端请求切换英雄
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ChangeHero")]
  public class MSG_CS_ChangeHero : global::ProtoBuf.IExtensible
  {
    public MSG_CS_ChangeHero() {}
    
    /// <summary>
    /// To keep the current hero, leave show_hero_idSpecified false; assigning 0 makes the field
    /// present and sends 0.
    /// </summary>
    private int? _show_hero_id;
    /// <summary>
    /// 为空表示不更新
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"show_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    /// <summary>
    /// Independent of show_hero_id, so one request may update the weapon, the hero, both or
    /// neither.
    /// </summary>
    private int? _weapon_id;
    /// <summary>
    /// 为空表示不更新
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weapon_id
    {
      get { return _weapon_id ?? default(int); }
      set { _weapon_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weapon_idSpecified
    {
      get { return _weapon_id != null; }
      // Setting false clears an assigned weapon so it is dropped from the request again.
      set { if (value == (_weapon_id == null)) _weapon_id = value ? this.weapon_id : (int?)null; }
    }
    private bool ShouldSerializeweapon_id() { return weapon_idSpecified; }
    private void Resetweapon_id() { weapon_idSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 服务端向本服务器场景广播玩家状态
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_SyncPlayer")]
  public class MSG_CSC_SyncPlayer : global::ProtoBuf.IExtensible
  {
    public MSG_CSC_SyncPlayer() {}
    
    /// <summary>
    /// A ulong written as an unsigned varint; the largest values take ten bytes.
    /// </summary>
    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // An absent guid reads as 0; use guidSpecified to tell that apart from a real 0.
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

    /// <summary>
    /// A reference type, so the reference itself records presence: null means absent, is not
    /// written, and needs no Specified pair.
    /// </summary>
    private Mechanism _mechanism = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechanism", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Mechanism mechanism
    {
      // Returns null when the field was absent, so readers must check before using it.
      get { return _mechanism; }
      set { _mechanism = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 服务器向客户端发送物品信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ItemInfo")]
  public class MSG_SC_ItemInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_ItemInfo() {}
    
    /// <summary>
    /// uint with TwosComplement is an unsigned varint; an absent version reads as 0, so use
    /// prop_versionSpecified to tell absent from 0.
    /// </summary>
    private uint? _prop_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prop_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint prop_version
    {
      get { return _prop_version ?? default(uint); }
      set { _prop_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop_versionSpecified
    {
      get { return _prop_version != null; }
      set { if (value == (_prop_version == null)) _prop_version = value ? this.prop_version : (uint?)null; }
    }
    private bool ShouldSerializeprop_version() { return prop_versionSpecified; }
    private void Resetprop_version() { prop_versionSpecified = false; }

    /// <summary>
    /// Filled in place like the other repeated fields; an empty list writes nothing and cannot be
    /// told apart from absence.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PropItemInfo> _prop_items = new global::System.Collections.Generic.List<PropItemInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"prop_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PropItemInfo> prop_items
    {
      get { return _prop_items; }
    }
  
    /// <summary>
    /// Its presence is tracked apart from prop_items, so a message may carry a grid count with no
    /// items or items with no count.
    /// </summary>
    private uint? _prop_grid_cnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prop_grid_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint prop_grid_cnt
    {
      get { return _prop_grid_cnt ?? default(uint); }
      set { _prop_grid_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop_grid_cntSpecified
    {
      get { return _prop_grid_cnt != null; }
      set { if (value == (_prop_grid_cnt == null)) _prop_grid_cnt = value ? this.prop_grid_cnt : (uint?)null; }
    }
    private bool ShouldSerializeprop_grid_cnt() { return prop_grid_cntSpecified; }
    private void Resetprop_grid_cnt() { prop_grid_cntSpecified = false; }

    /// <summary>
    /// The equipment part mirrors the prop part with its own version, list and grid count at fields
    /// 4 to 6, and the two parts can be present independently.
    /// </summary>
    private uint? _equip_version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equip_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint equip_version
    {
      get { return _equip_version ?? default(uint); }
      set { _equip_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_versionSpecified
    {
      get { return _equip_version != null; }
      set { if (value == (_equip_version == null)) _equip_version = value ? this.equip_version : (uint?)null; }
    }
    private bool ShouldSerializeequip_version() { return equip_versionSpecified; }
    private void Resetequip_version() { equip_versionSpecified = false; }

    /// <summary>
    /// Each EquipItemInfo becomes an embedded message under field 5, written in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipItemInfo> _equip_items = new global::System.Collections.Generic.List<EquipItemInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"equip_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipItemInfo> equip_items
    {
      get { return _equip_items; }
    }
  
    private uint? _equip_grid_cnt;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"equip_grid_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint equip_grid_cnt
    {
      get { return _equip_grid_cnt ?? default(uint); }
      set { _equip_grid_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_grid_cntSpecified
    {
      get { return _equip_grid_cnt != null; }
      // Same Specified rule: turning it on for an absent count stores 0.
      set { if (value == (_equip_grid_cnt == null)) _equip_grid_cnt = value ? this.equip_grid_cnt : (uint?)null; }
    }
    private bool ShouldSerializeequip_grid_cnt() { return equip_grid_cntSpecified; }
    private void Resetequip_grid_cnt() { equip_grid_cntSpecified = false; }
    /// <summary>
    /// As in every class here, this starts null and is filled only through the IExtensible call
    /// below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning restore 1591, 0612
