/*
 * Describes the ActivityNormalConfig table for protobuf-net: a header (version, serialize_type,
 * max_index) and repeated ActivityNormalConfigRecord rows. Each row carries integer keys and type,
 * a display_level, and several optional strings. Every scalar keeps its presence in a nullable
 * backing field. The public getter falls back to 0 or "", while the Specified property and the
 * ShouldSerialize method report and control whether the field goes on the wire. Both message types
 * and the empty ActivityNormalConfigStruct keep unknown fields in an extension object, so data
 * from a wider contract is preserved when re-serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Header message. Its field layout matches ActivityGiftConfig except for the record type
    /// carried in field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityNormalConfig")]
    public class ActivityNormalConfig : IExtensible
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
            // Setting true on an absent version makes it present as "", and setting false clears
            // it. Any other combination leaves the stored string unchanged.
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
        /// Read-only reference: callers add and remove rows but cannot swap the list.
        /// Deserialization appends, so parse into a fresh instance unless merging is wanted.
        /// </summary>
        private readonly List<ActivityNormalConfigRecord> _records = new List<ActivityNormalConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityNormalConfigRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the Normal table. Fields 1 to 9 are fixed wire numbers, so a new column needs an
    /// unused number, never a reused one.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityNormalConfigRecord")]
    public class ActivityNormalConfigRecord : IExtensible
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

        private int? _type;
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// Absent reads as 0, so a maintainer comparing levels cannot tell level 0 from no level
        /// without display_levelSpecified. Assigning 0 explicitly still marks the field present,
        /// and it is written.
        /// </summary>
        private int? _display_level;
        [ProtoMember(5, IsRequired = false, Name = @"display_level", DataFormat = DataFormat.TwosComplement)]
        public int display_level
        {
            get { return _display_level ?? default(int); }
            set { _display_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool display_levelSpecified
        {
            get { return _display_level != null; }
            set { if (value == (_display_level == null)) _display_level = value ? this.display_level : (int?)null; }
        }
        private bool ShouldSerializedisplay_level() { return display_levelSpecified; }
        private void Resetdisplay_level() { display_levelSpecified = false; }

        /// <summary>
        /// The four string fields from here on share one rule: null backing means absent, and the
        /// getter returns "". Assigning null through the setter also makes the field absent, so it
        /// is skipped on write.
        /// </summary>
        private string _unopen_desc;
        [ProtoMember(6, IsRequired = false, Name = @"unopen_desc", DataFormat = DataFormat.Default)]
        public string unopen_desc
        {
            get { return _unopen_desc ?? ""; }
            set { _unopen_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unopen_descSpecified
        {
            get { return _unopen_desc != null; }
            // Example: with _unopen_desc null, unopen_descSpecified = true stores "" and the field
            // is then written as an empty string. A later unopen_descSpecified = false restores
            // null.
            set { if (value == (_unopen_desc == null)) _unopen_desc = value ? this.unopen_desc : (string)null; }
        }
        private bool ShouldSerializeunopen_desc() { return unopen_descSpecified; }
        private void Resetunopen_desc() { unopen_descSpecified = false; }

        private string _unopen_award_desc;
        [ProtoMember(7, IsRequired = false, Name = @"unopen_award_desc", DataFormat = DataFormat.Default)]
        public string unopen_award_desc
        {
            get { return _unopen_award_desc ?? ""; }
            set { _unopen_award_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unopen_award_descSpecified
        {
            get { return _unopen_award_desc != null; }
            set { if (value == (_unopen_award_desc == null)) _unopen_award_desc = value ? this.unopen_award_desc : (string)null; }
        }
        private bool ShouldSerializeunopen_award_desc() { return unopen_award_descSpecified; }
        private void Resetunopen_award_desc() { unopen_award_descSpecified = false; }

        private string _jump_btn_name;
        [ProtoMember(8, IsRequired = false, Name = @"jump_btn_name", DataFormat = DataFormat.Default)]
        public string jump_btn_name
        {
            get { return _jump_btn_name ?? ""; }
            set { _jump_btn_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool jump_btn_nameSpecified
        {
            get { return _jump_btn_name != null; }
            set { if (value == (_jump_btn_name == null)) _jump_btn_name = value ? this.jump_btn_name : (string)null; }
        }
        private bool ShouldSerializejump_btn_name() { return jump_btn_nameSpecified; }
        private void Resetjump_btn_name() { jump_btn_nameSpecified = false; }

        /// <summary>
        /// Stored and written verbatim as a protobuf string; nothing here parses or checks its
        /// contents.
        /// </summary>
        private string _jump_btn_hyperlink;
        [ProtoMember(9, IsRequired = false, Name = @"jump_btn_hyperlink", DataFormat = DataFormat.Default)]
        public string jump_btn_hyperlink
        {
            get { return _jump_btn_hyperlink ?? ""; }
            set { _jump_btn_hyperlink = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool jump_btn_hyperlinkSpecified
        {
            get { return _jump_btn_hyperlink != null; }
            set { if (value == (_jump_btn_hyperlink == null)) _jump_btn_hyperlink = value ? this.jump_btn_hyperlink : (string)null; }
        }
        /// <summary>
        /// Tests presence, so an explicitly assigned "" is still written. Only a null backing field
        /// is left out.
        /// </summary>
        private bool ShouldSerializejump_btn_hyperlink() { return jump_btn_hyperlinkSpecified; }
        private void Resetjump_btn_hyperlink() { jump_btn_hyperlinkSpecified = false; }

        /// <summary>
        /// Created lazily through Extensible.GetExtensionObject. It keeps fields this row contract
        /// does not declare, so they are emitted again on the next write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no members beyond the extension hook, so any fields sent under this message name are
    /// held only in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityNormalConfigStruct")]
    public class ActivityNormalConfigStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
