/*
 * Converts five server-to-client message types to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. Each Read overload loops over field headers until
 * the reader reports none are left. It creates its message on first need and registers it with
 * NoteObject. Known fields go into typed members and their Specified flags. Any other field is
 * kept as extension data. Each Write overload first rejects subclasses, then emits only the fields
 * whose Specified flag is set or whose list is non-null, and appends the kept extension data last.
 * Enum members map to explicit wire integers through switches in both directions. Nested list
 * items are passed to the overloads for their element types.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one award-box-open message from the reader's current position. If message is
        /// null, a new instance is created lazily, so the caller may pass default to get a fresh
        /// object or pass an existing one to merge into it. Only field 1 is recognised. Every other
        /// field number is preserved rather than dropped.
        /// </summary>
        private static proto.MSG_SC_AwardBoxOpen Read(proto.MSG_SC_AwardBoxOpen message, global::ProtoBuf.ProtoReader reader)
        {
            // Declared outside the loop so each switch branch can assign it. Every non-throwing
            // branch sets it before it is stored, so its default value never reaches the message.
            proto.ErrorCode ret = default(proto.ErrorCode);
            int field;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more fields,
            // which ends the loop. A positive value is the field number of the next entry.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // This same lazy-creation block appears in every branch and after the
                            // loop. Whichever path first needs the object creates it. NoteObject
                            // records it with the reader before any field is assigned, so object
                            // tracking sees the instance that is actually returned.
                            if (message == null)
                            {
                                proto.MSG_SC_AwardBoxOpen created = new proto.MSG_SC_AwardBoxOpen();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // The error code arrives as a plain int32 varint and is mapped case by
                            // case rather than cast. So the wire number and the enum's own
                            // underlying value need not agree. For example, wire -1 becomes
                            // ErrorCode.None and wire 3 becomes CanNotRewardBox.
                            int value = reader.ReadInt32();
                            switch (value)
                            {
                                case -1:
                                    ret = proto.ErrorCode.None;
                                    break;
                                case 0:
                                    ret = proto.ErrorCode.GameSvrSaveData;
                                    break;
                                case 1:
                                    ret = proto.ErrorCode.GameSvrGetData;
                                    break;
                                case 2:
                                    ret = proto.ErrorCode.ArgInvalid;
                                    break;
                                case 3:
                                    ret = proto.ErrorCode.CanNotRewardBox;
                                    break;
                                case 4:
                                    ret = proto.ErrorCode.NotInBattleField;
                                    break;
                                case 5:
                                    ret = proto.ErrorCode.NeedHeroAlive;
                                    break;
                                case 6:
                                    ret = proto.ErrorCode.HeroPosInvalid;
                                    break;
                                case 7:
                                    ret = proto.ErrorCode.StageCannotShop;
                                    break;
                                case 8:
                                    ret = proto.ErrorCode.MoneyNotEnough;
                                    break;
                                case 9:
                                    ret = proto.ErrorCode.HeroDead;
                                    break;
                                case 10:
                                    ret = proto.ErrorCode.IsInBattleField;
                                    break;
                                // Any wire value outside -1 to 10, such as 11, reaches this call.
                                // The call raises an exception, so the message is never assigned
                                // an unmapped code.
                                default:
                                    reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                                    break;
                            }
                            // Setting the Specified flag alongside the value lets the matching
                            // writer tell "sent as None" apart from "not sent". If this field
                            // repeats, the last occurrence wins.
                            message.ret = ret;
                            message.retSpecified = true;
                            // The continue skips the extension-data step below. Without it, a
                            // recognised field would also be appended as unknown data and written
                            // out twice on re-serialisation.
                            continue;
                        }
                }
                // Only field numbers that no case handled reach this point. The message must exist
                // before its unknown data can be attached to it.
                if (message == null)
                {
                    proto.MSG_SC_AwardBoxOpen created = new proto.MSG_SC_AwardBoxOpen();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Copies the raw bytes of the unrecognised field into the message's extension
                // store. A later Write can then re-emit them unchanged through
                // AppendExtensionData.
                reader.AppendExtensionData(message);
            }
            // Reached when the input held no fields at all, for example a zero-length payload. The
            // caller still gets a registered, empty instance rather than null.
            if (message == null)
            {
                proto.MSG_SC_AwardBoxOpen created = new proto.MSG_SC_AwardBoxOpen();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Encodes a basic-user-info message as two repeated fields: nested info records under
        /// field 1 and enum values under field 2. It never writes packed encoding. The reader below
        /// accepts both packed and unpacked forms.
        /// </summary>
        private static void Write(proto.MSG_SC_BasicUserInfo message, global::ProtoBuf.ProtoWriter writer)
        {
            // Requires the exact runtime type. A derived instance would have members this method
            // does not know to write, so the call throws rather than silently writing a partial
            // message.
            if (message.GetType() != typeof(proto.MSG_SC_BasicUserInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_BasicUserInfo), message.GetType());
            }
            // A null list writes nothing. An empty list also writes nothing, because the loop body
            // never runs. A reader therefore cannot tell the two cases apart.
            global::System.Collections.Generic.List<proto.BasicUserInfo> infos = message.info;
            if (infos != null)
            {
                foreach (proto.BasicUserInfo info in infos)
                {
                    // Each element gets its own length-delimited field 1 entry. StartSubItem
                    // reserves the length prefix, the element overload writes the body, and
                    // EndSubItem back-fills the length. The three calls must stay in this order
                    // and stay paired.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Each entry becomes a separate varint under field 2. Three items produce three
            // headers, not one packed block.
            global::System.Collections.Generic.List<proto.BasicUserInfoType> types = message.full_replace_type;
            if (types != null)
            {
                foreach (proto.BasicUserInfoType type in types)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    // Translates enum members to fixed wire numbers that mirror the reader's
                    // table. For example, BUI_None is written as -1, and BUI_Revive as 4. A
                    // negative int32 such as -1 takes ten bytes as a varint.
                    switch (type)
                    {
                        case proto.BasicUserInfoType.BUI_None:
                            global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case proto.BasicUserInfoType.BUI_WufaAndBlood:
                            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                            break;
                        case proto.BasicUserInfoType.BUI_WufaAndBlood_Limit:
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                            break;
                        case proto.BasicUserInfoType.BUI_State:
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                            break;
                        case proto.BasicUserInfoType.BUI_Shield:
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                            break;
                        case proto.BasicUserInfoType.BUI_Revive:
                            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                            break;
                        // A value outside the six listed members, for example one produced by an
                        // integer cast, throws instead of writing an unmapped number.
                        default:
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                            break;
                    }
                }
            }
            // Written after the known fields so that unknown fields kept by Read are carried
            // forward unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes a basic-user-info message. Field 1 is read as repeated nested records. Field 2
        /// is read as repeated enum values in either unpacked or packed form. As with the other
        /// readers, a null message argument means a new instance is created on demand.
        /// </summary>
        private static proto.MSG_SC_BasicUserInfo Read(proto.MSG_SC_BasicUserInfo message, global::ProtoBuf.ProtoReader reader)
        {
            // Holds the decoded enum for the current element. It is reassigned on every iteration
            // before being added, so no value carries over between elements.
            proto.BasicUserInfoType type = default(proto.BasicUserInfoType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BasicUserInfo created = new proto.MSG_SC_BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Items are appended to the list already held by message.info.
                            // Decoding into an existing message therefore adds to its contents
                            // rather than replacing them.
                            global::System.Collections.Generic.List<proto.BasicUserInfo> infos = message.info;
                            if (infos == null)
                            {
                                infos = new global::System.Collections.Generic.List<proto.BasicUserInfo>();
                            }
                            // The field number is captured so that the do-while below can keep
                            // consuming consecutive entries with the same number without going
                            // back through the outer switch. If another field interrupts the run,
                            // a later field 1 re-enters this case and appends again.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each record is a length-prefixed sub-message. StartSubItem
                                // limits the reader to that length, and EndSubItem restores the
                                // outer scope. Passing default makes the element overload build a
                                // fresh record each time.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                proto.BasicUserInfo info = Read(default(proto.BasicUserInfo), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                infos.Add(info);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BasicUserInfo created = new proto.MSG_SC_BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            global::System.Collections.Generic.List<proto.BasicUserInfoType> types = message.full_replace_type;
                            if (types == null)
                            {
                                types = new global::System.Collections.Generic.List<proto.BasicUserInfoType>();
                            }
                            int value;
                            // Protobuf allows a repeated scalar to arrive either one varint per
                            // header or packed into a single length-delimited block. The wire type
                            // of the current header decides which form is being read. The String
                            // wire type means packed.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                // Unpacked form: each value has its own header. For example,
                                // headers for field 2 carrying 0 and then 3 add BUI_WufaAndBlood
                                // and then BUI_Shield.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    value = reader.ReadInt32();
                                    // Uses the same wire-to-enum table as the writer. Wire numbers
                                    // -1 through 4 are accepted.
                                    switch (value)
                                    {
                                        case -1:
                                            type = proto.BasicUserInfoType.BUI_None;
                                            break;
                                        case 0:
                                            type = proto.BasicUserInfoType.BUI_WufaAndBlood;
                                            break;
                                        case 1:
                                            type = proto.BasicUserInfoType.BUI_WufaAndBlood_Limit;
                                            break;
                                        case 2:
                                            type = proto.BasicUserInfoType.BUI_State;
                                            break;
                                        case 3:
                                            type = proto.BasicUserInfoType.BUI_Shield;
                                            break;
                                        case 4:
                                            type = proto.BasicUserInfoType.BUI_Revive;
                                            break;
                                        default:
                                            // A value such as 5 or -2 throws. An element is added
                                            // only after a successful match.
                                            reader.ThrowEnumException(typeof(proto.BasicUserInfoType), value);
                                            break;
                                    }
                                    types.Add(type);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed form: one length-prefixed block holds consecutive
                                // varints. The sub-item token bounds reading to that block.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue reports whether another varint remains inside the
                                // packed block. An empty block adds no elements.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    value = reader.ReadInt32();
                                    switch (value)
                                    {
                                        case -1:
                                            type = proto.BasicUserInfoType.BUI_None;
                                            break;
                                        case 0:
                                            type = proto.BasicUserInfoType.BUI_WufaAndBlood;
                                            break;
                                        case 1:
                                            type = proto.BasicUserInfoType.BUI_WufaAndBlood_Limit;
                                            break;
                                        case 2:
                                            type = proto.BasicUserInfoType.BUI_State;
                                            break;
                                        case 3:
                                            type = proto.BasicUserInfoType.BUI_Shield;
                                            break;
                                        case 4:
                                            type = proto.BasicUserInfoType.BUI_Revive;
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(proto.BasicUserInfoType), value);
                                            break;
                                    }
                                    types.Add(type);
                                }
                                // Closes the packed block and returns the reader to the enclosing
                                // message, so the next ReadFieldHeader sees the following field.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                }
                // Unrecognised field numbers are kept on the message as extension data, so writing
                // the message again can reproduce them.
                if (message == null)
                {
                    proto.MSG_SC_BasicUserInfo created = new proto.MSG_SC_BasicUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // An empty payload still yields a new, registered instance.
            if (message == null)
            {
                proto.MSG_SC_BasicUserInfo created = new proto.MSG_SC_BasicUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Encodes an optional battlefield id under field 1, then every connection-state record
        /// under field 2 as its own length-delimited sub-message.
        /// </summary>
        private static void Write(proto.MSG_SC_BattlePlayerConnectState message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_BattlePlayerConnectState))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_BattlePlayerConnectState), message.GetType());
            }
            // The id is written only when its Specified flag is set. An id of 0 that was
            // explicitly set is still emitted.
            if (message.battlefield_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(message.battlefield_id, writer);
            }
            // A null or empty list writes no field 2 entries. Each element's body is produced by
            // the overload for its own type.
            global::System.Collections.Generic.List<proto.BattlePlayerConnectState> states = message.conn_state;
            if (states != null)
            {
                foreach (proto.BattlePlayerConnectState state in states)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // The token from StartSubItem must reach the matching EndSubItem. Nesting
                    // mismatches would corrupt the length prefixes that surround each record.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(state, writer);
                    Write(state, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept from an earlier Read are appended after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes a battle-player connection-state message. Field 1 sets the id and its flag, and
        /// field 2 appends nested records. Any other field is preserved as extension data.
        /// </summary>
        private static proto.MSG_SC_BattlePlayerConnectState Read(proto.MSG_SC_BattlePlayerConnectState message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Shared scratch variable. In case 1 it holds the decoded id. In case 2 it holds
                // the current field number for the repeated-record loop.
                int value;
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BattlePlayerConnectState created = new proto.MSG_SC_BattlePlayerConnectState();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // A repeated field 1 overwrites the earlier id, so the last one on the
                            // wire is kept.
                            value = reader.ReadInt32();
                            message.battlefield_id = value;
                            message.battlefield_idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BattlePlayerConnectState created = new proto.MSG_SC_BattlePlayerConnectState();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // New records are appended after any the list already holds, so
                            // merging into an existing message keeps prior entries.
                            global::System.Collections.Generic.List<proto.BattlePlayerConnectState> states = message.conn_state;
                            if (states == null)
                            {
                                states = new global::System.Collections.Generic.List<proto.BattlePlayerConnectState>();
                            }
                            // The field number is captured here so that consecutive field 2
                            // entries are drained in one pass by the do-while.
                            value = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each record is read inside its own length bound, and default
                                // asks the element overload to allocate a fresh instance.
                                proto.BattlePlayerConnectState state = Read(default(proto.BattlePlayerConnectState), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                states.Add(state);
                            }
                            while (reader.TryReadFieldHeader(value));
                            continue;
                        }
                }
                // Only fields other than 1 and 2 reach here. They are stored as extension data on
                // the message so they survive a later write.
                if (message == null)
                {
                    proto.MSG_SC_BattlePlayerConnectState created = new proto.MSG_SC_BattlePlayerConnectState();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // An empty payload still produces a registered, non-null instance.
            if (message == null)
            {
                proto.MSG_SC_BattlePlayerConnectState created = new proto.MSG_SC_BattlePlayerConnectState();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Encodes a battle-revive message: two optional int32 fields, each written only when its
        /// Specified flag is set.
        /// </summary>
        private static void Write(proto.MSG_SC_BattleRevive message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_BattleRevive))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_BattleRevive), message.GetType());
            }
            // A hero position index that was never set produces no bytes. A reader then leaves
            // hero_pos_indexSpecified false.
            if (message.hero_pos_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(message.hero_pos_index, writer);
            }
            // Same rule for the revive count under field 2. The two fields are independent, so
            // either one may be absent.
            if (message.revive_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(message.revive_times, writer);
            }
            // Extension data goes last, after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes a battle-revive message. Each of the two int32 fields sets its value and its
        /// Specified flag, and a later duplicate overwrites an earlier one.
        /// </summary>
        private static proto.MSG_SC_BattleRevive Read(proto.MSG_SC_BattleRevive message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The scratch variable is reused by both cases, since each one assigns it before
                // use.
                int value;
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BattleRevive created = new proto.MSG_SC_BattleRevive();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // For example, a field 1 varint of 2 yields hero_pos_index 2 with
                            // hero_pos_indexSpecified true.
                            value = reader.ReadInt32();
                            message.hero_pos_index = value;
                            message.hero_pos_indexSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BattleRevive created = new proto.MSG_SC_BattleRevive();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Field 2 is handled the same way but fills revive_times and its flag.
                            value = reader.ReadInt32();
                            message.revive_times = value;
                            message.revive_timesSpecified = true;
                            continue;
                        }
                }
                if (message == null)
                {
                    proto.MSG_SC_BattleRevive created = new proto.MSG_SC_BattleRevive();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Any other field number is preserved as extension data on the message.
                reader.AppendExtensionData(message);
            }
            // Empty input still returns a fresh instance, registered with the reader.
            if (message == null)
            {
                proto.MSG_SC_BattleRevive created = new proto.MSG_SC_BattleRevive();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Encodes a bind-account message: an optional account-type enum under field 1, optional
        /// raw bytes under field 2, and an optional string under field 3. Each field is written
        /// only when its flag is set.
        /// </summary>
        private static void Write(proto.MSG_SC_BindAccount message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_BindAccount))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_BindAccount), message.GetType());
            }
            // The enum is copied to a local before the switch, so the default branch reports the
            // exact value that failed to match.
            if (message.bind_atSpecified)
            {
                proto.AccountType bindAt = message.bind_at;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Each member maps to a fixed wire number that mirrors the reader's table. For
                // example, AccountType_None writes -1, AccountType_Login writes 0, and
                // AccountType_WeChat writes 9.
                switch (bindAt)
                {
                    case proto.AccountType.AccountType_None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.AccountType.AccountType_Login:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.AccountType.AccountType_FaceBook:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.AccountType.AccountType_Google:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.AccountType.AccountType_Mail:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.AccountType.AccountType_Quick:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.AccountType.AccountType_Online:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.AccountType.AccountType_Tourist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.AccountType.AccountType_QQ:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.AccountType.AccountType_Sina:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.AccountType.AccountType_WeChat:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.AccountType.AccountType_VK_Game:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case proto.AccountType.AccountType_Gc_Game:
                        global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    case proto.AccountType.AccountType_Chat_Login:
                        global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    case proto.AccountType.AccountType_Yaz_RowRec:
                        global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                        break;
                    case proto.AccountType.AccountType_Pp_Assistant:
                        global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                        break;
                    case proto.AccountType.AccountType_WDJ_Web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                        break;
                    case proto.AccountType.AccountType_360_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                        break;
                    case proto.AccountType.AccountType_Xiaomi_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                        break;
                    case proto.AccountType.AccountType_Huawei_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                        break;
                    case proto.AccountType.AccountType_Wdj_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                        break;
                    case proto.AccountType.AccountType_Lenovo_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                        break;
                    case proto.AccountType.AccountType_Ali_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                        break;
                    case proto.AccountType.AccountType_WDTd_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                        break;
                    case proto.AccountType.AccountType_ZySanxing_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                        break;
                    case proto.AccountType.AccountType_Nubia_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                        break;
                    case proto.AccountType.AccountType_Oppo_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                        break;
                    case proto.AccountType.AccountType_Vivo_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                        break;
                    case proto.AccountType.AccountType_Haima_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                        break;
                    case proto.AccountType.AccountType_Pyw_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                        break;
                    case proto.AccountType.AccountType_Kddx_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                        break;
                    case proto.AccountType.AccountType_Mi_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        break;
                    case proto.AccountType.AccountType_Gionee_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                        break;
                    case proto.AccountType.AccountType_Meizu_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                        break;
                    case proto.AccountType.AccountType_Mumayi_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                        break;
                    case proto.AccountType.AccountType_Pptv_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                        break;
                    case proto.AccountType.AccountType_Smartisan_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                        break;
                    case proto.AccountType.AccountType_Lemond_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                        break;
                    case proto.AccountType.AccountType_Moto_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                        break;
                    case proto.AccountType.AccountType_Sogyo_web:
                        global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                        break;
                    // The wire numbers jump here from 38 to 40, and later from 45 to 47. No member
                    // is written as 39 or 46, and the reader has no case for those numbers either.
                    case proto.AccountType.AccountType_Aly_game:
                        global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                        break;
                    case proto.AccountType.AccountType_Wan_android:
                        global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                        break;
                    case proto.AccountType.AccountType_PSS_android:
                        global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                        break;
                    case proto.AccountType.AccountType_DL_android:
                        global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                        break;
                    case proto.AccountType.AccountType_IOS_VISTOR:
                        global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                        break;
                    case proto.AccountType.AccountType_IOS_FB:
                        global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                        break;
                    case global::proto.AccountType.AT_KUAIYOU:
                        global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                        break;
                    case global::proto.AccountType.AT_Oversea:
                        global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                        break;
                    case global::proto.AccountType.AT_U9:
                        global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                        break;
                    case global::proto.AccountType.AT_User:
                        global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                        break;
                    case global::proto.AccountType.AT_YYH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                        break;
                    case global::proto.AccountType.AccountType_9130:
                        global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                        break;
                    case global::proto.AccountType.AccountType_Elmero_SDK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                        break;
                    case global::proto.AccountType.AccountType_FWL_SDK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                        break;
                    case global::proto.AccountType.AccountType_U8SDk:
                        global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                        break;
                    case global::proto.AccountType.AccountType_Wan853Sdk:
                        global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                        break;
                    case global::proto.AccountType.AccountType_Xiuxian:
                        global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                        break;
                    case global::proto.AccountType.NO_SDK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                        break;
                    case global::proto.AccountType.OVERSEA_SERVERSIDE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                        break;
                    case global::proto.AccountType.WEB:
                        global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                        break;
                    // An AccountType value with no case here throws rather than writing an
                    // unmapped number.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, bindAt);
                        break;
                }
            }
            // The sign bytes need both the flag and a non-null array. If the flag is set but the
            // array is null, nothing is written, and reading the output back leaves signSpecified
            // false.
            if (message.signSpecified)
            {
                byte[] sign = message.sign;
                if (sign != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // Writes a length prefix followed by the raw bytes. A zero-length array still
                    // produces a field 2 entry with length 0.
                    global::ProtoBuf.ProtoWriter.WriteBytes(sign, writer);
                }
            }
            // The same rule applies to the string under field 3: the flag must be set and the
            // value must be non-null before anything is written.
            if (message.new_accountSpecified)
            {
                string newAccount = message.new_account;
                if (newAccount != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(newAccount, writer);
                }
            }
            // Kept unknown fields follow the three known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes a bind-account message. The enum, the bytes and the string each set both the
        /// value and its Specified flag. Any other field is preserved as extension data.
        /// </summary>
        private static proto.MSG_SC_BindAccount Read(proto.MSG_SC_BindAccount message, global::ProtoBuf.ProtoReader reader)
        {
            // Assigned in every non-throwing case before it is stored, so this initial value never
            // reaches the message.
            proto.AccountType bindAt = default(proto.AccountType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BindAccount created = new proto.MSG_SC_BindAccount();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // The account type arrives as an int32 varint and is translated case
                            // by case. For example, wire 52 becomes AccountType_9130 and wire 60
                            // becomes WEB.
                            int value = reader.ReadInt32();
                            switch (value)
                            {
                                case -1:
                                    bindAt = proto.AccountType.AccountType_None;
                                    break;
                                case 0:
                                    bindAt = proto.AccountType.AccountType_Login;
                                    break;
                                case 1:
                                    bindAt = proto.AccountType.AccountType_FaceBook;
                                    break;
                                case 2:
                                    bindAt = proto.AccountType.AccountType_Google;
                                    break;
                                case 3:
                                    bindAt = proto.AccountType.AccountType_Mail;
                                    break;
                                case 4:
                                    bindAt = proto.AccountType.AccountType_Quick;
                                    break;
                                case 5:
                                    bindAt = proto.AccountType.AccountType_Online;
                                    break;
                                case 6:
                                    bindAt = proto.AccountType.AccountType_Tourist;
                                    break;
                                case 7:
                                    bindAt = proto.AccountType.AccountType_QQ;
                                    break;
                                case 8:
                                    bindAt = proto.AccountType.AccountType_Sina;
                                    break;
                                case 9:
                                    bindAt = proto.AccountType.AccountType_WeChat;
                                    break;
                                case 10:
                                    bindAt = proto.AccountType.AccountType_VK_Game;
                                    break;
                                case 11:
                                    bindAt = proto.AccountType.AccountType_Gc_Game;
                                    break;
                                case 12:
                                    bindAt = proto.AccountType.AccountType_Chat_Login;
                                    break;
                                case 13:
                                    bindAt = proto.AccountType.AccountType_Yaz_RowRec;
                                    break;
                                case 14:
                                    bindAt = proto.AccountType.AccountType_Pp_Assistant;
                                    break;
                                case 15:
                                    bindAt = proto.AccountType.AccountType_WDJ_Web;
                                    break;
                                case 16:
                                    bindAt = proto.AccountType.AccountType_360_web;
                                    break;
                                case 17:
                                    bindAt = proto.AccountType.AccountType_Xiaomi_web;
                                    break;
                                case 18:
                                    bindAt = proto.AccountType.AccountType_Huawei_web;
                                    break;
                                case 19:
                                    bindAt = proto.AccountType.AccountType_Wdj_web;
                                    break;
                                case 20:
                                    bindAt = proto.AccountType.AccountType_Lenovo_web;
                                    break;
                                case 21:
                                    bindAt = proto.AccountType.AccountType_Ali_web;
                                    break;
                                case 22:
                                    bindAt = proto.AccountType.AccountType_WDTd_web;
                                    break;
                                case 23:
                                    bindAt = proto.AccountType.AccountType_ZySanxing_web;
                                    break;
                                case 24:
                                    bindAt = proto.AccountType.AccountType_Nubia_web;
                                    break;
                                case 25:
                                    bindAt = proto.AccountType.AccountType_Oppo_web;
                                    break;
                                case 26:
                                    bindAt = proto.AccountType.AccountType_Vivo_web;
                                    break;
                                case 27:
                                    bindAt = proto.AccountType.AccountType_Haima_web;
                                    break;
                                case 28:
                                    bindAt = proto.AccountType.AccountType_Pyw_web;
                                    break;
                                case 29:
                                    bindAt = proto.AccountType.AccountType_Kddx_web;
                                    break;
                                case 30:
                                    bindAt = proto.AccountType.AccountType_Mi_web;
                                    break;
                                case 31:
                                    bindAt = proto.AccountType.AccountType_Gionee_web;
                                    break;
                                case 32:
                                    bindAt = proto.AccountType.AccountType_Meizu_web;
                                    break;
                                case 33:
                                    bindAt = proto.AccountType.AccountType_Mumayi_web;
                                    break;
                                case 34:
                                    bindAt = proto.AccountType.AccountType_Pptv_web;
                                    break;
                                case 35:
                                    bindAt = proto.AccountType.AccountType_Smartisan_web;
                                    break;
                                case 36:
                                    bindAt = proto.AccountType.AccountType_Lemond_web;
                                    break;
                                case 37:
                                    bindAt = proto.AccountType.AccountType_Moto_web;
                                    break;
                                case 38:
                                    bindAt = proto.AccountType.AccountType_Sogyo_web;
                                    break;
                                // Wire 39 has no case and falls to default. So the values after 38
                                // resume at 40.
                                case 40:
                                    bindAt = proto.AccountType.AccountType_Aly_game;
                                    break;
                                case 41:
                                    bindAt = proto.AccountType.AccountType_Wan_android;
                                    break;
                                case 42:
                                    bindAt = proto.AccountType.AccountType_PSS_android;
                                    break;
                                case 43:
                                    bindAt = proto.AccountType.AccountType_DL_android;
                                    break;
                                case 44:
                                    bindAt = proto.AccountType.AccountType_IOS_VISTOR;
                                    break;
                                case 45:
                                    bindAt = proto.AccountType.AccountType_IOS_FB;
                                    break;
                                // Wire 46 also has no case and throws, which matches the writer
                                // never emitting it.
                                case 47:
                                    bindAt = proto.AccountType.AT_KUAIYOU;
                                    break;
                                case 48:
                                    bindAt = proto.AccountType.AT_Oversea;
                                    break;
                                case 49:
                                    bindAt = proto.AccountType.AT_U9;
                                    break;
                                case 50:
                                    bindAt = proto.AccountType.AT_User;
                                    break;
                                case 51:
                                    bindAt = proto.AccountType.AT_YYH;
                                    break;
                                case 52:
                                    bindAt = proto.AccountType.AccountType_9130;
                                    break;
                                case 53:
                                    bindAt = proto.AccountType.AccountType_Elmero_SDK;
                                    break;
                                case 54:
                                    bindAt = proto.AccountType.AccountType_FWL_SDK;
                                    break;
                                case 55:
                                    bindAt = proto.AccountType.AccountType_U8SDk;
                                    break;
                                case 56:
                                    bindAt = proto.AccountType.AccountType_Wan853Sdk;
                                    break;
                                case 57:
                                    bindAt = proto.AccountType.AccountType_Xiuxian;
                                    break;
                                case 58:
                                    bindAt = proto.AccountType.NO_SDK;
                                    break;
                                case 59:
                                    bindAt = proto.AccountType.OVERSEA_SERVERSIDE;
                                    break;
                                case 60:
                                    bindAt = proto.AccountType.WEB;
                                    break;
                                // Values below -1, above 60, or equal to 39 or 46 throw, so
                                // bind_at is only ever set to a mapped member.
                                default:
                                    reader.ThrowEnumException(typeof(proto.AccountType), value);
                                    break;
                            }
                            // A repeated field 1 overwrites the earlier value, so the last one on
                            // the wire wins.
                            message.bind_at = bindAt;
                            message.bind_atSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BindAccount created = new proto.MSG_SC_BindAccount();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // protobuf-net's AppendBytes joins the new bytes onto the array passed
                            // in. A field 2 that appears twice, first with 3 bytes and then with 2
                            // bytes, leaves a 5-byte array. Decoding into a message that already
                            // has sign extends it.
                            byte[] sign = global::ProtoBuf.ProtoReader.AppendBytes(message.sign, reader);
                            // The existing array is replaced only when a non-null result comes
                            // back.
                            if (sign != null)
                            {
                                message.sign = sign;
                            }
                            // The flag is set even when the array was not replaced, so a present
                            // field 2 always marks sign as specified.
                            message.signSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_BindAccount created = new proto.MSG_SC_BindAccount();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Strings are not concatenated. A later field 3 replaces an earlier
                            // one.
                            string newAccount = reader.ReadString();
                            // A null result leaves any existing new_account untouched, but the
                            // flag below is still set.
                            if (newAccount != null)
                            {
                                message.new_account = newAccount;
                            }
                            message.new_accountSpecified = true;
                            continue;
                        }
                }
                // Field numbers other than 1, 2 and 3 are stored as extension data on the message,
                // so the writer can emit them again.
                if (message == null)
                {
                    proto.MSG_SC_BindAccount created = new proto.MSG_SC_BindAccount();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // A payload with no fields still produces a new, registered message.
            if (message == null)
            {
                proto.MSG_SC_BindAccount created = new proto.MSG_SC_BindAccount();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
