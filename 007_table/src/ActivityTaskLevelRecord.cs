/*
 * Describes one activity task level row and its award list as protobuf-net messages.
 * ActivityTaskLevelRecord holds record_key, id, min_level and max_level as optional ints plus a
 * repeated list of ActivityTaskLevelStruct.Award entries, each pairing condition_value with
 * award_id. Presence is tracked by nullable backing fields: unset values read as 0 and are not
 * written, while assigned values, including 0, are. Both messages keep unknown wire fields in an
 * extension object, so data with extra fields round-trips without loss.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// A standalone row message; fields 1 to 4 are scalars and field 5 repeats Award entries. The
    /// tag numbers are the wire contract.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityTaskLevelRecord")]
    public class ActivityTaskLevelRecord : IExtensible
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
            // Setting true on an absent key stores 0 as present; setting false drops whatever key
            // is held.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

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

        /// <summary>
        /// Stored as given; nothing here enforces min_level at or below max_level, and an unset
        /// bound reads as 0.
        /// </summary>
        private int? _min_level;
        [ProtoMember(3, IsRequired = false, Name = @"min_level", DataFormat = DataFormat.TwosComplement)]
        public int min_level
        {
            get { return _min_level ?? default(int); }
            set { _min_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool min_levelSpecified
        {
            get { return _min_level != null; }
            set { if (value == (_min_level == null)) _min_level = value ? this.min_level : (int?)null; }
        }
        private bool ShouldSerializemin_level() { return min_levelSpecified; }
        private void Resetmin_level() { min_levelSpecified = false; }

        /// <summary>
        /// With the same presence rules as min_level, an unset max_level and an explicit 0 both
        /// read as 0 but only the explicit one is written.
        /// </summary>
        private int? _max_level;
        [ProtoMember(4, IsRequired = false, Name = @"max_level", DataFormat = DataFormat.TwosComplement)]
        public int max_level
        {
            get { return _max_level ?? default(int); }
            set { _max_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_levelSpecified
        {
            get { return _max_level != null; }
            set { if (value == (_max_level == null)) _max_level = value ? this.max_level : (int?)null; }
        }
        private bool ShouldSerializemax_level() { return max_levelSpecified; }
        private void Resetmax_level() { max_levelSpecified = false; }

        /// <summary>
        /// Uses ActivityTaskLevelStruct.Award, which is not interchangeable with the rank table's
        /// Award type. The never-null list is appended to in place by deserialization.
        /// </summary>
        private readonly List<ActivityTaskLevelStruct.Award> _award = new List<ActivityTaskLevelStruct.Award>();
        [ProtoMember(5, Name = @"award", DataFormat = DataFormat.Default)]
        public List<ActivityTaskLevelStruct.Award> award
        {
            get { return _award; }
        }

        /// <summary>
        /// Stays null until unknown fields are read or protobuf-net asks for it with
        /// createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only wraps the nested Award message; instances of this outer type serialize nothing but
    /// their extension fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityTaskLevelStruct")]
    public class ActivityTaskLevelStruct : IExtensible
    {
        /// <summary>
        /// Pairs a condition_value with an award_id, both optional ints tagged 1 and 2 within this
        /// message.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Award")]
        public class Award : IExtensible
        {
            private int? _condition_value;
            [ProtoMember(1, IsRequired = false, Name = @"condition_value", DataFormat = DataFormat.TwosComplement)]
            public int condition_value
            {
                // Negative values are accepted and written as ten-byte varints; absent reads as 0.
                get { return _condition_value ?? default(int); }
                set { _condition_value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool condition_valueSpecified
            {
                get { return _condition_value != null; }
                // Only acts on a change of presence, so re-setting true keeps the current value
                // rather than zeroing it.
                set { if (value == (_condition_value == null)) _condition_value = value ? this.condition_value : (int?)null; }
            }
            private bool ShouldSerializecondition_value() { return condition_valueSpecified; }
            private void Resetcondition_value() { condition_valueSpecified = false; }

            private int? _award_id;
            [ProtoMember(2, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
            public int award_id
            {
                // An unset award_id reads as 0; check award_idSpecified before treating 0 as a
                // real id.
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
            /// Per-entry store for unknown fields, independent of the enclosing record's extension
            /// object.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
