/*
 * A field-less protobuf-net message: every incoming field goes to the extension object, created on
 * demand, so none is dropped when it is written again.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawHeroStruct")]
    public class DrawHeroStruct : global::ProtoBuf.IExtensible
    {
        public DrawHeroStruct() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
