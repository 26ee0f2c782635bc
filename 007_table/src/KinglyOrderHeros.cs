/*
 * Defines a protobuf-net message with three optional header fields and a repeated list of records.
 * Each record carries a key, several optional strings, one optional hero_id and a repeated list of
 * Item sub-messages, each with an id and a type. Item is declared inside KinglyOrderHerosStruct,
 * which holds nothing but an extension store, so the record names it KinglyOrderHerosStruct.Item.
 * Every optional scalar uses one pattern: a nullable backing field where null means unset, a
 * getter that substitutes zero or an empty string, and Specified, ShouldSerialize and Reset
 * members that let the serializer skip unset fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"KinglyOrderHeros")]
    public class KinglyOrderHeros : IExtensible
    {
        /// <summary>
        /// The getter's empty string cannot tell "unset" from an explicit empty value, so code that
        /// cares must check versionSpecified.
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
            // Changes state only when asked for the opposite of the current one. Setting true
            // while unset stores an empty string, and setting false drops any value.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clears the field to unset through the flag setter. Reading version afterwards still
        /// yields an empty string, not null.
        /// </summary>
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
            // Example: with nothing read for tag 2, setting serialize_typeSpecified to true stores
            // 0, and 0 is then written on the next serialize.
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
        /// <summary>
        /// protobuf-net consults this before writing tag 3, so an unset max_index is omitted rather
        /// than sent as 0.
        /// </summary>
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is readonly and never null. Readers append to it, and each record travels as a
        /// length-delimited sub-message under tag 4.
        /// </summary>
        private readonly List<KinglyOrderHerosRecord> _records = new List<KinglyOrderHerosRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<KinglyOrderHerosRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Lazily creates the holder for fields whose tags this contract does not declare, so they
        /// are carried back out when the object is reserialized.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"KinglyOrderHerosRecord")]
    public class KinglyOrderHerosRecord : IExtensible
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
            // Example: setting record_keySpecified to true on a fresh record stores 0, so that key
            // is written explicitly. Setting it to false removes the key from the output.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private string _begin_word;
        [ProtoMember(2, IsRequired = false, Name = @"begin_word", DataFormat = DataFormat.Default)]
        public string begin_word
        {
            // Returns an empty string when begin_word was never read or assigned. complete_word,
            // right_word and wrong_word follow the same pattern.
            get { return _begin_word ?? ""; }
            set { _begin_word = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool begin_wordSpecified
        {
            get { return _begin_word != null; }
            // With _begin_word null, setting true stores an empty string, which is then written as
            // a zero-length field under tag 2.
            set { if (value == (_begin_word == null)) _begin_word = value ? this.begin_word : (string)null; }
        }
        private bool ShouldSerializebegin_word() { return begin_wordSpecified; }
        private void Resetbegin_word() { begin_wordSpecified = false; }

        private string _complete_word;
        [ProtoMember(3, IsRequired = false, Name = @"complete_word", DataFormat = DataFormat.Default)]
        public string complete_word
        {
            get { return _complete_word ?? ""; }
            set { _complete_word = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool complete_wordSpecified
        {
            get { return _complete_word != null; }
            set { if (value == (_complete_word == null)) _complete_word = value ? this.complete_word : (string)null; }
        }
        private bool ShouldSerializecomplete_word() { return complete_wordSpecified; }
        private void Resetcomplete_word() { complete_wordSpecified = false; }

        /// <summary>
        /// Here hero_id is a single optional int, unlike the repeated hero_id list in the events
        /// record. The getter returns 0 when it is absent.
        /// </summary>
        private int? _hero_id;
        [ProtoMember(4, IsRequired = false, Name = @"hero_id", DataFormat = DataFormat.TwosComplement)]
        public int hero_id
        {
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            // Turning the flag on while unset stores 0, and turning it off clears any id. Requests
            // matching the current state are ignored.
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        /// <summary>
        /// Readonly and never null. Each Item is read into it as its own sub-message under tag 5,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<KinglyOrderHerosStruct.Item> _item = new List<KinglyOrderHerosStruct.Item>();
        [ProtoMember(5, Name = @"item", DataFormat = DataFormat.Default)]
        public List<KinglyOrderHerosStruct.Item> item
        {
            get { return _item; }
        }

        private string _item_package_name;
        [ProtoMember(6, IsRequired = false, Name = @"item_package_name", DataFormat = DataFormat.Default)]
        public string item_package_name
        {
            get { return _item_package_name ?? ""; }
            set { _item_package_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool item_package_nameSpecified
        {
            get { return _item_package_name != null; }
            // An explicit empty string counts as set here, so it is written. Only null, or a
            // Reset, leaves tag 6 out.
            set { if (value == (_item_package_name == null)) _item_package_name = value ? this.item_package_name : (string)null; }
        }
        private bool ShouldSerializeitem_package_name() { return item_package_nameSpecified; }
        private void Resetitem_package_name() { item_package_nameSpecified = false; }

        private string _right_word;
        [ProtoMember(7, IsRequired = false, Name = @"right_word", DataFormat = DataFormat.Default)]
        public string right_word
        {
            get { return _right_word ?? ""; }
            set { _right_word = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool right_wordSpecified
        {
            get { return _right_word != null; }
            // Same change-only rule: true on an unset field stores an empty string, and false
            // clears it.
            set { if (value == (_right_word == null)) _right_word = value ? this.right_word : (string)null; }
        }
        private bool ShouldSerializeright_word() { return right_wordSpecified; }
        private void Resetright_word() { right_wordSpecified = false; }

        private string _wrong_word;
        [ProtoMember(8, IsRequired = false, Name = @"wrong_word", DataFormat = DataFormat.Default)]
        public string wrong_word
        {
            get { return _wrong_word ?? ""; }
            set { _wrong_word = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool wrong_wordSpecified
        {
            get { return _wrong_word != null; }
            set { if (value == (_wrong_word == null)) _wrong_word = value ? this.wrong_word : (string)null; }
        }
        /// <summary>
        /// protobuf-net checks this before writing tag 8, so wrong_word is sent only when it has
        /// been assigned a value or flagged as specified.
        /// </summary>
        private bool ShouldSerializewrong_word() { return wrong_wordSpecified; }
        private void Resetwrong_word() { wrong_wordSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"KinglyOrderHerosStruct")]
    public class KinglyOrderHerosStruct : IExtensible
    {
        /// <summary>
        /// Nested message type used by KinglyOrderHerosRecord.item. Its wire name is just Item, and
        /// its tags 1 and 2 are independent of the record's tags.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Item")]
        public class Item : IExtensible
        {
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
                // Example: a fresh Item with idSpecified set to true holds id 0 and writes tag 1.
                // With it left false, id reads as 0 but nothing is written.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private int? _type;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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
                // Same rule for type: the flag turns a missing value into an explicit 0, or clears
                // an existing one.
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        /// <summary>
        /// KinglyOrderHerosStruct declares no members of its own, so when read as a message, all of
        /// its content ends up in this extension store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
