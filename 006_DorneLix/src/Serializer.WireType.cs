namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// The wire types under the names the Write methods use. protobuf-net calls the varint
        /// wire type Variant; these files also call it Varint.
        /// </summary>
        private static class WireType
        {
            public const global::ProtoBuf.WireType Varint = global::ProtoBuf.WireType.Variant;
            public const global::ProtoBuf.WireType Variant = global::ProtoBuf.WireType.Variant;
            public const global::ProtoBuf.WireType Fixed32 = global::ProtoBuf.WireType.Fixed32;
            public const global::ProtoBuf.WireType String = global::ProtoBuf.WireType.String;
        }
    }
}
