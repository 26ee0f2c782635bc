/*
 * Defines the protobuf-net contract for another keyed table, HomePubActivity. It has the same
 * header of a version string, serialize_type and max_index, followed by a repeated records list of
 * HomePubActivityRecord rows. Each row holds an int key, a float, two strings and two more ints.
 * Each scalar pairs a nullable backing field with a default-returning getter, a Specified flag and
 * a ShouldSerialize method, so only fields that were assigned or read are written back. Callers
 * that must tell "absent" from "zero" have to check the Specified flag rather than the value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HomePubActivity")]
    public class HomePubActivity : IExtensible
    {
        private string _version;
        /// <summary>
        /// The numbers in ProtoMember, not the property names, identify each value on the wire.
        /// Renumbering a member stops data written earlier from being read into it, while renaming
        /// the property has no effect on the bytes.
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
            // When _version is null, asking for true stores "" rather than leaving null, because
            // this.version already substitutes the empty string.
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
        /// There is no setter, so rows are added through records.Add and the list is never null;
        /// protobuf-net appends decoded rows into this same instance.
        /// </summary>
        private readonly List<HomePubActivityRecord> _records = new List<HomePubActivityRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HomePubActivityRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HomePubActivityRecord")]
    public class HomePubActivityRecord : IExtensible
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

        private float? _friend_value_effect;
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes after the tag whatever its value,
        /// so 0.5 and 1000000 cost the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"friend_value_effect", DataFormat = DataFormat.FixedSize)]
        public float friend_value_effect
        {
            // An unset effect reads as 0f; only friend_value_effectSpecified tells that apart from
            // an explicit zero.
            get { return _friend_value_effect ?? default(float); }
            set { _friend_value_effect = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool friend_value_effectSpecified
        {
            get { return _friend_value_effect != null; }
            // Setting the flag to true on an unset field stores 0f, which is then written. Setting
            // it to false drops the value, so it is skipped on the next write.
            set { if (value == (_friend_value_effect == null)) _friend_value_effect = value ? this.friend_value_effect : (float?)null; }
        }
        private bool ShouldSerializefriend_value_effect() { return friend_value_effectSpecified; }
        private void Resetfriend_value_effect() { friend_value_effectSpecified = false; }

        private string _icon;
        [ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        private void Reseticon() { iconSpecified = false; }

        private int? _last_time;
        /// <summary>
        /// A signed int written as a varint: 0 takes one byte, 1000 takes two, and any negative
        /// value takes ten.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"last_time", DataFormat = DataFormat.TwosComplement)]
        public int last_time
        {
            get { return _last_time ?? default(int); }
            set { _last_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool last_timeSpecified
        {
            get { return _last_time != null; }
            set { if (value == (_last_time == null)) _last_time = value ? this.last_time : (int?)null; }
        }
        private bool ShouldSerializelast_time() { return last_timeSpecified; }
        private void Resetlast_time() { last_timeSpecified = false; }

        private string _name;
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        private int? _open_cost;
        /// <summary>
        /// When a row is read without field 6, open_costSpecified stays false and open_cost reports
        /// 0.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"open_cost", DataFormat = DataFormat.TwosComplement)]
        public int open_cost
        {
            get { return _open_cost ?? default(int); }
            set { _open_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_costSpecified
        {
            get { return _open_cost != null; }
            set { if (value == (_open_cost == null)) _open_cost = value ? this.open_cost : (int?)null; }
        }
        private bool ShouldSerializeopen_cost() { return open_costSpecified; }
        private void Resetopen_cost() { open_costSpecified = false; }

        /// <summary>
        /// The extension slot belongs to each instance, so unknown fields read into one record stay
        /// with that record and are not shared with other rows.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
