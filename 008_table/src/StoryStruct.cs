/*
 * Declares a field-less protobuf-net contract. Every field in parsed data goes into the lazily
 * created extension object instead of typed properties.
 */
namespace table
{
	using System;
	using ProtoBuf;
	using DataFormat = ProtoBuf.DataFormat;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryStruct")]
	public class StoryStruct : global::ProtoBuf.IExtensible
	{
		public StoryStruct() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
