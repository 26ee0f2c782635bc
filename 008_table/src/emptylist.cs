/*
 * A protobuf-net message with no declared fields; anything read into it survives only as extension
 * data.
 */
using System;
using ProtoBuf;

namespace empty
{
    [Serializable, ProtoContract(Name = @"emptylist")]
    public class emptylist : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
