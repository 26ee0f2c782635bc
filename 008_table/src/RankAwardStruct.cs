/*
 * Defines protobuf-net contract classes for a rank award table. The outer class holds only
 * extension storage. The nested Award carries three optional integers, type, id and num (fields 1
 * to 3). Each is kept in a nullable backing field, so an absent field stays distinct from an
 * explicit 0. Its Specified property, ShouldSerialize method and Reset method all read or clear
 * that same field, and the serializer uses them to decide whether to write it.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace table
{
    [Serializable, ProtoContract(Name=@"RankAwardStruct")]
    public class RankAwardStruct : IExtensible
    {
        private IExtension extensionObject;
    

        [Serializable, ProtoContract(Name=@"Award")]
        public class Award : IExtensible
        {
    
            /// <summary>
            /// Null means the field was never set or was not in the input, and such a field is left
            /// out when serializing.
            /// </summary>
            private int? _type;
            private int? _id;
            private int? _num;
            private IExtension extensionObject;
    
            [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                // Unset reads as 0, so a stored 0 and a missing value look the same here;
                // typeSpecified tells them apart.
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Changes the field only when the flag differs from its state: setting true while
                // _type is null stores 0, so type is then written as 0, and setting false clears
                // it to null.
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            /// <summary>
            /// protobuf-net finds these by their name pattern; Resettype clears the field through
            /// typeSpecified.
            /// </summary>
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }
            
            [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                // Works like typeSpecified: true on an unset id stores 0, and false drops the
                // value.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }
            
            [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
            public int num
            {
                get { return _num ?? default(int); }
                set { _num = value; }
            }
            [XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool numSpecified
            {
                get { return _num != null; }
                // Works like typeSpecified: true on an unset num stores 0, and false drops the
                // value.
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }
    
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // Keeps unknown fields of each Award in its own extension object.
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extension storage of the outer struct, separate from the storage of any Award.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
