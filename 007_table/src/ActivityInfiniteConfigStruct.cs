using global::System;
using ProtoBuf;
using global::System.Collections.Generic;
namespace table
{
    [Serializable, ProtoContract(Name=@"ActivityInfiniteConfigStruct")]
    public class ActivityInfiniteConfigStruct : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true; it
        /// holds unmapped wire fields for this outer instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Diffs")]
        public class Diffs : global::ProtoBuf.IExtensible
        {
            private string _name;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                // An unset name reads as an empty string, so callers must check nameSpecified to
                // tell unset apart from a stored empty value.
                get { return _name ?? ""; }
                set { _name = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool nameSpecified
            {
                get { return _name != null; }
                // Acts only when the requested state differs from the current one: setting true
                // while unset stores the getter's empty string, and setting false clears it to
                // null; repeating the current state is a no-op.
                set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
            }
            /// <summary>
            /// protobuf-net finds these private methods by name, so renaming the property without
            /// renaming them would break conditional writing.
            /// </summary>
            private bool ShouldSerializename() { return nameSpecified; }
            private void Resetname() { nameSpecified = false; }

            private int? _score_factor;
            /// <summary>
            /// TwosComplement writes a plain varint, so a negative factor costs ten bytes on the
            /// wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score_factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score_factor
            {
                // An unset factor reads as 0, the same as an explicit 0; score_factorSpecified
                // distinguishes them.
                get { return _score_factor ?? default(int); }
                set { _score_factor = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool score_factorSpecified
            {
                get { return _score_factor != null; }
                // Turning the flag on while unset stores 0, because the getter returns
                // default(int); turning it off discards any stored value.
                set { if (value == (_score_factor == null)) _score_factor = value ? this.score_factor : (int?)null; }
            }
            private bool ShouldSerializescore_factor() { return score_factorSpecified; }
            private void Resetscore_factor() { score_factorSpecified = false; }

            private int? _score_award_id;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score_award_id
            {
                get { return _score_award_id ?? default(int); }
                set { _score_award_id = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool score_award_idSpecified
            {
                get { return _score_award_id != null; }
                // Same toggle rule as the other flags: true on an unset id stores 0.
                set { if (value == (_score_award_id == null)) _score_award_id = value ? this.score_award_id : (int?)null; }
            }
            private bool ShouldSerializescore_award_id() { return score_award_idSpecified; }
            private void Resetscore_award_id() { score_award_idSpecified = false; }

            private int? _level_require;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_require", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level_require
            {
                get { return _level_require ?? default(int); }
                set { _level_require = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool level_requireSpecified
            {
                get { return _level_require != null; }
                // Same toggle rule: true on an unset level stores 0, and false drops the value.
                set { if (value == (_level_require == null)) _level_require = value ? this.level_require : (int?)null; }
            }
            private bool ShouldSerializelevel_require() { return level_requireSpecified; }
            private void Resetlevel_require() { level_requireSpecified = false; }

            /// <summary>
            /// Readonly with no setter, so the list is never null and deserialization appends into
            /// it; an empty list writes nothing, which is why it has no Specified flag.
            /// </summary>
            private readonly List<int> _stages = new List<int>();
            [global::ProtoBuf.ProtoMember(5, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> stages
            {
                get { return _stages; }
            }

            private string _btn_name;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"btn_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string btn_name
            {
                get { return _btn_name ?? ""; }
                set { _btn_name = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool btn_nameSpecified
            {
                get { return _btn_name != null; }
                // Turning the flag on while unset stores an empty string taken from the getter.
                set { if (value == (_btn_name == null)) _btn_name = value ? this.btn_name : (string)null; }
            }
            private bool ShouldSerializebtn_name() { return btn_nameSpecified; }
            private void Resetbtn_name() { btn_nameSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Explicit implementation gives each Diffs its own extension store, separate from the
            /// enclosing object's store.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Delegates to the same lazy helper, using this outer instance's own extensionObject
        /// field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
