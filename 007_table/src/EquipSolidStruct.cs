/*
 * Declares an empty protobuf-net message type whose only member is an extension store, so any
 * fields it receives are kept as unknown data and written back.
 */
using System;
using ProtoBuf;

namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidStruct")]
    public partial class EquipSolidStruct : global::ProtoBuf.IExtensible
    {
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
