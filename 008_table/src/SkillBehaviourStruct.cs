/*
 * Defines protobuf-net contracts for skill behaviour table data. The outer SkillBehaviourStruct
 * carries only an extension store. Its two nested classes, Reactions and Behaviours, share the
 * same shape: an optional motion_type string as field 1 and a repeated motion_id integer list as
 * field 2. The string uses a nullable backing field so its presence is tracked apart from its
 * content. The list is created once per instance and filled in place by the deserializer.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace table
{
    [Serializable, ProtoContract(Name = @"SkillBehaviourStruct")]
    public class SkillBehaviourStruct : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name = @"Reactions")]
        public class Reactions : IExtensible
        {
            private string _motion_type;
            [ProtoMember(1, IsRequired = false, Name = @"motion_type", DataFormat = DataFormat.Default)]
            public string motion_type
            {
                // An unset field reads as an empty string; check motion_typeSpecified to tell that
                // apart from an empty string that was stored on purpose.
                get { return _motion_type ?? ""; }
                set { _motion_type = value; }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool motion_typeSpecified
            {
                get { return _motion_type != null; }
                // Setting true on a null field stores the getter's empty string, and setting false
                // drops the value. A setting that matches the current state changes nothing.
                set { if (value == (_motion_type == null)) _motion_type = value ? this.motion_type : null; }
            }

            private bool ShouldSerializemotion_type()
            {
                return motion_typeSpecified;
            }

            private void Resetmotion_type()
            {
                motion_typeSpecified = false;
            }

            /// <summary>
            /// The list is readonly with no setter, so protobuf-net appends decoded elements to
            /// this existing list, and callers edit it in place rather than replacing it.
            /// </summary>
            private readonly List<int> _motion_id = new List<int>();
            /// <summary>
            /// Without IsPacked, each element is written as its own tagged varint, and an empty
            /// list writes nothing.
            /// </summary>
            [ProtoMember(2, Name = @"motion_id", DataFormat = DataFormat.TwosComplement)]
            public List<int> motion_id
            {
                get { return _motion_id; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        [Serializable, ProtoContract(Name = @"Behaviours")]
        public class Behaviours : IExtensible
        {
            private string _motion_type;
            [ProtoMember(1, IsRequired = false, Name = @"motion_type", DataFormat = DataFormat.Default)]
            public string motion_type
            {
                get { return _motion_type ?? ""; }
                set { _motion_type = value; }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool motion_typeSpecified
            {
                get { return _motion_type != null; }
                set { if (value == (_motion_type == null)) _motion_type = value ? this.motion_type : null; }
            }

            private bool ShouldSerializemotion_type()
            {
                return motion_typeSpecified;
            }

            private void Resetmotion_type()
            {
                motion_typeSpecified = false;
            }

            /// <summary>
            /// Same contract as Reactions.motion_id, but on a separate class, so the two types
            /// cannot be used in place of each other.
            /// </summary>
            private readonly List<int> _motion_id = new List<int>();
            [ProtoMember(2, Name = @"motion_id", DataFormat = DataFormat.TwosComplement)]
            public List<int> motion_id
            {
                get { return _motion_id; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
