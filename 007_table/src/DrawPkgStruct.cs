/*
 * A protobuf-net message with no declared fields. Any fields that are read are kept in the lazily
 * created extension object and written back unchanged.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawPkgStruct")]
    public class DrawPkgStruct : global::ProtoBuf.IExtensible
    {
        public DrawPkgStruct() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
