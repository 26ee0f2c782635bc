/*
 * Defines the protocol-buffer contracts for the SceneConfig table. A container holds the same
 * version, serialize_type and max_index header as the other tables, plus a list of
 * SceneConfigRecord rows. protobuf-net decodes the container by tag, appends each decoded row to
 * records, and decodes each row's int, float and repeated int members. Every optional scalar has a
 * nullable backing field that its getter, Specified flag and ShouldSerialize method share, so an
 * unset member reads as zero or an empty string yet is left out when written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Uses tags 1 to 3 for the header and tag 4 for the rows, the same layout as the RoyalStore,
    /// SceneMaps and Selector containers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SceneConfig")]
    public class SceneConfig : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An unset version reads as an empty string, which only versionSpecified tells apart
            // from an explicit empty value.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when presence changes. For example, on a fresh instance, setting true
            // stores the empty string so tag 1 is written, and setting false afterwards nulls it
            // again.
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
        /// Created once with no setter, so it is never null and callers add rows to this instance.
        /// Decoding appends here rather than replacing the list.
        /// </summary>
        private readonly List<SceneConfigRecord> _records = new List<SceneConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<SceneConfigRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SceneConfigRecord")]
    public class SceneConfigRecord : IExtensible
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
            // Turning this on while unset stores 0 explicitly, so the row then carries tag 1 with
            // value 0 instead of omitting it.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _bgm;
        [ProtoMember(2, IsRequired = false, Name = @"bgm", DataFormat = DataFormat.TwosComplement)]
        public int bgm
        {
            get { return _bgm ?? default(int); }
            set { _bgm = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bgmSpecified
        {
            get { return _bgm != null; }
            set { if (value == (_bgm == null)) _bgm = value ? this.bgm : (int?)null; }
        }
        private bool ShouldSerializebgm() { return bgmSpecified; }
        private void Resetbgm() { bgmSpecified = false; }

        private float? _camera_angle;
        /// <summary>
        /// FixedSize writes four raw bytes for the float, so every present value costs the same
        /// whatever its magnitude.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"camera_angle", DataFormat = DataFormat.FixedSize)]
        public float camera_angle
        {
            get { return _camera_angle ?? default(float); }
            set { _camera_angle = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool camera_angleSpecified
        {
            get { return _camera_angle != null; }
            set { if (value == (_camera_angle == null)) _camera_angle = value ? this.camera_angle : (float?)null; }
        }
        private bool ShouldSerializecamera_angle() { return camera_angleSpecified; }
        private void Resetcamera_angle() { camera_angleSpecified = false; }

        private float? _init_point_x;
        /// <summary>
        /// init_point_x and init_point_z are separate optional floats. Either can be present
        /// without the other, and a missing one reads as 0f.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"init_point_x", DataFormat = DataFormat.FixedSize)]
        public float init_point_x
        {
            get { return _init_point_x ?? default(float); }
            set { _init_point_x = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool init_point_xSpecified
        {
            get { return _init_point_x != null; }
            set { if (value == (_init_point_x == null)) _init_point_x = value ? this.init_point_x : (float?)null; }
        }
        private bool ShouldSerializeinit_point_x() { return init_point_xSpecified; }
        private void Resetinit_point_x() { init_point_xSpecified = false; }

        private float? _init_point_z;
        [ProtoMember(5, IsRequired = false, Name = @"init_point_z", DataFormat = DataFormat.FixedSize)]
        public float init_point_z
        {
            get { return _init_point_z ?? default(float); }
            set { _init_point_z = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool init_point_zSpecified
        {
            get { return _init_point_z != null; }
            set { if (value == (_init_point_z == null)) _init_point_z = value ? this.init_point_z : (float?)null; }
        }
        private bool ShouldSerializeinit_point_z() { return init_point_zSpecified; }
        private void Resetinit_point_z() { init_point_zSpecified = false; }

        private int? _max_player_count;
        /// <summary>
        /// An unset max_player_count reads as 0, the same as an explicit 0. Use
        /// max_player_countSpecified to tell them apart.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"max_player_count", DataFormat = DataFormat.TwosComplement)]
        public int max_player_count
        {
            get { return _max_player_count ?? default(int); }
            set { _max_player_count = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_player_countSpecified
        {
            get { return _max_player_count != null; }
            set { if (value == (_max_player_count == null)) _max_player_count = value ? this.max_player_count : (int?)null; }
        }
        private bool ShouldSerializemax_player_count() { return max_player_countSpecified; }
        private void Resetmax_player_count() { max_player_countSpecified = false; }

        /// <summary>
        /// Without IsPacked, each element is written as its own tag 7 varint in list order. An
        /// empty list writes nothing and decodes back empty, so empty and absent look the same.
        /// </summary>
        private readonly List<int> _npc_group = new List<int>();
        [ProtoMember(7, Name = @"npc_group", DataFormat = DataFormat.TwosComplement)]
        public List<int> npc_group
        {
            get { return _npc_group; }
        }

        private int? _scene_id;
        /// <summary>
        /// A negative scene_id is sign-extended under TwosComplement and takes ten bytes on the
        /// wire.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"scene_id", DataFormat = DataFormat.TwosComplement)]
        public int scene_id
        {
            get { return _scene_id ?? default(int); }
            set { _scene_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool scene_idSpecified
        {
            get { return _scene_id != null; }
            set { if (value == (_scene_id == null)) _scene_id = value ? this.scene_id : (int?)null; }
        }
        private bool ShouldSerializescene_id() { return scene_idSpecified; }
        private void Resetscene_id() { scene_idSpecified = false; }

        /// <summary>
        /// Keeps tags this record does not declare, so a round trip through this type keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
