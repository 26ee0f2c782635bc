/*
 * Defines protocol-buffer message contracts for protobuf-net: a top-level EquipUpgrade message
 * holds three optional header fields and a repeated list of EquipUpgradeRecord messages, each of
 * which carries thirteen optional integer fields. Every optional scalar keeps a nullable backing
 * field, so "never set" and "set to the default" stay distinct. A paired Specified flag, a
 * ShouldSerialize method and a Reset method all read or toggle that nullable state. Each contract
 * also keeps an extension object, so fields on the wire that the contract does not declare are
 * held rather than dropped.
 */
namespace table{
    /// <summary>
    /// Declares no members of its own, so every field read into an instance ends up in the
    /// extension object and can be written back out unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipUpgradeStruct")]
  public class EquipUpgradeStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until something asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net, which allocates the store into this field on first demand and
    /// otherwise returns whatever is already there, possibly null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Thirteen optional 32-bit integer fields use tags 1 to 13 in declaration order, each built on
    /// the same nullable-backing pattern.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipUpgradeRecord")]
  public class EquipUpgradeRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field is absent, which is different from a stored 0.
    /// </summary>
    private int? _record_key;

    /// <summary>
    /// TwosComplement gives the standard protobuf int32 varint encoding, so a negative value takes
    /// ten bytes on the wire while small positive values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Returns 0 when absent, so this getter alone cannot tell an unset field from one explicitly
      // set to 0; check record_keySpecified for that.
      get => _record_key ?? default(int);
      // Any assignment, including 0, marks the field present, and it is then written when the
      // message is serialized.
      set => _record_key = value;
    }

    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and designer
    /// property grids, leaving it visible only to code.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      // True exactly when the backing field holds a value, whatever that value is.
      get => _record_key != null;
      set
      {
        // Acts only when the requested state differs from the current one. Setting true on an
        // absent field stores the getter's default 0, and setting false on a present field clears
        // it to null. Setting true when a value is already present leaves that value alone.
        if(value == (_record_key == null))
          _record_key = value ? this.record_key : (int?)null;
      }
    }

    /// <summary>
    /// protobuf-net looks for this ShouldSerialize-named method before writing tag 1, so an absent
    /// key is skipped entirely rather than written as 0.
    /// </summary>
    private bool ShouldSerializerecord_key() => record_keySpecified;

    /// <summary>
    /// Reset-named hook that clears the field back to absent through the Specified setter.
    /// </summary>
    private void Resetrecord_key() => record_keySpecified = false;
    private int? _curve_id;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curve_id
    {
      // An absent curve_id reads as 0, the same as a curve_id stored as 0.
      get => _curve_id ?? default(int);
      set => _curve_id = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool curve_idSpecified
    {
      get => _curve_id != null;
      set
      {
        // On a fresh record, curve_idSpecified = true stores 0, and tag 2 is then written with
        // value 0 instead of being omitted.
        if(value == (_curve_id == null))
          _curve_id = value ? this.curve_id : (int?)null;
      }
    }

    private bool ShouldSerializecurve_id() => curve_idSpecified;

    private void Resetcurve_id() => curve_idSpecified = false;
    private int? _upgrade_level;

    /// <summary>
    /// Tag 3; the tag number, not the property name, identifies this field on the wire, so changing
    /// it breaks data already encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"upgrade_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int upgrade_level
    {
      get => _upgrade_level ?? default(int);
      set => _upgrade_level = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool upgrade_levelSpecified
    {
      get => _upgrade_level != null;
      set
      {
        // Clearing with upgrade_levelSpecified = false discards any stored value; setting the flag
        // back to true afterwards yields 0, not the old value.
        if(value == (_upgrade_level == null))
          _upgrade_level = value ? this.upgrade_level : (int?)null;
      }
    }

    private bool ShouldSerializeupgrade_level() => upgrade_levelSpecified;

    private void Resetupgrade_level() => upgrade_levelSpecified = false;
    private int? _solid_level_limit;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"solid_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_level_limit
    {
      // Reads 0 when absent, so code that compares against this value cannot detect a missing
      // entry without the Specified flag.
      get => _solid_level_limit ?? default(int);
      set => _solid_level_limit = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_level_limitSpecified
    {
      get => _solid_level_limit != null;
      set
      {
        if(value == (_solid_level_limit == null))
          _solid_level_limit = value ? this.solid_level_limit : (int?)null;
      }
    }

    private bool ShouldSerializesolid_level_limit() => solid_level_limitSpecified;

    private void Resetsolid_level_limit() => solid_level_limitSpecified = false;
    private int? _sold_price;

    /// <summary>
    /// Tag 5, written only while _sold_price is non-null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sold_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sold_price
    {
      get => _sold_price ?? default(int);
      set => _sold_price = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sold_priceSpecified
    {
      get => _sold_price != null;
      set
      {
        // Same toggle rule: true on an absent field stores 0, and false on a present field nulls
        // it.
        if(value == (_sold_price == null))
          _sold_price = value ? this.sold_price : (int?)null;
      }
    }

    private bool ShouldSerializesold_price() => sold_priceSpecified;

    private void Resetsold_price() => sold_priceSpecified = false;
    private int? _health;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int health
    {
      // Assigning a negative value is accepted and stored as is, then encoded as a ten-byte
      // varint.
      get => _health ?? default(int);
      set => _health = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool healthSpecified
    {
      get => _health != null;
      set
      {
        if(value == (_health == null))
          _health = value ? this.health : (int?)null;
      }
    }

    /// <summary>
    /// Lets protobuf-net omit tag 6 whenever health was never set.
    /// </summary>
    private bool ShouldSerializehealth() => healthSpecified;

    private void Resethealth() => healthSpecified = false;
    private int? _energy;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energy
    {
      get => _energy ?? default(int);
      set => _energy = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energySpecified
    {
      get => _energy != null;
      set
      {
        // Setting true twice in a row does not reset a stored energy value, because the second
        // call finds the field already present and does nothing.
        if(value == (_energy == null))
          _energy = value ? this.energy : (int?)null;
      }
    }

    private bool ShouldSerializeenergy() => energySpecified;

    private void Resetenergy() => energySpecified = false;
    private int? _attack;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attack
    {
      get => _attack ?? default(int);
      set => _attack = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackSpecified
    {
      get => _attack != null;
      set
      {
        // A present attack of 0 and an absent attack both read as 0 here; only attackSpecified
        // tells them apart.
        if(value == (_attack == null))
          _attack = value ? this.attack : (int?)null;
      }
    }

    private bool ShouldSerializeattack() => attackSpecified;

    private void Resetattack() => attackSpecified = false;
    private int? _defence;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defence
    {
      get => _defence ?? default(int);
      set => _defence = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defenceSpecified
    {
      get => _defence != null;
      set
      {
        // The nullable cast on the false branch is what lets the conditional produce null rather
        // than 0.
        if(value == (_defence == null))
          _defence = value ? this.defence : (int?)null;
      }
    }

    private bool ShouldSerializedefence() => defenceSpecified;

    private void Resetdefence() => defenceSpecified = false;
    private int? _crack;

    /// <summary>
    /// Tag 10 with the same optional int32 encoding as the other record fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"crack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int crack
    {
      get => _crack ?? default(int);
      set => _crack = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool crackSpecified
    {
      get => _crack != null;
      set
      {
        if(value == (_crack == null))
          _crack = value ? this.crack : (int?)null;
      }
    }

    private bool ShouldSerializecrack() => crackSpecified;

    private void Resetcrack() => crackSpecified = false;
    private int? _tough;

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"tough", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tough
    {
      get => _tough ?? default(int);
      set => _tough = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool toughSpecified
    {
      get => _tough != null;
      set
      {
        // Only a change of presence reaches the assignment; matching states skip it.
        if(value == (_tough == null))
          _tough = value ? this.tough : (int?)null;
      }
    }

    private bool ShouldSerializetough() => toughSpecified;

    private void Resettough() => toughSpecified = false;
    private int? _skill_type;

    /// <summary>
    /// Tag 12; the value is a plain integer with no validation against any set of allowed values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_type
    {
      get => _skill_type ?? default(int);
      set => _skill_type = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill_typeSpecified
    {
      get => _skill_type != null;
      set
      {
        if(value == (_skill_type == null))
          _skill_type = value ? this.skill_type : (int?)null;
      }
    }

    private bool ShouldSerializeskill_type() => skill_typeSpecified;

    private void Resetskill_type() => skill_typeSpecified = false;
    private int? _skill_id;

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_id
    {
      // Returns 0 when the field is missing from the decoded message.
      get => _skill_id ?? default(int);
      set => _skill_id = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill_idSpecified
    {
      get => _skill_id != null;
      set
      {
        if(value == (_skill_id == null))
          _skill_id = value ? this.skill_id : (int?)null;
      }
    }

    private bool ShouldSerializeskill_id() => skill_idSpecified;

    private void Resetskill_id() => skill_idSpecified = false;
    /// <summary>
    /// Holds any tags other than 1 to 13 met while reading, so they survive a read-then-write round
    /// trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Top-level message: tags 1 to 3 are header scalars and tag 4 repeats EquipUpgradeRecord
    /// entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipUpgrade")]
  public class EquipUpgrade : global::ProtoBuf.IExtensible
  {
    private string _version;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns an empty string when absent instead of null, so callers can use it without a null
      // check.
      get => _version ?? "";
      // Assigning null here clears presence, the same as setting versionSpecified to false.
      set => _version = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get => _version != null;
      set
      {
        // For the string field, setting the flag true on an absent version stores the empty
        // string, which is then written as a zero-length tag 1.
        if(value == (_version == null))
          _version = value ? this.version : (string)null;
      }
    }

    private bool ShouldSerializeversion() => versionSpecified;

    private void Resetversion() => versionSpecified = false;
    private uint? _serialize_type;

    /// <summary>
    /// Applied to a uint, TwosComplement is a plain unsigned varint with no sign extension, so
    /// values up to uint.MaxValue fit in at most five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get => _serialize_type ?? default(uint);
      set => _serialize_type = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get => _serialize_type != null;
      set
      {
        if(value == (_serialize_type == null))
          _serialize_type = value ? this.serialize_type : (uint?)null;
      }
    }

    private bool ShouldSerializeserialize_type() => serialize_typeSpecified;

    private void Resetserialize_type() => serialize_typeSpecified = false;
    private uint? _max_index;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // Reads 0 when absent.
      get => _max_index ?? default(uint);
      set => _max_index = value;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_indexSpecified
    {
      get => _max_index != null;
      set
      {
        // Same presence toggle as above, using a nullable uint cast so the false branch yields
        // null.
        if(value == (_max_index == null))
          _max_index = value ? this.max_index : (uint?)null;
      }
    }

    private bool ShouldSerializemax_index() => max_indexSpecified;

    private void Resetmax_index() => max_indexSpecified = false;
    /// <summary>
    /// Created once with the object and never reassigned, so records is never null, even on an
    /// instance built before any deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipUpgradeRecord> _records = new global::System.Collections.Generic.List<EquipUpgradeRecord>();

    /// <summary>
    /// Repeated message field: each record is written as its own length-delimited tag-4 entry, and
    /// an empty list writes nothing, so no Specified flag is needed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipUpgradeRecord> records => _records;

    /// <summary>
    /// Keeps unknown fields of the top-level message, separate from the stores inside each record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
