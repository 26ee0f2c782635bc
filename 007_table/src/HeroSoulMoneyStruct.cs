/*
 * Empty protobuf contract: every tag read is kept in the extension object and written back on
 * serialisation.
 */
using System;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroSoulMoneyStruct")]
    public class HeroSoulMoneyStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
