/*
 * Message classes for an attach-point tree: an AttachpointsConfig holds Prefabs, and each Prefab
 * holds a prefix and a list of Points. Each Point carries two strings, three V3 vectors and a bone
 * flag. The ProtoMember numbers here match the field numbers the Serializer reads and writes.
 * Scalar members pair with a Specified flag that the serializer checks before writing and sets
 * after reading; lists and V3 members have no flag. Each class keeps unknown fields in an
 * extension object created on demand.
 */
using System.Collections.Generic;

namespace proto
{
    [ProtoBuf.ProtoContract(Name=@"AttachpointsConfig")]
    public sealed partial class AttachpointsConfig : ProtoBuf.IExtensible
    {
        public AttachpointsConfig() {}
        
        /// <summary>
        /// The list is readonly and created up front, so prefabs is never null on a constructed
        /// object; callers can add or remove items but cannot replace the list.
        /// </summary>
        private readonly List<proto.AttachpointsConfig.Prefab> _prefabs = new List<proto.AttachpointsConfig.Prefab>();
        [ProtoBuf.ProtoMember(1, Name=@"prefabs", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<proto.AttachpointsConfig.Prefab> prefabs
        {
            get { return _prefabs; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit IExtensible member; the store for unknown fields is created only
        /// when createIfMissing is true, otherwise the field can stay null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    

        [ProtoBuf.ProtoContract(Name=@"Point")]
        public sealed partial class Point : ProtoBuf.IExtensible
        {
            public Point() {}
            
            private string _name;
            /// <summary>
            /// DefaultValue("") describes the default, but the field itself starts null. Whether
            /// name is sent depends on nameSpecified and on name being non-null.
            /// </summary>
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            /// <summary>
            /// The reader sets this flag whenever field 1 is read, and the writer checks it.
            /// Clearing it drops name from the output even while name holds text.
            /// </summary>
            private bool _nameSpecified;
            [System.ComponentModel.DefaultValue(false)]
            public bool nameSpecified
            {
                get { return _nameSpecified; }
                set { _nameSpecified = value; }
            }
            private string _point_path;
            [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point_path", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue("")]
            public string point_path
            {
                get { return _point_path; }
                set { _point_path = value; }
            }
            private bool _point_pathSpecified;
            [System.ComponentModel.DefaultValue(false)]
            public bool point_pathSpecified
            {
                get { return _point_pathSpecified; }
                set { _point_pathSpecified = value; }
            }
            /// <summary>
            /// pos has no Specified flag: it is sent exactly when it is non-null, so setting it to
            /// null removes field 3.
            /// </summary>
            private proto.V3 _pos;
            [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue(null)]
            public proto.V3 pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private proto.V3 _rot;
            [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rot", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue(null)]
            public proto.V3 rot
            {
                get { return _rot; }
                set { _rot = value; }
            }
            private proto.V3 _scl;
            [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scl", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue(null)]
            public proto.V3 scl
            {
                get { return _scl; }
                set { _scl = value; }
            }
            /// <summary>
            /// When is_boneSpecified is false, is_bone is not written even if it is true.
            /// </summary>
            private bool _is_bone;
            [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_bone", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue(false)]
            public bool is_bone
            {
                get { return _is_bone; }
                set { _is_bone = value; }
            }
            private bool _is_boneSpecified;
            [System.ComponentModel.DefaultValue(false)]
            public bool is_boneSpecified
            {
                get { return _is_boneSpecified; }
                set { _is_boneSpecified = value; }
            }

            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
    
        }
        
        [ProtoBuf.ProtoContract(Name=@"Prefab")]
        public sealed partial class Prefab : ProtoBuf.IExtensible
        {
            public Prefab() {}
            
            private string _prefix;
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prefix", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue("")]
            public string prefix
            {
                get { return _prefix; }
                set { _prefix = value; }
            }
            private bool _prefixSpecified;
            [System.ComponentModel.DefaultValue(false)]
            public bool prefixSpecified
            {
                get { return _prefixSpecified; }
                set { _prefixSpecified = value; }
            }
            /// <summary>
            /// The list is readonly like prefabs; points read from the wire are appended to it.
            /// </summary>
            private readonly List<proto.AttachpointsConfig.Point> _points = new List<proto.AttachpointsConfig.Point>();
            [ProtoBuf.ProtoMember(2, Name=@"points", DataFormat = ProtoBuf.DataFormat.Default)]
            public List<proto.AttachpointsConfig.Point> points
            {
                get { return _points; }
            }

            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
    
        }

    }

}
