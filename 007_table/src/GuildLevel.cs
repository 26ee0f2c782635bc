/*
 * Defines protobuf-net contracts for a guild level table. GuildLevel wraps header fields and a
 * repeated list of GuildLevelRecord rows. Each row holds optional integers plus a repeated list of
 * GuildLevelStruct.Attr_inc entries, each with an int type and two floats. Reading walks from the
 * container to its rows to their nested entries, with every list filled in wire order. Scalars use
 * nullable backing fields with Specified, ShouldSerialize and Reset companions, so only set fields
 * are written and an unset one reads as 0, 0f or "". Extension objects on every class keep
 * unrecognised tags for round-trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Tags 1 to 3 carry the same version, serialize_type and max_index header used by the
    /// expedition stage and mission containers, and tag 4 holds the rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildLevel")]
    public class GuildLevel : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns "" for an unset version, so an empty result from the getter does not prove
            // the field was present; versionSpecified does.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Example: on a fresh object, versionSpecified = true stores "" and marks the field
            // set. After version = "x", versionSpecified = false clears it back to null. Assigning
            // the state the field already has changes nothing.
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
        /// Getter-only, so callers add and remove rows on the existing list; it cannot be swapped
        /// or nulled. A decoded message's rows are appended after any rows already present.
        /// </summary>
        private readonly List<GuildLevelRecord> _records = new List<GuildLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GuildLevelRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One level row. Its scalar columns are optional ints and its attr_inc column is a nested
    /// repeated message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildLevelRecord")]
    public class GuildLevelRecord : IExtensible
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

        private int? _level;
        /// <summary>
        /// level keeps 0 and unset apart. level = 0 makes levelSpecified true and writes tag 2 with
        /// value 0, while a never-assigned level writes nothing yet still reads as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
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

        private int? _max_flourish;
        [ProtoMember(3, IsRequired = false, Name = @"max_flourish", DataFormat = DataFormat.TwosComplement)]
        public int max_flourish
        {
            get { return _max_flourish ?? default(int); }
            set { _max_flourish = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_flourishSpecified
        {
            get { return _max_flourish != null; }
            set { if (value == (_max_flourish == null)) _max_flourish = value ? this.max_flourish : (int?)null; }
        }
        private bool ShouldSerializemax_flourish() { return max_flourishSpecified; }
        private void Resetmax_flourish() { max_flourishSpecified = false; }

        private int? _max_member;
        [ProtoMember(4, IsRequired = false, Name = @"max_member", DataFormat = DataFormat.TwosComplement)]
        public int max_member
        {
            get { return _max_member ?? default(int); }
            set { _max_member = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_memberSpecified
        {
            get { return _max_member != null; }
            set { if (value == (_max_member == null)) _max_member = value ? this.max_member : (int?)null; }
        }
        private bool ShouldSerializemax_member() { return max_memberSpecified; }
        private void Resetmax_member() { max_memberSpecified = false; }

        private int? _expedition_supply;
        [ProtoMember(5, IsRequired = false, Name = @"expedition_supply", DataFormat = DataFormat.TwosComplement)]
        public int expedition_supply
        {
            get { return _expedition_supply ?? default(int); }
            set { _expedition_supply = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool expedition_supplySpecified
        {
            get { return _expedition_supply != null; }
            set { if (value == (_expedition_supply == null)) _expedition_supply = value ? this.expedition_supply : (int?)null; }
        }
        private bool ShouldSerializeexpedition_supply() { return expedition_supplySpecified; }
        private void Resetexpedition_supply() { expedition_supplySpecified = false; }

        /// <summary>
        /// Same optional-int pattern as the columns before it. Tag 6 must stay distinct from every
        /// other tag in GuildLevelRecord.
        /// </summary>
        private int? _max_energy_add_flourish;
        [ProtoMember(6, IsRequired = false, Name = @"max_energy_add_flourish", DataFormat = DataFormat.TwosComplement)]
        public int max_energy_add_flourish
        {
            get { return _max_energy_add_flourish ?? default(int); }
            set { _max_energy_add_flourish = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_energy_add_flourishSpecified
        {
            get { return _max_energy_add_flourish != null; }
            set { if (value == (_max_energy_add_flourish == null)) _max_energy_add_flourish = value ? this.max_energy_add_flourish : (int?)null; }
        }
        private bool ShouldSerializemax_energy_add_flourish() { return max_energy_add_flourishSpecified; }
        private void Resetmax_energy_add_flourish() { max_energy_add_flourishSpecified = false; }

        /// <summary>
        /// Each element decodes as a length-delimited GuildLevelStruct.Attr_inc submessage under
        /// tag 7. The list is created with the row, is never null, and keeps the order of the
        /// input.
        /// </summary>
        private readonly List<GuildLevelStruct.Attr_inc> _attr_inc = new List<GuildLevelStruct.Attr_inc>();
        [ProtoMember(7, Name = @"attr_inc", DataFormat = DataFormat.Default)]
        public List<GuildLevelStruct.Attr_inc> attr_inc
        {
            get { return _attr_inc; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Serves as the enclosing type for Attr_inc and has no fields itself, so anything decoded into
    /// it survives only in its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildLevelStruct")]
    public class GuildLevelStruct : IExtensible
    {
        /// <summary>
        /// One entry of a row's attr_inc list. Each of its three fields is optional on its own, so
        /// an entry may carry a type with no value or scale.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Attr_inc")]
        public class Attr_inc : IExtensible
        {
            private int? _type;
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            private float? _value;
            /// <summary>
            /// FixedSize writes the float as four little-endian bytes, so every set value costs the
            /// same space, including an explicit 0f.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.FixedSize)]
            public float value
            {
                get { return _value ?? default(float); }
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Inside this bool setter, value is the incoming flag, so this.value is needed to
                // reach the float property. With _value null, setting true stores 0f.
                set { if (value == (_value == null)) _value = value ? this.value : (float?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private float? _scale;
            /// <summary>
            /// scale uses the same optional float pattern as value; neither is checked against or
            /// combined with the other in this class.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = @"scale", DataFormat = DataFormat.FixedSize)]
            public float scale
            {
                get { return _scale ?? default(float); }
                set { _scale = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool scaleSpecified
            {
                get { return _scale != null; }
                set { if (value == (_scale == null)) _scale = value ? this.scale : (float?)null; }
            }
            private bool ShouldSerializescale() { return scaleSpecified; }
            private void Resetscale() { scaleSpecified = false; }

            /// <summary>
            /// Each nested entry has its own extension object, so unknown tags inside one entry
            /// stay with that entry.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Separate from Attr_inc's holder; GetExtensionObject here only covers tags decoded
        /// directly into a GuildLevelStruct.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
