/*
 * A protobuf-net message with no declared fields: anything read into it lands in the lazily
 * created extension object and can be written back from there.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawEquipPkgStruct")]
    public class DrawEquipPkgStruct : global::ProtoBuf.IExtensible
    {
        public DrawEquipPkgStruct() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
