/*
 * Holds one protobuf-net message with four optional integer fields, each stored in a nullable
 * backing field so that "never set" can be told apart from a set value. Reading an unset field
 * returns a fallback instead: -1 for the two index fields and 0 for map_type and expire_time. The
 * Specified properties report or change whether a field is present. The ShouldSerialize and Reset
 * methods tie that presence to serialization, so only fields that hold a value are written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace proto
{
    [Serializable]
    [ProtoContract(Name=@"ExploreTimeLimitStageInfo")]
    public class ExploreTimeLimitStageInfo : IExtensible
    {
        /// <summary>
        /// A null backing value means the field is absent; the public getters substitute the
        /// fallback without storing it.
        /// </summary>
        private int? _section_index;
        private int? _map_type;
        private int? _stage_index;
        private uint? _expire_time;

        [ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = DataFormat.TwosComplement)]
        public int section_index
        {
            // -1 keeps an unset index apart from a real index 0; reading never marks the field as
            // present.
            get { return _section_index ?? -1; }
            set { _section_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool section_indexSpecified
        {
            get { return _section_index != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the current fallback, so section_index becomes an explicit -1.
            // Setting false clears it to null.
            set { if (value == (_section_index == null))_section_index = value ? section_index : (int?)null; }
        }
        /// <summary>
        /// protobuf-net locates these methods by name, so renaming them changes which fields get
        /// written.
        /// </summary>
        private bool ShouldSerializesection_index() { return section_indexSpecified; }
        private void Resetsection_index() { section_indexSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = DataFormat.TwosComplement)]
        public int map_type
        {
            // Unlike the index fields, an unset map_type reads as 0, the same as an explicit 0.
            get { return _map_type ?? default(int); }
            set { _map_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool map_typeSpecified
        {
            get { return _map_type != null; }
            set { if (value == (_map_type == null))_map_type = value ? map_type : (int?)null; }
        }
        private bool ShouldSerializemap_type() { return map_typeSpecified; }
        private void Resetmap_type() { map_typeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = DataFormat.TwosComplement)]
        public int stage_index
        {
            get { return _stage_index ?? -1; }
            set { _stage_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null))_stage_index = value ? stage_index : (int?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name=@"expire_time", DataFormat = DataFormat.TwosComplement)]
        public uint expire_time
        {
            get { return _expire_time ?? default(uint); }
            set { _expire_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool expire_timeSpecified
        {
            get { return _expire_time != null; }
            set { if (value == (_expire_time == null))_expire_time = value ? expire_time : (uint?)null; }
        }
        private bool ShouldSerializeexpire_time() { return expire_timeSpecified; }
        private void Resetexpire_time() { expire_timeSpecified = false; }
        /// <summary>
        /// Holds fields from the wire that this class does not declare. It is created lazily by
        /// Extensible when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
