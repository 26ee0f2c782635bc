/*
 * Converts five server-to-client message types to and from the protobuf wire format, with one
 * Write and one Read overload per type inside the partial Serializer model. Each Write checks the
 * exact runtime type. It then emits each field whose Specified flag is set, as a numbered field
 * header followed by its value, and finally appends any extension data the object carries. Each
 * Read loops over field headers until the reader reports none, fills the matching member and sets
 * its Specified flag, and passes unrecognized field numbers to the instance's extension store so a
 * later Write emits them again. Enum members go through explicit switch tables in both directions,
 * and the item-list message hands each nested entry to the PropItemInfo and EquipItemInfo
 * overloads of the same class.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{

    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Serializes a message whose only known member is the result code in field 1. Comparing
        /// GetType with typeof refuses subclasses as well as unrelated types, so only the exact
        /// class reaches the field layout below.
        /// </summary>
        private static void Write(proto.MSG_SC_IslandStoreRefresh instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_IslandStoreRefresh))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_IslandStoreRefresh), instance.GetType());
            }
            // When retSpecified is false, field 1 is left out entirely, so a reader sees the code
            // as absent rather than as SUCCESS, even though SUCCESS maps to wire value 0.
            if (instance.retSpecified)
            {
                // Enum values travel as varints under field 1. The header must come before the
                // value, so nothing may be written between the header call and the switch below.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Each named ErrorCode member is mapped to a fixed wire number through this table
                // rather than cast, giving wire values 0 through 10 in this order. The Read switch
                // further down must keep exactly the same table, or a round trip changes the code.
                switch (instance.ret)
                {
                    case proto.ErrorCode.SUCCESS:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_PARAM:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.SESSION_ESTABLISH_FAIL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.SERVER_STATUS_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_SEQ:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_TYPE:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.INVALID_SP_PARAM:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.CP_VER_LOW:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.GIR_CONN_FAIL:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.SPDB_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.SPRELAY_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    // Outside the named members, only the integer value -1 is accepted and written
                    // as is; as a negative int32 varint it takes ten bytes. Every other unnamed
                    // value goes to ThrowEnumException after the field 1 header is already in the
                    // output.
                    default:
                        if ((int)instance.ret == -1)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.ret);
                        }
                        break;
                }
            }
            // Extension data collected by Read is written after the known fields, so unknown
            // fields received earlier are passed on in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Fills the given instance from the reader, or builds one when the caller passes null, and
        /// returns it. The object is created only when the first field arrives, so a
        /// caller-supplied instance is reused and only fields present on the wire overwrite its
        /// members.
        /// </summary>
        private static proto.MSG_SC_IslandStoreRefresh Read(proto.MSG_SC_IslandStoreRefresh instance, ProtoBuf.ProtoReader source)
        {
            // error is declared outside the loop, so each occurrence of field 1 overwrites it and
            // the last one read wins.
            proto.ErrorCode error = default(proto.ErrorCode);
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop; valid field numbers are positive.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // NoteObject registers the new object with the reader right after
                        // construction, before any member is read into it.
                        if (instance == null)
                        {
                            proto.MSG_SC_IslandStoreRefresh created;
                            instance = (created = new proto.MSG_SC_IslandStoreRefresh());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        int value = source.ReadInt32();
                        // Example: wire value 3 becomes SERVER_STATUS_ERROR, -1 is cast straight
                        // through as the one unnamed value accepted, and 11 is passed to
                        // ThrowEnumException.
                        switch (value)
                        {
                            case -1:
                                error = (proto.ErrorCode)(-1);
                                break;
                            case 0:
                                error = proto.ErrorCode.SUCCESS;
                                break;
                            case 1:
                                error = proto.ErrorCode.INVALID_MSG_PARAM;
                                break;
                            case 2:
                                error = proto.ErrorCode.SESSION_ESTABLISH_FAIL;
                                break;
                            case 3:
                                error = proto.ErrorCode.SERVER_STATUS_ERROR;
                                break;
                            case 4:
                                error = proto.ErrorCode.INVALID_MSG_SEQ;
                                break;
                            case 5:
                                error = proto.ErrorCode.INVALID_MSG_TYPE;
                                break;
                            case 6:
                                error = proto.ErrorCode.INVALID_SP_PARAM;
                                break;
                            case 7:
                                error = proto.ErrorCode.CP_VER_LOW;
                                break;
                            case 8:
                                error = proto.ErrorCode.GIR_CONN_FAIL;
                                break;
                            case 9:
                                error = proto.ErrorCode.SPDB_ERROR;
                                break;
                            case 10:
                                error = proto.ErrorCode.SPRELAY_ERROR;
                                break;
                            default:
                                source.ThrowEnumException(typeof(proto.ErrorCode), value);
                                break;
                        }
                        // retSpecified is set together with the value, so a later Write emits
                        // field 1 again, including when the decoded code is SUCCESS.
                        instance.ret = error;
                        instance.retSpecified = true;
                        break;
                    // Unknown field numbers are copied into the instance's extension data rather
                    // than skipped. This requires the message to implement IExtensible, since the
                    // cast below throws InvalidCastException otherwise.
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_IslandStoreRefresh created;
                            instance = (created = new proto.MSG_SC_IslandStoreRefresh());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // An input with no fields and a null instance still yields a fresh default object, so
            // this method never returns null.
            if (instance == null)
            {
                proto.MSG_SC_IslandStoreRefresh created;
                instance = (created = new proto.MSG_SC_IslandStoreRefresh());
                ProtoBuf.ProtoReader.NoteObject(created, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the item snapshot in field order 1 through 6. The two version counters and two
        /// grid counts go out as unsigned varints, and the prop and equip item lists as repeated
        /// length-delimited sub-messages.
        /// </summary>
        private static void Write(proto.MSG_SC_ItemInfo instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_ItemInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ItemInfo), instance.GetType());
            }
            if (instance.prop_versionSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(instance.prop_version, dest);
            }
            // A null list writes nothing. An empty list also writes nothing because the loop has
            // no entries, so a reader cannot tell the two apart.
            List<proto.PropItemInfo> prop_items = instance.prop_items;
            if (prop_items != null)
            {
                foreach (proto.PropItemInfo item in prop_items)
                {
                    // Every list entry gets its own field 2 header, so a list of three items
                    // produces three separate field 2 records rather than one combined block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can put
                    // the entry's byte length in front of it. The token from StartSubItem must go
                    // to the matching EndSubItem, with the PropItemInfo overload of Write called
                    // between them.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Serializer.Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (instance.prop_grid_cntSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(instance.prop_grid_cnt, dest);
            }
            if (instance.equip_versionSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(instance.equip_version, dest);
            }
            List<proto.EquipItemInfo> equip_items = instance.equip_items;
            if (equip_items != null)
            {
                foreach (proto.EquipItemInfo item in equip_items)
                {
                    // Equip entries follow the same pattern under field 5. In the output, all prop
                    // entries therefore come before the field 3 and 4 values, which in turn come
                    // before all equip entries.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Serializer.Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (instance.equip_grid_cntSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(instance.equip_grid_cnt, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes the fields written above in whatever order they arrive. Scalar fields take the
        /// last value seen, while each list case gathers a consecutive run of entries into a
        /// working list.
        /// </summary>
        private static proto.MSG_SC_ItemInfo Read(proto.MSG_SC_ItemInfo instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // ReadUInt32 takes the varint as an unsigned 32-bit value.
                        // prop_versionSpecified is set alongside it so Write emits the value
                        // again.
                        instance.prop_version = source.ReadUInt32();
                        instance.prop_versionSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        {
                            // The working list starts from the instance's existing prop_items, or
                            // from a new empty list when that member is null.
                            List<proto.PropItemInfo> prop_items = instance.prop_items;
                            if (prop_items == null)
                            {
                                prop_items = new List<proto.PropItemInfo>();
                            }
                            // source.FieldNumber is the number of the header just read, 2 in this
                            // case, so the loop below keeps consuming entries while the next
                            // header repeats that same number.
                            int fieldToMatch = source.FieldNumber;
                            do
                            {
                                // Each entry is read inside its own StartSubItem/EndSubItem pair,
                                // which limits the nested Read to that entry's bytes. Passing a
                                // null instance makes the nested Read create a new PropItemInfo
                                // for every entry.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                proto.PropItemInfo item = Serializer.Read((proto.PropItemInfo)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                // Example: three consecutive field 2 records are consumed in one
                                // pass here. A field 2 record that arrives after a field 3 record
                                // comes back into this case through the outer switch.
                                prop_items.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldToMatch));
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        instance.prop_grid_cnt = source.ReadUInt32();
                        instance.prop_grid_cntSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        instance.equip_version = source.ReadUInt32();
                        instance.equip_versionSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        {
                            List<proto.EquipItemInfo> equip_items = instance.equip_items;
                            if (equip_items == null)
                            {
                                equip_items = new List<proto.EquipItemInfo>();
                            }
                            // Same run handling as the prop list, keyed to field 5;
                            // TryReadFieldHeader stops at the first header with a different
                            // number.
                            int fieldToMatch = source.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The EquipItemInfo overload of Read builds each entry, and a
                                // fresh object is made per entry because null is passed.
                                proto.EquipItemInfo item = Serializer.Read((proto.EquipItemInfo)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                equip_items.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldToMatch));
                        }
                        break;
                    case 6:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // equip_grid_cnt is read as unsigned, so any value written by WriteUInt32
                        // above round-trips across the full 0 to 4294967295 range.
                        instance.equip_grid_cnt = source.ReadUInt32();
                        instance.equip_grid_cntSpecified = true;
                        break;
                    // As in the other Read overloads, unknown field numbers are kept as extension
                    // data instead of being dropped.
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_ItemInfo created;
                            instance = (created = new proto.MSG_SC_ItemInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if (instance == null)
            {
                proto.MSG_SC_ItemInfo created;
                instance = (created = new proto.MSG_SC_ItemInfo());
                ProtoBuf.ProtoReader.NoteObject(created, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the disconnect notice: the kick type enum in field 1, optional text in field 2, a
        /// boolean in field 3 and a signed reason code in field 4.
        /// </summary>
        private static void Write(proto.MSG_SC_Kick instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_Kick))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Kick), instance.GetType());
            }
            if (instance.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // KickType members map to wire numbers 0 to 8 in this table. The Read switch below
                // must mirror it exactly, or a round trip changes the kick type.
                switch (instance.type)
                {
                    case proto.KickType.ANOTHER_LOGIN:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.KickType.DUP_LOGIN:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.KickType.SERVER_STOP:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.KickType.CHEAT:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.KickType.BAD_NETWORK:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.KickType.ACTIVE_LOGOUT:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.KickType.TIME_LIMIT:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.KickType.SESSION_TOKEN_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.KickType.SERVER_FORCE_DISCONNECT:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    default:
                        // -1 is the only unnamed KickType value written; any other value outside
                        // the table is reported through ThrowEnumException.
                        if ((int)instance.type == -1)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.type);
                        }
                        break;
                }
            }
            // Field 2 needs both msgSpecified and a non-null string. When the flag is set but msg
            // is null, field 2 is omitted, and a reader then leaves msgSpecified unset.
            if (instance.msgSpecified)
            {
                string msg = instance.msg;
                if (msg != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(msg, dest);
                }
            }
            if (instance.enable_change_accountSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean emits the flag as a varint under field 3, so false is still
                // written, as 0, whenever enable_change_accountSpecified is set.
                ProtoBuf.ProtoWriter.WriteBoolean(instance.enable_change_account, dest);
            }
            if (instance.kick_reasonSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // kick_reason is a signed int32, unlike the unsigned counts elsewhere in this
                // class, so a negative reason code is written as a ten-byte varint.
                ProtoBuf.ProtoWriter.WriteInt32(instance.kick_reason, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads a kick notice with the same object creation on first field and the same extension
        /// handling as the other Read overloads. Enum decoding uses the same value table as the
        /// Write above.
        /// </summary>
        private static proto.MSG_SC_Kick Read(proto.MSG_SC_Kick instance, ProtoBuf.ProtoReader source)
        {
            // kickType is declared outside the loop and is overwritten by each occurrence of field
            // 1.
            proto.KickType kickType = default(proto.KickType);
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_Kick created;
                            instance = (created = new proto.MSG_SC_Kick());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        int value = source.ReadInt32();
                        // Example: wire 7 becomes SESSION_TOKEN_INVALID, while wire 9 goes to
                        // ThrowEnumException because 8 is the highest named value.
                        switch (value)
                        {
                            case -1:
                                kickType = (proto.KickType)(-1);
                                break;
                            case 0:
                                kickType = proto.KickType.ANOTHER_LOGIN;
                                break;
                            case 1:
                                kickType = proto.KickType.DUP_LOGIN;
                                break;
                            case 2:
                                kickType = proto.KickType.SERVER_STOP;
                                break;
                            case 3:
                                kickType = proto.KickType.CHEAT;
                                break;
                            case 4:
                                kickType = proto.KickType.BAD_NETWORK;
                                break;
                            case 5:
                                kickType = proto.KickType.ACTIVE_LOGOUT;
                                break;
                            case 6:
                                kickType = proto.KickType.TIME_LIMIT;
                                break;
                            case 7:
                                kickType = proto.KickType.SESSION_TOKEN_INVALID;
                                break;
                            case 8:
                                kickType = proto.KickType.SERVER_FORCE_DISCONNECT;
                                break;
                            default:
                                source.ThrowEnumException(typeof(proto.KickType), value);
                                break;
                        }
                        instance.type = kickType;
                        instance.typeSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_Kick created;
                            instance = (created = new proto.MSG_SC_Kick());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // If ReadString returns null, msg keeps whatever the instance already
                        // held, but msgSpecified is still set to true.
                        string msg = source.ReadString();
                        if (msg != null)
                        {
                            instance.msg = msg;
                        }
                        instance.msgSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_Kick created;
                            instance = (created = new proto.MSG_SC_Kick());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // The Specified flag records that field 3 was present, even when the value
                        // read is false.
                        instance.enable_change_account = source.ReadBoolean();
                        instance.enable_change_accountSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            proto.MSG_SC_Kick created;
                            instance = (created = new proto.MSG_SC_Kick());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // Read as signed to match WriteInt32 in Write, so negative reason codes
                        // round-trip.
                        instance.kick_reason = source.ReadInt32();
                        instance.kick_reasonSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_Kick created;
                            instance = (created = new proto.MSG_SC_Kick());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // With no fields on the wire, this creates and returns a default MSG_SC_Kick whose
            // Specified flags keep their default values.
            if (instance == null)
            {
                proto.MSG_SC_Kick created;
                instance = (created = new proto.MSG_SC_Kick());
                ProtoBuf.ProtoReader.NoteObject(created, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the scene-leave reply, which carries only the result code in field 1 plus any
        /// extension data. Its code table is identical to the one used for
        /// MSG_SC_IslandStoreRefresh.
        /// </summary>
        private static void Write(proto.MSG_SC_LeaveScene instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_LeaveScene))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_LeaveScene), instance.GetType());
            }
            if (instance.retSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (instance.ret)
                {
                    case proto.ErrorCode.SUCCESS:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_PARAM:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.SESSION_ESTABLISH_FAIL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.SERVER_STATUS_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_SEQ:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_TYPE:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.INVALID_SP_PARAM:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.CP_VER_LOW:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.GIR_CONN_FAIL:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.SPDB_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.SPRELAY_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        // -1 passes as the sole unnamed code. For example, a ret cast from 12
                        // reaches ThrowEnumException after the field 1 header is already in the
                        // output.
                        if ((int)instance.ret == -1)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.ret);
                        }
                        break;
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes field 1 into ret and keeps every other field number as extension data. An input
        /// without field 1 leaves ret and retSpecified as the instance already had them.
        /// </summary>
        private static proto.MSG_SC_LeaveScene Read(proto.MSG_SC_LeaveScene instance, ProtoBuf.ProtoReader source)
        {
            proto.ErrorCode error = default(proto.ErrorCode);
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_LeaveScene created;
                            instance = (created = new proto.MSG_SC_LeaveScene());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // ReadInt32 decodes the varint as signed, so the ten-byte encoding of -1
                        // written above comes back as -1 rather than as a large unsigned number.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case -1:
                                error = (proto.ErrorCode)(-1);
                                break;
                            case 0:
                                error = proto.ErrorCode.SUCCESS;
                                break;
                            case 1:
                                error = proto.ErrorCode.INVALID_MSG_PARAM;
                                break;
                            case 2:
                                error = proto.ErrorCode.SESSION_ESTABLISH_FAIL;
                                break;
                            case 3:
                                error = proto.ErrorCode.SERVER_STATUS_ERROR;
                                break;
                            case 4:
                                error = proto.ErrorCode.INVALID_MSG_SEQ;
                                break;
                            case 5:
                                error = proto.ErrorCode.INVALID_MSG_TYPE;
                                break;
                            case 6:
                                error = proto.ErrorCode.INVALID_SP_PARAM;
                                break;
                            case 7:
                                error = proto.ErrorCode.CP_VER_LOW;
                                break;
                            case 8:
                                error = proto.ErrorCode.GIR_CONN_FAIL;
                                break;
                            case 9:
                                error = proto.ErrorCode.SPDB_ERROR;
                                break;
                            case 10:
                                error = proto.ErrorCode.SPRELAY_ERROR;
                                break;
                            default:
                                source.ThrowEnumException(typeof(proto.ErrorCode), value);
                                break;
                        }
                        instance.ret = error;
                        instance.retSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_LeaveScene created;
                            instance = (created = new proto.MSG_SC_LeaveScene());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // Returns the caller's object when one was passed in; otherwise it returns the object
            // created at the first field or here.
            if (instance == null)
            {
                proto.MSG_SC_LeaveScene created;
                instance = (created = new proto.MSG_SC_LeaveScene());
                ProtoBuf.ProtoReader.NoteObject(created, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the lineup-set reply: result code in field 1, optional callback text in field 2
        /// and the unsigned lineup index in field 3.
        /// </summary>
        private static void Write(proto.MSG_SC_LineUp_Set instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_SC_LineUp_Set))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_LineUp_Set), instance.GetType());
            }
            if (instance.retSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (instance.ret)
                {
                    case proto.ErrorCode.SUCCESS:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_PARAM:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.SESSION_ESTABLISH_FAIL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.SERVER_STATUS_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_SEQ:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.INVALID_MSG_TYPE:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.INVALID_SP_PARAM:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.CP_VER_LOW:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.GIR_CONN_FAIL:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.SPDB_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.SPRELAY_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        if ((int)instance.ret == -1)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.ret);
                        }
                        break;
                }
            }
            // cb_msg is emitted only when cb_msgSpecified is true and the string is non-null, the
            // same rule that applies to msg in MSG_SC_Kick.
            if (instance.cb_msgSpecified)
            {
                string cb_msg = instance.cb_msg;
                if (cb_msg != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(cb_msg, dest);
                }
            }
            if (instance.lineup_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // lineup_index goes out as an unsigned varint. For example, 2 becomes the single
                // byte 0x02, and zero is still written whenever the flag is set.
                ProtoBuf.ProtoWriter.WriteUInt32(instance.lineup_index, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads the three known fields in any order and stores anything else as extension data on
        /// the instance.
        /// </summary>
        private static proto.MSG_SC_LineUp_Set Read(proto.MSG_SC_LineUp_Set instance, ProtoBuf.ProtoReader source)
        {
            proto.ErrorCode error = default(proto.ErrorCode);
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_LineUp_Set created;
                            instance = (created = new proto.MSG_SC_LineUp_Set());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // Uses the same wire-to-ErrorCode table as the other Read overloads; wire
                        // 10 is the highest named code and maps to SPRELAY_ERROR.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case -1:
                                error = (proto.ErrorCode)(-1);
                                break;
                            case 0:
                                error = proto.ErrorCode.SUCCESS;
                                break;
                            case 1:
                                error = proto.ErrorCode.INVALID_MSG_PARAM;
                                break;
                            case 2:
                                error = proto.ErrorCode.SESSION_ESTABLISH_FAIL;
                                break;
                            case 3:
                                error = proto.ErrorCode.SERVER_STATUS_ERROR;
                                break;
                            case 4:
                                error = proto.ErrorCode.INVALID_MSG_SEQ;
                                break;
                            case 5:
                                error = proto.ErrorCode.INVALID_MSG_TYPE;
                                break;
                            case 6:
                                error = proto.ErrorCode.INVALID_SP_PARAM;
                                break;
                            case 7:
                                error = proto.ErrorCode.CP_VER_LOW;
                                break;
                            case 8:
                                error = proto.ErrorCode.GIR_CONN_FAIL;
                                break;
                            case 9:
                                error = proto.ErrorCode.SPDB_ERROR;
                                break;
                            case 10:
                                error = proto.ErrorCode.SPRELAY_ERROR;
                                break;
                            default:
                                source.ThrowEnumException(typeof(proto.ErrorCode), value);
                                break;
                        }
                        instance.ret = error;
                        instance.retSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_LineUp_Set created;
                            instance = (created = new proto.MSG_SC_LineUp_Set());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // A null string from ReadString keeps the earlier cb_msg value, while
                        // cb_msgSpecified is still set to true.
                        string cb_msg = source.ReadString();
                        if (cb_msg != null)
                        {
                            instance.cb_msg = cb_msg;
                        }
                        instance.cb_msgSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_LineUp_Set created;
                            instance = (created = new proto.MSG_SC_LineUp_Set());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        // lineup_index is read as unsigned to match WriteUInt32, and no range
                        // check on it happens here.
                        instance.lineup_index = source.ReadUInt32();
                        instance.lineup_indexSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_LineUp_Set created;
                            instance = (created = new proto.MSG_SC_LineUp_Set());
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // Ensures a non-null result even when the input held no fields at all.
            if (instance == null)
            {
                proto.MSG_SC_LineUp_Set created;
                instance = (created = new proto.MSG_SC_LineUp_Set());
                ProtoBuf.ProtoReader.NoteObject(created, source);
            }
            return instance;
        }
    }
}
