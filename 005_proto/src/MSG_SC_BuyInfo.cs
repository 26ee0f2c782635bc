/*
 * Defines one protocol-buffer message that protobuf-net reads and writes, with 47 numbered
 * members. Optional scalars keep their value in a nullable backing field, so "absent" and "present
 * with the default value" stay distinct. Each scalar has a public value property, a Specified flag
 * and a private ShouldSerialize/Reset pair, and all of them read or write that same backing field.
 * Repeated members are read-only List instances that serialization fills in place. Field numbers
 * the class does not declare are kept in the extension object, so they are carried along rather
 * than lost.
 */
namespace proto
{
  /// <summary>
  /// Wire identity comes only from the numeric tags on the ProtoMember attributes, not from
  /// property names or this Name. Renaming a property leaves the bytes unchanged. Renumbering a
  /// tag, or changing its DataFormat, makes this side and its peer disagree on every affected
  /// field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BuyInfo")]
  public class MSG_SC_BuyInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null value means the field was never set or was cleared, and nothing is written for it.
    /// Any non-null value, including 0, is written.
    /// </summary>
    private uint? _version;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint. For example, version 300 is written as the
    /// key byte 0x08 ((1 &lt;&lt; 3) | varint wire type 0) followed by 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      // An unset field reads as 0 here, exactly like an explicit 0. Code that must tell the two
      // apart has to check versionSpecified instead.
      get { return _version ?? default(uint); }
      // Assigning any value, even 0, marks the field present, so it will be serialized. Only the
      // Specified setter or Reset turns presence off again.
      set { _version = value; }
    }
    /// <summary>
    /// The flag is derived entirely from the backing field. These attributes keep it out of XML
    /// output and property-grid display, so it is not stored or shown as a separate value.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      // Presence is simply "backing field is not null". No separate boolean is stored, so the flag
      // and the value cannot drift apart.
      get { return _version != null; }
      set
      {
        // The assignment runs only when the requested state differs from the current one. For
        // example, setting true while the field is null stores this.version, which reads 0, so 0
        // becomes present. Setting false while it holds 7 stores null. Setting true while it holds
        // 7, or false while it is null, changes nothing, so an existing value is never zeroed.
        if (value == (_version == null))
          _version = value ? this.version : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net consults this by naming convention and skips the member when it returns false.
    /// That is why unset fields cost no bytes on the wire.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clearing goes through the Specified setter, which nulls the field only when it is currently
    /// present.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }

    /// <summary>
    /// The same nullable pattern is used for a flag: null means "not sent", which the property
    /// getter cannot show because it reads false in both cases.
    /// </summary>
    private bool? _is_suit_exchange_full;
    /// <summary>
    /// A bool with the default format is written as a varint 0 or 1. For example, true becomes key
    /// 0x10 ((2 &lt;&lt; 3) | 0) followed by 0x01, and an explicit false is still written as 0x10
    /// 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_suit_exchange_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_suit_exchange_full
    {
      // Returns false when the flag was never received as well as when it was received as false.
      get { return _is_suit_exchange_full ?? default(bool); }
      set { _is_suit_exchange_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_suit_exchange_fullSpecified
    {
      get { return _is_suit_exchange_full != null; }
      set
      {
        // Follows the same toggle rule as versionSpecified. Setting true on an unset flag stores
        // false and marks it present, so a false value will then be written.
        if (value == (_is_suit_exchange_full == null))
          _is_suit_exchange_full = value ? this.is_suit_exchange_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_suit_exchange_full() { return is_suit_exchange_fullSpecified; }
    private void Resetis_suit_exchange_full() { is_suit_exchange_fullSpecified = false; }

    /// <summary>
    /// The list is created with the object and the field is readonly, so it is never null and
    /// cannot be swapped for another list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.SuitExchangeTimesInfo> _suit_exchange_times = new global::System.Collections.Generic.List<proto.SuitExchangeTimesInfo>();
    /// <summary>
    /// Each element is written as its own length-delimited sub-message under key 0x1A ((3 &lt;&lt;
    /// 3) | wire type 2). An empty list writes nothing, so "no entries" and "field absent" look the
    /// same to a reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"suit_exchange_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.SuitExchangeTimesInfo> suit_exchange_times
    {
      // There is no setter, so deserialization adds into this existing list. Reading bytes into an
      // instance that already holds entries appends to them rather than replacing them, and
      // callers that reuse an instance must Clear it first.
      get { return _suit_exchange_times; }
    }

    /// <summary>
    /// Another optional flag. When it is not sent it reads false and its Specified flag reads
    /// false.
    /// </summary>
    private bool? _is_goblin_buy_full;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_goblin_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_goblin_buy_full
    {
      // Reads false when unset. Use is_goblin_buy_fullSpecified to tell whether the value was
      // actually received.
      get { return _is_goblin_buy_full ?? default(bool); }
      set { _is_goblin_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_goblin_buy_fullSpecified
    {
      get { return _is_goblin_buy_full != null; }
      set
      {
        // Turns presence on by storing the current default (false) only when the field is null,
        // and turns it off by storing null only when a value is held.
        if (value == (_is_goblin_buy_full == null))
          _is_goblin_buy_full = value ? this.is_goblin_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_goblin_buy_full() { return is_goblin_buy_fullSpecified; }
    private void Resetis_goblin_buy_full() { is_goblin_buy_fullSpecified = false; }

    /// <summary>
    /// The element type GoblinStoreItemInfo is also used by vip_box_items (field 16), so changes to
    /// that type affect both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.GoblinStoreItemInfo> _goblin_store_items = new global::System.Collections.Generic.List<proto.GoblinStoreItemInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"goblin_store_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GoblinStoreItemInfo> goblin_store_items
    {
      // Filled in place by deserialization. Repeated reads into the same instance accumulate
      // entries.
      get { return _goblin_store_items; }
    }

    /// <summary>
    /// Unsigned and varint-encoded. A value of 0 is only written when it was explicitly assigned or
    /// enabled through the Specified flag.
    /// </summary>
    private uint? _next_auto_refresh_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"next_auto_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_auto_refresh_time
    {
      // An absent refresh time reads 0. The Specified flag separates "not sent" from "sent as 0".
      get { return _next_auto_refresh_time ?? default(uint); }
      set { _next_auto_refresh_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_auto_refresh_timeSpecified
    {
      get { return _next_auto_refresh_time != null; }
      set
      {
        // For example, setting next_auto_refresh_timeSpecified to true on an unset field stores 0,
        // and serialization then emits key 0x30 ((6 << 3) | 0) followed by 0x00.
        if (value == (_next_auto_refresh_time == null))
          _next_auto_refresh_time = value ? this.next_auto_refresh_time : (uint?)null;
      }
    }
    private bool ShouldSerializenext_auto_refresh_time() { return next_auto_refresh_timeSpecified; }
    private void Resetnext_auto_refresh_time() { next_auto_refresh_timeSpecified = false; }

    /// <summary>
    /// Optional flag with the same presence rules as the other is_*_full fields.
    /// </summary>
    private bool? _is_pit_buy_full;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_pit_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_pit_buy_full
    {
      // Reads false when the flag is absent.
      get { return _is_pit_buy_full ?? default(bool); }
      set { _is_pit_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_pit_buy_fullSpecified
    {
      get { return _is_pit_buy_full != null; }
      set
      {
        // Setting true on an unset flag makes false present, and setting false on a present flag
        // nulls it. Any other request leaves the field as it is.
        if (value == (_is_pit_buy_full == null))
          _is_pit_buy_full = value ? this.is_pit_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_pit_buy_full() { return is_pit_buy_fullSpecified; }
    private void Resetis_pit_buy_full() { is_pit_buy_fullSpecified = false; }

    /// <summary>
    /// PitStoreItemInfo is the element type for four lists in this message: this one and those
    /// under tags 38, 43 and 46. Any change to that type affects all four.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.PitStoreItemInfo> _pit_store_items = new global::System.Collections.Generic.List<proto.PitStoreItemInfo>();
    [global::ProtoBuf.ProtoMember(8, Name=@"pit_store_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitStoreItemInfo> pit_store_items
    {
      // Getter-only, so callers add or clear entries but never assign a new list.
      get { return _pit_store_items; }
    }

    /// <summary>
    /// Optional flag, stored as nullable so absence survives a read/write round trip.
    /// </summary>
    private bool? _is_vip_buy_full;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_vip_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_vip_buy_full
    {
      // Returns false both for absent and for explicit false.
      get { return _is_vip_buy_full ?? default(bool); }
      set { _is_vip_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_vip_buy_fullSpecified
    {
      get { return _is_vip_buy_full != null; }
      set
      {
        // Applies the same state-change-only toggle used by every Specified setter in this class.
        if (value == (_is_vip_buy_full == null))
          _is_vip_buy_full = value ? this.is_vip_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_vip_buy_full() { return is_vip_buy_fullSpecified; }
    private void Resetis_vip_buy_full() { is_vip_buy_fullSpecified = false; }

    /// <summary>
    /// Repeated sub-messages. Entries appear in the order they were read, and they are written in
    /// list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.VipBuyTimesInfo> _vip_buy_times = new global::System.Collections.Generic.List<proto.VipBuyTimesInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"vip_buy_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.VipBuyTimesInfo> vip_buy_times
    {
      // Never null. An empty list means no entries were received or none were added.
      get { return _vip_buy_times; }
    }

    /// <summary>
    /// Optional flag. Absent reads false.
    /// </summary>
    private bool? _is_vip_daily_award;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"is_vip_daily_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_vip_daily_award
    {
      // Reads false when unset. Check is_vip_daily_awardSpecified to know whether it was sent.
      get { return _is_vip_daily_award ?? default(bool); }
      set { _is_vip_daily_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_vip_daily_awardSpecified
    {
      get { return _is_vip_daily_award != null; }
      set
      {
        // Enabling presence on an unset flag stores false, and disabling presence on a set flag
        // stores null.
        if (value == (_is_vip_daily_award == null))
          _is_vip_daily_award = value ? this.is_vip_daily_award : (bool?)null;
      }
    }
    private bool ShouldSerializeis_vip_daily_award() { return is_vip_daily_awardSpecified; }
    private void Resetis_vip_daily_award() { is_vip_daily_awardSpecified = false; }

    /// <summary>
    /// Optional flag with nullable storage, so presence is tracked separately from its value.
    /// </summary>
    private bool? _is_money_buy_full;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"is_money_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_money_buy_full
    {
      // Returns false for both unset and explicit false.
      get { return _is_money_buy_full ?? default(bool); }
      set { _is_money_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_money_buy_fullSpecified
    {
      get { return _is_money_buy_full != null; }
      set
      {
        // Makes a change only when the requested presence differs from the current one.
        if (value == (_is_money_buy_full == null))
          _is_money_buy_full = value ? this.is_money_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_money_buy_full() { return is_money_buy_fullSpecified; }
    private void Resetis_money_buy_full() { is_money_buy_fullSpecified = false; }

    /// <summary>
    /// Each MoneyBuyInfo entry is written as its own length-delimited item under tag 13.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MoneyBuyInfo> _money_buy_info = new global::System.Collections.Generic.List<proto.MoneyBuyInfo>();
    [global::ProtoBuf.ProtoMember(13, Name=@"money_buy_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MoneyBuyInfo> money_buy_info
    {
      // Deserialization appends here, so reusing an instance without clearing it duplicates
      // earlier entries.
      get { return _money_buy_info; }
    }

    /// <summary>
    /// Unsigned count, varint-encoded. Because the field is uint, negative values cannot be
    /// represented.
    /// </summary>
    private uint? _money_buy_times;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"money_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money_buy_times
    {
      // Reads 0 when the count was not sent.
      get { return _money_buy_times ?? default(uint); }
      set { _money_buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool money_buy_timesSpecified
    {
      get { return _money_buy_times != null; }
      set
      {
        // Setting true on an unset count stores 0 and marks it present, so an explicit 0 will be
        // written.
        if (value == (_money_buy_times == null))
          _money_buy_times = value ? this.money_buy_times : (uint?)null;
      }
    }
    private bool ShouldSerializemoney_buy_times() { return money_buy_timesSpecified; }
    private void Resetmoney_buy_times() { money_buy_timesSpecified = false; }

    /// <summary>
    /// Optional flag with the shared nullable presence pattern.
    /// </summary>
    private bool? _is_vip_box_items_full;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_vip_box_items_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_vip_box_items_full
    {
      // Absent reads false.
      get { return _is_vip_box_items_full ?? default(bool); }
      set { _is_vip_box_items_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_vip_box_items_fullSpecified
    {
      get { return _is_vip_box_items_full != null; }
      set
      {
        // Makes no change when the requested presence already matches the current state.
        if (value == (_is_vip_box_items_full == null))
          _is_vip_box_items_full = value ? this.is_vip_box_items_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_vip_box_items_full() { return is_vip_box_items_fullSpecified; }
    private void Resetis_vip_box_items_full() { is_vip_box_items_fullSpecified = false; }

    /// <summary>
    /// This is the second list typed as GoblinStoreItemInfo (tag 16). From tag 16 upward, the field
    /// key needs two varint bytes, for example 0x82 0x01 for this length-delimited field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.GoblinStoreItemInfo> _vip_box_items = new global::System.Collections.Generic.List<proto.GoblinStoreItemInfo>();
    [global::ProtoBuf.ProtoMember(16, Name=@"vip_box_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.GoblinStoreItemInfo> vip_box_items
    {
      // Filled in place when the message is read.
      get { return _vip_box_items; }
    }

    /// <summary>
    /// This field is a signed int rather than uint.
    /// </summary>
    private int? _melt_type;
    /// <summary>
    /// TwosComplement on a signed int sign-extends negatives to 64 bits, so a value such as -1
    /// takes ten varint bytes, while a small positive value takes one. Changing the format would
    /// change the bytes the peer expects.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"melt_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int melt_type
    {
      // Reads 0 when unset, and 0 is also a legal explicit value, so presence must come from
      // melt_typeSpecified.
      get { return _melt_type ?? default(int); }
      set { _melt_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool melt_typeSpecified
    {
      get { return _melt_type != null; }
      set
      {
        // Enabling presence on an unset field stores 0. Disabling it on a set field stores null.
        if (value == (_melt_type == null))
          _melt_type = value ? this.melt_type : (int?)null;
      }
    }
    private bool ShouldSerializemelt_type() { return melt_typeSpecified; }
    private void Resetmelt_type() { melt_typeSpecified = false; }

    /// <summary>
    /// Unsigned time value. When absent it reads 0.
    /// </summary>
    private uint? _melt_next_refresh_time;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"melt_next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint melt_next_refresh_time
    {
      // An unset value reads 0. Compare against melt_next_refresh_timeSpecified before treating 0
      // as meaningful.
      get { return _melt_next_refresh_time ?? default(uint); }
      set { _melt_next_refresh_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool melt_next_refresh_timeSpecified
    {
      get { return _melt_next_refresh_time != null; }
      set
      {
        // Only the transitions null to default and value to null happen. Other requests leave the
        // stored value untouched.
        if (value == (_melt_next_refresh_time == null))
          _melt_next_refresh_time = value ? this.melt_next_refresh_time : (uint?)null;
      }
    }
    private bool ShouldSerializemelt_next_refresh_time() { return melt_next_refresh_timeSpecified; }
    private void Resetmelt_next_refresh_time() { melt_next_refresh_timeSpecified = false; }

    /// <summary>
    /// Optional flag with nullable storage.
    /// </summary>
    private bool? _is_store_buy_full;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"is_store_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_store_buy_full
    {
      // Absent reads false.
      get { return _is_store_buy_full ?? default(bool); }
      set { _is_store_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_store_buy_fullSpecified
    {
      get { return _is_store_buy_full != null; }
      set
      {
        // Enabling presence on an unset flag stores false, which serialization will then write.
        if (value == (_is_store_buy_full == null))
          _is_store_buy_full = value ? this.is_store_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_store_buy_full() { return is_store_buy_fullSpecified; }
    private void Resetis_store_buy_full() { is_store_buy_fullSpecified = false; }

    /// <summary>
    /// Repeated StoreBuyTimesInfo entries under tag 20, each written as a separate item.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.StoreBuyTimesInfo> _store_buy_times = new global::System.Collections.Generic.List<proto.StoreBuyTimesInfo>();
    [global::ProtoBuf.ProtoMember(20, Name=@"store_buy_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.StoreBuyTimesInfo> store_buy_times
    {
      // Getter-only and never null.
      get { return _store_buy_times; }
    }

    /// <summary>
    /// Optional flag. Its own presence is tracked separately from the true or false value it
    /// carries.
    /// </summary>
    private bool? _draw_card_info_exist;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"draw_card_info_exist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool draw_card_info_exist
    {
      // Reads false when the flag was not sent.
      get { return _draw_card_info_exist ?? default(bool); }
      set { _draw_card_info_exist = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_info_existSpecified
    {
      get { return _draw_card_info_exist != null; }
      set
      {
        // Changes the field only when the requested presence differs from the current one.
        if (value == (_draw_card_info_exist == null))
          _draw_card_info_exist = value ? this.draw_card_info_exist : (bool?)null;
      }
    }
    private bool ShouldSerializedraw_card_info_exist() { return draw_card_info_existSpecified; }
    private void Resetdraw_card_info_exist() { draw_card_info_existSpecified = false; }

    /// <summary>
    /// Unsigned time, varint-encoded, and 0 when absent.
    /// </summary>
    private uint? _draw_card_next_free_draw_time;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"draw_card_next_free_draw_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_card_next_free_draw_time
    {
      // Returns 0 for an absent value. Use the Specified flag to tell that apart from a received
      // 0.
      get { return _draw_card_next_free_draw_time ?? default(uint); }
      set { _draw_card_next_free_draw_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_next_free_draw_timeSpecified
    {
      get { return _draw_card_next_free_draw_time != null; }
      set
      {
        // Setting true on an unset field stores 0 and marks it present.
        if (value == (_draw_card_next_free_draw_time == null))
          _draw_card_next_free_draw_time = value ? this.draw_card_next_free_draw_time : (uint?)null;
      }
    }
    private bool ShouldSerializedraw_card_next_free_draw_time() { return draw_card_next_free_draw_timeSpecified; }
    private void Resetdraw_card_next_free_draw_time() { draw_card_next_free_draw_timeSpecified = false; }

    /// <summary>
    /// Unsigned counter. The maximum is uint.MaxValue, which encodes as five varint bytes.
    /// </summary>
    private uint? _draw_card_equip_draw_times;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"draw_card_equip_draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_card_equip_draw_times
    {
      // Absent reads 0.
      get { return _draw_card_equip_draw_times ?? default(uint); }
      set { _draw_card_equip_draw_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_equip_draw_timesSpecified
    {
      get { return _draw_card_equip_draw_times != null; }
      set
      {
        // Presence changes only on a real transition, so an existing count is never reset to 0
        // here.
        if (value == (_draw_card_equip_draw_times == null))
          _draw_card_equip_draw_times = value ? this.draw_card_equip_draw_times : (uint?)null;
      }
    }
    private bool ShouldSerializedraw_card_equip_draw_times() { return draw_card_equip_draw_timesSpecified; }
    private void Resetdraw_card_equip_draw_times() { draw_card_equip_draw_timesSpecified = false; }

    /// <summary>
    /// Unsigned points value, varint-encoded.
    /// </summary>
    private uint? _draw_card_equip_lucky_points;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"draw_card_equip_lucky_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_card_equip_lucky_points
    {
      // Reads 0 when unset.
      get { return _draw_card_equip_lucky_points ?? default(uint); }
      set { _draw_card_equip_lucky_points = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_equip_lucky_pointsSpecified
    {
      get { return _draw_card_equip_lucky_points != null; }
      set
      {
        // Enabling presence on an unset field stores 0, and disabling it on a set field stores
        // null.
        if (value == (_draw_card_equip_lucky_points == null))
          _draw_card_equip_lucky_points = value ? this.draw_card_equip_lucky_points : (uint?)null;
      }
    }
    private bool ShouldSerializedraw_card_equip_lucky_points() { return draw_card_equip_lucky_pointsSpecified; }
    private void Resetdraw_card_equip_lucky_points() { draw_card_equip_lucky_pointsSpecified = false; }

    /// <summary>
    /// Another unsigned points value with the same optional presence handling.
    /// </summary>
    private uint? _draw_card_equip_box_lucky_points;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"draw_card_equip_box_lucky_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_card_equip_box_lucky_points
    {
      // Absent reads 0.
      get { return _draw_card_equip_box_lucky_points ?? default(uint); }
      set { _draw_card_equip_box_lucky_points = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_equip_box_lucky_pointsSpecified
    {
      get { return _draw_card_equip_box_lucky_points != null; }
      set
      {
        // This setter is a no-op whenever the requested state already holds.
        if (value == (_draw_card_equip_box_lucky_points == null))
          _draw_card_equip_box_lucky_points = value ? this.draw_card_equip_box_lucky_points : (uint?)null;
      }
    }
    private bool ShouldSerializedraw_card_equip_box_lucky_points() { return draw_card_equip_box_lucky_pointsSpecified; }
    private void Resetdraw_card_equip_box_lucky_points() { draw_card_equip_box_lucky_pointsSpecified = false; }

    /// <summary>
    /// Unsigned count, 0 when absent.
    /// </summary>
    private uint? _draw_card_equip_can_draw_times;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"draw_card_equip_can_draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_card_equip_can_draw_times
    {
      // Returns 0 for both unset and explicit 0.
      get { return _draw_card_equip_can_draw_times ?? default(uint); }
      set { _draw_card_equip_can_draw_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_equip_can_draw_timesSpecified
    {
      get { return _draw_card_equip_can_draw_times != null; }
      set
      {
        // Setting true on an unset field makes 0 present and serializable.
        if (value == (_draw_card_equip_can_draw_times == null))
          _draw_card_equip_can_draw_times = value ? this.draw_card_equip_can_draw_times : (uint?)null;
      }
    }
    private bool ShouldSerializedraw_card_equip_can_draw_times() { return draw_card_equip_can_draw_timesSpecified; }
    private void Resetdraw_card_equip_can_draw_times() { draw_card_equip_can_draw_timesSpecified = false; }

    /// <summary>
    /// Signed int id. A negative id would be written as a ten-byte varint under the TwosComplement
    /// format.
    /// </summary>
    private int? _vip_box_id;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"vip_box_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_box_id
    {
      // Absent reads 0. Whether 0 is a valid id is not decided here, so presence should be checked
      // first.
      get { return _vip_box_id ?? default(int); }
      set { _vip_box_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_box_idSpecified
    {
      get { return _vip_box_id != null; }
      set
      {
        // Changes the stored value only on a real presence transition.
        if (value == (_vip_box_id == null))
          _vip_box_id = value ? this.vip_box_id : (int?)null;
      }
    }
    private bool ShouldSerializevip_box_id() { return vip_box_idSpecified; }
    private void Resetvip_box_id() { vip_box_idSpecified = false; }

    /// <summary>
    /// Signed count, TwosComplement-encoded.
    /// </summary>
    private int? _soul_clone_times;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"soul_clone_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soul_clone_times
    {
      // Reads 0 when not sent.
      get { return _soul_clone_times ?? default(int); }
      set { _soul_clone_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soul_clone_timesSpecified
    {
      get { return _soul_clone_times != null; }
      set
      {
        // Enabling presence on an unset field stores 0.
        if (value == (_soul_clone_times == null))
          _soul_clone_times = value ? this.soul_clone_times : (int?)null;
      }
    }
    private bool ShouldSerializesoul_clone_times() { return soul_clone_timesSpecified; }
    private void Resetsoul_clone_times() { soul_clone_timesSpecified = false; }

    /// <summary>
    /// Signed maximum, varint-encoded, with the same optional presence rules.
    /// </summary>
    private int? _max_base_soul_clone_times;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"max_base_soul_clone_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_base_soul_clone_times
    {
      // Absent reads 0. Combined with a received soul_clone_times, this reading could look like a
      // limit of zero, so check presence first.
      get { return _max_base_soul_clone_times ?? default(int); }
      set { _max_base_soul_clone_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_base_soul_clone_timesSpecified
    {
      get { return _max_base_soul_clone_times != null; }
      set
      {
        // Disabling presence on a set field stores null. Other requests leave it unchanged.
        if (value == (_max_base_soul_clone_times == null))
          _max_base_soul_clone_times = value ? this.max_base_soul_clone_times : (int?)null;
      }
    }
    private bool ShouldSerializemax_base_soul_clone_times() { return max_base_soul_clone_timesSpecified; }
    private void Resetmax_base_soul_clone_times() { max_base_soul_clone_timesSpecified = false; }

    /// <summary>
    /// A repeated bool without IsPacked is written unpacked, each element under its own key. For
    /// example, [true, false] becomes F0 01 01 F0 01 00, because key 240 ((30 &lt;&lt; 3) | 0)
    /// takes two varint bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _vip_redpacket_award_flags = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(30, Name=@"vip_redpacket_award_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> vip_redpacket_award_flags
    {
      // Filled in place, so entries from successive reads into one instance accumulate.
      get { return _vip_redpacket_award_flags; }
    }

    /// <summary>
    /// Repeated MonthCardInfo sub-messages under tag 31.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MonthCardInfo> _month_card_infos = new global::System.Collections.Generic.List<proto.MonthCardInfo>();
    [global::ProtoBuf.ProtoMember(31, Name=@"month_card_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MonthCardInfo> month_card_infos
    {
      // Never null. Callers clear it rather than replacing it.
      get { return _month_card_infos; }
    }

    /// <summary>
    /// Another unpacked repeated bool. For example, [true] is written as 80 02 01, because key 256
    /// ((32 &lt;&lt; 3) | 0) needs two varint bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _first_charge_double_flags = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(32, Name=@"first_charge_double_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> first_charge_double_flags
    {
      // Getter-only. Deserialization appends flags to whatever is already in the list.
      get { return _first_charge_double_flags; }
    }

    /// <summary>
    /// Optional flag with nullable storage.
    /// </summary>
    private bool? _is_month_card_info_full;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"is_month_card_info_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_month_card_info_full
    {
      // Absent reads false.
      get { return _is_month_card_info_full ?? default(bool); }
      set { _is_month_card_info_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_month_card_info_fullSpecified
    {
      get { return _is_month_card_info_full != null; }
      set
      {
        // Enabling presence on an unset flag stores false. Disabling it on a set flag stores null.
        if (value == (_is_month_card_info_full == null))
          _is_month_card_info_full = value ? this.is_month_card_info_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_month_card_info_full() { return is_month_card_info_fullSpecified; }
    private void Resetis_month_card_info_full() { is_month_card_info_fullSpecified = false; }

    /// <summary>
    /// Signed level value, TwosComplement-encoded.
    /// </summary>
    private int? _vip_daily_award_lvl;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"vip_daily_award_lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_daily_award_lvl
    {
      // Reads 0 when unset.
      get { return _vip_daily_award_lvl ?? default(int); }
      set { _vip_daily_award_lvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_daily_award_lvlSpecified
    {
      get { return _vip_daily_award_lvl != null; }
      set
      {
        // Changes the field only on a real presence transition.
        if (value == (_vip_daily_award_lvl == null))
          _vip_daily_award_lvl = value ? this.vip_daily_award_lvl : (int?)null;
      }
    }
    private bool ShouldSerializevip_daily_award_lvl() { return vip_daily_award_lvlSpecified; }
    private void Resetvip_daily_award_lvl() { vip_daily_award_lvlSpecified = false; }

    /// <summary>
    /// Signed count with optional presence.
    /// </summary>
    private int? _pit_refresh_times;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"pit_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pit_refresh_times
    {
      // Absent reads 0.
      get { return _pit_refresh_times ?? default(int); }
      set { _pit_refresh_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pit_refresh_timesSpecified
    {
      get { return _pit_refresh_times != null; }
      set
      {
        // Enabling presence on an unset count stores 0 so that it is written.
        if (value == (_pit_refresh_times == null))
          _pit_refresh_times = value ? this.pit_refresh_times : (int?)null;
      }
    }
    private bool ShouldSerializepit_refresh_times() { return pit_refresh_timesSpecified; }
    private void Resetpit_refresh_times() { pit_refresh_timesSpecified = false; }

    /// <summary>
    /// Unsigned remaining count, 0 when absent.
    /// </summary>
    private uint? _draw_card_bingo_left_times;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"draw_card_bingo_left_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_card_bingo_left_times
    {
      // Returns 0 for both "not sent" and "sent as 0".
      get { return _draw_card_bingo_left_times ?? default(uint); }
      set { _draw_card_bingo_left_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draw_card_bingo_left_timesSpecified
    {
      get { return _draw_card_bingo_left_times != null; }
      set
      {
        // Makes no change if presence already matches the request.
        if (value == (_draw_card_bingo_left_times == null))
          _draw_card_bingo_left_times = value ? this.draw_card_bingo_left_times : (uint?)null;
      }
    }
    private bool ShouldSerializedraw_card_bingo_left_times() { return draw_card_bingo_left_timesSpecified; }
    private void Resetdraw_card_bingo_left_times() { draw_card_bingo_left_timesSpecified = false; }

    /// <summary>
    /// Optional flag with the shared pattern.
    /// </summary>
    private bool? _is_island_buy_full;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"is_island_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_island_buy_full
    {
      // Absent reads false.
      get { return _is_island_buy_full ?? default(bool); }
      set { _is_island_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_island_buy_fullSpecified
    {
      get { return _is_island_buy_full != null; }
      set
      {
        // Enabling presence on an unset flag stores false.
        if (value == (_is_island_buy_full == null))
          _is_island_buy_full = value ? this.is_island_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_island_buy_full() { return is_island_buy_fullSpecified; }
    private void Resetis_island_buy_full() { is_island_buy_fullSpecified = false; }

    /// <summary>
    /// Uses the same PitStoreItemInfo element type as pit_store_items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.PitStoreItemInfo> _island_store_items = new global::System.Collections.Generic.List<proto.PitStoreItemInfo>();
    [global::ProtoBuf.ProtoMember(38, Name=@"island_store_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitStoreItemInfo> island_store_items
    {
      // Filled in place and never null.
      get { return _island_store_items; }
    }

    /// <summary>
    /// Signed count, varint-encoded.
    /// </summary>
    private int? _island_refresh_times;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"island_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int island_refresh_times
    {
      // Reads 0 when unset.
      get { return _island_refresh_times ?? default(int); }
      set { _island_refresh_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool island_refresh_timesSpecified
    {
      get { return _island_refresh_times != null; }
      set
      {
        // Disabling presence stores null. Enabling it on an unset field stores 0.
        if (value == (_island_refresh_times == null))
          _island_refresh_times = value ? this.island_refresh_times : (int?)null;
      }
    }
    private bool ShouldSerializeisland_refresh_times() { return island_refresh_timesSpecified; }
    private void Resetisland_refresh_times() { island_refresh_timesSpecified = false; }

    /// <summary>
    /// Signed count with optional presence.
    /// </summary>
    private int? _energy_buy_times;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"energy_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energy_buy_times
    {
      // Absent reads 0.
      get { return _energy_buy_times ?? default(int); }
      set { _energy_buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energy_buy_timesSpecified
    {
      get { return _energy_buy_times != null; }
      set
      {
        // Changes the field only when the requested presence differs from the current state.
        if (value == (_energy_buy_times == null))
          _energy_buy_times = value ? this.energy_buy_times : (int?)null;
      }
    }
    private bool ShouldSerializeenergy_buy_times() { return energy_buy_timesSpecified; }
    private void Resetenergy_buy_times() { energy_buy_timesSpecified = false; }

    /// <summary>
    /// Signed count, TwosComplement-encoded.
    /// </summary>
    private int? _hero_auto_levelup_times;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"hero_auto_levelup_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_auto_levelup_times
    {
      // Reads 0 when not sent.
      get { return _hero_auto_levelup_times ?? default(int); }
      set { _hero_auto_levelup_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_auto_levelup_timesSpecified
    {
      get { return _hero_auto_levelup_times != null; }
      set
      {
        // Enabling presence on an unset field makes 0 present.
        if (value == (_hero_auto_levelup_times == null))
          _hero_auto_levelup_times = value ? this.hero_auto_levelup_times : (int?)null;
      }
    }
    private bool ShouldSerializehero_auto_levelup_times() { return hero_auto_levelup_timesSpecified; }
    private void Resethero_auto_levelup_times() { hero_auto_levelup_timesSpecified = false; }

    /// <summary>
    /// Optional flag with the shared nullable storage.
    /// </summary>
    private bool? _is_3v3_buy_full;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"is_3v3_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_3v3_buy_full
    {
      // Absent reads false.
      get { return _is_3v3_buy_full ?? default(bool); }
      set { _is_3v3_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_3v3_buy_fullSpecified
    {
      get { return _is_3v3_buy_full != null; }
      set
      {
        // Makes no change when the requested presence already holds.
        if (value == (_is_3v3_buy_full == null))
          _is_3v3_buy_full = value ? this.is_3v3_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_3v3_buy_full() { return is_3v3_buy_fullSpecified; }
    private void Resetis_3v3_buy_full() { is_3v3_buy_fullSpecified = false; }

    /// <summary>
    /// A third list of PitStoreItemInfo, under tag 43.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.PitStoreItemInfo> _store_3v3_items = new global::System.Collections.Generic.List<proto.PitStoreItemInfo>();
    [global::ProtoBuf.ProtoMember(43, Name=@"store_3v3_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitStoreItemInfo> store_3v3_items
    {
      // Getter-only. Repeated reads into one instance append entries.
      get { return _store_3v3_items; }
    }

    /// <summary>
    /// Signed count with optional presence.
    /// </summary>
    private int? _store_3v3_refresh_times;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"store_3v3_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int store_3v3_refresh_times
    {
      // Reads 0 when unset.
      get { return _store_3v3_refresh_times ?? default(int); }
      set { _store_3v3_refresh_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool store_3v3_refresh_timesSpecified
    {
      get { return _store_3v3_refresh_times != null; }
      set
      {
        // Enabling presence on an unset field stores 0. Disabling it on a set field stores null.
        if (value == (_store_3v3_refresh_times == null))
          _store_3v3_refresh_times = value ? this.store_3v3_refresh_times : (int?)null;
      }
    }
    private bool ShouldSerializestore_3v3_refresh_times() { return store_3v3_refresh_timesSpecified; }
    private void Resetstore_3v3_refresh_times() { store_3v3_refresh_timesSpecified = false; }

    /// <summary>
    /// Optional flag with the shared presence pattern.
    /// </summary>
    private bool? _is_home_buy_full;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"is_home_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_home_buy_full
    {
      // Absent reads false.
      get { return _is_home_buy_full ?? default(bool); }
      set { _is_home_buy_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_home_buy_fullSpecified
    {
      get { return _is_home_buy_full != null; }
      set
      {
        // Changes the field only on a real presence transition.
        if (value == (_is_home_buy_full == null))
          _is_home_buy_full = value ? this.is_home_buy_full : (bool?)null;
      }
    }
    private bool ShouldSerializeis_home_buy_full() { return is_home_buy_fullSpecified; }
    private void Resetis_home_buy_full() { is_home_buy_fullSpecified = false; }

    /// <summary>
    /// The fourth PitStoreItemInfo list, under tag 46.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.PitStoreItemInfo> _store_home_items = new global::System.Collections.Generic.List<proto.PitStoreItemInfo>();
    [global::ProtoBuf.ProtoMember(46, Name=@"store_home_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.PitStoreItemInfo> store_home_items
    {
      // Never null and filled in place.
      get { return _store_home_items; }
    }

    /// <summary>
    /// Highest tag in the message. Its key takes two varint bytes, F8 02 for (47 &lt;&lt; 3) | 0.
    /// </summary>
    private int? _store_home_refresh_times;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"store_home_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int store_home_refresh_times
    {
      // Reads 0 when unset.
      get { return _store_home_refresh_times ?? default(int); }
      set { _store_home_refresh_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool store_home_refresh_timesSpecified
    {
      get { return _store_home_refresh_times != null; }
      set
      {
        // Enabling presence on an unset field stores 0, which will then be written.
        if (value == (_store_home_refresh_times == null))
          _store_home_refresh_times = value ? this.store_home_refresh_times : (int?)null;
      }
    }
    /// <summary>
    /// Returns false while the field is null, so protobuf-net omits tag 47.
    /// </summary>
    private bool ShouldSerializestore_home_refresh_times() { return store_home_refresh_timesSpecified; }
    /// <summary>
    /// Clears the value through the Specified setter, leaving the field null.
    /// </summary>
    private void Resetstore_home_refresh_times() { store_home_refresh_timesSpecified = false; }

    /// <summary>
    /// Holds data for field numbers this class does not declare. It stays null until something
    /// needs to store such data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that lazily creates the extension store when
    /// createIfMissing is true. With false and nothing stored, the value returned is whatever the
    /// field holds, so it can be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
