/*
 * Defines one row type for an ActivityInfinite table, with optional record_key and id plus a
 * repeated diffs field. Scalars follow the nullable-with-Specified pattern, so reading record_key
 * or id returns 0 when absent. The Specified flags and ShouldSerialize methods decide what is
 * written. Unknown fields are carried through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"ActivityInfiniteConfigRecord")]
    public class ActivityInfiniteConfigRecord : IExtensible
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
        /// Field 3 holds ActivityInfiniteConfigStruct.Diffs entries, each written as a
        /// length-delimited sub-message in list order. The list is created once and only appended
        /// to during deserialization, so reusing an instance accumulates entries.
        /// </summary>
        private readonly List<ActivityInfiniteConfigStruct.Diffs> _diffs = new List<ActivityInfiniteConfigStruct.Diffs>();
        [ProtoMember(3, Name = @"diffs", DataFormat = DataFormat.Default)]
        public List<ActivityInfiniteConfigStruct.Diffs> diffs
        {
            get { return _diffs; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
