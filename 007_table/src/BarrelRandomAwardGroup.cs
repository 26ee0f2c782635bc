/*
 * Declares the protobuf-net contract for a grouped table: a root message with an optional version
 * string, two optional unsigned header values and a repeated list of group records. Each group
 * record holds eight optional integers plus a repeated list of Random_award entries, each an
 * optional id and weight pair. Random_award is nested inside BarrelRandomAwardGroupStruct, so the
 * record refers to it through that outer name. Every scalar keeps a nullable backing field, so
 * presence survives a round trip; getters return the type's default when a field is absent. Both
 * lists are created once and filled by appending during deserialization, and every class keeps
 * unrecognised wire fields in its own extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"BarrelRandomAwardGroup")]
    public class BarrelRandomAwardGroup : IExtensible
    {
        /// <summary>
        /// A null field is skipped when writing. Reading a message without this field leaves it
        /// null, which the getter reports as an empty string.
        /// </summary>
        private string _version;
        /// <summary>
        /// Tags 1 to 4 form the same header layout as the other tables here. The wire carries only
        /// these numbers, not names, so they must stay fixed.
        /// </summary>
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
            // The condition holds only when the requested presence differs from the current one.
            // Turning presence on copies the getter's fallback into the field, so the value
            // becomes an explicit empty string. Turning it off discards whatever was stored.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// These private methods are found by name through reflection. protobuf-net asks
        /// ShouldSerializeversion before writing, and the component model calls Resetversion to
        /// restore the unset state.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Reads as 0 when unset, so a stored 0 and a missing value look the same here.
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
        /// No setter exists, so the list instance never changes and is never null. Deserializing
        /// into a reused object appends new records after those already present rather than
        /// replacing them.
        /// </summary>
        private readonly List<BarrelRandomAwardGroupRecord> _records = new List<BarrelRandomAwardGroupRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BarrelRandomAwardGroupRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Lazily created store for fields whose tags this class does not declare, kept so they are
        /// written back unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"BarrelRandomAwardGroupRecord")]
    public class BarrelRandomAwardGroupRecord : IExtensible
    {
        /// <summary>
        /// Like every scalar below, record_key accepts any int, and nothing here checks it against
        /// other records.
        /// </summary>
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
        /// select_db_index and award_db_index are plain ints. This class does not check them
        /// against any other table or list, so any value is stored and serialized as given.
        /// </summary>
        private int? _select_db_index;
        [ProtoMember(3, IsRequired = false, Name = @"select_db_index", DataFormat = DataFormat.TwosComplement)]
        public int select_db_index
        {
            get { return _select_db_index ?? default(int); }
            set { _select_db_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool select_db_indexSpecified
        {
            get { return _select_db_index != null; }
            set { if (value == (_select_db_index == null)) _select_db_index = value ? this.select_db_index : (int?)null; }
        }
        private bool ShouldSerializeselect_db_index() { return select_db_indexSpecified; }
        private void Resetselect_db_index() { select_db_indexSpecified = false; }

        /// <summary>
        /// select_initial_prob and select_add_prob, like the award pair at tags 8 and 9, are signed
        /// varints with no range check. A negative value is accepted and takes ten bytes on the
        /// wire.
        /// </summary>
        private int? _select_initial_prob;
        [ProtoMember(4, IsRequired = false, Name = @"select_initial_prob", DataFormat = DataFormat.TwosComplement)]
        public int select_initial_prob
        {
            get { return _select_initial_prob ?? default(int); }
            set { _select_initial_prob = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool select_initial_probSpecified
        {
            get { return _select_initial_prob != null; }
            // Example: after reading a record whose message lacks tag 4, select_initial_prob
            // returns 0 and select_initial_probSpecified is false. Setting the flag true stores 0,
            // so the next write emits the field; setting it false again drops it.
            set { if (value == (_select_initial_prob == null)) _select_initial_prob = value ? this.select_initial_prob : (int?)null; }
        }
        private bool ShouldSerializeselect_initial_prob() { return select_initial_probSpecified; }
        private void Resetselect_initial_prob() { select_initial_probSpecified = false; }

        private int? _select_add_prob;
        [ProtoMember(5, IsRequired = false, Name = @"select_add_prob", DataFormat = DataFormat.TwosComplement)]
        public int select_add_prob
        {
            get { return _select_add_prob ?? default(int); }
            set { _select_add_prob = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool select_add_probSpecified
        {
            get { return _select_add_prob != null; }
            set { if (value == (_select_add_prob == null)) _select_add_prob = value ? this.select_add_prob : (int?)null; }
        }
        private bool ShouldSerializeselect_add_prob() { return select_add_probSpecified; }
        private void Resetselect_add_prob() { select_add_probSpecified = false; }

        /// <summary>
        /// fake_award_id is written at tag 6 with the same optional handling. No link between it
        /// and the entries in random_award is made here.
        /// </summary>
        private int? _fake_award_id;
        [ProtoMember(6, IsRequired = false, Name = @"fake_award_id", DataFormat = DataFormat.TwosComplement)]
        public int fake_award_id
        {
            get { return _fake_award_id ?? default(int); }
            set { _fake_award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fake_award_idSpecified
        {
            get { return _fake_award_id != null; }
            set { if (value == (_fake_award_id == null)) _fake_award_id = value ? this.fake_award_id : (int?)null; }
        }
        private bool ShouldSerializefake_award_id() { return fake_award_idSpecified; }
        private void Resetfake_award_id() { fake_award_idSpecified = false; }

        private int? _award_db_index;
        [ProtoMember(7, IsRequired = false, Name = @"award_db_index", DataFormat = DataFormat.TwosComplement)]
        public int award_db_index
        {
            get { return _award_db_index ?? default(int); }
            set { _award_db_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_db_indexSpecified
        {
            get { return _award_db_index != null; }
            set { if (value == (_award_db_index == null)) _award_db_index = value ? this.award_db_index : (int?)null; }
        }
        private bool ShouldSerializeaward_db_index() { return award_db_indexSpecified; }
        private void Resetaward_db_index() { award_db_indexSpecified = false; }

        /// <summary>
        /// The award_initial_prob and award_add_prob setters always store a non-null value, so
        /// assigning even 0 makes the field present and it is written.
        /// </summary>
        private int? _award_initial_prob;
        [ProtoMember(8, IsRequired = false, Name = @"award_initial_prob", DataFormat = DataFormat.TwosComplement)]
        public int award_initial_prob
        {
            get { return _award_initial_prob ?? default(int); }
            set { _award_initial_prob = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_initial_probSpecified
        {
            get { return _award_initial_prob != null; }
            set { if (value == (_award_initial_prob == null)) _award_initial_prob = value ? this.award_initial_prob : (int?)null; }
        }
        private bool ShouldSerializeaward_initial_prob() { return award_initial_probSpecified; }
        private void Resetaward_initial_prob() { award_initial_probSpecified = false; }

        private int? _award_add_prob;
        [ProtoMember(9, IsRequired = false, Name = @"award_add_prob", DataFormat = DataFormat.TwosComplement)]
        public int award_add_prob
        {
            get { return _award_add_prob ?? default(int); }
            set { _award_add_prob = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_add_probSpecified
        {
            get { return _award_add_prob != null; }
            set { if (value == (_award_add_prob == null)) _award_add_prob = value ? this.award_add_prob : (int?)null; }
        }
        private bool ShouldSerializeaward_add_prob() { return award_add_probSpecified; }
        private void Resetaward_add_prob() { award_add_probSpecified = false; }

        /// <summary>
        /// Repeated field of nested entries, read-only and filled by appending like records. An
        /// empty list writes nothing, and entries read from the wire keep the order in which they
        /// were written.
        /// </summary>
        private readonly List<BarrelRandomAwardGroupStruct.Random_award> _random_award = new List<BarrelRandomAwardGroupStruct.Random_award>();
        /// <summary>
        /// Tag 10 comes after the nine scalars, and each element is encoded as its own
        /// length-delimited sub-message.
        /// </summary>
        [ProtoMember(10, Name = @"random_award", DataFormat = DataFormat.Default)]
        public List<BarrelRandomAwardGroupStruct.Random_award> random_award
        {
            get { return _random_award; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no data of its own and serves as the enclosing type for Random_award, which the group
    /// record uses. The wire format carries only field tags, so this wrapper adds nothing to the
    /// encoded bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BarrelRandomAwardGroupStruct")]
    public class BarrelRandomAwardGroupStruct : IExtensible
    {
        /// <summary>
        /// One weighted entry in a record's random_award list, with the same
        /// nullable-plus-Specified handling as the outer classes.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Random_award")]
        public class Random_award : IExtensible
        {
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
            /// weight is an unchecked int: zero or negative values are stored and written as given.
            /// Nothing here sums or normalises weights across the list.
            /// </summary>
            private int? _weight;
            [ProtoMember(2, IsRequired = false, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
            public int weight
            {
                get { return _weight ?? default(int); }
                set { _weight = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool weightSpecified
            {
                get { return _weight != null; }
                set { if (value == (_weight == null)) _weight = value ? this.weight : (int?)null; }
            }
            private bool ShouldSerializeweight() { return weightSpecified; }
            private void Resetweight() { weightSpecified = false; }

            /// <summary>
            /// Each nested entry keeps its own unknown-field store, separate from that of the
            /// record containing it.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// This store belongs to BarrelRandomAwardGroupStruct messages and is separate from the
        /// nested class's store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
