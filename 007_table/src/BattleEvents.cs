/*
 * Defines protobuf-net contracts for a battle-events table: BattleEvents wraps header fields and
 * an ordered list of BattleEventsRecord rows. Each row has an optional key and id, three optional
 * strings, and three parameter lists, one each for ints, floats and strings. Optional scalars sit
 * in nullable backing fields, so getters fall back to "" or 0. The Specified and ShouldSerialize
 * members tell protobuf-net which fields to write. Lists are allocated with each row and filled in
 * place during deserialization, and undeclared fields are retained in each object's extension
 * store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message; each of the three header fields is optional and is written only when set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleEvents")]
    public class BattleEvents : IExtensible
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
            // Acts only on a mismatch. Setting it true on an unset object stores "", so version is
            // then written as empty text; setting it false on a set object nulls it.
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
        /// Readonly and changed only through its contents; deserializing into an existing object
        /// appends rows after those already present.
        /// </summary>
        private readonly List<BattleEventsRecord> _records = new List<BattleEventsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BattleEventsRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row message. The three parameter lists are separate fields, and nothing links their lengths
    /// or positions to one another.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleEventsRecord")]
    public class BattleEventsRecord : IExtensible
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
        /// Kept as free text and returned as "" when absent; typeSpecified tells a missing type
        /// from an empty one.
        /// </summary>
        private string _type;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type ?? ""; }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (string)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Same optional-string handling as type, under field 4.
        /// </summary>
        private string _expected_result;
        [ProtoMember(4, IsRequired = false, Name = @"expected_result", DataFormat = DataFormat.Default)]
        public string expected_result
        {
            get { return _expected_result ?? ""; }
            set { _expected_result = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool expected_resultSpecified
        {
            get { return _expected_result != null; }
            set { if (value == (_expected_result == null)) _expected_result = value ? this.expected_result : (string)null; }
        }
        private bool ShouldSerializeexpected_result() { return expected_resultSpecified; }
        private void Resetexpected_result() { expected_resultSpecified = false; }

        /// <summary>
        /// Field 5; only the text is stored here, and nothing in this class parses it.
        /// </summary>
        private string _failed_reason_dict;
        [ProtoMember(5, IsRequired = false, Name = @"failed_reason_dict", DataFormat = DataFormat.Default)]
        public string failed_reason_dict
        {
            get { return _failed_reason_dict ?? ""; }
            set { _failed_reason_dict = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool failed_reason_dictSpecified
        {
            get { return _failed_reason_dict != null; }
            set { if (value == (_failed_reason_dict == null)) _failed_reason_dict = value ? this.failed_reason_dict : (string)null; }
        }
        private bool ShouldSerializefailed_reason_dict() { return failed_reason_dictSpecified; }
        private void Resetfailed_reason_dict() { failed_reason_dictSpecified = false; }

        /// <summary>
        /// Unpacked repeated varints under field 6: each element carries its own tag, order is
        /// kept, and each negative value takes ten bytes.
        /// </summary>
        private readonly List<int> _int_params = new List<int>();
        [ProtoMember(6, Name = @"int_params", DataFormat = DataFormat.TwosComplement)]
        public List<int> int_params
        {
            get { return _int_params; }
        }

        /// <summary>
        /// FixedSize writes every element as a 4-byte float with its own one-byte field-7 tag, so a
        /// list of three floats takes 15 bytes.
        /// </summary>
        private readonly List<float> _float_params = new List<float>();
        [ProtoMember(7, Name = @"float_params", DataFormat = DataFormat.FixedSize)]
        public List<float> float_params
        {
            get { return _float_params; }
        }

        /// <summary>
        /// Each string is written length-prefixed under its own field-8 tag, in list order.
        /// </summary>
        private readonly List<string> _string_params = new List<string>();
        [ProtoMember(8, Name = @"string_params", DataFormat = DataFormat.Default)]
        public List<string> string_params
        {
            get { return _string_params; }
        }

        /// <summary>
        /// Created on first request when createIfMissing is true; holds the fields not declared on
        /// the row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so anything read into it is kept only as extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleEventsStruct")]
    public class BattleEventsStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
