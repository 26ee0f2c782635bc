/*
 * Describes an infinite stage as a protocol buffer message: two optional integers around a
 * repeated list of nested data records. Each record holds spawn_points values, an optional count
 * and an optional name. Optional scalars live in nullable fields whose Specified flags decide
 * whether a field is written, through ShouldSerialize methods the serializer looks up by name. The
 * lists are read-only properties over lists created with the object, so deserialization appends
 * into them and callers fill them with Add rather than by assignment. Unknown fields read from the
 * wire are kept per instance and written back out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telrelor
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WidgetInfiniteStage")]
    public class WidgetInfiniteStage : global::ProtoBuf.IExtensible
    {
        private int? _attrs_table_id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrs_table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrs_table_id
        {
            // TwosComplement encodes a plain varint, so a negative attrs_table_id such as -1 takes
            // ten bytes on the wire. An unset value reads as 0.
            get { return _attrs_table_id ?? default(int); }
            set { _attrs_table_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrs_table_idSpecified
        {
            get { return _attrs_table_id != null; }
            // Setting the flag true on an unset id stores 0, and setting it false clears any
            // value. A request that matches the current state does nothing.
            set { if (value == (_attrs_table_id == null)) _attrs_table_id = value ? attrs_table_id : (int?)null; }
        }

        private bool ShouldSerializeattrs_table_id() => attrs_table_idSpecified;

        private void Resetattrs_table_id() => attrs_table_idSpecified = false;

        /// <summary>
        /// The list is never null and cannot be replaced. An empty list writes nothing for tag 2,
        /// so empty and absent look the same after a round trip. Each element is written as its own
        /// length-delimited record, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InfiniteStageData> _datas = new global::System.Collections.Generic.List<InfiniteStageData>();

        [global::ProtoBuf.ProtoMember(2, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InfiniteStageData> datas => _datas;

        /// <summary>
        /// stage_type sits at tag 3, after the list. Tag numbers, not declaration order, fix the
        /// wire layout.
        /// </summary>
        private int? _stage_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_type
        {
            get { return _stage_type ?? default(int); }
            set { _stage_type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_typeSpecified
        {
            get { return _stage_type != null; }
            set { if (value == (_stage_type == null)) _stage_type = value ? stage_type : (int?)null; }
        }
        private bool ShouldSerializestage_type() => stage_typeSpecified;
        private void Resetstage_type() => stage_typeSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InfiniteStageData")]
        public class InfiniteStageData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Without IsPacked, each integer is written with its own tag and varint. Order and
            /// duplicate values are kept as given.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _spawn_points = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(1, Name = @"spawn_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> spawn_points => _spawn_points;

            /// <summary>
            /// active_count is not tied to spawn_points.Count, and nothing here keeps the two
            /// consistent.
            /// </summary>
            private int? _active_count;

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"active_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int active_count
            {
                get { return _active_count ?? default(int); }
                set { _active_count = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool active_countSpecified
            {
                get { return _active_count != null; }
                set { if (value == (_active_count == null)) _active_count = value ? active_count : (int?)null; }
            }

            private bool ShouldSerializeactive_count() => active_countSpecified;

            private void Resetactive_count() => active_countSpecified = false;

            private string _name;

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                // An absent name reads as an empty string, so name == "" cannot tell absent from
                // an explicitly empty name; nameSpecified can.
                get { return _name ?? ""; }
                set { _name = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool nameSpecified
            {
                get { return _name != null; }
                // Turning nameSpecified on for an absent name stores "", which is then written as
                // a zero-length string. Turning it off nulls the field.
                set { if (value == (_name == null)) _name = value ? name : (string)null; }
            }

            private bool ShouldSerializename() => nameSpecified;

            private void Resetname() => nameSpecified = false;

            /// <summary>
            /// Each data record keeps its own unknown-field store, apart from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
