/*
 * Protobuf message with no declared fields; any fields it receives are kept only in its extension
 * object.
 */
using ProtoBuf;
using System;

namespace table
{
  [Serializable, ProtoContract(Name="EquipPropertyRandRuleStruct")]
  public class EquipPropertyRandRuleStruct : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
