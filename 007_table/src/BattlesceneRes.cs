/*
 * Defines the protobuf-net contracts for a second table: BattlesceneRes holds header values and a
 * list of BattlesceneResRecord rows, and each row mixes int and string members. Every scalar uses
 * the same presence scheme. A nullable or reference backing field stores the value, and a getter
 * substitutes 0 or an empty string when it is unset. A Specified/ShouldSerialize/Reset trio, which
 * protobuf-net consults, makes sure only set members are written. BattlesceneResStruct declares no
 * members and only keeps unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Serializing this container writes whichever header fields are set, then one length-prefixed
    /// field-4 entry per record, in list order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattlesceneRes")]
    public class BattlesceneRes : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns an empty string when version was never set or was reset, so an empty version
            // and a missing one look the same through this getter.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Changes presence only on a real transition. Setting false on a present version drops
            // its text entirely, and setting true afterwards restores presence with the getter's
            // fallback, not the old text.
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
        /// <summary>
        /// Picked up by name and only clears presence; afterwards serialize_type reads 0 and is
        /// left out of the output.
        /// </summary>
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
            // Setting max_indexSpecified true on an unset field makes it present with value 0, so
            // it will then be written even though no value was ever assigned.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Never null and never replaced: callers add or remove rows directly on this list, and a
        /// deserializer merging into an existing instance appends after whatever rows are already
        /// there.
        /// </summary>
        private readonly List<BattlesceneResRecord> _records = new List<BattlesceneResRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BattlesceneResRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// The extension store stays null until something asks for it with createIfMissing true, so
        /// objects built in code and never handed unknown fields carry no extra allocation.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the resource table; field numbers 1 to 10 are its wire identities, and changing
    /// any of them breaks reading of previously serialized data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattlesceneResRecord")]
    public class BattlesceneResRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent record_key reads as 0, the same as an explicit 0; only record_keySpecified
            // separates the two.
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

        private string _res_name;
        /// <summary>
        /// Being a string, res_name tracks presence through the reference itself rather than a
        /// Nullable wrapper, so assigning null through the setter has the same effect as
        /// Resetres_name.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"res_name", DataFormat = DataFormat.Default)]
        public string res_name
        {
            get { return _res_name ?? ""; }
            set { _res_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool res_nameSpecified
        {
            get { return _res_name != null; }
            set { if (value == (_res_name == null)) _res_name = value ? this.res_name : (string)null; }
        }
        private bool ShouldSerializeres_name() { return res_nameSpecified; }
        private void Resetres_name() { res_nameSpecified = false; }

        private int? _res_optional;
        /// <summary>
        /// Encoded as a signed varint and read back as given; nothing here limits the range of
        /// values it may hold.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"res_optional", DataFormat = DataFormat.TwosComplement)]
        public int res_optional
        {
            get { return _res_optional ?? default(int); }
            set { _res_optional = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool res_optionalSpecified
        {
            get { return _res_optional != null; }
            set { if (value == (_res_optional == null)) _res_optional = value ? this.res_optional : (int?)null; }
        }
        private bool ShouldSerializeres_optional() { return res_optionalSpecified; }
        private void Resetres_optional() { res_optionalSpecified = false; }

        private int? _is_bossscene;
        /// <summary>
        /// Declared as int, not bool, so any integer round-trips unchanged; no code here restricts
        /// it to 0 and 1.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"is_bossscene", DataFormat = DataFormat.TwosComplement)]
        public int is_bossscene
        {
            get { return _is_bossscene ?? default(int); }
            set { _is_bossscene = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool is_bosssceneSpecified
        {
            get { return _is_bossscene != null; }
            set { if (value == (_is_bossscene == null)) _is_bossscene = value ? this.is_bossscene : (int?)null; }
        }
        private bool ShouldSerializeis_bossscene() { return is_bosssceneSpecified; }
        private void Resetis_bossscene() { is_bosssceneSpecified = false; }

        private int? _skyweather_id;
        [ProtoMember(6, IsRequired = false, Name = @"skyweather_id", DataFormat = DataFormat.TwosComplement)]
        public int skyweather_id
        {
            get { return _skyweather_id ?? default(int); }
            set { _skyweather_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool skyweather_idSpecified
        {
            get { return _skyweather_id != null; }
            // Setting true on an unset skyweather_id stores 0 and makes it present; setting false
            // on a present one nulls it, and the field then drops out of the output.
            set { if (value == (_skyweather_id == null)) _skyweather_id = value ? this.skyweather_id : (int?)null; }
        }
        private bool ShouldSerializeskyweather_id() { return skyweather_idSpecified; }
        private void Resetskyweather_id() { skyweather_idSpecified = false; }

        private int? _battle_events;
        [ProtoMember(7, IsRequired = false, Name = @"battle_events", DataFormat = DataFormat.TwosComplement)]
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

        private int? _chest_group_id;
        [ProtoMember(8, IsRequired = false, Name = @"chest_group_id", DataFormat = DataFormat.TwosComplement)]
        public int chest_group_id
        {
            get { return _chest_group_id ?? default(int); }
            set { _chest_group_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool chest_group_idSpecified
        {
            get { return _chest_group_id != null; }
            set { if (value == (_chest_group_id == null)) _chest_group_id = value ? this.chest_group_id : (int?)null; }
        }
        private bool ShouldSerializechest_group_id() { return chest_group_idSpecified; }
        private void Resetchest_group_id() { chest_group_idSpecified = false; }

        private string _minimap_name;
        [ProtoMember(9, IsRequired = false, Name = @"minimap_name", DataFormat = DataFormat.Default)]
        public string minimap_name
        {
            // Like res_name, an unset minimap_name reads as an empty string instead of null, so
            // callers that test for null never see the unset case.
            get { return _minimap_name ?? ""; }
            set { _minimap_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool minimap_nameSpecified
        {
            get { return _minimap_name != null; }
            set { if (value == (_minimap_name == null)) _minimap_name = value ? this.minimap_name : (string)null; }
        }
        private bool ShouldSerializeminimap_name() { return minimap_nameSpecified; }
        private void Resetminimap_name() { minimap_nameSpecified = false; }

        private string _aim;
        [ProtoMember(10, IsRequired = false, Name = @"aim", DataFormat = DataFormat.Default)]
        public string aim
        {
            get { return _aim ?? ""; }
            set { _aim = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool aimSpecified
        {
            get { return _aim != null; }
            // A true assignment while aim is already present is ignored, so it cannot be used to
            // overwrite the current text; assign through aim for that.
            set { if (value == (_aim == null)) _aim = value ? this.aim : (string)null; }
        }
        private bool ShouldSerializeaim() { return aimSpecified; }
        private void Resetaim() { aimSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; any data decoded into it is held only in its extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattlesceneResStruct")]
    public class BattlesceneResStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
