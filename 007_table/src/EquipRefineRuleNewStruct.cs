/*
 * Wraps two nested protobuf-net message types used by EquipRefineRuleNewRecord's lists: Materials,
 * with three optional ints, and Attr_inc, with one optional int and two optional floats. Apart
 * from an extension store the outer class has no fields, so it serves as a container for the
 * nested contracts. Each nested field uses the same presence pattern as the row: a nullable
 * backing field, a getter that falls back to 0, a Specified toggle, and a ShouldSerialize hook
 * that protobuf-net reads by name.
 */
using System;
using ProtoBuf;
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleNewStruct")]
    public partial class EquipRefineRuleNewStruct : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Keeps any tags read for the outer message that this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Materials")]
        public partial class Materials : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Tags restart at 1 inside each nested message because each one is encoded as its own
            /// length-delimited sub-message, so they do not clash with the row's tags.
            /// </summary>
            private int? _type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Setting true on an unset type stores 0, and setting false on a set one clears
                // it; other calls have no effect.
                set { if (value == (_type==null)) _type = value ? this.type : (int?)null; }
            }
            /// <summary>
            /// Returning false keeps tag 1 out of the entry, so a reader sees the field as absent
            /// rather than as 0, but only when it was never set.
            /// </summary>
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            private int? _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id==null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            /// <summary>
            /// cnt reads as 0 both when absent and when set to 0; check cntSpecified to tell the
            /// two apart.
            /// </summary>
            private int? _cnt;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int cnt
            {
                get { return _cnt ?? default(int); }
                set { _cnt = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool cntSpecified
            {
                get { return _cnt != null; }
                set { if (value == (_cnt==null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            /// <summary>
            /// Each Materials entry has its own store, so unknown fields are kept per list item.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attr_inc")]
        public partial class Attr_inc : global::ProtoBuf.IExtensible
        {
            private int? _type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                set { if (value == (_type==null)) _type = value ? this.type : (int?)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            private float? _value;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float value
            {
                get { return _value ?? default(float); }
                set { _value = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Here the bare value is the bool argument of this setter, while this.value
                // reaches the float property, which is why the qualifier is needed.
                set { if (value == (_value==null)) _value = value ? this.value : (float?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private float? _scale;
            /// <summary>
            /// FixedSize writes scale as four bytes. An absent scale reads as 0f, not 1, and only
            /// scaleSpecified shows that it was missing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float scale
            {
                get { return _scale ?? default(float); }
                set { _scale = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool scaleSpecified
            {
                get { return _scale != null; }
                set { if (value == (_scale==null)) _scale = value ? this.scale : (float?)null; }
            }
            private bool ShouldSerializescale() { return scaleSpecified; }
            private void Resetscale() { scaleSpecified = false; }

            /// <summary>
            /// Per-entry store for tags this contract does not declare.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
