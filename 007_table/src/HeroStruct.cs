/*
 * Defines protobuf-net message classes: an outer message with no fields of its own, and a nested
 * message with two optional integers, id (field 1) and cnt (field 2). Each optional value is held
 * as a nullable int so that "never set" can be told apart from zero. The Specified properties and
 * the ShouldSerialize/Reset methods expose that state to the serializer. Each class also keeps its
 * own extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;
using table;

namespace table
{
    [System.Serializable, ProtoContract(Name = @"HeroStruct")]
    public class HeroStruct : IExtensible
    {
        public HeroStruct() {}
        
        [System.Serializable,ProtoContract(Name = @"Common_frag")]
        public class Common_frag : IExtensible
        {
            public Common_frag() {}
            
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                // An unset id reads as 0, so check idSpecified to tell absence from an explicit
                // zero.
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [XmlIgnore,Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                // Acts only when the requested state differs from the current one. Setting true on
                // an unset field stores 0 via this.id, and setting false clears the stored value.
                set { if (value == (_id==null)) _id = value ? this.id : (int?)null; }
            }
            /// <summary>
            /// Lets protobuf-net skip field 1 when it is unset.
            /// </summary>
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }
            
            private int? _cnt;
            [ProtoMember(2, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
            public int cnt
            {
                get { return _cnt ?? default(int); }
                set { _cnt = value; }
            }
            [XmlIgnore,Browsable(false)]
            public bool cntSpecified
            {
                get { return _cnt != null; }
                // Same pattern as idSpecified, applied to cnt.
                set { if (value == (_cnt==null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }
            
            private IExtension extensionObject;
            /// <summary>
            /// Holds fields that have no matching member. Extensible creates this store only when
            /// createIfMissing is true.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// The outer class keeps an extension store separate from the nested class's store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
