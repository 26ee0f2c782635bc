/*
 * Defines protobuf-net contract classes for a ranged weapon processor table entry. The outer class
 * carries no fields of its own, only extension storage. The nested Processor holds an optional
 * string type (field 1) and a repeated int list of parameters (field 2). For type, the nullable
 * backing field, the typeSpecified flag and the ShouldSerializetype/Resettype pair work together
 * so the serializer writes type only when it was set.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace table
{
    [Serializable, ProtoContract(Name=@"RangedWeaponProcessorStruct")]
    public class RangedWeaponProcessorStruct : IExtensible
    {
        private IExtension extensionObject;
    
    
        [Serializable, ProtoContract(Name=@"Processor")]
        public class Processor : IExtensible
        {
    
            private string _type;
            
            /// <summary>
            /// Readonly, and the property has no setter, so the list is never null and
            /// deserialization adds items to this same instance.
            /// </summary>
            private readonly List<int> _processor_params = new List<int>();
            
            private IExtension extensionObject;
    
            [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.Default)]
            public string type
            {
                // Unset reads as an empty string, so check typeSpecified to tell unset from an
                // explicitly stored empty value.
                get { return _type ?? ""; }
                set { _type = value; }
            }
            [XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Acts only when the flag would change: true on an unset field stores this.type
                // (empty string), and false sets the field back to null.
                set { if (value == (_type == null)) _type = value ? this.type : (string)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }
            
            [ProtoMember(2, Name=@"processor_params", DataFormat = DataFormat.TwosComplement)]
            public List<int> processor_params
            {
                get { return _processor_params; }
            }
    
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // Keeps fields the contract does not declare, creating the storage only when
                // createIfMissing is true.
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
