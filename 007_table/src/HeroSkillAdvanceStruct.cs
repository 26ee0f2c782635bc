/*
 * Declares a fieldless protobuf message whose only state is its extension store, which keeps any
 * decoded fields for re-encoding.
 */
using System;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroSkillAdvanceStruct")]
    public class HeroSkillAdvanceStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
