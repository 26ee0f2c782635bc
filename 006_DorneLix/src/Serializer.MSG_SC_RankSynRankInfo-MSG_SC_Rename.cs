/*
 * Encodes and decodes several server-to-client protobuf messages for a protobuf-net type model,
 * with one static Write and one static Read overload per message type. A nested message is handled
 * by calling its type's overload inside a length-delimited sub-item. Write methods emit only
 * fields whose matching Specified flag is set, in ascending field order, then append retained
 * extension data. Read methods loop over field headers until ReadFieldHeader returns zero, create
 * the target on its first field, set the Specified flag for each field read, and keep unknown
 * fields as extension data. Enum fields use explicit integer tables, and the Write and Read tables
 * must stay in step.
 */
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a rank sync message, merging into a when it is non-null and otherwise creating
        /// it on the first field. Field 1 holds repeated RankInfo sub-messages, and any other field
        /// number is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_RankSynRankInfo Read(proto.MSG_SC_RankSynRankInfo a, ProtoBuf.ProtoReader b)
        {
            int c;
            // ReadFieldHeader yields the next field number, or 0 at the end of the current message
            // or sub-item, and 0 ends the loop.
            while ((c = b.ReadFieldHeader()) > 0)
                switch (c)
                {
                    default:
                        // Creating and noting the instance before anything is stored registers it
                        // with the reader, so the object exists even when the first field seen is
                        // unknown.
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo(), b);
                        // Unknown field numbers are not dropped: their raw bytes go into the
                        // instance's extension data, which Write emits again after the known
                        // fields.
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo(), b);
                        var d = a.info_list ?? new System.Collections.Generic.List<proto.MSG_SC_RankSynRankInfo.RankInfo>();
                        // The field number is remembered so the do/while keeps consuming entries
                        // while the next header repeats it. For example, three back-to-back field
                        // 1 entries are read in one pass, while a field 1 that follows some other
                        // field re-enters this case through the outer loop.
                        var e = b.FieldNumber;
                        do
                        {
                            var g = d;
                            // StartSubItem reads the length prefix and confines the reader to that
                            // many bytes. Its token must be passed to EndSubItem after the nested
                            // Read, or the reader's position and limit fall out of step.
                            var f = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null makes the nested Read build a fresh RankInfo for each
                            // entry, instead of merging successive entries into one object.
                            var h = Read((proto.MSG_SC_RankSynRankInfo.RankInfo)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(f, b);
                            g.Add(h);
                        } while (b.TryReadFieldHeader(e));
                        break;
                }

            if (a == null)
                ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo(), b);
            return a;
        }
        /// <summary>
        /// Encodes a RankInfo entry as field 1 rank_id and field 2 rank, both signed varints, each
        /// written only when its Specified flag is set. If both flags are false, only extension
        /// data is written.
        /// </summary>
        private static void Write(proto.MSG_SC_RankSynRankInfo.RankInfo a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted. A derived instance raises an unexpected-subtype
            // error before any byte is written.
            if (a.GetType() != typeof(proto.MSG_SC_RankSynRankInfo.RankInfo))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RankSynRankInfo.RankInfo), a.GetType());
            if (a.rank_idSpecified)
            {
                int c;
                // The header goes before the value. For example, rank_id 5 becomes header byte
                // 0x08 (field 1, varint wire type) followed by 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c = a.rank_id, b);
            }
            // Presence comes from the flag, not the value, so rank 0 with rankSpecified true is
            // still emitted as field 2 with value 0.
            if (a.rankSpecified)
            {
                int d;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(d = a.rank, b);
            }
            // Retained unknown fields go last. Read tolerates this because it dispatches on field
            // number rather than position.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes a RankInfo by field number, merging into a when one is given. Each recognised
        /// field stores its value and sets its Specified flag, so a later Write re-emits it even
        /// when the value is zero. If a field number repeats, the last occurrence wins.
        /// </summary>
        private static proto.MSG_SC_RankSynRankInfo.RankInfo Read(proto.MSG_SC_RankSynRankInfo.RankInfo a, ProtoBuf.ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
                switch (c)
                {
                    default:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo.RankInfo(), b);
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo.RankInfo(), b);
                        int d;
                        // ReadInt32 decodes the varint as a signed 32-bit value, matching the
                        // WriteInt32 used for the same field in Write.
                        a.rank_id = d = b.ReadInt32();
                        a.rank_idSpecified = true;
                        break;
                    case 2:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo.RankInfo(), b);
                        // The local d declared under case 1 is reused here; it only holds a copy
                        // of the value just stored.
                        a.rank = d = b.ReadInt32();
                        a.rankSpecified = true;
                        break;
                }

            if (a == null)
                ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RankSynRankInfo.RankInfo(), b);
            return a;
        }
        /// <summary>
        /// Encodes the red packet fetch result. Field 1 is the ErrorCode ret mapped to a fixed
        /// integer, and field 2 repeats once per recv_users entry as a length-delimited
        /// RandomRedPacketRecvInfo sub-message.
        /// </summary>
        private static void Write(proto.MSG_SC_RedPacketGet a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_RedPacketGet))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RedPacketGet), a.GetType());
            if (a.retSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                var c = a.ret;
                // Each listed ErrorCode member is written as a fixed integer from 0 to 10; for
                // example, ERR_VERSION is written as 5. A ret cast from -1 is written as -1, and
                // any other value is passed to ThrowEnumException instead of being written.
                if ((int)c == -1)
                    ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                else if (c == proto.ErrorCode.ERR_SUCCESS)
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                else if (c == proto.ErrorCode.ERR_FAILED)
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                else if (c == proto.ErrorCode.ERR_ACCOUNT_NOTEXIST)
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                else if (c == proto.ErrorCode.ERR_ACCOUNT_FORBID)
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                else if (c == proto.ErrorCode.ERR_ACCOUNT_INUSE)
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                else if (c == proto.ErrorCode.ERR_VERSION)
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                else if (c == proto.ErrorCode.ERR_INVALID_SESSION)
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                else if (c == proto.ErrorCode.ERR_REPEATED_LOGIN)
                    ProtoBuf.ProtoWriter.WriteInt32(7, b);
                else if (c == proto.ErrorCode.ERR_REPEATED_REGISTER)
                    ProtoBuf.ProtoWriter.WriteInt32(8, b);
                else if (c == proto.ErrorCode.ERR_VERIFY_FAIL)
                    ProtoBuf.ProtoWriter.WriteInt32(9, b);
                else if (c == proto.ErrorCode.ERR_LANGUAGE_DIFF)
                    ProtoBuf.ProtoWriter.WriteInt32(10, b);
                else ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
            }
            // A null recv_users and an empty one both produce no field 2 entries.
            var d = a.recv_users;
            if (d != null)
            {
                var e = d;
                foreach (var f in e)
                {
                    // Each entry gets its own header with the String (length-delimited) wire type.
                    // StartSubItem opens the length-prefixed section, the nested Write fills it,
                    // and EndSubItem closes it with the same token, so these three calls must stay
                    // paired and in this order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    var g = ProtoBuf.ProtoWriter.StartSubItem(f, b);
                    // Resolves to the RandomRedPacketRecvInfo overload through the static type of
                    // f.
                    Write(f, b);
                    ProtoBuf.ProtoWriter.EndSubItem(g, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the fetch result. Field 1 is turned back into an ErrorCode through the same
        /// integer table Write uses, and each field 2 sub-message is appended as a new
        /// RandomRedPacketRecvInfo.
        /// </summary>
        private static proto.MSG_SC_RedPacketGet Read(proto.MSG_SC_RedPacketGet a, ProtoBuf.ProtoReader b)
        {
            // e carries the mapped enum from the lookup table to the assignment into ret.
            proto.ErrorCode e = default(proto.ErrorCode);
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
                switch (c)
                {
                    default:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketGet(), b);
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketGet(), b);
                        var d = b.ReadInt32();
                        // The wire integer is mapped back by value. For example, 6 yields
                        // ERR_INVALID_SESSION, -1 yields the enum cast from -1, and 11 or any
                        // other unlisted number goes to ThrowEnumException.
                        if (d == -1)
                            e = (proto.ErrorCode)(-1);
                        else if (d == 0)
                            e = proto.ErrorCode.ERR_SUCCESS;
                        else if (d == 1)
                            e = proto.ErrorCode.ERR_FAILED;
                        else if (d == 2)
                            e = proto.ErrorCode.ERR_ACCOUNT_NOTEXIST;
                        else if (d == 3)
                            e = proto.ErrorCode.ERR_ACCOUNT_FORBID;
                        else if (d == 4)
                            e = proto.ErrorCode.ERR_ACCOUNT_INUSE;
                        else if (d == 5)
                            e = proto.ErrorCode.ERR_VERSION;
                        else if (d == 6)
                            e = proto.ErrorCode.ERR_INVALID_SESSION;
                        else if (d == 7)
                            e = proto.ErrorCode.ERR_REPEATED_LOGIN;
                        else if (d == 8)
                            e = proto.ErrorCode.ERR_REPEATED_REGISTER;
                        else if (d == 9)
                            e = proto.ErrorCode.ERR_VERIFY_FAIL;
                        else if (d == 10)
                            e = proto.ErrorCode.ERR_LANGUAGE_DIFF;
                        else b.ThrowEnumException(typeof(proto.ErrorCode), d);

                        // ret and retSpecified are set together, so a decoded ERR_SUCCESS, whose
                        // wire value is 0, is still re-emitted by Write.
                        a.ret = e;
                        a.retSpecified = true;
                        break;
                    case 2:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketGet(), b);
                        var f = a.recv_users ?? new System.Collections.Generic.List<proto.RandomRedPacketRecvInfo>();
                        // The same consecutive-repeat loop as in the rank list applies here, keyed
                        // on field 2.
                        var g = b.FieldNumber;
                        do
                        {
                            var i = f;
                            var h = ProtoBuf.ProtoReader.StartSubItem(b);
                            // A null target builds one new object per entry, so list items never
                            // share an instance.
                            var j = Read((proto.RandomRedPacketRecvInfo)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(h, b);
                            i.Add(j);
                        } while (b.TryReadFieldHeader(g));
                        break;
                }

            if (a == null)
                ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketGet(), b);
            return a;
        }
        /// <summary>
        /// Encodes the red packet state message as ten varint fields: unsigned 32-bit version and
        /// max_redpackets, four booleans, four unsigned 64-bit ids, and guids as repeated unsigned
        /// 64-bit values. Each scalar is guarded by its Specified flag, while guids is written
        /// whenever the list is non-null.
        /// </summary>
        private static void Write(proto.MSG_SC_RedPacketInfo a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_RedPacketInfo))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RedPacketInfo), a.GetType());
            if (a.versionSpecified)
            {
                uint c;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(c = a.version, b);
            }
            if (a.is_fullSpecified)
            {
                bool f;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                // A boolean travels as a varint 0 or 1.
                ProtoBuf.ProtoWriter.WriteBoolean(f = a.is_full, b);
            }
            // guids is written unpacked, with one field 3 header per value; for example, [5, 7]
            // becomes two separate field 3 varints. Read accepts both this form and the packed
            // one.
            var h = a.guids;
            if (h != null)
            {
                var d = h;
                foreach (var c in d)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteUInt64(c, b);
                }
            }
            // Fields are written in ascending order 1 to 10, with the guids entries at position 3,
            // between is_full and max_redpackets.
            if (a.max_redpacketsSpecified)
            {
                uint i;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(i = a.max_redpackets, b);
            }
            if (a.pit_guidSpecified)
            {
                ulong j;
                // WriteUInt64 keeps the full unsigned 64-bit range, and Read uses ReadUInt64, so
                // ids above the signed 64-bit maximum still round-trip.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(j = a.pit_guid, b);
            }
            if (a.pit_sender_guidSpecified)
            {
                ulong k;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(k = a.pit_sender_guid, b);
            }
            if (a.pvp_guidSpecified)
            {
                ulong l;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(l = a.pvp_guid, b);
            }
            if (a.pvp_sender_guidSpecified)
            {
                ulong m;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(m = a.pvp_sender_guid, b);
            }
            if (a.pit_is_finishSpecified)
            {
                bool n;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(n = a.pit_is_finish, b);
            }
            if (a.pvp_is_finishSpecified)
            {
                bool o;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(o = a.pvp_is_finish, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the state message field by field. Each scalar sets its value and its Specified
        /// flag, and field 3 appends unsigned 64-bit ids in either packed or unpacked form.
        /// </summary>
        private static proto.MSG_SC_RedPacketInfo Read(proto.MSG_SC_RedPacketInfo a, ProtoBuf.ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
                switch (c)
                {
                    default:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        uint d;
                        a.version = d = b.ReadUInt32();
                        a.versionSpecified = true;
                        break;
                    case 2:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        bool e;
                        a.is_full = e = b.ReadBoolean();
                        a.is_fullSpecified = true;
                        break;
                    case 3:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        var f = a.guids ?? new System.Collections.Generic.List<ulong>();
                        // A String wire type on field 3 means packed encoding: one
                        // length-delimited block holding several varints. For example, a block of
                        // length 2 holding bytes 05 07 yields 5, then 7.
                        if (b.WireType == ProtoBuf.WireType.String)
                        {
                            var g = ProtoBuf.ProtoReader.StartSubItem(b);
                            // HasSubValue reports whether unread bytes remain in the packed block,
                            // so the loop stops exactly at its end.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                                f.Add(b.ReadUInt64());
                            ProtoBuf.ProtoReader.EndSubItem(g, b);
                        }
                        else
                        {
                            // Otherwise each value arrives under its own field 3 header, the form
                            // Write produces, and consecutive ones are consumed in this do/while.
                            var h = b.FieldNumber;
                            do
                                f.Add(b.ReadUInt64()); while (b.TryReadFieldHeader(h));
                        }
                        break;
                    case 4:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        // The uint local d from case 1 is reused; only its copy of the stored
                        // value matters.
                        a.max_redpackets = d = b.ReadUInt32();
                        a.max_redpacketsSpecified = true;
                        break;
                    case 5:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        ulong i;
                        a.pit_guid = i = b.ReadUInt64();
                        a.pit_guidSpecified = true;
                        break;
                    case 6:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        // The ulong local i declared under case 5 serves fields 5 to 8, and the
                        // bool e from case 2 serves fields 9 and 10.
                        a.pit_sender_guid = i = b.ReadUInt64();
                        a.pit_sender_guidSpecified = true;
                        break;
                    case 7:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        a.pvp_guid = i = b.ReadUInt64();
                        a.pvp_guidSpecified = true;
                        break;
                    case 8:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        a.pvp_sender_guid = i = b.ReadUInt64();
                        a.pvp_sender_guidSpecified = true;
                        break;
                    case 9:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        a.pit_is_finish = e = b.ReadBoolean();
                        a.pit_is_finishSpecified = true;
                        break;
                    case 10:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
                        a.pvp_is_finish = e = b.ReadBoolean();
                        a.pvp_is_finishSpecified = true;
                        break;
                }

            // An empty message still returns a new instance, so this Read does not hand back null.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfo(), b);
            return a;
        }
        /// <summary>
        /// Encodes a red packet query reply. Field 1 is the RedPacketStatus mapped to 0, 1 or 2,
        /// field 2 is one optional send_user_info sub-message, and field 3 repeats once per
        /// recv_users entry.
        /// </summary>
        private static void Write(proto.MSG_SC_RedPacketInfoQuery a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_RedPacketInfoQuery))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RedPacketInfoQuery), a.GetType());
            if (a.statusSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                var c = a.status;
                // Status values map to fixed integers; for example, RED_PACKET_STATUS_TIMEOUT
                // writes 1. Unlike the ErrorCode table there is no -1 case, so any value outside
                // the three members reaches ThrowEnumException.
                if (c == proto.RedPacketStatus.RED_PACKET_STATUS_FINISH)
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                else if (c == proto.RedPacketStatus.RED_PACKET_STATUS_TIMEOUT)
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                else if (c == proto.RedPacketStatus.RED_PACKET_STATUS_RECVIED_FROM_OTHER_SERVER)
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                else ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
            }
            var d = a.send_user_info;
            // send_user_info has no Specified flag: a non-null reference is what makes field 2
            // present.
            if (d != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                var e = ProtoBuf.ProtoWriter.StartSubItem(d, b);
                Write(d, b);
                ProtoBuf.ProtoWriter.EndSubItem(e, b);
            }
            var f = a.recv_users;
            if (f != null)
            {
                var g = f;
                foreach (var h in g)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    var e = ProtoBuf.ProtoWriter.StartSubItem(h, b);
                    Write(h, b);
                    ProtoBuf.ProtoWriter.EndSubItem(e, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the query reply. The RedPacketStatus table mirrors Write, field 2 merges into
        /// the existing send_user_info object, and field 3 appends new recv_users entries.
        /// </summary>
        private static proto.MSG_SC_RedPacketInfoQuery Read(proto.MSG_SC_RedPacketInfoQuery a, ProtoBuf.ProtoReader b)
        {
            proto.RedPacketStatus e = default(proto.RedPacketStatus);
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
                switch (c)
                {
                    default:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfoQuery(), b);
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfoQuery(), b);
                        var d = b.ReadInt32();
                        // For example, wire value 2 becomes
                        // RED_PACKET_STATUS_RECVIED_FROM_OTHER_SERVER, while 3 or -1 go to
                        // ThrowEnumException.
                        if (d == 0)
                            e = proto.RedPacketStatus.RED_PACKET_STATUS_FINISH;
                        else if (d == 1)
                            e = proto.RedPacketStatus.RED_PACKET_STATUS_TIMEOUT;
                        else if (d == 2)
                            e = proto.RedPacketStatus.RED_PACKET_STATUS_RECVIED_FROM_OTHER_SERVER;
                        else b.ThrowEnumException(typeof(proto.RedPacketStatus), d);

                        a.status = e;
                        a.statusSpecified = true;
                        break;
                    case 2:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfoQuery(), b);
                        var f = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing the current send_user_info lets the nested Read merge new fields
                        // into it, so a second field 2 updates that object rather than starting
                        // over.
                        var g = Read(a.send_user_info, b);
                        ProtoBuf.ProtoReader.EndSubItem(f, b);
                        // The guard keeps an existing reference from being replaced with null.
                        if (g != null)
                            a.send_user_info = g;
                        break;
                    case 3:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfoQuery(), b);
                        var h = a.recv_users ?? new System.Collections.Generic.List<proto.RandomRedPacketRecvInfo>();
                        var i = b.FieldNumber;
                        do
                        {
                            var j = h;
                            // The token variable f from field 2 is reused here, but each
                            // StartSubItem is still closed by the EndSubItem right after its
                            // nested Read.
                            f = ProtoBuf.ProtoReader.StartSubItem(b);
                            var k = Read((proto.RandomRedPacketRecvInfo)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(f, b);
                            j.Add(k);
                        } while (b.TryReadFieldHeader(i));
                        break;
                }

            if (a == null)
                ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RedPacketInfoQuery(), b);
            return a;
        }
        /// <summary>
        /// Encodes the refresh token message as a single optional field 1 holding the int32 type,
        /// followed by any retained extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_RefreshToken a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_RefreshToken))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RefreshToken), a.GetType());
            if (a.typeSpecified)
            {
                int c;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                // type is written as-is with no enum table, so any int32 value, negatives
                // included, is accepted.
                ProtoBuf.ProtoWriter.WriteInt32(c = a.type, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes field 1 into type and sets typeSpecified; other fields go to extension data. An
        /// empty stream yields a new instance and leaves typeSpecified untouched.
        /// </summary>
        private static proto.MSG_SC_RefreshToken Read(proto.MSG_SC_RefreshToken a, ProtoBuf.ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
                switch (c)
                {
                    default:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RefreshToken(), b);
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RefreshToken(), b);
                        var d = b.ReadInt32();
                        a.type = d;
                        a.typeSpecified = true;
                        break;
                }

            if (a == null)
                ProtoBuf.ProtoReader.NoteObject(a = new proto.MSG_SC_RefreshToken(), b);
            return a;
        }
        /// <summary>
        /// Encodes the rename reply, whose only known field is ret as field 1. It uses the same
        /// ErrorCode table as the red packet fetch Write; for example, ERR_REPEATED_REGISTER
        /// becomes 8.
        /// </summary>
        private static void Write(proto.MSG_SC_Rename a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_Rename))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Rename), a.GetType());
            if (a.retSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                var c = a.ret;
                if ((int)c == -1)
                    ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                else if (c == proto.ErrorCode.ERR_SUCCESS)
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                else if (c == proto.ErrorCode.ERR_FAILED)
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                else if (c == proto.ErrorCode.ERR_ACCOUNT_NOTEXIST)
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                else if (c == proto.ErrorCode.ERR_ACCOUNT_FORBID)
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                else if (c == proto.ErrorCode.ERR_ACCOUNT_INUSE)
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                else if (c == proto.ErrorCode.ERR_VERSION)
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                else if (c == proto.ErrorCode.ERR_INVALID_SESSION)
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                else if (c == proto.ErrorCode.ERR_REPEATED_LOGIN)
                    ProtoBuf.ProtoWriter.WriteInt32(7, b);
                else if (c == proto.ErrorCode.ERR_REPEATED_REGISTER)
                    ProtoBuf.ProtoWriter.WriteInt32(8, b);
                else if (c == proto.ErrorCode.ERR_VERIFY_FAIL)
                    ProtoBuf.ProtoWriter.WriteInt32(9, b);
                else if (c == proto.ErrorCode.ERR_LANGUAGE_DIFF)
                    ProtoBuf.ProtoWriter.WriteInt32(10, b);
                else ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
            }
            // Extension data is appended even when retSpecified is false, so a reply with no ret
            // still carries its retained unknown fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
