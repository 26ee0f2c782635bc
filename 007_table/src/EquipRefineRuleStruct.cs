/*
 * Empty protobuf message type whose only state is the extension object, which holds any fields
 * that arrive when it is read.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;

namespace table
{
  [Serializable, ProtoContract(Name=@"EquipRefineRuleStruct")]
  public class EquipRefineRuleStruct : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
}
