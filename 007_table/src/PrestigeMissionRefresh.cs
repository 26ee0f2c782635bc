/*
 * Declares the protobuf-net contracts for a mission-refresh table: PrestigeMissionRefresh holds
 * the header fields and a repeated list of PrestigeMissionRefreshRecord rows. Each row carries ten
 * optional fields numbered 1 to 10, nine ints and one string. Each field has its own nullable
 * backing field, so a row records presence per field, and a row read with only some fields set
 * writes back exactly those fields. Unknown field numbers land in the per-object extension store,
 * and nothing here validates values or checks consistency between fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The header carries the same three optional fields as the other tables, followed by the
    /// repeated rows as field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrestigeMissionRefresh")]
    public class PrestigeMissionRefresh : IExtensible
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
            // Worked case: with _version null, setting versionSpecified = true compares true with
            // (null == null), finds them equal and stores the empty fallback. A later
            // versionSpecified = false compares false with false and nulls it again.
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
        /// The list is created with the object and never replaced. Deserialization adds decoded
        /// rows to it in wire order, and an empty list produces no field 4 output.
        /// </summary>
        private readonly List<PrestigeMissionRefreshRecord> _records = new List<PrestigeMissionRefreshRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PrestigeMissionRefreshRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row fields occupy numbers 1 to 10. A new member needs an unused number, because reusing one
    /// would make existing data decode into the new member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrestigeMissionRefreshRecord")]
    public class PrestigeMissionRefreshRecord : IExtensible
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

        /// <summary>
        /// mission_id is read as 0 when absent, so a row missing it cannot be told from one holding
        /// mission 0 without mission_idSpecified.
        /// </summary>
        private int? _mission_id;
        [ProtoMember(2, IsRequired = false, Name = @"mission_id", DataFormat = DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id ?? default(int); }
            set { _mission_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool mission_idSpecified
        {
            get { return _mission_id != null; }
            set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
        }
        private bool ShouldSerializemission_id() { return mission_idSpecified; }
        private void Resetmission_id() { mission_idSpecified = false; }

        /// <summary>
        /// Fields 3 to 6 form two id-and-amount pairs, but nothing links their presence. A row may
        /// set anti_force_id without anti_force_prestige, which then reads as 0.
        /// </summary>
        private int? _anti_force_id;
        [ProtoMember(3, IsRequired = false, Name = @"anti_force_id", DataFormat = DataFormat.TwosComplement)]
        public int anti_force_id
        {
            get { return _anti_force_id ?? default(int); }
            set { _anti_force_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anti_force_idSpecified
        {
            get { return _anti_force_id != null; }
            set { if (value == (_anti_force_id == null)) _anti_force_id = value ? this.anti_force_id : (int?)null; }
        }
        private bool ShouldSerializeanti_force_id() { return anti_force_idSpecified; }
        private void Resetanti_force_id() { anti_force_idSpecified = false; }

        private int? _anti_force_prestige;
        [ProtoMember(4, IsRequired = false, Name = @"anti_force_prestige", DataFormat = DataFormat.TwosComplement)]
        public int anti_force_prestige
        {
            get { return _anti_force_prestige ?? default(int); }
            set { _anti_force_prestige = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anti_force_prestigeSpecified
        {
            get { return _anti_force_prestige != null; }
            set { if (value == (_anti_force_prestige == null)) _anti_force_prestige = value ? this.anti_force_prestige : (int?)null; }
        }
        private bool ShouldSerializeanti_force_prestige() { return anti_force_prestigeSpecified; }
        private void Resetanti_force_prestige() { anti_force_prestigeSpecified = false; }

        /// <summary>
        /// force_id and force_prestige, fields 5 and 6, follow the same independent presence rule
        /// as the pair above.
        /// </summary>
        private int? _force_id;
        [ProtoMember(5, IsRequired = false, Name = @"force_id", DataFormat = DataFormat.TwosComplement)]
        public int force_id
        {
            get { return _force_id ?? default(int); }
            set { _force_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool force_idSpecified
        {
            get { return _force_id != null; }
            set { if (value == (_force_id == null)) _force_id = value ? this.force_id : (int?)null; }
        }
        private bool ShouldSerializeforce_id() { return force_idSpecified; }
        private void Resetforce_id() { force_idSpecified = false; }

        private int? _force_prestige;
        [ProtoMember(6, IsRequired = false, Name = @"force_prestige", DataFormat = DataFormat.TwosComplement)]
        public int force_prestige
        {
            get { return _force_prestige ?? default(int); }
            set { _force_prestige = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool force_prestigeSpecified
        {
            get { return _force_prestige != null; }
            set { if (value == (_force_prestige == null)) _force_prestige = value ? this.force_prestige : (int?)null; }
        }
        private bool ShouldSerializeforce_prestige() { return force_prestigeSpecified; }
        private void Resetforce_prestige() { force_prestigeSpecified = false; }

        /// <summary>
        /// Being a signed int in TwosComplement form, knowledge makes a negative value cost ten
        /// bytes, while 0 to 127 take one.
        /// </summary>
        private int? _knowledge;
        [ProtoMember(7, IsRequired = false, Name = @"knowledge", DataFormat = DataFormat.TwosComplement)]
        public int knowledge
        {
            get { return _knowledge ?? default(int); }
            set { _knowledge = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool knowledgeSpecified
        {
            get { return _knowledge != null; }
            set { if (value == (_knowledge == null)) _knowledge = value ? this.knowledge : (int?)null; }
        }
        private bool ShouldSerializeknowledge() { return knowledgeSpecified; }
        private void Resetknowledge() { knowledgeSpecified = false; }

        /// <summary>
        /// model (field 8, int) and model_name (field 9, string) are separate members with separate
        /// presence. Setting one neither sets nor clears the other.
        /// </summary>
        private int? _model;
        [ProtoMember(8, IsRequired = false, Name = @"model", DataFormat = DataFormat.TwosComplement)]
        public int model
        {
            get { return _model ?? default(int); }
            set { _model = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool modelSpecified
        {
            get { return _model != null; }
            set { if (value == (_model == null)) _model = value ? this.model : (int?)null; }
        }
        private bool ShouldSerializemodel() { return modelSpecified; }
        private void Resetmodel() { modelSpecified = false; }

        private string _model_name;
        [ProtoMember(9, IsRequired = false, Name = @"model_name", DataFormat = DataFormat.Default)]
        public string model_name
        {
            // An absent name reads as an empty string; model_nameSpecified shows whether the
            // string was actually present.
            get { return _model_name ?? ""; }
            set { _model_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool model_nameSpecified
        {
            get { return _model_name != null; }
            // Setting model_nameSpecified = true on an absent name stores an empty string, which
            // is then written as a zero-length field 9.
            set { if (value == (_model_name == null)) _model_name = value ? this.model_name : (string)null; }
        }
        private bool ShouldSerializemodel_name() { return model_nameSpecified; }
        private void Resetmodel_name() { model_nameSpecified = false; }

        /// <summary>
        /// world_prestige is field 10. Because numbers 1 to 15 fit a one-byte tag, every field in
        /// this row costs a single tag byte plus its value.
        /// </summary>
        private int? _world_prestige;
        [ProtoMember(10, IsRequired = false, Name = @"world_prestige", DataFormat = DataFormat.TwosComplement)]
        public int world_prestige
        {
            get { return _world_prestige ?? default(int); }
            set { _world_prestige = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool world_prestigeSpecified
        {
            get { return _world_prestige != null; }
            set { if (value == (_world_prestige == null)) _world_prestige = value ? this.world_prestige : (int?)null; }
        }
        private bool ShouldSerializeworld_prestige() { return world_prestigeSpecified; }
        private void Resetworld_prestige() { world_prestigeSpecified = false; }

        /// <summary>
        /// Each row keeps its own store for unknown field numbers, so they are preserved per record
        /// across a read-then-write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
