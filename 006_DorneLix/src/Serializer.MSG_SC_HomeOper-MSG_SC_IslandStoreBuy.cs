/*
 * Converts several server-to-client protobuf messages to and from the wire for the Serializer type
 * model, with one static Read or Write overload per message type. Each Write rejects derived
 * runtime types, emits scalar fields only when their Specified flag is set and repeated fields
 * only when the list is non-null, then re-emits any preserved unknown fields. Each Read loops over
 * field headers until the reader reports none remain, creating the instance on first need,
 * range-checking enum values and diverting unrecognised fields into extension data. Nested
 * messages are bracketed by StartSubItem/EndSubItem around a recursive Read or Write call on the
 * same reader or writer, so the calls must stay paired.
 */
#pragma warning disable CS0108, CS1591, CS8616
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a MSG_SC_HomeOper; passing null creates a fresh object, while passing an
        /// existing instance merges the decoded fields into it and returns that same object.
        /// </summary>
        private static proto.MSG_SC_HomeOper Read(proto.MSG_SC_HomeOper instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop; each case ends in continue so the next header is read.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The instance is created lazily inside every case, so whichever field
                        // arrives first allocates it and registers it with the reader through
                        // NoteObject.
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeOper()), source);
                        var ret = source.ReadInt32();
                        // Only values from -1 to 10 are accepted as an ErrorCode; for example 11
                        // or -2 raises an enum exception here instead of storing an unnamed value.
                        if (ret < -1 || ret > 10) source.ThrowEnumException(typeof(proto.ErrorCode), ret);
                        instance.ret = (proto.ErrorCode) ret;
                        // Setting the Specified flag records that the field was present, which is
                        // what a matching Write tests before emitting it again.
                        instance.retSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeOper()), source);
                        instance.home_guid = source.ReadUInt64();
                        instance.home_guidSpecified = true;
                        continue;
                    case 3:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeOper()), source);
                        var type = source.ReadInt32();
                        // HomeOperType accepts 0 to 3 here, so 4 or any negative value throws
                        // before the cast.
                        if (type < 0 || type > 3) source.ThrowEnumException(typeof(proto.HomeOperType), type);
                        instance.type = (proto.HomeOperType) type;
                        instance.typeSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeOper()), source);
                        // Fields with numbers this message does not know are kept as extension
                        // data rather than discarded, so they can be written back out unchanged.
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            // An empty message has no field headers and never enters the loop, so this still
            // returns a new, registered object rather than null.
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeOper()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_SC_HomeRandList as two repeated nested-message fields, 1 for users and 2
        /// for friends, each item written as its own length-delimited entry.
        /// </summary>
        private static void Write(proto.MSG_SC_HomeRandList instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance throws instead of being written
            // with this type's layout.
            if (instance.GetType() != typeof(proto.MSG_SC_HomeRandList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeRandList), instance.GetType());
            if(instance.users != null)
              foreach (var item in instance.users)
              {
                // Each list item gets its own header with wire type String, the protobuf
                // length-delimited form, so a list of three users yields three separate field-1
                // entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-prefixed block for the nested message and
                // EndSubItem closes it with the token; the recursive Write must run between the
                // two.
                var token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
            if(instance.friends != null)
              foreach (var item in instance.friends)
              {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
            // Appending the extension data last re-emits the unknown fields a Read preserved on
            // this instance.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_SC_HomeRandList; each repeated field is gathered in an inner loop that
        /// consumes consecutive entries of the same field number.
        /// </summary>
        private static proto.MSG_SC_HomeRandList Read(proto.MSG_SC_HomeRandList instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeRandList()), source);
                        // A list that is already present on the instance is reused, so reading
                        // into an existing object adds to its entries rather than replacing them.
                        var users = instance.users ?? new System.Collections.Generic.List<proto.BasicUserInfo>();
                        {
                            var __fieldNumber = source.FieldNumber;
                            // The do-while reads one nested entry, then TryReadFieldHeader
                            // consumes the next header only if it carries the same field number;
                            // any other header is left for the outer switch.
                            do
                            {
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // A null instance is passed so the nested Read builds a new
                                // BasicUserInfo, decoding only within the bounds opened by
                                // StartSubItem.
                                var user = Read((proto.BasicUserInfo) null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                users.Add(user);
                            }
                            while (source.TryReadFieldHeader(__fieldNumber));
                        }
                        continue;
                    case 2:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeRandList()), source);
                        // Same pattern as field 1, but the entries are decoded as
                        // HomeBasicUserInfo.
                        var friends = instance.friends ?? new System.Collections.Generic.List<proto.HomeBasicUserInfo>();
                        {
                            var __fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                var friend = Read((proto.HomeBasicUserInfo) null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                friends.Add(friend);
                            }
                            while (source.TryReadFieldHeader(__fieldNumber));
                        }
                        continue;
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeRandList()), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeRandList()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_SC_HomeStoreBuy, whose only known field is the ret error code in field 1.
        /// </summary>
        private static void Write(proto.MSG_SC_HomeStoreBuy instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_HomeStoreBuy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeStoreBuy), instance.GetType());
            // When retSpecified is false nothing is written for field 1, so an unset result leaves
            // the field absent from the output.
            if (instance.retSpecified)
            {
                var val = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // The header is written before the range check, so a value outside -1 to 10 raises
                // the enum exception after field 1's header is already in the output.
                if ((int) val >= -1 && (int) val <= 10) ProtoBuf.ProtoWriter.WriteInt32((int) val, dest);
                else ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) val);
              }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_SC_HomeStoreBuy using the same ErrorCode range check as the other ret
        /// fields.
        /// </summary>
        private static proto.MSG_SC_HomeStoreBuy Read(proto.MSG_SC_HomeStoreBuy instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeStoreBuy()), source);
                        var ret = source.ReadInt32();
                        if (ret < -1 || ret > 10) source.ThrowEnumException(typeof(proto.ErrorCode), ret);
                        instance.ret = (proto.ErrorCode) ret;
                        instance.retSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeStoreBuy()), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeStoreBuy()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_SC_HomeStoreRefresh the same way as the store-buy result: an optional
        /// ErrorCode in field 1 followed by extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_HomeStoreRefresh instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_HomeStoreRefresh)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeStoreRefresh), instance.GetType());
            if (instance.retSpecified)
            {
                var val = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                if ((int) val >= -1 && (int) val <= 10) ProtoBuf.ProtoWriter.WriteInt32((int) val, dest);
                else ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) val);
              }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_SC_HomeStoreRefresh; for example the bytes 08 00 yield ret 0 with
        /// retSpecified true.
        /// </summary>
        private static proto.MSG_SC_HomeStoreRefresh Read(proto.MSG_SC_HomeStoreRefresh instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeStoreRefresh()), source);
                        var ret = source.ReadInt32();
                        if (ret < -1 || ret > 10) source.ThrowEnumException(typeof(proto.ErrorCode), ret);
                        instance.ret = (proto.ErrorCode) ret;
                        instance.retSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeStoreRefresh()), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_HomeStoreRefresh()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_SC_InputData: an optional frame number, a repeated list of 64-bit ids and
        /// a repeated list of nested InputData messages.
        /// </summary>
        private static void Write(proto.MSG_SC_InputData instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_InputData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_InputData), instance.GetType());
            // input_frame is written as a plain Int32 varint only when its Specified flag is set;
            // there is no range check here.
            if (instance.input_frameSpecified)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
              ProtoBuf.ProtoWriter.WriteInt32(instance.input_frame, dest);
            }
            if(instance.player_guids != null)
              foreach (var item in instance.player_guids)
              {
                // Each id is written unpacked, with its own Variant header, for example tag byte
                // 16 for field 2, instead of one packed block.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(item, dest);
              }
            if(instance.input_data != null)
              foreach (var item in instance.input_data)
              {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                // Dispatches to the InputData overload of Write for each nested item.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_SC_InputData; the player_guids field accepts both the unpacked and the
        /// packed protobuf encodings.
        /// </summary>
        private static proto.MSG_SC_InputData Read(proto.MSG_SC_InputData instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_InputData()), source);
                        instance.input_frame = source.ReadInt32();
                        instance.input_frameSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_InputData()), source);
                        // As with the message lists, an existing player_guids list on the instance
                        // is reused and appended to.
                        var player_guids = instance.player_guids ?? new System.Collections.Generic.List<ulong>();
                        // A Variant wire type (tag byte 16) means one id per header, read in a
                        // loop like the message lists; a String wire type (tag byte 18) means a
                        // packed block.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            var __fieldNumber = source.FieldNumber;
                            do player_guids.Add(source.ReadUInt64());
                            while (source.TryReadFieldHeader(__fieldNumber));
                        }
                        else
                        {
                            // For a packed block, the length prefix is opened as a sub-item and
                            // varints are read until HasSubValue reports the block is exhausted,
                            // then the sub-item is closed.
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                              player_guids.Add(source.ReadUInt64());
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        continue;
                    case 3:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_InputData()), source);
                        // Nested InputData entries are read with the same consecutive-entry loop
                        // used for the user lists.
                        var input_data = instance.input_data ?? new System.Collections.Generic.List<proto.InputData>();
                        {
                            var __fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                var input = Read((proto.InputData) null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                input_data.Add(input);
                            }
                            while (source.TryReadFieldHeader(__fieldNumber));
                        }
                        continue;
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_InputData()), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_InputData()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_SC_Invalid, which has no known fields, so only the type check and any
        /// preserved unknown fields are written.
        /// </summary>
        private static void Write(proto.MSG_SC_Invalid instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_Invalid)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Invalid), instance.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_SC_Invalid; because no field number is recognised, every field read goes
        /// to extension data.
        /// </summary>
        private static proto.MSG_SC_Invalid Read(proto.MSG_SC_Invalid instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    // The default case is the only one, so every field header takes the
                    // extension-data path.
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_Invalid()), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_Invalid()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_SC_IslandStoreBuy with the same optional ErrorCode layout as the home
        /// store result messages.
        /// </summary>
        private static void Write(proto.MSG_SC_IslandStoreBuy instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_IslandStoreBuy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_IslandStoreBuy), instance.GetType());
            if (instance.retSpecified)
            {
                var val = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Values from -1 to 10 are written as Int32 varints; a negative value such as -1
                // is sign-extended to a ten-byte varint, as protobuf requires for int32.
                if ((int) val >= -1 && (int) val <= 10) ProtoBuf.ProtoWriter.WriteInt32((int) val, dest);
                else ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) val);
              }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_SC_IslandStoreBuy; an input with only unknown fields still returns an
        /// instance with retSpecified left false.
        /// </summary>
        private static proto.MSG_SC_IslandStoreBuy Read(proto.MSG_SC_IslandStoreBuy instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_IslandStoreBuy()), source);
                        var ret = source.ReadInt32();
                        // The same -1 to 10 bound as the matching Write, so any value that Write
                        // accepts passes this check when read back.
                        if (ret < -1 || ret > 10) source.ThrowEnumException(typeof(proto.ErrorCode), ret);
                        instance.ret = (proto.ErrorCode) ret;
                        instance.retSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_IslandStoreBuy()), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                        continue;
                }
            // Ensures a zero-length message still produces a registered, empty instance.
            if(instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new proto.MSG_SC_IslandStoreBuy()), source);
            return instance;
        }
    }
}
#pragma warning restore CS0108, CS1591, CS8616
