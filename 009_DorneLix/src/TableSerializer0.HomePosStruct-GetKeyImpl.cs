/*
 * Deserializes a HomePosStruct and maps types to serializer keys. Read stores every incoming field
 * as extension data, creating the instance lazily.
 */
using System;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Compiler;
using ProtoBuf.Meta;
using table;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
	{
		private static table.HomePosStruct Read(table.HomePosStruct value, ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if ((object)value == null)
				{
					table.HomePosStruct newInstance = new table.HomePosStruct();
					ProtoBuf.ProtoReader.NoteObject(newInstance, source);
					value = newInstance;
				}
				source.AppendExtensionData(value);
			}
			// An empty message still yields a new, noted instance rather than null.
			if ((object)value == null)
			{
				table.HomePosStruct newInstance2 = new table.HomePosStruct();
				ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
				value = newInstance2;
			}
			return value;
		}

		protected override int GetKeyImpl(System.Type type)
		{
			int result;
			if (knownTypes.TryGetValue(type, out result))
			{
				return result;
			}
			// Types absent from knownTypes report key -1.
			return -1;
		}
	}
	
}
