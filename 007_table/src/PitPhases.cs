/*
 * Defines the protobuf-net contract for a third table: a `PitPhases` container with the usual
 * `version`, `serialize_type` and `max_index` header and a repeated list of `PitPhasesRecord`
 * rows. Each row mixes optional ints, one optional float and a nested repeated list of
 * `PitPhasesStruct.Stages` entries, each of which holds two optional ints. Scalars follow the
 * nullable-backing pattern: the getter returns a default when the field is absent, the
 * `*Specified` flag reports or changes presence, and private `ShouldSerialize*`/`Reset*` methods
 * found by name let the serializer skip absent fields. Each message level keeps its own store for
 * unknown tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Same layout as the other table containers: header at tags 1 to 3, rows at tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitPhases")]
    public class PitPhases : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // True on a null field stores "", making it present and empty; false on a present
            // field stores null; matching states are left alone.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Created once and exposed without a setter, so it is never null; decoding appends rows to
        /// the existing list.
        /// </summary>
        private readonly List<PitPhasesRecord> _records = new List<PitPhasesRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PitPhasesRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row fields use tags 1 to 9, with the nested stage list at tag 8 placed between `phase_index`
    /// and `type`; the binary layout follows tag numbers, not declaration order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitPhasesRecord")]
    public class PitPhasesRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        /// <summary>
        /// Holds a plain int; nothing here checks it against any other table's ids, and an absent
        /// value reads as 0.
        /// </summary>
        private int? _gate_id;
        [ProtoMember(2, IsRequired = false, Name = @"gate_id", DataFormat = DataFormat.TwosComplement)]
        public int gate_id
        {
            get { return _gate_id ?? default(int); }
            set { _gate_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool gate_idSpecified
        {
            get { return _gate_id != null; }
            set { if (value == (_gate_id == null)) _gate_id = value ? this.gate_id : (int?)null; }
        }
        private bool ShouldSerializegate_id() { return gate_idSpecified; }
        private void Resetgate_id() { gate_idSpecified = false; }

        private int? _phase;
        [ProtoMember(3, IsRequired = false, Name = @"phase", DataFormat = DataFormat.TwosComplement)]
        public int phase
        {
            get { return _phase ?? default(int); }
            set { _phase = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool phaseSpecified
        {
            get { return _phase != null; }
            set { if (value == (_phase == null)) _phase = value ? this.phase : (int?)null; }
        }
        private bool ShouldSerializephase() { return phaseSpecified; }
        private void Resetphase() { phaseSpecified = false; }

        private float? _anim_scale;
        /// <summary>
        /// FixedSize on a float always takes four bytes on the wire, whatever the value.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"anim_scale", DataFormat = DataFormat.FixedSize)]
        public float anim_scale
        {
            // An absent scale reads as 0.0f, not 1.0f, so a caller that multiplies by it unchecked
            // gets zero; `anim_scaleSpecified` tells the cases apart.
            get { return _anim_scale ?? default(float); }
            set { _anim_scale = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anim_scaleSpecified
        {
            get { return _anim_scale != null; }
            // Setting true on an absent value stores 0.0f and marks it present, so 0.0f is then
            // serialized.
            set { if (value == (_anim_scale == null)) _anim_scale = value ? this.anim_scale : (float?)null; }
        }
        private bool ShouldSerializeanim_scale() { return anim_scaleSpecified; }
        private void Resetanim_scale() { anim_scaleSpecified = false; }

        private int? _boss_monster_id;
        [ProtoMember(5, IsRequired = false, Name = @"boss_monster_id", DataFormat = DataFormat.TwosComplement)]
        public int boss_monster_id
        {
            get { return _boss_monster_id ?? default(int); }
            set { _boss_monster_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool boss_monster_idSpecified
        {
            get { return _boss_monster_id != null; }
            set { if (value == (_boss_monster_id == null)) _boss_monster_id = value ? this.boss_monster_id : (int?)null; }
        }
        private bool ShouldSerializeboss_monster_id() { return boss_monster_idSpecified; }
        private void Resetboss_monster_id() { boss_monster_idSpecified = false; }

        private int? _color;
        [ProtoMember(6, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement)]
        public int color
        {
            get { return _color ?? default(int); }
            set { _color = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool colorSpecified
        {
            get { return _color != null; }
            set { if (value == (_color == null)) _color = value ? this.color : (int?)null; }
        }
        private bool ShouldSerializecolor() { return colorSpecified; }
        private void Resetcolor() { colorSpecified = false; }

        /// <summary>
        /// Separate from `phase` at tag 3; nothing in this class relates the two values.
        /// </summary>
        private int? _phase_index;
        [ProtoMember(7, IsRequired = false, Name = @"phase_index", DataFormat = DataFormat.TwosComplement)]
        public int phase_index
        {
            get { return _phase_index ?? default(int); }
            set { _phase_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool phase_indexSpecified
        {
            get { return _phase_index != null; }
            set { if (value == (_phase_index == null)) _phase_index = value ? this.phase_index : (int?)null; }
        }
        private bool ShouldSerializephase_index() { return phase_indexSpecified; }
        private void Resetphase_index() { phase_indexSpecified = false; }

        /// <summary>
        /// Repeated nested messages, one per element; the list is never null and decoding appends
        /// to it, so an empty list writes nothing for tag 8.
        /// </summary>
        private readonly List<PitPhasesStruct.Stages> _stages = new List<PitPhasesStruct.Stages>();
        [ProtoMember(8, Name = @"stages", DataFormat = DataFormat.Default)]
        public List<PitPhasesStruct.Stages> stages
        {
            get { return _stages; }
        }

        /// <summary>
        /// Tag 9 comes after the stage list's tag 8; any new field must take an unused tag rather
        /// than reuse one.
        /// </summary>
        private int? _type;
        [ProtoMember(9, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Holds undeclared row-level fields for re-serialization; the stage entries inside the
        /// list keep their own separate stores.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own; it serves as the enclosing scope for `Stages` and has only an
    /// extension store, so as a message it encodes only whatever unknown fields it holds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitPhasesStruct")]
    public class PitPhasesStruct : IExtensible
    {
        /// <summary>
        /// Element type of `PitPhasesRecord.stages`; each entry is written as a length-prefixed
        /// nested message under tag 8 of its row.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Stages")]
        public class Stages : IExtensible
        {
            private int? _award_id;
            [ProtoMember(1, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
            public int award_id
            {
                // Absent `award_id` reads as 0; `award_idSpecified` distinguishes that from an
                // explicit 0.
                get { return _award_id ?? default(int); }
                set { _award_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool award_idSpecified
            {
                get { return _award_id != null; }
                set { if (value == (_award_id == null)) _award_id = value ? this.award_id : (int?)null; }
            }
            private bool ShouldSerializeaward_id() { return award_idSpecified; }
            private void Resetaward_id() { award_idSpecified = false; }

            /// <summary>
            /// Tag 2 inside the nested message; these tags only have to be unique within `Stages`,
            /// not across the row.
            /// </summary>
            private int? _id;
            [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer struct's extension store is independent of the stores held by each nested
        /// `Stages` instance.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
