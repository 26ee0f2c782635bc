/*
 * Defines protobuf-net contracts for a table type whose only content is the nested Award record of
 * three optional integers, type, id and cnt, as field numbers 1 to 3. Each field keeps a nullable
 * backing value so the serializer can tell a field that was never set from one set to zero. The
 * public getter turns null into 0, the Specified flag reports whether a value is present, and the
 * private ShouldSerialize and Reset members let the serializer skip or clear fields that are
 * absent.
 */
using System;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"SignAwardRoyalStruct")]
    public class SignAwardRoyalStruct : IExtensible
    {
        /// <summary>
        /// Holds wire fields that match no ProtoMember here, so protobuf-net can carry them through
        /// a read and write unchanged.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name = @"Award")]
        public class Award : IExtensible
        {
            private int? _type;
            /// <summary>
            /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the
            /// wire.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                get { return _type ?? default(int); }
                set { _type = value; }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Acts only when the flag changes state. Setting it true on an unset field stores
                // the current getter result, 0, and setting it false clears the value. For
                // example, with _type = 5, setting true leaves 5 untouched.
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }

            private bool ShouldSerializetype()
            {
                return typeSpecified;
            }

            private void Resettype()
            {
                typeSpecified = false;
            }

            private int? _id;
            [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }

            private bool ShouldSerializeid()
            {
                return idSpecified;
            }

            private void Resetid()
            {
                idSpecified = false;
            }

            private int? _cnt;
            [ProtoMember(3, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
            public int cnt
            {
                get { return _cnt ?? default(int); }
                set { _cnt = value; }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool cntSpecified
            {
                get { return _cnt != null; }
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }

            private bool ShouldSerializecnt()
            {
                return cntSpecified;
            }

            private void Resetcnt()
            {
                cntSpecified = false;
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
