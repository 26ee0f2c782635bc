/*
 * Defines the protobuf layout of the hero skill advance table: a header of version, serialize_type
 * and max_index, then the HeroSkillAdvanceRecord rows under tag 4. Each header value lives in a
 * nullable field, so "never set" and "set to zero" stay distinct. The Specified properties and the
 * ShouldSerialize/Reset pairs report that presence to protobuf-net. Tags the class does not know
 * are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroSkillAdvance")]
    public class HeroSkillAdvance : IExtensible
    {
        /// <summary>
        /// Null means absent. The version getter then returns an empty string, and tag 1 is left
        /// out of the output.
        /// </summary>
        private string _version;
        private uint? _serialize_type;
        private uint? _max_index;
        private readonly List<HeroSkillAdvanceRecord> _records = new List<HeroSkillAdvanceRecord>();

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
            set
            {
                // This acts only when the request differs from the current state. Setting true on
                // a null field stores the getter's default, so an empty version is written from
                // then on. Setting false drops any held value, and every other combination changes
                // nothing.
                if (value == (_version == null))
                    _version = value ? this.version : (string)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this pair by its name. It writes tag 1 only when this returns true,
        /// and Reset returns the field to absent.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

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
            set
            {
                if (value == (_serialize_type == null))
                    _serialize_type = value ? this.serialize_type : (uint?)null;
            }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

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
            set
            {
                if (value == (_max_index == null))
                    _max_index = value ? this.max_index : (uint?)null;
            }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Tag 4 repeats once per record. The list is created once and has no setter, so a read
        /// fills this same instance and callers add rows to it rather than replacing it.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroSkillAdvanceRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Stays null until an unknown tag is read or GetExtensionObject is called with
        /// createIfMissing true. Data held here is written back on the next serialisation.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
