/*
 * Defines a protobuf-net message with six optional fields, numbered 1 to 6. Each value sits in a
 * nullable backing field, so a field that was never set differs from one holding 0 or an empty
 * string. The getters hide that difference, while the Specified properties and ShouldSerialize
 * methods expose it to the serializer. Fields with unknown numbers met while reading are kept in
 * an extension object rather than dropped.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"MonstersRecord")]
    public class MonstersRecord : IExtensible
    {
        /// <summary>
        /// Null means unset or reset; assigning record_key, even 0, makes it non-null and so marks
        /// it Specified.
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
            // Acts only when the flag would change: true on an unset field stores the getter
            // result (0 here), false clears it, and true on a stored 7 leaves the 7 alone.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset methods by member name, so this pair
        /// decides whether field 1 is written and clears it back to unset.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // An unset name reads as an empty string, yet nameSpecified stays false until a value,
            // even an empty one, is assigned.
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

        private int? _reference;
        [ProtoMember(4, IsRequired = false, Name = @"reference", DataFormat = DataFormat.TwosComplement)]
        public int reference
        {
            get { return _reference ?? default(int); }
            set { _reference = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool referenceSpecified
        {
            get { return _reference != null; }
            set { if (value == (_reference == null)) _reference = value ? this.reference : (int?)null; }
        }
        private bool ShouldSerializereference() { return referenceSpecified; }
        private void Resetreference() { referenceSpecified = false; }

        private int? _is_boss;
        [ProtoMember(5, IsRequired = false, Name = @"is_boss", DataFormat = DataFormat.TwosComplement)]
        public int is_boss
        {
            get { return _is_boss ?? default(int); }
            set { _is_boss = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool is_bossSpecified
        {
            get { return _is_boss != null; }
            set { if (value == (_is_boss == null)) _is_boss = value ? this.is_boss : (int?)null; }
        }
        private bool ShouldSerializeis_boss() { return is_bossSpecified; }
        private void Resetis_boss() { is_bossSpecified = false; }

        private int? _event_bubble;
        [ProtoMember(6, IsRequired = false, Name = @"event_bubble", DataFormat = DataFormat.TwosComplement)]
        public int event_bubble
        {
            get { return _event_bubble ?? default(int); }
            set { _event_bubble = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool event_bubbleSpecified
        {
            get { return _event_bubble != null; }
            set { if (value == (_event_bubble == null)) _event_bubble = value ? this.event_bubble : (int?)null; }
        }
        private bool ShouldSerializeevent_bubble() { return event_bubbleSpecified; }
        private void Resetevent_bubble() { event_bubbleSpecified = false; }

        /// <summary>
        /// Created only on demand by Extensible.GetExtensionObject when createIfMissing is true; it
        /// holds fields whose numbers this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
