/*
 * Defines the protocol-buffer contracts for a rank list table. RankList carries version,
 * serialize_type and max_index headers and a list of RankListRecord rows. Each row holds eleven
 * optional scalars: integer fields such as award_id, class_type, id, if_icon, show_in_client and
 * show_param, and text fields content, desc, icon and name. Every scalar keeps null in its backing
 * field for absence, the getter returns 0 or "" in that case, and the Specified, ShouldSerialize
 * and Reset members let the serializer skip absent fields. Unlike the other row types shown, this
 * row has no nested message lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Table message; the header fields are stored as given, and max_index is not computed from
    /// records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankList")]
    public class RankList : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An absent version reads as "", just like an explicitly empty one; versionSpecified
            // tells them apart.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the flag changes: true on a null field stores "" and makes it
            // present, and false on a present field clears it to null.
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
            // Setting serialize_typeSpecified true on an absent field stores 0, so a 0 is then
            // written under tag 2.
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
        /// Created with the table and never replaced; reading into a reused instance appends to the
        /// rows already there.
        /// </summary>
        private readonly List<RankListRecord> _records = new List<RankListRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RankListRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row contract containing only scalars under tags 1 to 11; every one of them is optional and
    /// skipped on output when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankListRecord")]
    public class RankListRecord : IExtensible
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
        /// award_id is a plain int; nothing here checks that it matches any RankAwardRecord id, and
        /// an absent award_id reads as 0.
        /// </summary>
        private int? _award_id;
        [ProtoMember(2, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
        public int award_id
        {
            get { return _award_id ?? default(int); }
            set { _award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_idSpecified
        {
            get { return _award_id != null; }
            set { if (value == (_award_id == null)) _award_id = value ? this.award_id : (int?)null; }
        }
        private bool ShouldSerializeaward_id() { return award_idSpecified; }
        private void Resetaward_id() { award_idSpecified = false; }

        /// <summary>
        /// class_type reads 0 both when absent and when set to 0; use class_typeSpecified to tell
        /// the two apart.
        /// </summary>
        private int? _class_type;
        [ProtoMember(3, IsRequired = false, Name = @"class_type", DataFormat = DataFormat.TwosComplement)]
        public int class_type
        {
            get { return _class_type ?? default(int); }
            set { _class_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool class_typeSpecified
        {
            get { return _class_type != null; }
            set { if (value == (_class_type == null)) _class_type = value ? this.class_type : (int?)null; }
        }
        private bool ShouldSerializeclass_type() { return class_typeSpecified; }
        private void Resetclass_type() { class_typeSpecified = false; }

        /// <summary>
        /// content, desc, icon and name all return "" when absent. Assigning null through a setter
        /// makes the field absent again instead of storing null text.
        /// </summary>
        private string _content;
        [ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content ?? ""; }
            set { _content = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            // For example, contentSpecified = true on an absent field stores "" and marks it
            // present, so an empty string is written under tag 4; setting it false clears the
            // field again.
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
        }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        private string _desc;
        [ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc ?? ""; }
            set { _desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool descSpecified
        {
            get { return _desc != null; }
            set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        private string _icon;
        [ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// id sits at tag 7 in this row but at tag 2 in the other record types shown, so code
        /// reading several tables cannot assume a shared tag for it.
        /// </summary>
        private int? _id;
        [ProtoMember(7, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
        /// if_icon is an int, not a bool. Any value, including a negative one, is kept as given and
        /// written as a varint.
        /// </summary>
        private int? _if_icon;
        [ProtoMember(8, IsRequired = false, Name = @"if_icon", DataFormat = DataFormat.TwosComplement)]
        public int if_icon
        {
            get { return _if_icon ?? default(int); }
            set { _if_icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool if_iconSpecified
        {
            get { return _if_icon != null; }
            // Setting if_iconSpecified true on an absent field stores 0 and makes it present, so 0
            // is written under tag 8.
            set { if (value == (_if_icon == null)) _if_icon = value ? this.if_icon : (int?)null; }
        }
        private bool ShouldSerializeif_icon() { return if_iconSpecified; }
        private void Resetif_icon() { if_iconSpecified = false; }

        private string _name;
        [ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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
        /// show_in_client is also an int, and the class does not restrict it to 0 or 1.
        /// </summary>
        private int? _show_in_client;
        [ProtoMember(10, IsRequired = false, Name = @"show_in_client", DataFormat = DataFormat.TwosComplement)]
        public int show_in_client
        {
            get { return _show_in_client ?? default(int); }
            set { _show_in_client = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_in_clientSpecified
        {
            get { return _show_in_client != null; }
            set { if (value == (_show_in_client == null)) _show_in_client = value ? this.show_in_client : (int?)null; }
        }
        private bool ShouldSerializeshow_in_client() { return show_in_clientSpecified; }
        private void Resetshow_in_client() { show_in_clientSpecified = false; }

        /// <summary>
        /// show_param is independent of show_in_client; nothing in this class links or validates
        /// the two together.
        /// </summary>
        private int? _show_param;
        [ProtoMember(11, IsRequired = false, Name = @"show_param", DataFormat = DataFormat.TwosComplement)]
        public int show_param
        {
            get { return _show_param ?? default(int); }
            set { _show_param = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_paramSpecified
        {
            get { return _show_param != null; }
            set { if (value == (_show_param == null)) _show_param = value ? this.show_param : (int?)null; }
        }
        private bool ShouldSerializeshow_param() { return show_paramSpecified; }
        private void Resetshow_param() { show_paramSpecified = false; }

        /// <summary>
        /// Unknown tags read from a row are kept here, so writing the row back out preserves them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
