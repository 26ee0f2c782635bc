/*
 * Defines the protocol-buffer contracts for a ranged-weapon table. RangedWeapon holds version,
 * serialize_type and max_index header fields plus a list of RangedWeaponRecord rows, and each row
 * may carry a list of RangedWeaponStruct.Trigger entries. Every optional scalar keeps null in a
 * nullable backing field to mean "absent", so a deliberate zero or empty value stays distinct from
 * a missing one. The public getter hides this by returning 0 or "", while the Specified property
 * and the ShouldSerialize and Reset methods expose and control presence. protobuf-net matches
 * members by the tag numbers in ProtoMember, so those numbers, not the C# names, define the wire
 * format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level table message; the header fields and the records list are independent, so nothing
    /// here keeps max_index in step with records.Count or orders the rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RangedWeapon")]
    public class RangedWeapon : IExtensible
    {
        /// <summary>
        /// Null means the field was absent on the wire or was never assigned; the getter turns that
        /// into an empty string.
        /// </summary>
        private string _version;
        /// <summary>
        /// Tag 1 is the wire identity: renaming the property is harmless, but changing the number
        /// breaks data written with the old one.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// Presence flag for version. It is kept out of XML output and hidden from property grids,
        /// so only the real value shows there.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Setting true while
            // _version is null stores this.version, which is "" at that moment, so the field
            // becomes present and empty. Setting false on a non-null field clears it to null. Any
            // other combination is a no-op, so setting true never overwrites an existing string.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Conditional-serialization hook matched by name; it returns the presence flag, so an
        /// absent field is left out of the output instead of being written as "".
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Reset hook named after the property; it makes the field absent by clearing the flag
        /// through the setter above.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Same presence pattern for an unsigned number: an explicit 0 and an absent value stay
        /// distinct, even though the getter shows 0 for both.
        /// </summary>
        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the value as a plain varint, so values up to 127 take a single
        /// byte after the tag.
        /// </summary>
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
            // Setting the flag true on an absent field stores 0 and marks it present. For example,
            // after serialize_typeSpecified = true, the field is written with value 0 even though
            // nobody assigned a number.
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
        /// Readonly and created with the instance, so records is never null. The deserializer adds
        /// rows to this same list, which means merging a second message into an existing object
        /// appends rows instead of replacing them.
        /// </summary>
        private readonly List<RangedWeaponRecord> _records = new List<RangedWeaponRecord>();
        /// <summary>
        /// A repeated member has no IsRequired setting; an empty list writes nothing for tag 4.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RangedWeaponRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Stores wire fields whose tags this contract does not declare, so a read-then-write round
        /// trip keeps them. It stays null until something asks for it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the store is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store when createIfMissing is true; otherwise
        /// it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Every scalar follows the same nullable presence pattern, and tags 1 to
    /// 10 fix the wire layout.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RangedWeaponRecord")]
    public class RangedWeaponRecord : IExtensible
    {
        /// <summary>
        /// record_key and id are separate fields with their own tags; nothing in this class checks
        /// that either one is unique across rows or that the two agree.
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
        /// Nullable float, so an absent life_time reads as 0 but is not written back out.
        /// </summary>
        private float? _life_time;
        /// <summary>
        /// FixedSize encodes the float as a four-byte fixed-width value rather than a varint.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"life_time", DataFormat = DataFormat.FixedSize)]
        public float life_time
        {
            get { return _life_time ?? default(float); }
            set { _life_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool life_timeSpecified
        {
            get { return _life_time != null; }
            set { if (value == (_life_time == null)) _life_time = value ? this.life_time : (float?)null; }
        }
        private bool ShouldSerializelife_time() { return life_timeSpecified; }
        private void Resetlife_time() { life_timeSpecified = false; }

        /// <summary>
        /// Negative values are allowed. With TwosComplement, a negative int is sign-extended to a
        /// ten-byte varint rather than zigzag-encoded.
        /// </summary>
        private int? _limit;
        [ProtoMember(4, IsRequired = false, Name = @"limit", DataFormat = DataFormat.TwosComplement)]
        public int limit
        {
            get { return _limit ?? default(int); }
            set { _limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool limitSpecified
        {
            get { return _limit != null; }
            set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; }
        }
        private bool ShouldSerializelimit() { return limitSpecified; }
        private void Resetlimit() { limitSpecified = false; }

        private string _prefab;
        [ProtoMember(5, IsRequired = false, Name = @"prefab", DataFormat = DataFormat.Default)]
        public string prefab
        {
            get { return _prefab ?? ""; }
            set { _prefab = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prefabSpecified
        {
            get { return _prefab != null; }
            set { if (value == (_prefab == null)) _prefab = value ? this.prefab : (string)null; }
        }
        private bool ShouldSerializeprefab() { return prefabSpecified; }
        private void Resetprefab() { prefabSpecified = false; }

        private int? _sfx;
        [ProtoMember(6, IsRequired = false, Name = @"sfx", DataFormat = DataFormat.TwosComplement)]
        public int sfx
        {
            get { return _sfx ?? default(int); }
            set { _sfx = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sfxSpecified
        {
            get { return _sfx != null; }
            set { if (value == (_sfx == null)) _sfx = value ? this.sfx : (int?)null; }
        }
        private bool ShouldSerializesfx() { return sfxSpecified; }
        private void Resetsfx() { sfxSpecified = false; }

        /// <summary>
        /// A fixed-width float like life_time. A deliberately stored 0 is written, while an
        /// untouched field is skipped.
        /// </summary>
        private float? _sfx_interval;
        [ProtoMember(7, IsRequired = false, Name = @"sfx_interval", DataFormat = DataFormat.FixedSize)]
        public float sfx_interval
        {
            get { return _sfx_interval ?? default(float); }
            set { _sfx_interval = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sfx_intervalSpecified
        {
            get { return _sfx_interval != null; }
            set { if (value == (_sfx_interval == null)) _sfx_interval = value ? this.sfx_interval : (float?)null; }
        }
        private bool ShouldSerializesfx_interval() { return sfx_intervalSpecified; }
        private void Resetsfx_interval() { sfx_intervalSpecified = false; }

        /// <summary>
        /// Repeated ints, never null. No packing option is set, so each element is written as its
        /// own tag-and-varint pair; a list of 3 values emits tag 8 three times.
        /// </summary>
        private readonly List<int> _trajectory_params = new List<int>();
        [ProtoMember(8, Name = @"trajectory_params", DataFormat = DataFormat.TwosComplement)]
        public List<int> trajectory_params
        {
            get { return _trajectory_params; }
        }

        /// <summary>
        /// Optional string with the same presence rule as prefab: absent reads as "", and assigning
        /// null through the setter makes it absent again.
        /// </summary>
        private string _trajectory_type;
        [ProtoMember(9, IsRequired = false, Name = @"trajectory_type", DataFormat = DataFormat.Default)]
        public string trajectory_type
        {
            get { return _trajectory_type ?? ""; }
            set { _trajectory_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool trajectory_typeSpecified
        {
            get { return _trajectory_type != null; }
            set { if (value == (_trajectory_type == null)) _trajectory_type = value ? this.trajectory_type : (string)null; }
        }
        private bool ShouldSerializetrajectory_type() { return trajectory_typeSpecified; }
        private void Resettrajectory_type() { trajectory_typeSpecified = false; }

        /// <summary>
        /// Each Trigger is written as a length-delimited sub-message under tag 10. The list is
        /// created with the row and filled in the order the entries arrive.
        /// </summary>
        private readonly List<RangedWeaponStruct.Trigger> _trigger = new List<RangedWeaponStruct.Trigger>();
        [ProtoMember(10, Name = @"trigger", DataFormat = DataFormat.Default)]
        public List<RangedWeaponStruct.Trigger> trigger
        {
            get { return _trigger; }
        }

        /// <summary>
        /// Each row keeps its own store, so unknown fields found in a row stay with that row and do
        /// not merge into the table's store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holder type that scopes the nested Trigger contract; apart from its extension store, it
    /// declares no fields of its own.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RangedWeaponStruct")]
    public class RangedWeaponStruct : IExtensible
    {
        /// <summary>
        /// Trigger pairs an optional processor_id with an optional trigger_type string, using the
        /// same presence tracking as the row fields.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Trigger")]
        public class Trigger : IExtensible
        {
            private int? _processor_id;
            [ProtoMember(1, IsRequired = false, Name = @"processor_id", DataFormat = DataFormat.TwosComplement)]
            public int processor_id
            {
                get { return _processor_id ?? default(int); }
                set { _processor_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool processor_idSpecified
            {
                get { return _processor_id != null; }
                // Same rule as elsewhere: true on an absent processor_id stores 0, false on a
                // present one clears it, and anything else does nothing.
                set { if (value == (_processor_id == null)) _processor_id = value ? this.processor_id : (int?)null; }
            }
            private bool ShouldSerializeprocessor_id() { return processor_idSpecified; }
            private void Resetprocessor_id() { processor_idSpecified = false; }

            private string _trigger_type;
            [ProtoMember(2, IsRequired = false, Name = @"trigger_type", DataFormat = DataFormat.Default)]
            public string trigger_type
            {
                get { return _trigger_type ?? ""; }
                set { _trigger_type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool trigger_typeSpecified
            {
                get { return _trigger_type != null; }
                // Setting true on an absent trigger_type stores "" and marks it present, so an
                // empty string is then written under tag 2.
                set { if (value == (_trigger_type == null)) _trigger_type = value ? this.trigger_type : (string)null; }
            }
            private bool ShouldSerializetrigger_type() { return trigger_typeSpecified; }
            private void Resettrigger_type() { trigger_typeSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
