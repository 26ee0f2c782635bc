/*
 * Defines protobuf-net message contracts for two equipment solidify tables, each made of a
 * container with a version string, a serialize type, a max index and a list of records.
 * EquipSolidRecord holds integer cost fields, and EquipSolidRuleRecord holds float attribute
 * values keyed by record_key and curve_id. Every scalar is kept in a nullable backing field, so
 * "absent from the message" stays distinct from "zero", and a paired Specified property,
 * ShouldSerialize method and Reset method expose that presence to the serializer. Each class keeps
 * an extension object, so fields it does not declare survive a read followed by a write.
 */
namespace table
{
    //装备固化属性配额表-记录 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidRecord")]
    public class EquipSolidRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null backing field means the field was never set or read. It is left out on write,
        /// while its public property still reads as 0.
        /// </summary>
        private int? _record_key;
        private int? _curve_id;
        private int? _solid_level;
        private int? _cost_money;
        private int? _cost_id;
        private int? _cost_cnt;
        private int? _cost_holy_id;
        private int? _cost_holy_cnt;
        /// <summary>
        /// Filled lazily by protobuf-net with any wire fields whose numbers this contract does not
        /// declare, so that they can be written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Field 1 is encoded as a plain varint, so a negative key costs ten bytes on the wire,
        /// while small positive keys take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent value reads as 0, so callers that must tell "unset" from "zero" have to
            // check record_keySpecified instead.
            get { return _record_key ?? default(int); }
            // Any assignment marks the field present, including 0, so an explicit 0 is written to
            // the wire rather than skipped.
            set { _record_key = value; }
        }

        /// <summary>
        /// Hidden from XmlSerializer and property grids because it only reflects presence and
        /// carries no data of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
            get => _record_key != null;
            set
            {
                // Acts only when presence actually changes. For example, true on an unset field
                // stores the current getter value (0), making 0 explicit, and false on a field
                // holding 7 sets it to null. Setting true when the field is already present keeps
                // 7 untouched.
                if (value == (_record_key == null))
                    _record_key = value ? record_key : (int?) null;
            }
        }

        /// <summary>
        /// protobuf-net looks up ShouldSerialize plus the member name by convention and skips
        /// writing the field when this returns false.
        /// </summary>
        private bool ShouldSerializerecord_key() => record_keySpecified;

        /// <summary>
        /// Follows the System.ComponentModel Reset convention: clearing presence leaves the getter
        /// returning 0 and drops the field from the next write.
        /// </summary>
        private void Resetrecord_key() => record_keySpecified = false;

        /// <summary>
        /// Field 2 uses the same presence rules as record_key. An unset curve_id reads as 0, so a
        /// real curve numbered 0 cannot be told apart from a missing one without curve_idSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curve_id
        {
            get { return _curve_id ?? default(int); }
            set { _curve_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool curve_idSpecified
        {
            get => _curve_id != null;
            set
            {
                if (value == (_curve_id == null))
                    _curve_id = value ? curve_id : (int?) null;
            }
        }

        private bool ShouldSerializecurve_id() => curve_idSpecified;

        private void Resetcurve_id() => curve_idSpecified = false;

        /// <summary>
        /// Field 3. Like the other integers here, the value is written as-is with no range check,
        /// so negative or zero levels pass through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"solid_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int solid_level
        {
            get { return _solid_level ?? default(int); }
            set { _solid_level = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool solid_levelSpecified
        {
            get => _solid_level != null;
            set
            {
                if (value == (_solid_level == null))
                    _solid_level = value ? solid_level : (int?) null;
            }
        }

        private bool ShouldSerializesolid_level() => solid_levelSpecified;

        private void Resetsolid_level() => solid_levelSpecified = false;

        /// <summary>
        /// Fields 4 to 8 are all costs and share the same optional varint layout. A record that
        /// omits any of them reads as a cost of 0 for that slot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost_money
        {
            get { return _cost_money ?? default(int); }
            set { _cost_money = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cost_moneySpecified
        {
            get => _cost_money != null;
            set
            {
                if (value == (_cost_money == null))
                    _cost_money = value ? cost_money : (int?) null;
            }
        }

        private bool ShouldSerializecost_money() => cost_moneySpecified;

        private void Resetcost_money() => cost_moneySpecified = false;

        /// <summary>
        /// Pairs with cost_cnt: the two are separate optional fields, so a record can carry one
        /// without the other, and the missing one then reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost_id
        {
            get { return _cost_id ?? default(int); }
            set { _cost_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cost_idSpecified
        {
            get => _cost_id != null;
            set
            {
                if (value == (_cost_id == null))
                    _cost_id = value ? cost_id : (int?) null;
            }
        }

        private bool ShouldSerializecost_id() => cost_idSpecified;

        private void Resetcost_id() => cost_idSpecified = false;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost_cnt
        {
            get { return _cost_cnt ?? default(int); }
            set { _cost_cnt = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cost_cntSpecified
        {
            get => _cost_cnt != null;
            set
            {
                if (value == (_cost_cnt == null))
                    _cost_cnt = value ? cost_cnt : (int?) null;
            }
        }

        private bool ShouldSerializecost_cnt() => cost_cntSpecified;

        private void Resetcost_cnt() => cost_cntSpecified = false;

        /// <summary>
        /// Field 7 starts a second id-and-count pair, handled the same way as cost_id and cost_cnt.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost_holy_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost_holy_id
        {
            get { return _cost_holy_id ?? default(int); }
            set { _cost_holy_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cost_holy_idSpecified
        {
            get => _cost_holy_id != null;
            set
            {
                if (value == (_cost_holy_id == null))
                    _cost_holy_id = value ? cost_holy_id : (int?) null;
            }
        }

        private bool ShouldSerializecost_holy_id() => cost_holy_idSpecified;

        private void Resetcost_holy_id() => cost_holy_idSpecified = false;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cost_holy_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost_holy_cnt
        {
            get { return _cost_holy_cnt ?? default(int); }
            set { _cost_holy_cnt = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cost_holy_cntSpecified
        {
            get => _cost_holy_cnt != null;
            set
            {
                if (value == (_cost_holy_cnt == null))
                    _cost_holy_cnt = value ? cost_holy_cnt : (int?) null;
            }
        }

        private bool ShouldSerializecost_holy_cnt() => cost_holy_cntSpecified;

        private void Resetcost_holy_cnt() => cost_holy_cntSpecified = false;

        /// <summary>
        /// The explicit interface implementation keeps this hook off the public surface.
        /// createIfMissing lets a read-only query return nothing rather than allocate an empty
        /// extension.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    //装备固化属性配额表 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolid")]
    public class EquipSolid : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null _version means absent. Unlike the integer fields, the public getter turns this
        /// into an empty string rather than a numeric default.
        /// </summary>
        private string _version;
        private uint? _serialize_type;
        private uint? _max_index;
        /// <summary>
        /// Created once with the instance and never replaced, so code holding a reference to
        /// records keeps seeing the same list across reads.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipSolidRecord> _records = new global::System.Collections.Generic.List<EquipSolidRecord>();
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Uses the default string format, a length-prefixed UTF-8 field, and is field 1 of the
        /// container message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            // Returning "" keeps callers free of null checks, but it means an absent version and
            // an empty one look the same unless versionSpecified is checked.
            get { return _version ?? ""; }
            set { _version = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get => _version != null;
            set
            {
                // Setting true on an absent version stores "" explicitly, so the next write emits
                // an empty string field instead of omitting it.
                if (value == (_version == null))
                    _version = value ? version : null;
            }
        }

        private bool ShouldSerializeversion() => versionSpecified;

        private void Resetversion() => versionSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serialize_typeSpecified
        {
            get => _serialize_type != null;
            set
            {
                // default(uint?) is null, so this behaves exactly like the (uint?) null casts used
                // by the other Specified setters.
                if (value == (_serialize_type == null))
                    _serialize_type = value ? serialize_type : default(uint?);
            }
        }

        private bool ShouldSerializeserialize_type() => serialize_typeSpecified;

        private void Resetserialize_type() => serialize_typeSpecified = false;

        /// <summary>
        /// Stored and serialized like serialize_type as an optional unsigned varint. Nothing in
        /// these classes checks it against the actual number of records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_indexSpecified
        {
            get => _max_index != null;
            set
            {
                if (value == (_max_index == null))
                    _max_index = value ? max_index : (uint?) null;
            }
        }

        private bool ShouldSerializemax_index() => max_indexSpecified;

        private void Resetmax_index() => max_indexSpecified = false;

        /// <summary>
        /// Repeated field 4 has no setter, so protobuf-net adds decoded records to the existing
        /// list. Deserializing into an instance that already holds records therefore appends rather
        /// than replaces, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipSolidRecord> records => _records;

        /// <summary>
        /// Keeps unknown container-level fields separate from each record's own extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    //装备固化属性规则表
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidRuleStruct")]
    public class EquipSolidRuleStruct : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no members, so every field read into this message is kept only in the extension
        /// object and is written back from there.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    //装备固化属性规则表-记录 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidRuleRecord")]
    public class EquipSolidRuleRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same key and curve pair as the cost record, followed by six float attributes that use
        /// the same nullable presence pattern.
        /// </summary>
        private int? _record_key;
        // 曲线类型
        private int? _curve_id;
        // 气血
        private float? _health;
        // 法力
        private float? _energy;
        // 攻击
        private float? _attack;
        // 防御
        private float? _defence;
        // 暴击
        private float? _crack;
        // 韧性
        private float? _tough;
        /// <summary>
        /// Keeps unknown fields from a rule record across a round trip, in the same way as the cost
        /// record does.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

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
            get => _record_key != null;
            set
            {
                if (value == (_record_key == null))
                    _record_key = value ? record_key : (int?) null;
            }
        }

        private bool ShouldSerializerecord_key() => record_keySpecified;

        private void Resetrecord_key() => record_keySpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curve_id
        {
            get { return _curve_id ?? default(int); }
            set { _curve_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool curve_idSpecified
        {
            get => _curve_id != null;
            set
            {
                if (value == (_curve_id == null))
                    _curve_id = value ? curve_id : (int?) null;
            }
        }

        private bool ShouldSerializecurve_id() => curve_idSpecified;

        private void Resetcurve_id() => curve_idSpecified = false;

        /// <summary>
        /// FixedSize writes each float as 4 raw little-endian bytes, so every attribute that is
        /// present costs the same on the wire whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float health
        {
            // An absent attribute reads as 0f, so a rule record that omits health contributes zero
            // health to any code that reads it.
            get { return _health ?? default(float); }
            set { _health = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool healthSpecified
        {
            get => _health != null;
            set
            {
                // Same presence logic for a float: true on an unset value stores 0f explicitly,
                // and false clears a stored value such as 1.5f back to null.
                if (value == (_health == null))
                    _health = value ? health : (float?) null;
            }
        }

        private bool ShouldSerializehealth() => healthSpecified;

        private void Resethealth() => healthSpecified = false;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float energy
        {
            get { return _energy ?? default(float); }
            set { _energy = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool energySpecified
        {
            get => _energy != null;
            set
            {
                if (value == (_energy == null))
                    _energy = value ? energy : (float?) null;
            }
        }

        private bool ShouldSerializeenergy() => energySpecified;

        private void Resetenergy() => energySpecified = false;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attack
        {
            get { return _attack ?? default(float); }
            set { _attack = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attackSpecified
        {
            get => _attack != null;
            set
            {
                if (value == (_attack == null))
                    _attack = value ? attack : (float?) null;
            }
        }

        private bool ShouldSerializeattack() => attackSpecified;

        private void Resetattack() => attackSpecified = false;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float defence
        {
            get { return _defence ?? default(float); }
            set { _defence = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool defenceSpecified
        {
            get => _defence != null;
            set
            {
                if (value == (_defence == null))
                    _defence = value ? defence : (float?) null;
            }
        }

        private bool ShouldSerializedefence() => defenceSpecified;

        private void Resetdefence() => defenceSpecified = false;

        /// <summary>
        /// Fields 7 and 8 close the attribute block. A reader built from an older contract that
        /// lacks them would keep them as unknown extension data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"crack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float crack
        {
            get { return _crack ?? default(float); }
            set { _crack = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool crackSpecified
        {
            get => _crack != null;
            set
            {
                if (value == (_crack == null))
                    _crack = value ? crack : (float?) null;
            }
        }

        private bool ShouldSerializecrack() => crackSpecified;

        private void Resetcrack() => crackSpecified = false;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tough", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float tough
        {
            get { return _tough ?? default(float); }
            set { _tough = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool toughSpecified
        {
            get => _tough != null;
            set
            {
                if (value == (_tough == null))
                    _tough = value ? tough : (float?) null;
            }
        }

        /// <summary>
        /// Like every ShouldSerialize here, this keys only on presence, so an explicitly set 0f is
        /// still written.
        /// </summary>
        private bool ShouldSerializetough() => toughSpecified;

        private void Resettough() => toughSpecified = false;

        /// <summary>
        /// Each rule record owns its own extension object, so unknown fields stay attached to the
        /// record they came from.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    //装备固化属性规则表 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidRule")]
    public class EquipSolidRule : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mirrors the EquipSolid container field for field, with the same numbers, formats and
        /// presence rules, but it holds rule records.
        /// </summary>
        private string _version;
        private uint? _serialize_type;
        private uint? _max_index;
        /// <summary>
        /// Read-only, like the cost table list: deserialization appends to this same instance, and
        /// the reference is never swapped.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipSolidRuleRecord> _records = new global::System.Collections.Generic.List<EquipSolidRuleRecord>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get => _version != null;
            set
            {
                if (value == (_version == null))
                    _version = value ? version : null;
            }
        }

        private bool ShouldSerializeversion() => versionSpecified;

        private void Resetversion() => versionSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serialize_typeSpecified
        {
            get => _serialize_type != null;
            set
            {
                if (value == (_serialize_type == null))
                    _serialize_type = value ? serialize_type : default(uint?);
            }
        }

        private bool ShouldSerializeserialize_type() => serialize_typeSpecified;

        private void Resetserialize_type() => serialize_typeSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_indexSpecified
        {
            get => _max_index != null;
            set
            {
                if (value == (_max_index == null))
                    _max_index = value ? max_index : (uint?) null;
            }
        }

        private bool ShouldSerializemax_index() => max_indexSpecified;

        private void Resetmax_index() => max_indexSpecified = false;

        /// <summary>
        /// Uses the same repeated field number 4 as the cost table. A payload from one container
        /// type would therefore decode its records against the other record contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipSolidRuleRecord> records => _records;

        /// <summary>
        /// Behaves the same as the container hook above, keeping unknown rule-table fields for
        /// re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    //装备固化属性规则表 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidRuleNewStruct")]
    public class EquipSolidRuleNewStruct : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like EquipSolidRuleStruct, this contract has no declared fields, so all data read into
        /// it lives in the extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
