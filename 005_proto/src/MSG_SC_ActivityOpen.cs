/*
 * Defines the server-to-client message classes for protobuf-net, used to read and write this
 * message on the wire. The outer message holds an integer id in field 1 and five optional nested
 * messages in fields 2 to 6, and each nested type is declared inside it. Each optional scalar is
 * kept in a nullable backing field, so an unset value can be told apart from a value set to zero.
 * A matching ...Specified property reports and toggles whether the value is set, and private
 * ShouldSerialize/Reset methods let the serializer skip unset fields. Repeated fields are
 * read-only lists, and every class keeps an extension object so unknown fields are preserved.
 */
namespace proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityOpen")]
  public partial class MSG_SC_ActivityOpen : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a public parameterless constructor to create an instance before it fills
    /// in fields during deserialization.
    /// </summary>
    public MSG_SC_ActivityOpen() {}

    /// <summary>
    /// A null value means the field was never set or was received without this field. The public
    /// getter hides this by returning zero.
    /// </summary>
    private int? _activity_id;
    /// <summary>
    /// The number 1 in ProtoMember is the wire tag, and changing it breaks compatibility with the
    /// other side. TwosComplement writes a plain varint, so any negative id is sent as a ten-byte
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      // Returns 0 when the field is unset, so an explicit 0 and a missing field read the same
      // here. Check activity_idSpecified to tell them apart.
      get { return _activity_id ?? default(int); }
      // Assigning any value, including 0, marks the field as set, and it will be serialized.
      set { _activity_id = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and designer
    /// property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_idSpecified
    {
      get { return _activity_id != null; }
      // The setter only acts when the requested state differs from the current one. For example,
      // true on an unset field stores 0 and marks it set. False on a set field clears it to null.
      // True on a field already set keeps its value.
      set { if (value == (_activity_id == null)) _activity_id = value ? activity_id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention to decide whether to write field 1. An unset
    /// field is left out of the output entirely.
    /// </summary>
    private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
    /// <summary>
    /// Clears the field back to unset through the Specified setter, in the same way as assigning
    /// false to it.
    /// </summary>
    private void Resetactivity_id() { activity_idSpecified = false; }

    /// <summary>
    /// Nested message fields need no Specified pair, because a null reference already means the
    /// field is absent and nothing is written for it.
    /// </summary>
    private global::proto.MSG_SC_ActivityOpen.KinglyOrderInfo _kingly_info = null;
    /// <summary>
    /// DataFormat.Default for a message type writes the nested object as a length-prefixed
    /// submessage under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kingly_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.MSG_SC_ActivityOpen.KinglyOrderInfo kingly_info
    {
      get { return _kingly_info; }
      set { _kingly_info = value; }
    }

    /// <summary>
    /// Nothing here limits how many of fields 2 to 6 are filled in, so a receiver should null-check
    /// each one independently, including the case where none is set.
    /// </summary>
    private global::proto.MSG_SC_ActivityOpen.LevelRankInfo _level_rank_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_rank_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.MSG_SC_ActivityOpen.LevelRankInfo level_rank_info
    {
      get { return _level_rank_info; }
      set { _level_rank_info = value; }
    }

    /// <summary>
    /// Field 4 follows the same null-means-absent rule as the other nested blocks.
    /// </summary>
    private global::proto.MSG_SC_ActivityOpen.CombatPowerRankInfo _cp_info = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cp_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.MSG_SC_ActivityOpen.CombatPowerRankInfo cp_info
    {
      get { return _cp_info; }
      set { _cp_info = value; }
    }

    /// <summary>
    /// Field 5 is filled only if the incoming bytes contain tag 5; otherwise it stays null after
    /// deserialization.
    /// </summary>
    private global::proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo _hero_rank_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hero_rank_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo hero_rank_info
    {
      get { return _hero_rank_info; }
      set { _hero_rank_info = value; }
    }

    /// <summary>
    /// Field 6 is the last nested block on the outer message. Its type is declared further down in
    /// this class.
    /// </summary>
    private global::proto.MSG_SC_ActivityOpen.WorldBossInfo _world_boss_info = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"world_boss_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.MSG_SC_ActivityOpen.WorldBossInfo world_boss_info
    {
      get { return _world_boss_info; }
      set { _world_boss_info = value; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KinglyOrderInfo")]
    public partial class KinglyOrderInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Tag numbers inside this nested contract start again at 1 and are independent of the outer
      /// message's tags.
      /// </summary>
      public KinglyOrderInfo() {}

      /// <summary>
      /// Uses the same nullable-backing pattern as the outer id, with an unset value reading as 0
      /// through the getter.
      /// </summary>
      private int? _event_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int event_id
      {
        get { return _event_id ?? default(int); }
        set { _event_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool event_idSpecified
      {
        get { return _event_id != null; }
        // Toggling this to true on an unset field gives it the value 0, so 0 is then written
        // explicitly on the wire.
        set { if (value == (_event_id == null)) _event_id = value ? event_id : (int?)null; }
      }
      private bool ShouldSerializeevent_id() { return event_idSpecified; }
      private void Resetevent_id() { event_idSpecified = false; }

      /// <summary>
      /// Holds unknown fields met while reading this nested message, so they are written back out
      /// on re-serialization. It is created on demand only when createIfMissing is true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelRankInfo")]
    public partial class LevelRankInfo : global::ProtoBuf.IExtensible
    {
      public LevelRankInfo() {}

      /// <summary>
      /// TwosComplement on a uint is a plain unsigned varint. For example, 300 is encoded in two
      /// bytes.
      /// </summary>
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
        set { if (value == (_close_time == null)) _close_time = value ? close_time : (uint?)null; }
      }
      private bool ShouldSerializeclose_time() { return close_timeSpecified; }
      private void Resetclose_time() { close_timeSpecified = false; }

      /// <summary>
      /// The list has no setter and is never null. Deserialization appends into it, so reading into
      /// an instance that already holds entries adds to them rather than replacing them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _award_count = new global::System.Collections.Generic.List<uint>();
      /// <summary>
      /// Not marked as packed, so each element is written under its own tag 2. For example, [3, 5]
      /// becomes two separate tag-2 entries, and an empty list writes nothing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> award_count
      {
        // Callers change the contents through the returned list, for example with Add or Clear,
        // since the list reference itself cannot be replaced.
        get { return _award_count; }
      }

      /// <summary>
      /// Tag 3 here, and its presence is tracked separately from close_time, so either one can be
      /// set without the other.
      /// </summary>
      private uint? _end_time;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_end_time == null)) _end_time = value ? end_time : (uint?)null; }
      }
      private bool ShouldSerializeend_time() { return end_timeSpecified; }
      private void Resetend_time() { end_timeSpecified = false; }

      /// <summary>
      /// A nullable bool gives three states: unset, false and true. The getter folds the unset
      /// state into false.
      /// </summary>
      private bool? _had_end;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"had_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool had_end
      {
        // Returns false when the field is absent, so use had_endSpecified to tell an explicit
        // false from a missing field.
        get { return _had_end ?? default(bool); }
        set { _had_end = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool had_endSpecified
      {
        get { return _had_end != null; }
        set { if (value == (_had_end == null)) _had_end = value ? had_end : (bool?)null; }
      }
      private bool ShouldSerializehad_end() { return had_endSpecified; }
      private void Resethad_end() { had_endSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombatPowerRankInfo")]
    public partial class CombatPowerRankInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// This contract puts end_time and had_end at tags 5 and 6, unlike LevelRankInfo's 3 and 4,
      /// so the tags must not be copied across between these types.
      /// </summary>
      public CombatPowerRankInfo() {}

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
        set { if (value == (_close_time == null)) _close_time = value ? close_time : (uint?)null; }
      }
      private bool ShouldSerializeclose_time() { return close_timeSpecified; }
      private void Resetclose_time() { close_timeSpecified = false; }

      /// <summary>
      /// Each element is written as its own length-prefixed submessage under tag 2, in list order,
      /// and deserialization keeps that order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::proto.RankInfo> _rankers = new global::System.Collections.Generic.List<global::proto.RankInfo>();
      [global::ProtoBuf.ProtoMember(2, Name=@"rankers", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::proto.RankInfo> rankers
      {
        get { return _rankers; }
      }

      /// <summary>
      /// An unset rank reads as 0 through the getter, so my_rankSpecified is the only way to tell
      /// it apart from an explicit 0.
      /// </summary>
      private int? _my_rank;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_my_rank == null)) _my_rank = value ? my_rank : (int?)null; }
      }
      private bool ShouldSerializemy_rank() { return my_rankSpecified; }
      private void Resetmy_rank() { my_rankSpecified = false; }

      /// <summary>
      /// A long written as TwosComplement is a plain varint. Negative scores therefore take ten
      /// bytes, while small positive ones take one or two.
      /// </summary>
      private long? _score;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_score == null)) _score = value ? score : (long?)null; }
      }
      private bool ShouldSerializescore() { return scoreSpecified; }
      private void Resetscore() { scoreSpecified = false; }

      /// <summary>
      /// Tag 5 in this contract; see the note on the class about where these tags differ between
      /// the nested types.
      /// </summary>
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
        set { if (value == (_end_time == null)) _end_time = value ? end_time : (uint?)null; }
      }
      private bool ShouldSerializeend_time() { return end_timeSpecified; }
      private void Resetend_time() { end_timeSpecified = false; }

      /// <summary>
      /// Tag 6 here, with the same three-state nullable bool behaviour as had_end in the other
      /// nested types.
      /// </summary>
      private bool? _had_end;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"had_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool had_end
      {
        get { return _had_end ?? default(bool); }
        set { _had_end = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool had_endSpecified
      {
        get { return _had_end != null; }
        set { if (value == (_had_end == null)) _had_end = value ? had_end : (bool?)null; }
      }
      private bool ShouldSerializehad_end() { return had_endSpecified; }
      private void Resethad_end() { had_endSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityHeroRankInfo")]
    public partial class ActivityHeroRankInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Shares the close_time, end_time and had_end names with the other ranking types, but its
      /// list holds a different element type and uses tags 1 to 4.
      /// </summary>
      public ActivityHeroRankInfo() {}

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
        set { if (value == (_close_time == null)) _close_time = value ? close_time : (uint?)null; }
      }
      private bool ShouldSerializeclose_time() { return close_timeSpecified; }
      private void Resetclose_time() { close_timeSpecified = false; }

      /// <summary>
      /// The list starts empty and is filled by appending during deserialization. Each entry is a
      /// separate tag-2 submessage.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::proto.HeroRankInfo> _rankers = new global::System.Collections.Generic.List<global::proto.HeroRankInfo>();
      [global::ProtoBuf.ProtoMember(2, Name=@"rankers", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::proto.HeroRankInfo> rankers
      {
        get { return _rankers; }
      }

      /// <summary>
      /// Tag 3 in this contract.
      /// </summary>
      private uint? _end_time;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_end_time == null)) _end_time = value ? end_time : (uint?)null; }
      }
      private bool ShouldSerializeend_time() { return end_timeSpecified; }
      private void Resetend_time() { end_timeSpecified = false; }

      /// <summary>
      /// Tag 4 in this contract. The getter returns false when the field is absent.
      /// </summary>
      private bool? _had_end;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"had_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool had_end
      {
        get { return _had_end ?? default(bool); }
        set { _had_end = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool had_endSpecified
      {
        get { return _had_end != null; }
        set { if (value == (_had_end == null)) _had_end = value ? had_end : (bool?)null; }
      }
      private bool ShouldSerializehad_end() { return had_endSpecified; }
      private void Resethad_end() { had_endSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossInfo")]
    public partial class WorldBossInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Mixes signed ints, unsigned longs, a nested message and a bool, with tags 1 to 8.
      /// </summary>
      public WorldBossInfo() {}

      private int? _boss_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int boss_id
      {
        get { return _boss_id ?? default(int); }
        set { _boss_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool boss_idSpecified
      {
        get { return _boss_id != null; }
        set { if (value == (_boss_id == null)) _boss_id = value ? boss_id : (int?)null; }
      }
      private bool ShouldSerializeboss_id() { return boss_idSpecified; }
      private void Resetboss_id() { boss_idSpecified = false; }

      /// <summary>
      /// ulong with TwosComplement is written as an unsigned varint, so values up to ulong.MaxValue
      /// fit in at most ten bytes.
      /// </summary>
      private ulong? _left_hp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_left_hp == null)) _left_hp = value ? left_hp : (ulong?)null; }
      }
      private bool ShouldSerializeleft_hp() { return left_hpSpecified; }
      private void Resetleft_hp() { left_hpSpecified = false; }

      /// <summary>
      /// Another ulong that reads as 0 when absent. kill_userSpecified separates the unset state
      /// from an explicit 0.
      /// </summary>
      private ulong? _kill_user;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kill_user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong kill_user
      {
        get { return _kill_user ?? default(ulong); }
        set { _kill_user = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool kill_userSpecified
      {
        get { return _kill_user != null; }
        set { if (value == (_kill_user == null)) _kill_user = value ? kill_user : (ulong?)null; }
      }
      private bool ShouldSerializekill_user() { return kill_userSpecified; }
      private void Resetkill_user() { kill_userSpecified = false; }

      /// <summary>
      /// A negative count would be written as a ten-byte varint, because the int is sent as a plain
      /// signed varint.
      /// </summary>
      private int? _join_player_count;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"join_player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int join_player_count
      {
        get { return _join_player_count ?? default(int); }
        set { _join_player_count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool join_player_countSpecified
      {
        get { return _join_player_count != null; }
        set { if (value == (_join_player_count == null)) _join_player_count = value ? join_player_count : (int?)null; }
      }
      private bool ShouldSerializejoin_player_count() { return join_player_countSpecified; }
      private void Resetjoin_player_count() { join_player_countSpecified = false; }

      /// <summary>
      /// A nested message at tag 5. It stays null unless that tag is present in the input.
      /// </summary>
      private global::proto.RankListInfo _rank_info = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::proto.RankListInfo rank_info
      {
        get { return _rank_info; }
        set { _rank_info = value; }
      }

      /// <summary>
      /// Stored and serialized independently of left_hp at tag 2. Nothing in this class checks or
      /// keeps any relation between the two values.
      /// </summary>
      private ulong? _total_hp;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"total_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_total_hp == null)) _total_hp = value ? total_hp : (ulong?)null; }
      }
      private bool ShouldSerializetotal_hp() { return total_hpSpecified; }
      private void Resettotal_hp() { total_hpSpecified = false; }

      /// <summary>
      /// close_time sits at tag 7 here but at tag 1 in the other nested types, so a shared name
      /// does not mean a shared tag.
      /// </summary>
      private uint? _close_time;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_close_time == null)) _close_time = value ? close_time : (uint?)null; }
      }
      private bool ShouldSerializeclose_time() { return close_timeSpecified; }
      private void Resetclose_time() { close_timeSpecified = false; }

      /// <summary>
      /// Tag 8. This is a bool with three states, and an absent value reads as false.
      /// </summary>
      private bool? _is_async;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_async", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_async
      {
        get { return _is_async ?? default(bool); }
        set { _is_async = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_asyncSpecified
      {
        get { return _is_async != null; }
        set { if (value == (_is_async == null)) _is_async = value ? is_async : (bool?)null; }
      }
      private bool ShouldSerializeis_async() { return is_asyncSpecified; }
      private void Resetis_async() { is_asyncSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Keeps unknown fields for the outer message, while each nested class keeps its own. Fields an
    /// older or newer peer adds are therefore kept at every level.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
