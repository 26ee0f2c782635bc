/*
 * Defines protobuf-net contracts for a guild mission table. GuildMission holds header fields and a
 * repeated list of GuildMissionRecord rows. Each row carries optional ints and strings plus a
 * repeated list of GuildMissionStruct.Events entries. Data flows from the container to each row
 * and then to its events, with lists filled in wire order and never null. Every scalar sits in a
 * nullable backing field whose getter substitutes 0 or "" when unset, while the Specified property
 * and the ShouldSerialize and Reset methods decide whether the field is written. All classes keep
 * an extension object for tags they do not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message. The records list under tag 4 holds every row, and the three header fields
    /// before it are optional like the rest.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildMission")]
    public class GuildMission : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An absent version reads as "", never null. Callers can use the result without a null
            // check, but must use versionSpecified to detect absence.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // If the requested flag already matches, nothing happens. Otherwise true materialises
            // the current getter result ("" when unset) and false discards the stored string.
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
        /// The field is readonly, so the same List instance lives for the object's lifetime. With
        /// no setter, emptying it means calling Clear on this instance.
        /// </summary>
        private readonly List<GuildMissionRecord> _records = new List<GuildMissionRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GuildMissionRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One mission row. Tags 1 to 13 are its fixed wire identifiers, and its strings and ints
    /// follow the same unset-versus-default rules as the container.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildMissionRecord")]
    public class GuildMissionRecord : IExtensible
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

        private string _name;
        /// <summary>
        /// DataFormat.Default on a string gives a UTF-8 length-delimited field. An empty string set
        /// explicitly is written with length 0, while an unset name is skipped.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private string _desc;
        /// <summary>
        /// desc behaves like name: it reads as "" when absent, and only a non-null value is
        /// written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc ?? ""; }
            set { _desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool descSpecified
        {
            get { return _desc != null; }
            set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        private int? _guild_level_min;
        /// <summary>
        /// guild_level_min and guild_level_max are independent optional values. Nothing here checks
        /// that min is at most max, and either can be unset while the other is set.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"guild_level_min", DataFormat = DataFormat.TwosComplement)]
        public int guild_level_min
        {
            get { return _guild_level_min ?? default(int); }
            set { _guild_level_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guild_level_minSpecified
        {
            get { return _guild_level_min != null; }
            set { if (value == (_guild_level_min == null)) _guild_level_min = value ? this.guild_level_min : (int?)null; }
        }
        private bool ShouldSerializeguild_level_min() { return guild_level_minSpecified; }
        private void Resetguild_level_min() { guild_level_minSpecified = false; }

        private int? _guild_level_max;
        [ProtoMember(6, IsRequired = false, Name = @"guild_level_max", DataFormat = DataFormat.TwosComplement)]
        public int guild_level_max
        {
            get { return _guild_level_max ?? default(int); }
            set { _guild_level_max = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guild_level_maxSpecified
        {
            get { return _guild_level_max != null; }
            set { if (value == (_guild_level_max == null)) _guild_level_max = value ? this.guild_level_max : (int?)null; }
        }
        private bool ShouldSerializeguild_level_max() { return guild_level_maxSpecified; }
        private void Resetguild_level_max() { guild_level_maxSpecified = false; }

        private int? _type;
        /// <summary>
        /// An unset type reads as 0, which cannot be told apart from an explicit 0 without
        /// typeSpecified.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

        private int? _level;
        [ProtoMember(8, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _duration;
        /// <summary>
        /// Because of TwosComplement, a negative duration is encoded as a ten-byte varint, while 0
        /// to 127 take one byte.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"duration", DataFormat = DataFormat.TwosComplement)]
        public int duration
        {
            get { return _duration ?? default(int); }
            set { _duration = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool durationSpecified
        {
            get { return _duration != null; }
            set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; }
        }
        private bool ShouldSerializeduration() { return durationSpecified; }
        private void Resetduration() { durationSpecified = false; }

        private int? _special_condition_id;
        /// <summary>
        /// special_condition_id and special_condition_desc are separate optional fields, so either
        /// may be present without the other.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"special_condition_id", DataFormat = DataFormat.TwosComplement)]
        public int special_condition_id
        {
            get { return _special_condition_id ?? default(int); }
            set { _special_condition_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool special_condition_idSpecified
        {
            get { return _special_condition_id != null; }
            set { if (value == (_special_condition_id == null)) _special_condition_id = value ? this.special_condition_id : (int?)null; }
        }
        private bool ShouldSerializespecial_condition_id() { return special_condition_idSpecified; }
        private void Resetspecial_condition_id() { special_condition_idSpecified = false; }

        private string _special_condition_desc;
        [ProtoMember(11, IsRequired = false, Name = @"special_condition_desc", DataFormat = DataFormat.Default)]
        public string special_condition_desc
        {
            get { return _special_condition_desc ?? ""; }
            set { _special_condition_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool special_condition_descSpecified
        {
            get { return _special_condition_desc != null; }
            set { if (value == (_special_condition_desc == null)) _special_condition_desc = value ? this.special_condition_desc : (string)null; }
        }
        private bool ShouldSerializespecial_condition_desc() { return special_condition_descSpecified; }
        private void Resetspecial_condition_desc() { special_condition_descSpecified = false; }

        private int? _hero_num_limit;
        /// <summary>
        /// hero_num_limit is stored as given with no range check; zero and negative values are
        /// accepted and written.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"hero_num_limit", DataFormat = DataFormat.TwosComplement)]
        public int hero_num_limit
        {
            get { return _hero_num_limit ?? default(int); }
            set { _hero_num_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_num_limitSpecified
        {
            get { return _hero_num_limit != null; }
            set { if (value == (_hero_num_limit == null)) _hero_num_limit = value ? this.hero_num_limit : (int?)null; }
        }
        private bool ShouldSerializehero_num_limit() { return hero_num_limitSpecified; }
        private void Resethero_num_limit() { hero_num_limitSpecified = false; }

        /// <summary>
        /// Tag 13 repeats GuildMissionStruct.Events submessages. Decoded events are appended in
        /// wire order to this list, which is created with the row and has no setter.
        /// </summary>
        private readonly List<GuildMissionStruct.Events> _events = new List<GuildMissionStruct.Events>();
        [ProtoMember(13, Name = @"events", DataFormat = DataFormat.Default)]
        public List<GuildMissionStruct.Events> events
        {
            get { return _events; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Acts as the scope for the nested Events type and declares no fields itself, so its extension
    /// object is the only place data decoded into it would land.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildMissionStruct")]
    public class GuildMissionStruct : IExtensible
    {
        /// <summary>
        /// One event of a mission row. All four fields are optional, so an entry with only some of
        /// them set is valid and reads the rest as 0 or "".
        /// </summary>
        [Serializable, ProtoContract(Name = @"Events")]
        public class Events : IExtensible
        {
            private int? _trigger_time;
            /// <summary>
            /// trigger_time is a TwosComplement int: 0 to 127 cost one byte and negative values
            /// cost ten.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"trigger_time", DataFormat = DataFormat.TwosComplement)]
            public int trigger_time
            {
                get { return _trigger_time ?? default(int); }
                set { _trigger_time = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool trigger_timeSpecified
            {
                get { return _trigger_time != null; }
                set { if (value == (_trigger_time == null)) _trigger_time = value ? this.trigger_time : (int?)null; }
            }
            private bool ShouldSerializetrigger_time() { return trigger_timeSpecified; }
            private void Resettrigger_time() { trigger_timeSpecified = false; }

            private string _desc;
            /// <summary>
            /// An event's desc is independent of the row's desc, though both use the same ""
            /// fallback.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
            public string desc
            {
                get { return _desc ?? ""; }
                set { _desc = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool descSpecified
            {
                get { return _desc != null; }
                set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
            }
            private bool ShouldSerializedesc() { return descSpecified; }
            private void Resetdesc() { descSpecified = false; }

            private int? _require;
            /// <summary>
            /// require reads as 0 when absent; use requireSpecified where 0 and missing must
            /// differ.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = @"require", DataFormat = DataFormat.TwosComplement)]
            public int require
            {
                get { return _require ?? default(int); }
                set { _require = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool requireSpecified
            {
                get { return _require != null; }
                set { if (value == (_require == null)) _require = value ? this.require : (int?)null; }
            }
            private bool ShouldSerializerequire() { return requireSpecified; }
            private void Resetrequire() { requireSpecified = false; }

            private int? _award_id;
            /// <summary>
            /// award_id is written only when set, and an explicit 0 counts as set and is written.
            /// </summary>
            [ProtoMember(4, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
            public int award_id
            {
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
            /// Unknown tags inside one event are kept in that event's own extension object,
            /// separate from the row's.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// With createIfMissing false, GetExtensionObject returns the current holder, which stays
        /// null until something is stored. With true, it creates the holder on first use.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
