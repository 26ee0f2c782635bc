/*
 * Declares two protobuf-net message types: a record whose only field is an optional integer key,
 * and a struct with no fields. Both keep wire fields they do not declare in a lazily created
 * extension object, so those fields survive a read-write round trip.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"EquipPropertyGetRuleRecord")]
    public class EquipPropertyGetRuleRecord : IExtensible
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
            // Setting true on an absent key stores 0. Setting false clears it. A request that
            // matches the current state changes nothing.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no members of its own; it only holds unknown fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipPropertyGetRuleStruct")]
    public class EquipPropertyGetRuleStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
