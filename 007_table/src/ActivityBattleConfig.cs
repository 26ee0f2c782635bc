/*
 * Holds the activity battle configuration table as protobuf-net contracts, with the same shape as
 * other tables: a header with version, serialize_type and max_index, then repeated
 * ActivityBattleConfigRecord rows. Each row has optional ints for ids and counts, one optional
 * string, and a list of ActivityBattleConfigStruct.Diffs entries, and each Diffs carries its own
 * optional values and a list of ints. Optional members read a default when absent and expose a
 * Specified flag plus ShouldSerialize/Reset hooks that let serializers skip absent fields. Every
 * message keeps unknown fields in an extension object for round trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Table container: header fields 1 to 3 and repeated rows at field 4. No method validates
    /// header values against the rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityBattleConfig")]
    public class ActivityBattleConfig : IExtensible
    {
        /// <summary>
        /// Null means absent. The getter returns "" instead, and versionSpecified reports the real
        /// state.
        /// </summary>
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
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Optional unsigned header value written as a varint. An absent value and an explicit 0
        /// both read as 0.
        /// </summary>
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

        /// <summary>
        /// Not kept in step with records.Count; it holds whatever was read or assigned.
        /// </summary>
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
        /// Never null and never replaced. Rows are appended in place, and reading into a reused
        /// instance adds to the existing rows.
        /// </summary>
        private readonly List<ActivityBattleConfigRecord> _records = new List<ActivityBattleConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityBattleConfigRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Lazily created store for unknown header-level fields, null until needed.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One battle configuration row: optional scalars at fields 1 to 8 and repeated Diffs entries
    /// at field 9, all set without validation.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityBattleConfigRecord")]
    public class ActivityBattleConfigRecord : IExtensible
    {
        /// <summary>
        /// Optional key, independent of id. Turning record_keySpecified on while absent stores 0.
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
        /// Count stored as given. Zero, negative, and absent all read back as ints, with absent
        /// reading 0.
        /// </summary>
        private int? _player_cnt;
        [ProtoMember(3, IsRequired = false, Name = @"player_cnt", DataFormat = DataFormat.TwosComplement)]
        public int player_cnt
        {
            get { return _player_cnt ?? default(int); }
            set { _player_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool player_cntSpecified
        {
            get { return _player_cnt != null; }
            set { if (value == (_player_cnt == null)) _player_cnt = value ? this.player_cnt : (int?)null; }
        }
        private bool ShouldSerializeplayer_cnt() { return player_cntSpecified; }
        private void Resetplayer_cnt() { player_cntSpecified = false; }

        /// <summary>
        /// Set separately from player_cnt; no check ties the team count to the player count.
        /// </summary>
        private int? _team_cnt;
        [ProtoMember(4, IsRequired = false, Name = @"team_cnt", DataFormat = DataFormat.TwosComplement)]
        public int team_cnt
        {
            get { return _team_cnt ?? default(int); }
            set { _team_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool team_cntSpecified
        {
            get { return _team_cnt != null; }
            set { if (value == (_team_cnt == null)) _team_cnt = value ? this.team_cnt : (int?)null; }
        }
        private bool ShouldSerializeteam_cnt() { return team_cntSpecified; }
        private void Resetteam_cnt() { team_cntSpecified = false; }

        /// <summary>
        /// Optional int. Signed values below zero take ten varint bytes under TwosComplement.
        /// </summary>
        private int? _team_logic_id;
        [ProtoMember(5, IsRequired = false, Name = @"team_logic_id", DataFormat = DataFormat.TwosComplement)]
        public int team_logic_id
        {
            get { return _team_logic_id ?? default(int); }
            set { _team_logic_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool team_logic_idSpecified
        {
            get { return _team_logic_id != null; }
            set { if (value == (_team_logic_id == null)) _team_logic_id = value ? this.team_logic_id : (int?)null; }
        }
        private bool ShouldSerializeteam_logic_id() { return team_logic_idSpecified; }
        private void Resetteam_logic_id() { team_logic_idSpecified = false; }

        private int? _lineup_type;
        [ProtoMember(6, IsRequired = false, Name = @"lineup_type", DataFormat = DataFormat.TwosComplement)]
        public int lineup_type
        {
            get { return _lineup_type ?? default(int); }
            set { _lineup_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool lineup_typeSpecified
        {
            get { return _lineup_type != null; }
            set { if (value == (_lineup_type == null)) _lineup_type = value ? this.lineup_type : (int?)null; }
        }
        private bool ShouldSerializelineup_type() { return lineup_typeSpecified; }
        private void Resetlineup_type() { lineup_typeSpecified = false; }

        private int? _team_type;
        [ProtoMember(7, IsRequired = false, Name = @"team_type", DataFormat = DataFormat.TwosComplement)]
        public int team_type
        {
            get { return _team_type ?? default(int); }
            set { _team_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool team_typeSpecified
        {
            get { return _team_type != null; }
            set { if (value == (_team_type == null)) _team_type = value ? this.team_type : (int?)null; }
        }
        private bool ShouldSerializeteam_type() { return team_typeSpecified; }
        private void Resetteam_type() { team_typeSpecified = false; }

        /// <summary>
        /// Field name as it stands. Number 8 and the Name fix the wire identity, and the getter
        /// falls back to "".
        /// </summary>
        private string _progess_desc;
        [ProtoMember(8, IsRequired = false, Name = @"progess_desc", DataFormat = DataFormat.Default)]
        public string progess_desc
        {
            get { return _progess_desc ?? ""; }
            set { _progess_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool progess_descSpecified
        {
            get { return _progess_desc != null; }
            set { if (value == (_progess_desc == null)) _progess_desc = value ? this.progess_desc : (string)null; }
        }
        private bool ShouldSerializeprogess_desc() { return progess_descSpecified; }
        private void Resetprogess_desc() { progess_descSpecified = false; }

        /// <summary>
        /// Readonly list of nested Diffs messages, one length-delimited entry each under field 9.
        /// An empty list writes nothing.
        /// </summary>
        private readonly List<ActivityBattleConfigStruct.Diffs> _diffs = new List<ActivityBattleConfigStruct.Diffs>();
        [ProtoMember(9, Name = @"diffs", DataFormat = DataFormat.Default)]
        public List<ActivityBattleConfigStruct.Diffs> diffs
        {
            get { return _diffs; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Namespace-style message with no fields of its own. It exists to nest Diffs and, like the
    /// others, keeps unknown fields in its extension.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityBattleConfigStruct")]
    public class ActivityBattleConfigStruct : IExtensible
    {
        /// <summary>
        /// Nested message used by ActivityBattleConfigRecord.diffs, with optional name and
        /// level_require, a repeated stages list, and optional btn_name.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Diffs")]
        public class Diffs : IExtensible
        {
            /// <summary>
            /// Null means absent. An empty name set on purpose is present and written.
            /// </summary>
            private string _name;
            [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

            /// <summary>
            /// Reads 0 when absent, the same as an explicit 0; use level_requireSpecified to tell
            /// them apart.
            /// </summary>
            private int? _level_require;
            [ProtoMember(2, IsRequired = false, Name = @"level_require", DataFormat = DataFormat.TwosComplement)]
            public int level_require
            {
                get { return _level_require ?? default(int); }
                set { _level_require = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool level_requireSpecified
            {
                get { return _level_require != null; }
                set { if (value == (_level_require == null)) _level_require = value ? this.level_require : (int?)null; }
            }
            private bool ShouldSerializelevel_require() { return level_requireSpecified; }
            private void Resetlevel_require() { level_requireSpecified = false; }

            /// <summary>
            /// Never null. Without IsPacked, each element is written with its own key, so three
            /// stages produce three key/value pairs. Reading into an existing Diffs appends to the
            /// current list.
            /// </summary>
            private readonly List<int> _stages = new List<int>();
            [ProtoMember(3, Name = @"stages", DataFormat = DataFormat.TwosComplement)]
            public List<int> stages
            {
                get { return _stages; }
            }

            /// <summary>
            /// Optional string that falls back to "" when read while absent.
            /// </summary>
            private string _btn_name;
            [ProtoMember(4, IsRequired = false, Name = @"btn_name", DataFormat = DataFormat.Default)]
            public string btn_name
            {
                get { return _btn_name ?? ""; }
                set { _btn_name = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool btn_nameSpecified
            {
                get { return _btn_name != null; }
                set { if (value == (_btn_name == null)) _btn_name = value ? this.btn_name : (string)null; }
            }
            private bool ShouldSerializebtn_name() { return btn_nameSpecified; }
            private void Resetbtn_name() { btn_nameSpecified = false; }

            /// <summary>
            /// Unknown fields read inside one Diffs entry are kept here, so each entry round-trips
            /// its own extras.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension store for the otherwise empty container message, created only on request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
