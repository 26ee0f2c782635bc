/*
 * Defines the scene-group table contract. BattleSceneGroup holds version, serialize_type and
 * max_index plus a list of BattleSceneGroupRecord rows. Each row carries record_key, id, a list of
 * scene_list_id integers, spawn_index, revive_enable, battle_events and a battle_gameplay string.
 * Scalars keep nullable backing fields behind defaulting getters, with Specified, ShouldSerialize
 * and Reset members tracking presence, so only assigned fields are written. Per-object extension
 * stores preserve fields this contract does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"BattleSceneGroup")]
    public class BattleSceneGroup : IExtensible
    {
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
        /// Assigning any uint, 0 included, makes serialize_type present and written; only clearing
        /// it through serialize_typeSpecified or Reset omits it again.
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
        /// Records are appended during a read, so deserializing twice into one instance doubles the
        /// rows.
        /// </summary>
        private readonly List<BattleSceneGroupRecord> _records = new List<BattleSceneGroupRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BattleSceneGroupRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"BattleSceneGroupRecord")]
    public class BattleSceneGroupRecord : IExtensible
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

        /// <summary>
        /// The list sits on tag 3 between id and spawn_index. Lists have no Specified flag, and an
        /// empty one simply is not written.
        /// </summary>
        private readonly List<int> _scene_list_id = new List<int>();
        [ProtoMember(3, Name = @"scene_list_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> scene_list_id
        {
            get { return _scene_list_id; }
        }

        /// <summary>
        /// spawn_index is stored as given; nothing here checks it against the length of
        /// scene_list_id.
        /// </summary>
        private int? _spawn_index;
        [ProtoMember(4, IsRequired = false, Name = @"spawn_index", DataFormat = DataFormat.TwosComplement)]
        public int spawn_index
        {
            get { return _spawn_index ?? default(int); }
            set { _spawn_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool spawn_indexSpecified
        {
            get { return _spawn_index != null; }
            set { if (value == (_spawn_index == null)) _spawn_index = value ? this.spawn_index : (int?)null; }
        }
        private bool ShouldSerializespawn_index() { return spawn_indexSpecified; }
        private void Resetspawn_index() { spawn_indexSpecified = false; }

        /// <summary>
        /// revive_enable is a plain int, not a bool, so every int value is kept as is. An unset one
        /// reads 0 but is not written.
        /// </summary>
        private int? _revive_enable;
        [ProtoMember(5, IsRequired = false, Name = @"revive_enable", DataFormat = DataFormat.TwosComplement)]
        public int revive_enable
        {
            get { return _revive_enable ?? default(int); }
            set { _revive_enable = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool revive_enableSpecified
        {
            get { return _revive_enable != null; }
            set { if (value == (_revive_enable == null)) _revive_enable = value ? this.revive_enable : (int?)null; }
        }
        private bool ShouldSerializerevive_enable() { return revive_enableSpecified; }
        private void Resetrevive_enable() { revive_enableSpecified = false; }

        /// <summary>
        /// A single optional int, not a list, with the same presence rules as the other scalars.
        /// </summary>
        private int? _battle_events;
        [ProtoMember(6, IsRequired = false, Name = @"battle_events", DataFormat = DataFormat.TwosComplement)]
        public int battle_events
        {
            get { return _battle_events ?? default(int); }
            set { _battle_events = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool battle_eventsSpecified
        {
            get { return _battle_events != null; }
            set { if (value == (_battle_events == null)) _battle_events = value ? this.battle_events : (int?)null; }
        }
        private bool ShouldSerializebattle_events() { return battle_eventsSpecified; }
        private void Resetbattle_events() { battle_eventsSpecified = false; }

        /// <summary>
        /// Absent gameplay reads as an empty string. Assigning null makes it absent again, so it is
        /// left out on write.
        /// </summary>
        private string _battle_gameplay;
        [ProtoMember(7, IsRequired = false, Name = @"battle_gameplay", DataFormat = DataFormat.Default)]
        public string battle_gameplay
        {
            get { return _battle_gameplay ?? ""; }
            set { _battle_gameplay = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool battle_gameplaySpecified
        {
            get { return _battle_gameplay != null; }
            // Setting true while absent stores an empty string and makes it present; setting false
            // while present discards the text.
            set { if (value == (_battle_gameplay == null)) _battle_gameplay = value ? this.battle_gameplay : (string)null; }
        }
        private bool ShouldSerializebattle_gameplay() { return battle_gameplaySpecified; }
        private void Resetbattle_gameplay() { battle_gameplaySpecified = false; }

        /// <summary>
        /// Each record keeps its own unknown-field store, so fields this contract lacks survive a
        /// read and rewrite of that row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty message type whose only content is any captured extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleSceneGroupStruct")]
    public class BattleSceneGroupStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
