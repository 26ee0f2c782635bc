/*
 * Protobuf-net message with no declared fields; its only state is the lazily created extension
 * object, which keeps any fields read that the class does not define.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransitionStruct")]
	public partial class TransitionStruct : global::ProtoBuf.IExtensible
	{
		
		public TransitionStruct() {}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
	}
	
}
