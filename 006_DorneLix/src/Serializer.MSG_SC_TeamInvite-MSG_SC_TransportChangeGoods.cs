/*
 * Converts a set of server-to-client protobuf messages to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader through static Write and Read overloads on this
 * partial TypeModel subclass. Each Write checks the exact runtime type, then emits fields in
 * ascending field-number order: optional scalars only when their Specified flag is true,
 * references only when non-null, and enums through fixed case-by-case wire numbers. Nested
 * messages are framed by StartSubItem and EndSubItem around a call to the matching overload. Each
 * Read loops over field headers, creates its target lazily, merges nested messages into existing
 * instances and keeps unknown fields as extension data. Every Read returns a non-null object, even
 * for empty input.
 */
using System;
using proto;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes a team invite as ret (field 1), user_name (2), team_id (3), team_password (4),
        /// team_guid (5) and the nested team_custom (6), in that order.
        /// </summary>
        private static void Write(global::proto.MSG_SC_TeamInvite obj, ProtoBuf.ProtoWriter writer)
        {
            // Exact type match is required: an instance of a derived type throws here instead of
            // being written with only this type's field layout.
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TeamInvite)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TeamInvite), ((object) obj).GetType());
            // An unset flag means field 1 is left out entirely. A set flag writes the value even
            // when it is the default NO_ERROR, so the reader can tell an explicit zero from an
            // absent field.
            if(obj.retSpecified)
            {
                var ret = obj.ret;
                // The header is written before the value is known to be valid. When the switch
                // reaches its default, the exception is raised with the header already in the
                // stream, so that writer's output should not be used afterwards.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Each enum member is mapped to a fixed wire number instead of being cast. For
                // example, TEAM_FULL is written as 6 and INTERNAL_ERROR as -1; a negative Int32
                // varint is sign-extended to 64 bits and takes ten bytes.
                switch(ret)
                {
                    // Any ErrorCode value that has no case below, such as one produced by casting
                    // an arbitrary integer, makes the writer throw rather than emit an unknown
                    // number.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                        break;
                    case global::proto.ErrorCode.INTERNAL_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.ErrorCode.NO_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.ErrorCode.PLAYER_SET_NO_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_LEADER:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_HAS_PLAYER:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_EXIST:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_PASSWORD_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_ALREADY_TEAM:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_TEAM_MEMBER:
                        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_OPER_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_READY:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                }

            }
            // Strings need both the flag and a non-null value. A flagged but null user_name is
            // skipped without error, so a reader sees the field as absent.
            if(obj.user_nameSpecified)
            {
                string userName = obj.user_name;
                if(userName != null)
                {
                    // WireType.String means length-delimited; WriteString writes the UTF-8 byte
                    // count followed by the bytes, so an empty string costs the header plus one
                    // zero length byte.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(userName, writer);
                }
            }
            if(obj.team_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // A plain Int32 varint: a negative team_id takes ten bytes on the wire, while a
                // value such as 5 takes one.
                ProtoBuf.ProtoWriter.WriteInt32(obj.team_id, writer);
            }
            // The same flag-and-null rule as user_name applies, now under field 4.
            if(obj.team_passwordSpecified)
            {
                string teamPassword = obj.team_password;
                if(teamPassword != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(teamPassword, writer);
                }
            }
            if(obj.team_guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                // An unsigned 64-bit varint. For example, 300 is written as the two bytes 0xAC
                // 0x02, and large GUID-like values take up to ten bytes.
                ProtoBuf.ProtoWriter.WriteUInt64(obj.team_guid, writer);
            }

            // team_custom has no Specified flag, so null alone decides whether field 6 is written.
            global::proto.TeamCustomInfo teamCustom = obj.team_custom;
            if(teamCustom != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested write is done. The token ties the two together, so every start
                // must be closed in the same nesting order.
                global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(teamCustom, writer);
                // Overload resolution picks the TeamCustomInfo Write in this class. It writes only
                // the nested fields, while this method supplies the header and framing.
                Write(teamCustom, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured by an earlier Read are written back after the known ones, so
            // a message passed through this code keeps data this code does not understand.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a team invite from the current message or sub-item. If obj is given, fields are
        /// merged into it; if it is null, an instance is created on the first field. A field that
        /// repeats overwrites the earlier value.
        /// </summary>
        private static global::proto.MSG_SC_TeamInvite Read(global::proto.MSG_SC_TeamInvite obj, ProtoBuf.ProtoReader reader)
        {
            // Declared outside the loop and assigned only by the field-1 branch before it is
            // copied to obj. An invalid wire number throws before any copy happens.
            global::proto.ErrorCode ret = default (global::proto.ErrorCode);
            int field;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop. Field numbers are always positive, so a matched case never sees 0.
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        // Each branch creates the target only on first need and registers it with
                        // NoteObject before setting any field, so the reader knows about the
                        // object while its contents are being filled.
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Only -1 through 10 are accepted. Any other number, for example 11 sent
                        // by a newer peer, throws instead of being kept as extension data.
                        int value = reader.ReadInt32();
                        switch(value)
                        {
                            default:
                                reader.ThrowEnumException(typeof (global::proto.ErrorCode), value);
                                break;
                            case -1:
                                ret = global::proto.ErrorCode.INTERNAL_ERROR;
                                break;
                            case 0:
                                ret = global::proto.ErrorCode.NO_ERROR;
                                break;
                            case 1:
                                ret = global::proto.ErrorCode.PLAYER_SET_NO_FOUND;
                                break;
                            case 2:
                                ret = global::proto.ErrorCode.TEAM_NOT_LEADER;
                                break;
                            case 3:
                                ret = global::proto.ErrorCode.TEAM_HAS_PLAYER;
                                break;
                            case 4:
                                ret = global::proto.ErrorCode.TEAM_NOT_EXIST;
                                break;
                            case 5:
                                ret = global::proto.ErrorCode.TEAM_PASSWORD_ERROR;
                                break;
                            case 6:
                                ret = global::proto.ErrorCode.TEAM_FULL;
                                break;
                            case 7:
                                ret = global::proto.ErrorCode.TEAM_ALREADY_TEAM;
                                break;
                            case 8:
                                ret = global::proto.ErrorCode.TEAM_NOT_TEAM_MEMBER;
                                break;
                            case 9:
                                ret = global::proto.ErrorCode.TEAM_OPER_TYPE_ERROR;
                                break;
                            case 10:
                                ret = global::proto.ErrorCode.TEAM_NOT_READY;
                                break;
                        }

                        // If field 1 appears twice, the later value wins.
                        obj.ret = ret;
                        if(obj.retSpecified == false) obj.retSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string userName = reader.ReadString();
                        // A null result leaves any earlier user_name in place, but the flag is
                        // still set, so a later Write will emit whatever value is current.
                        if(userName != null) obj.user_name = userName;
                        if(obj.user_nameSpecified == false) obj.user_nameSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A plain Int32 read; a repeated field 3 overwrites the earlier value.
                        obj.team_id = reader.ReadInt32();
                        if(obj.team_idSpecified == false) obj.team_idSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string teamPassword = reader.ReadString();
                        if(teamPassword != null) obj.team_password = teamPassword;
                        if(obj.team_passwordSpecified == false) obj.team_passwordSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Reads the full unsigned 64-bit range, matching WriteUInt64 in the Write
                        // above.
                        obj.team_guid = reader.ReadUInt64();
                        if(obj.team_guidSpecified == false) obj.team_guidSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The existing team_custom is passed in so that a second field 6 merges
                        // into it instead of replacing it, following protobuf merge rules for
                        // embedded messages.
                        var existing = obj.team_custom;
                        // StartSubItem limits the reader to the nested message's length, so the
                        // inner loop's ReadFieldHeader returns 0 at its end. EndSubItem then
                        // restores the outer limit.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var teamCustom = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The guard keeps an existing nested object if the nested Read yields
                        // null.
                        if(teamCustom != null) obj.team_custom = teamCustom;
                        break;
                    }
                    // Any field number other than 1 to 6 is stored as extension data on obj, and
                    // the Write above emits it again.
                    default:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }

            // Input with no fields at all still produces a fresh registered instance, so callers
            // never receive null from this method.
            if(obj == null)
            {
                var created = new global::proto.MSG_SC_TeamInvite();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a team list as the nested custom (field 1), each entry of team_list as field 2,
        /// and refresh_only (field 3).
        /// </summary>
        private static void Write(global::proto.MSG_SC_TeamList obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TeamList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TeamList), ((object) obj).GetType());
            global::proto.TeamCustomInfo custom = obj.custom;
            if(custom != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(custom, writer);
                Write(custom, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            // Repeated messages are not packed: each team gets its own field-2 header and
            // length-prefixed sub-item. A null or empty list writes nothing, and the reader cannot
            // tell those two cases apart.
            global::System.Collections.Generic.List<global::proto.TeamInfo> teamList = obj.team_list;
            if(teamList != null)
                foreach(var team in teamList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var teamToken = ProtoBuf.ProtoWriter.StartSubItem(team, writer);
                    // Each element is written by the TeamInfo overload in this class, inside its
                    // own framing, so entries stay separable on the read side.
                    Write(team, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(teamToken, writer);
                }

            if(obj.refresh_onlySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // A bool is written as a one-byte varint, 0 or 1, and only when refresh_only is
                // flagged.
                ProtoBuf.ProtoWriter.WriteBoolean(obj.refresh_only, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a team list. It uses the same lazy creation and merge pattern as the other Read
        /// methods, with field 2 consumed in runs of consecutive entries.
        /// </summary>
        private static global::proto.MSG_SC_TeamList Read(global::proto.MSG_SC_TeamList obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamList();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // As with team_custom above, a repeated field 1 merges into the custom
                        // object that is already there.
                        var existing = obj.custom;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var custom = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(custom != null) obj.custom = custom;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamList();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        var teamList = obj.team_list;
                        if(teamList == null)
                            teamList = new global::System.Collections.Generic.List<global::proto.TeamInfo>();
                        // The current field number is saved so that TryReadFieldHeader consumes
                        // the next header only if it is another field 2. Any other header is left
                        // for the outer loop.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var list = teamList;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is read from null into a new TeamInfo, so entries are
                            // added rather than merged. For example, three field-2 entries in a
                            // row give three Add calls in one pass through this loop.
                            var team = Read((global::proto.TeamInfo) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(team);
                        } while(reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamList();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadBoolean treats any non-zero varint as true, and the last occurrence
                        // wins.
                        obj.refresh_only = reader.ReadBoolean();
                        if(obj.refresh_onlySpecified == false) obj.refresh_onlySpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamList();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }

            if(obj == null)
            {
                var created = new global::proto.MSG_SC_TeamList();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Wraps a single nested TeamMemberInfo as field 1, which is written only when info is
        /// non-null, followed by extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_TeamMemberInfo obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TeamMemberInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TeamMemberInfo), ((object) obj).GetType());
            global::proto.TeamMemberInfo info = obj.info;
            if(info != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the member-info wrapper. Field 1 merges into any existing info, and every other
        /// field goes to extension data.
        /// </summary>
        private static global::proto.MSG_SC_TeamMemberInfo Read(global::proto.MSG_SC_TeamMemberInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Passing the current info lets a repeated field 1 merge into it, the same
                        // rule used for the other embedded messages in this class.
                        var existing = obj.info;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var info = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(info != null) obj.info = info;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }

            if(obj == null)
            {
                var created = new global::proto.MSG_SC_TeamMemberInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a team operation result as ret (field 1) and the operation type (field 2), each
        /// only when its flag is set.
        /// </summary>
        private static void Write(global::proto.MSG_SC_TeamOper obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TeamOper)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TeamOper), ((object) obj).GetType());
            // ErrorCode uses the same mapping as in the team invite; the wire numbers must stay
            // the same across all messages sharing the enum.
            if(obj.retSpecified)
            {
                var ret = obj.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                switch(ret)
                {
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                        break;
                    case global::proto.ErrorCode.INTERNAL_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.ErrorCode.NO_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.ErrorCode.PLAYER_SET_NO_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_LEADER:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_HAS_PLAYER:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_EXIST:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_PASSWORD_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_ALREADY_TEAM:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_TEAM_MEMBER:
                        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_OPER_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_READY:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                }

            }

            // TeamOperType is mapped to 0 through 8. TEAM_OPER_INVALID is still written, as 0,
            // whenever typeSpecified is true.
            if(obj.typeSpecified)
            {
                var type = obj.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                switch(type)
                {
                    default:
                        // An undefined TeamOperType value throws after the field-2 header has
                        // already been written, as with ErrorCode above.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_CREATE:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_JOIN:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_QUIT:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_INVITE:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_DISSOLVE:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_KICK:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_SWITCH_POS:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.TeamOperType.TEAM_OPER_READY:
                        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                }

            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a team operation. Two enum locals hold the decoded values until they are copied
        /// onto obj.
        /// </summary>
        private static global::proto.MSG_SC_TeamOper Read(global::proto.MSG_SC_TeamOper obj, ProtoBuf.ProtoReader reader)
        {
            global::proto.ErrorCode ret = default (global::proto.ErrorCode);
            // Starts at the enum's default and is only ever read after the field-2 branch has
            // assigned it from a known wire number.
            global::proto.TeamOperType type = default (global::proto.TeamOperType);
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamOper();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Uses the same -1 to 10 table as the team invite Read. Out-of-range
                        // numbers throw rather than going to extension data.
                        int value = reader.ReadInt32();
                        switch(value)
                        {
                            default:
                                reader.ThrowEnumException(typeof (global::proto.ErrorCode), value);
                                break;
                            case -1:
                                ret = global::proto.ErrorCode.INTERNAL_ERROR;
                                break;
                            case 0:
                                ret = global::proto.ErrorCode.NO_ERROR;
                                break;
                            case 1:
                                ret = global::proto.ErrorCode.PLAYER_SET_NO_FOUND;
                                break;
                            case 2:
                                ret = global::proto.ErrorCode.TEAM_NOT_LEADER;
                                break;
                            case 3:
                                ret = global::proto.ErrorCode.TEAM_HAS_PLAYER;
                                break;
                            case 4:
                                ret = global::proto.ErrorCode.TEAM_NOT_EXIST;
                                break;
                            case 5:
                                ret = global::proto.ErrorCode.TEAM_PASSWORD_ERROR;
                                break;
                            case 6:
                                ret = global::proto.ErrorCode.TEAM_FULL;
                                break;
                            case 7:
                                ret = global::proto.ErrorCode.TEAM_ALREADY_TEAM;
                                break;
                            case 8:
                                ret = global::proto.ErrorCode.TEAM_NOT_TEAM_MEMBER;
                                break;
                            case 9:
                                ret = global::proto.ErrorCode.TEAM_OPER_TYPE_ERROR;
                                break;
                            case 10:
                                ret = global::proto.ErrorCode.TEAM_NOT_READY;
                                break;
                        }

                        obj.ret = ret;
                        if(obj.retSpecified == false) obj.retSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamOper();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Only 0 through 8 are valid. For example, 9 reaches the default and
                        // throws, naming TeamOperType in the exception.
                        int value = reader.ReadInt32();
                        switch(value)
                        {
                            default:
                                reader.ThrowEnumException(typeof (global::proto.TeamOperType), value);
                                break;
                            case 0:
                                type = global::proto.TeamOperType.TEAM_OPER_INVALID;
                                break;
                            case 1:
                                type = global::proto.TeamOperType.TEAM_OPER_CREATE;
                                break;
                            case 2:
                                type = global::proto.TeamOperType.TEAM_OPER_JOIN;
                                break;
                            case 3:
                                type = global::proto.TeamOperType.TEAM_OPER_QUIT;
                                break;
                            case 4:
                                type = global::proto.TeamOperType.TEAM_OPER_INVITE;
                                break;
                            case 5:
                                type = global::proto.TeamOperType.TEAM_OPER_DISSOLVE;
                                break;
                            case 6:
                                type = global::proto.TeamOperType.TEAM_OPER_KICK;
                                break;
                            case 7:
                                type = global::proto.TeamOperType.TEAM_OPER_SWITCH_POS;
                                break;
                            case 8:
                                type = global::proto.TeamOperType.TEAM_OPER_READY;
                                break;
                        }

                        // The last field 2 in the stream decides the stored operation type.
                        obj.type = type;
                        if(obj.typeSpecified == false) obj.typeSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TeamOper();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown field numbers are kept as extension data, so a later Write of
                        // this object emits them again.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }

            if(obj == null)
            {
                var created = new global::proto.MSG_SC_TeamOper();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// The message has no known fields, so after the type check only extension data, if any, is
        /// written.
        /// </summary>
        private static void Write(global::proto.MSG_SC_TokenRefresh obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TokenRefresh)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TokenRefresh), ((object) obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Because every field number falls to the default case, all incoming data is kept as
        /// extension data and nothing is lost.
        /// </summary>
        private static global::proto.MSG_SC_TokenRefresh Read(global::proto.MSG_SC_TokenRefresh obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {

                    default:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TokenRefresh();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }

            // An empty token refresh message, which is the usual case when no extension data
            // exists, still returns a new instance.
            if(obj == null)
            {
                var created = new global::proto.MSG_SC_TokenRefresh();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a transport award whose single id is field 1, emitted as an Int32 varint only
        /// when idSpecified is true.
        /// </summary>
        private static void Write(global::proto.MSG_SC_TransportAward obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TransportAward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TransportAward), ((object) obj).GetType());
            if(obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::proto.MSG_SC_TransportAward Read(global::proto.MSG_SC_TransportAward obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
                switch(field)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TransportAward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Repeated field 1 overwrites id, and the flag is set so the value
                        // round-trips through Write.
                        obj.id = reader.ReadInt32();
                        if(obj.idSpecified == false) obj.idSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            var created = new global::proto.MSG_SC_TransportAward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Any field other than 1 is kept as extension data on obj.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }

            if(obj == null)
            {
                var created = new global::proto.MSG_SC_TransportAward();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes goods_id (field 1), random_award_id (field 2) and ret (field 3). Here ret is
        /// field 3 rather than 1, so field numbers belong to each message and cannot be copied from
        /// one to another.
        /// </summary>
        private static void Write(global::proto.MSG_SC_TransportChangeGoods obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof (global::proto.MSG_SC_TransportChangeGoods)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TransportChangeGoods), ((object) obj).GetType());
            // Both integer fields follow the flag rule: an unset flag omits the field, while a set
            // flag writes even 0.
            if(obj.goods_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.goods_id, writer);
            }
            if(obj.random_award_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.random_award_id, writer);
            }
            // The same ErrorCode table as the team messages is used. Only the field number
            // differs.
            if(obj.retSpecified)
            {
                var ret = obj.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                switch(ret)
                {
                    default:
                        // An undefined ErrorCode throws after the field-3 header and any earlier
                        // fields have been written.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                        break;
                    case global::proto.ErrorCode.INTERNAL_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.ErrorCode.NO_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.ErrorCode.PLAYER_SET_NO_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_LEADER:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_HAS_PLAYER:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_EXIST:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_PASSWORD_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_ALREADY_TEAM:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_TEAM_MEMBER:
                        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_OPER_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.ErrorCode.TEAM_NOT_READY:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                }

            }
            // Unknown fields from an earlier Read of this object are written after the known
            // fields, as in the other Write overloads.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

    }
}
