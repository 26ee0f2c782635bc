/*
 * Declares a protobuf-net message with no fields of its own. Its extension object keeps any fields
 * found in incoming data, so they survive a read followed by a write.
 */
namespace table
{
	using System;
	using ProtoBuf;
	using DataFormat = ProtoBuf.DataFormat;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreRefreshStruct")]
	public class StoreRefreshStruct : global::ProtoBuf.IExtensible
	{
		public StoreRefreshStruct() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
