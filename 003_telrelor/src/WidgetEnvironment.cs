/*
 * Holds camera and fog settings as a protocol buffer message. The outer message carries two
 * optional sub-messages, and each of those holds optional floats. Every scalar sits in a nullable
 * field, so a value that was never set can be told apart from an explicit 0. The Specified flag,
 * ShouldSerialize and Reset members expose that presence to protobuf-net, which writes a field
 * only when its flag is true. Unknown fields met while reading are kept in a per-instance
 * extension store and written back when the object is serialized again.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telrelor
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WidgetEnvironment")]
    public class WidgetEnvironment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null camera means tag 1 is absent and nothing is written for it. Unlike the scalars,
        /// there is no Specified flag, so the reference itself carries presence.
        /// </summary>
        private WidgetEnvironment.Camera _camera;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"camera", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WidgetEnvironment.Camera camera
        {
            get { return _camera; }
            set { _camera = value; }
        }
        private WidgetEnvironment.Fog _fog;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WidgetEnvironment.Fog fog
        {
            get { return _fog; }
            set { _fog = value; }
        }
        /// <summary>
        /// Store for fields whose tags this class does not declare. It stays null until the
        /// serializer asks for it to be created, which lets unknown fields survive a read and write
        /// cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false, the call hands back the current store, possibly null. With
        /// true, it first allocates one into the field by reference.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Camera")]
        public class Camera : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The tag numbers in the ProtoMember attributes define the wire format, and
            /// renumbering a field makes existing data decode into the wrong member. FixedSize
            /// writes each float as four bytes.
            /// </summary>
            private float? _angle;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float angle
            {
                // Unset reads as 0f, so callers that must tell 0 from absent have to check
                // angleSpecified.
                get { return _angle ?? default(float); }
                set { _angle = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool angleSpecified
            {
                get { return _angle != null; }
                // Acts only when the request changes state. If value is true and _angle is null,
                // it stores the current getter result, 0f. If value is false and a value is
                // stored, it clears it. Example: after angle = 2.5f, setting angleSpecified = true
                // keeps 2.5f; setting angleSpecified = false then nulls it, and angle reads 0f
                // again.
                set { if (value == (_angle == null)) _angle = value ? angle : (float?)null; }
            }
            /// <summary>
            /// protobuf-net finds this method by name and skips tag 1 when it returns false. An
            /// explicit angle = 0 is therefore still written, while a never-set angle is not.
            /// </summary>
            private bool ShouldSerializeangle() => angleSpecified;
            /// <summary>
            /// Returns angle to absent through the flag setter; it is also located by name.
            /// </summary>
            private void Resetangle() => angleSpecified = false;

            /// <summary>
            /// pitch, fov and distance repeat the presence pattern of angle under tags 2, 3 and 4.
            /// </summary>
            private float? _pitch;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pitch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float pitch
            {
                get { return _pitch ?? default(float); }
                set { _pitch = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool pitchSpecified
            {
                get { return _pitch != null; }
                set { if (value == (_pitch == null)) _pitch = value ? pitch : (float?)null; }
            }
            private bool ShouldSerializepitch() => pitchSpecified;
            private void Resetpitch() => pitchSpecified = false;

            private float? _fov;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fov", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float fov
            {
                get { return _fov ?? default(float); }
                set { _fov = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool fovSpecified
            {
                get { return _fov != null; }
                set { if (value == (_fov == null)) _fov = value ? fov : (float?)null; }
            }
            private bool ShouldSerializefov() => fovSpecified;
            private void Resetfov() => fovSpecified = false;

            private float? _distance;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float distance
            {
                get { return _distance ?? default(float); }
                set { _distance = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool distanceSpecified
            {
                get { return _distance != null; }
                set { if (value == (_distance == null)) _distance = value ? distance : (float?)null; }
            }
            private bool ShouldSerializedistance() => distanceSpecified;
            private void Resetdistance() => distanceSpecified = false;

            /// <summary>
            /// Camera keeps its own unknown-field store, separate from the outer message's, so
            /// unknown fields inside the camera sub-message stay with it.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Fog")]
        public class Fog : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Both fog distances are independent optional floats. Nothing here checks that
            /// start_distance is below end_distance, and either may be absent while the other is
            /// set.
            /// </summary>
            private float? _start_distance;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"start_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float start_distance
            {
                get { return _start_distance ?? default(float); }
                set { _start_distance = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool start_distanceSpecified
            {
                get { return _start_distance != null; }
                // Turning the flag on for an unset start_distance stores 0f, and turning it off
                // discards any stored value.
                set { if (value == (_start_distance == null)) _start_distance = value ? start_distance : (float?)null; }
            }
            private bool ShouldSerializestart_distance() => start_distanceSpecified;
            private void Resetstart_distance() => start_distanceSpecified = false;

            private float? _end_distance;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"end_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float end_distance
            {
                get { return _end_distance ?? default(float); }
                set { _end_distance = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool end_distanceSpecified
            {
                get { return _end_distance != null; }
                set { if (value == (_end_distance == null)) _end_distance = value ? end_distance : (float?)null; }
            }
            private bool ShouldSerializeend_distance() => end_distanceSpecified;
            private void Resetend_distance() => end_distanceSpecified = false;

            /// <summary>
            /// Fog holds its own unknown-field store, apart from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
