/*
 * Converts several server-to-client messages and their nested records to and from the protocol
 * buffer wire format, as one part of a partial serializer class built on protobuf-net's TypeModel.
 * Each message type has a Write and a Read overload. Write checks the exact runtime type, emits
 * each present field as a header plus a value, and replays stored unknown fields last. Read loops
 * over field headers until the reader returns zero, creates the target object lazily, and routes
 * unrecognised field numbers into its extension data. Nested messages and list elements are framed
 * by StartSubItem/EndSubItem and handed to the overload for their type, so the overloads call one
 * another.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;
using System.Collections.Generic;
using ProtoBuf.Serializers;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Serializes a TBayData record into the writer. a must not be null, because GetType is
        /// called on it first. Fields go out in number order 1 to 8, and each one only when its
        /// Specified flag is true. A flag left false omits the field even if its value is non-zero,
        /// and a flag set true writes the field even when the value is zero.
        /// </summary>
        private static void Write(MSG_SC_TBaySynInfo.TBayData a, ProtoBuf.ProtoWriter b)
        {
            // Requires an exact type match. A subclass instance is passed to
            // ThrowUnexpectedSubtype, so derived types cannot be written through this overload
            // with only the base fields.
            if (((object)a).GetType() != typeof(MSG_SC_TBaySynInfo.TBayData))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_TBaySynInfo.TBayData), ((object)a).GetType());
            }
            if (a.close_timeSpecified)
            {
                // Field 1 uses the varint wire type, so the header byte is (1 << 3) | 0 = 0x08. A
                // close_time of 300 then follows as AC 02.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteUInt32(a.close_time, b);
            }
            if (a.levelSpecified)
            {
                // level and main_stage_id are signed int32 values written as plain varints, not
                // zigzag. A negative value such as -1 therefore takes ten bytes, while 0 to 127
                // take one.
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
                ProtoWriter.WriteInt32(a.level, b);
            }
            if (a.main_stage_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
                ProtoWriter.WriteInt32(a.main_stage_id, b);
            }
            if (a.is_finishSpecified)
            {
                // Booleans go out after header 0x20 as a single varint byte, 1 for true and 0 for
                // false.
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, b);
                ProtoWriter.WriteBoolean(a.is_finish, b);
            }
            if (a.box_guidSpecified)
            {
                // box_guid and curr_assist_user are unsigned 64-bit values. Any value up to 2^64-1
                // fits, and the largest need ten varint bytes.
                ProtoWriter.WriteFieldHeader(5, WireType.Varint, b);
                ProtoWriter.WriteUInt64(a.box_guid, b);
            }
            if (a.is_assist_finishSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Varint, b);
                ProtoWriter.WriteBoolean(a.is_assist_finish, b);
            }
            if (a.curr_assist_userSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Varint, b);
                ProtoWriter.WriteUInt64(a.curr_assist_user, b);
            }
            // The name is written only when the flag is set and the string is non-null. It goes
            // out as header (8 << 3) | 2 = 0x42, then a length varint, then the UTF-8 bytes. A set
            // flag with a null name produces no field 8, so reading that output back leaves
            // curr_assist_user_nameSpecified false.
            if (a.curr_assist_user_nameSpecified)
            {
                string field8 = a.curr_assist_user_name;
                if (field8 != null)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                    ProtoWriter.WriteString(field8, b);
                }
            }
            // Unknown fields captured by an earlier Read on this object are re-emitted after all
            // known fields. This lets a message pass through this code without losing fields it
            // does not recognise.
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a, or a new TBayData when a is null, from the current message or sub-item and
        /// returns it. It never returns null. Fields may arrive in any order. A field that appears
        /// twice overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        private static MSG_SC_TBaySynInfo.TBayData Read(MSG_SC_TBaySynInfo.TBayData a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which
            // ends the loop. Each recognised case uses continue to skip the extension-data step
            // after the switch.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created only when the first field is seen. NoteObject
                        // registers it with the reader before its fields are filled. Every case
                        // repeats this guard because any field can come first.
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData o = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)o, b);
                            a = o;
                        }
                        uint close_time = b.ReadUInt32();
                        // Each case also sets the matching Specified flag, so a later Write emits
                        // the field again even when the decoded value is zero.
                        a.close_time = close_time;
                        a.close_timeSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData p = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)p, b);
                            a = p;
                        }
                        int level = b.ReadInt32();
                        a.level = level;
                        a.levelSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData q = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)q, b);
                            a = q;
                        }
                        int main_stage_id = b.ReadInt32();
                        a.main_stage_id = main_stage_id;
                        a.main_stage_idSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData r = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)r, b);
                            a = r;
                        }
                        // Reads a varint as a boolean, so any non-zero payload becomes true.
                        bool is_finish = b.ReadBoolean();
                        a.is_finish = is_finish;
                        a.is_finishSpecified = true;
                        continue;
                    case 5:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData s = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)s, b);
                            a = s;
                        }
                        ulong box_guid = b.ReadUInt64();
                        a.box_guid = box_guid;
                        a.box_guidSpecified = true;
                        continue;
                    case 6:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData t = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)t, b);
                            a = t;
                        }
                        bool is_assist_finish = b.ReadBoolean();
                        a.is_assist_finish = is_assist_finish;
                        a.is_assist_finishSpecified = true;
                        continue;
                    case 7:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData u = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)u, b);
                            a = u;
                        }
                        ulong curr_assist_user = b.ReadUInt64();
                        a.curr_assist_user = curr_assist_user;
                        a.curr_assist_userSpecified = true;
                        continue;
                    case 8:
                        if (a == null)
                        {
                            MSG_SC_TBaySynInfo.TBayData v = new MSG_SC_TBaySynInfo.TBayData();
                            ProtoReader.NoteObject((object)v, b);
                            a = v;
                        }
                        // The flag is set even if the null check skips the assignment, so presence
                        // records that field 8 appeared on the wire.
                        string curr_assist_user_name = b.ReadString();
                        if (curr_assist_user_name != null)
                        {
                            a.curr_assist_user_name = curr_assist_user_name;
                        }
                        a.curr_assist_user_nameSpecified = true;
                        continue;
                }
                // Reached for any field number other than 1 to 8. AppendExtensionData consumes
                // that field and keeps its raw bytes on the object, so Write can replay them
                // later.
                if (a == null)
                {
                    MSG_SC_TBaySynInfo.TBayData w = new MSG_SC_TBaySynInfo.TBayData();
                    ProtoReader.NoteObject((object)w, b);
                    a = w;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            // Input with no fields still yields a fresh, registered default object, so callers
            // never receive null.
            if (a == null)
            {
                MSG_SC_TBaySynInfo.TBayData y = new MSG_SC_TBaySynInfo.TBayData();
                ProtoReader.NoteObject((object)y, b);
                a = y;
            }
            return a;
        }

        /// <summary>
        /// Writes the result code as field 1 and the hyper_link flag as field 2, each only when its
        /// Specified flag is set, followed by any stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamApply a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.MSG_SC_TeamApply))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamApply), ((object)a).GetType());
            }
            if (a.retSpecified)
            {
                // The enum is mapped value by value, and only -1 to 10 are accepted. Anything else
                // goes to ThrowEnumException, so such a value cannot be serialized. -1 is written
                // as a signed int32 varint and takes ten bytes (FF repeated nine times, then 01).
                // Values 0 to 10 take one byte each, so 10 becomes 08 0A.
                proto.ErrorCode val = a.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                switch ((int)val)
                {
                    case -1:
                        ProtoWriter.WriteInt32(-1, b);
                        break;
                    case 0:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case 1:
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    case 2:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    case 3:
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    case 4:
                        ProtoWriter.WriteInt32(4, b);
                        break;
                    case 5:
                        ProtoWriter.WriteInt32(5, b);
                        break;
                    case 6:
                        ProtoWriter.WriteInt32(6, b);
                        break;
                    case 7:
                        ProtoWriter.WriteInt32(7, b);
                        break;
                    case 8:
                        ProtoWriter.WriteInt32(8, b);
                        break;
                    case 9:
                        ProtoWriter.WriteInt32(9, b);
                        break;
                    case 10:
                        ProtoWriter.WriteInt32(10, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, (object)val);
                        break;
                }
            }
            if (a.hyper_linkSpecified)
            {
                // Field 2 uses header 0x10, followed by 01 or 00.
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
                ProtoWriter.WriteBoolean(a.hyper_link, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Reads a TeamApply the same way as the other Read overloads. The object is created on the
        /// first field, unknown numbers go to extension data, and the result is never null.
        /// </summary>
        private static proto.MSG_SC_TeamApply Read(proto.MSG_SC_TeamApply a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamApply msgScTeamApply = new proto.MSG_SC_TeamApply();
                            ProtoReader.NoteObject((object)msgScTeamApply, b);
                            a = msgScTeamApply;
                        }
                        int num2 = b.ReadInt32();
                        proto.ErrorCode val = default(proto.ErrorCode);
                        // The range check matches the write switch. A wire value of 11 or -2
                        // reaches ThrowEnumException, which throws, so the default placed in val
                        // is never stored. A value of 3 passes the check and is cast directly to
                        // ErrorCode 3.
                        if (num2 >= -1 && num2 <= 10)
                        {
                            val = (proto.ErrorCode)num2;
                        }
                        else
                        {
                            b.ThrowEnumException(typeof(proto.ErrorCode), num2);
                        }
                        a.ret = val;
                        // The flag is set only after a valid code has been stored, so an exception
                        // leaves retSpecified as it was.
                        a.retSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamApply msgScTeamApply = new proto.MSG_SC_TeamApply();
                            ProtoReader.NoteObject((object)msgScTeamApply, b);
                            a = msgScTeamApply;
                        }
                        bool hyper_link = b.ReadBoolean();
                        a.hyper_link = hyper_link;
                        a.hyper_linkSpecified = true;
                        continue;
                }
                if (a == null)
                {
                    proto.MSG_SC_TeamApply msgScTeamApply = new proto.MSG_SC_TeamApply();
                    ProtoReader.NoteObject((object)msgScTeamApply, b);
                    a = msgScTeamApply;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            if (a == null)
            {
                proto.MSG_SC_TeamApply msgScTeamApply = new proto.MSG_SC_TeamApply();
                ProtoReader.NoteObject((object)msgScTeamApply, b);
                a = msgScTeamApply;
            }
            return a;
        }

        /// <summary>
        /// Writes team_id as field 1 only when team_idSpecified is set. As with any int32, a
        /// negative id takes ten varint bytes.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamClear a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.MSG_SC_TeamClear))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamClear), ((object)a).GetType());
            }
            if (a.team_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteInt32(a.team_id, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Uses an if/else instead of a switch because only field 1 is known here. Every other
        /// field number becomes extension data on the object.
        /// </summary>
        private static proto.MSG_SC_TeamClear Read(proto.MSG_SC_TeamClear a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        proto.MSG_SC_TeamClear msgScTeamClear = new proto.MSG_SC_TeamClear();
                        ProtoReader.NoteObject((object)msgScTeamClear, b);
                        a = msgScTeamClear;
                    }
                    // A repeated field 1 overwrites the previous team_id, so the last one on the
                    // wire wins.
                    a.team_id = b.ReadInt32();
                    a.team_idSpecified = true;
                }
                else
                {
                    if (a == null)
                    {
                        proto.MSG_SC_TeamClear msgScTeamClear = new proto.MSG_SC_TeamClear();
                        ProtoReader.NoteObject((object)msgScTeamClear, b);
                        a = msgScTeamClear;
                    }
                    b.AppendExtensionData((IExtensible)a);
                }
            }
            if (a == null)
            {
                proto.MSG_SC_TeamClear msgScTeamClear = new proto.MSG_SC_TeamClear();
                ProtoReader.NoteObject((object)msgScTeamClear, b);
                a = msgScTeamClear;
            }
            return a;
        }

        /// <summary>
        /// Writes the real_time flag as field 1, then each invited user id as a separate field-2
        /// entry, then any stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamGetInviteList a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.MSG_SC_TeamGetInviteList))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamGetInviteList), ((object)a).GetType());
            }
            if (a.real_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteBoolean(a.real_time, b);
            }
            // Each id is written unpacked, with its own field-2 varint header 0x10. Ids 5 and 300
            // become 10 05 10 AC 02. A null list and an empty list both write nothing, so a later
            // Read cannot tell them apart.
            List<ulong> field2 = a.invite_users;
            if (field2 != null)
            {
                List<ulong> list = field2;
                for (int index = 0; index < list.Count; ++index)
                {
                    ulong field_ = list[index];
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
                    ProtoWriter.WriteUInt64(field_, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Reads the invite list message. It accepts field 2 in both unpacked and packed form, so
        /// either encoding of the ids decodes to the same sequence.
        /// </summary>
        private static proto.MSG_SC_TeamGetInviteList Read(proto.MSG_SC_TeamGetInviteList a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamGetInviteList msgScTeamGetInviteList = new proto.MSG_SC_TeamGetInviteList();
                            ProtoReader.NoteObject((object)msgScTeamGetInviteList, b);
                            a = msgScTeamGetInviteList;
                        }
                        bool real_time = b.ReadBoolean();
                        a.real_time = real_time;
                        a.real_timeSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamGetInviteList msgScTeamGetInviteList = new proto.MSG_SC_TeamGetInviteList();
                            ProtoReader.NoteObject((object)msgScTeamGetInviteList, b);
                            a = msgScTeamGetInviteList;
                        }
                        // When a.invite_users already holds a list, new ids are appended after its
                        // existing items instead of replacing them.
                        List<ulong> invite_users = a.invite_users;
                        if (invite_users == null)
                        {
                            invite_users = new List<ulong>();
                        }
                        // A varint wire type means unpacked entries. These are read one by one
                        // while TryReadFieldHeader keeps finding field 2 back-to-back. Any other
                        // header ends the inner loop and is handled by the outer loop.
                        if (b.WireType != WireType.String)
                        {
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                ulong result = b.ReadUInt64();
                                invite_users.Add(result);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // A length-delimited wire type means a packed block. For input 12 03
                            // 05 AC 02, the token bounds the three payload bytes and HasSubValue
                            // yields ids 5 and 300 before the block runs out. EndSubItem then
                            // returns the reader to the outer message.
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            while (ProtoReader.HasSubValue(WireType.Varint, b))
                            {
                                ulong result = b.ReadUInt64();
                                invite_users.Add(result);
                            }
                            ProtoReader.EndSubItem(token, b);
                        }
                        continue;
                }
                if (a == null)
                {
                    proto.MSG_SC_TeamGetInviteList msgScTeamGetInviteList = new proto.MSG_SC_TeamGetInviteList();
                    ProtoReader.NoteObject((object)msgScTeamGetInviteList, b);
                    a = msgScTeamGetInviteList;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            if (a == null)
            {
                proto.MSG_SC_TeamGetInviteList msgScTeamGetInviteList = new proto.MSG_SC_TeamGetInviteList();
                ProtoReader.NoteObject((object)msgScTeamGetInviteList, b);
                a = msgScTeamGetInviteList;
            }
            return a;
        }

        /// <summary>
        /// Writes each team as a length-delimited field-1 sub-message with header 0x0A. The list's
        /// order is kept on the wire.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamGroupSync a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.MSG_SC_TeamGroupSync))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamGroupSync), ((object)a).GetType());
            }
            List<proto.MSG_SC_TeamGroupSync.TeamInfo> teams = a.teams;
            if (teams != null)
            {
                List<proto.MSG_SC_TeamGroupSync.TeamInfo> list = teams;
                for (int index = 0; index < list.Count; ++index)
                {
                    proto.MSG_SC_TeamGroupSync.TeamInfo instance = list[index];
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem receives the element, and the TeamInfo overload of Write emits
                    // its body. EndSubItem completes the length prefix around that body.
                    SubItemToken token = ProtoWriter.StartSubItem((object)instance, b);
                    Serializer.Write(instance, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Reads the team list. Consecutive field-1 entries are decoded in one inner pass, and each
        /// entry is a separately framed TeamInfo.
        /// </summary>
        private static proto.MSG_SC_TeamGroupSync Read(proto.MSG_SC_TeamGroupSync a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        proto.MSG_SC_TeamGroupSync msgScTeamGroupSync = new proto.MSG_SC_TeamGroupSync();
                        ProtoReader.NoteObject((object)msgScTeamGroupSync, b);
                        a = msgScTeamGroupSync;
                    }
                    // When a.teams already holds a list, decoded teams are appended after its
                    // items.
                    List<proto.MSG_SC_TeamGroupSync.TeamInfo> list = a.teams;
                    if (list == null)
                    {
                        list = new List<proto.MSG_SC_TeamGroupSync.TeamInfo>();
                    }
                    // TryReadFieldHeader advances only when the next header carries the same field
                    // number. Otherwise it leaves the header for the outer loop, which then
                    // handles a different field or finishes.
                    int num2 = b.FieldNumber;
                    do
                    {
                        List<proto.MSG_SC_TeamGroupSync.TeamInfo> teams = list;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Each element is read from null, so every entry becomes a new TeamInfo
                        // built by the overload below. Its bytes are bounded by the sub-item
                        // token.
                        proto.MSG_SC_TeamGroupSync.TeamInfo team = Read((proto.MSG_SC_TeamGroupSync.TeamInfo)null, b);
                        ProtoReader.EndSubItem(token, b);
                        teams.Add(team);
                    }
                    while (b.TryReadFieldHeader(num2));
                }
                else
                {
                    if (a == null)
                    {
                        proto.MSG_SC_TeamGroupSync msgScTeamGroupSync = new proto.MSG_SC_TeamGroupSync();
                        ProtoReader.NoteObject((object)msgScTeamGroupSync, b);
                        a = msgScTeamGroupSync;
                    }
                    b.AppendExtensionData((IExtensible)a);
                }
            }
            if (a == null)
            {
                proto.MSG_SC_TeamGroupSync msgScTeamGroupSync = new proto.MSG_SC_TeamGroupSync();
                ProtoReader.NoteObject((object)msgScTeamGroupSync, b);
                a = msgScTeamGroupSync;
            }
            return a;
        }

        /// <summary>
        /// Uses the same per-element framing as the teams list, one level down. Each member is a
        /// field-1 sub-message whose body is written by the TeamMemberInfo overload of Write.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamGroupSync.TeamInfo a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.MSG_SC_TeamGroupSync.TeamInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamGroupSync.TeamInfo), ((object)a).GetType());
            }
            List<proto.TeamMemberInfo> members = a.members;
            if (members != null)
            {
                List<proto.TeamMemberInfo> list = members;
                for (int index = 0; index < list.Count; ++index)
                {
                    proto.TeamMemberInfo instance = list[index];
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem((object)instance, b);
                    Serializer.Write(instance, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Mirror of the team-list reader for members. Consecutive field-1 sub-messages are each
        /// decoded into a new TeamMemberInfo and appended in wire order.
        /// </summary>
        private static proto.MSG_SC_TeamGroupSync.TeamInfo Read(proto.MSG_SC_TeamGroupSync.TeamInfo a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        proto.MSG_SC_TeamGroupSync.TeamInfo teamInfo = new proto.MSG_SC_TeamGroupSync.TeamInfo();
                        ProtoReader.NoteObject((object)teamInfo, b);
                        a = teamInfo;
                    }
                    List<proto.TeamMemberInfo> list = a.members;
                    if (list == null)
                    {
                        list = new List<proto.TeamMemberInfo>();
                    }
                    int num2 = b.FieldNumber;
                    do
                    {
                        List<proto.TeamMemberInfo> members = list;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes the member reader create and register a fresh object
                        // for every element, so no two list entries share an instance.
                        proto.TeamMemberInfo member = Read((proto.TeamMemberInfo)null, b);
                        ProtoReader.EndSubItem(token, b);
                        members.Add(member);
                    }
                    while (b.TryReadFieldHeader(num2));
                }
                else
                {
                    if (a == null)
                    {
                        proto.MSG_SC_TeamGroupSync.TeamInfo teamInfo = new proto.MSG_SC_TeamGroupSync.TeamInfo();
                        ProtoReader.NoteObject((object)teamInfo, b);
                        a = teamInfo;
                    }
                    b.AppendExtensionData((IExtensible)a);
                }
            }
            if (a == null)
            {
                proto.MSG_SC_TeamGroupSync.TeamInfo teamInfo = new proto.MSG_SC_TeamGroupSync.TeamInfo();
                ProtoReader.NoteObject((object)teamInfo, b);
                a = teamInfo;
            }
            return a;
        }

        /// <summary>
        /// Writes the version as field 1, the nested team info as field 2, and the match state as
        /// field 3, followed by stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamInfo a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.MSG_SC_TeamInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamInfo), ((object)a).GetType());
            }
            if (a.versionSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteUInt32(a.version, b);
            }
            // info has no Specified flag. Its presence is a non-null reference, and it is framed
            // as a field-2 sub-message with header 0x12.
            proto.TeamInfo info = a.info;
            if (info != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem((object)info, b);
                Serializer.Write(info, b);
                ProtoWriter.EndSubItem(token, b);
            }
            if (a.match_stateSpecified)
            {
                // The enum members map to wire values 0, 2 and 3, and 1 is never written.
                // AMS_Matching goes out as 18 02: header (3 << 3) | 0 = 0x18, then 2. Any other
                // value goes to ThrowEnumException.
                proto.AutoMatchState val = a.match_state;
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
                switch (val)
                {
                    case AutoMatchState.AMS_Idle:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case AutoMatchState.AMS_Matching:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    case AutoMatchState.AMS_Matched:
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, (object)val);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Reads the team info message. The object is created on the first field, and the result is
        /// never null, even for empty input.
        /// </summary>
        private static proto.MSG_SC_TeamInfo Read(proto.MSG_SC_TeamInfo a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamInfo msgScTeamInfo = new proto.MSG_SC_TeamInfo();
                            ProtoReader.NoteObject((object)msgScTeamInfo, b);
                            a = msgScTeamInfo;
                        }
                        uint version = b.ReadUInt32();
                        a.version = version;
                        a.versionSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamInfo msgScTeamInfo = new proto.MSG_SC_TeamInfo();
                            ProtoReader.NoteObject((object)msgScTeamInfo, b);
                            a = msgScTeamInfo;
                        }
                        // The current info, which may be null, is passed to the TeamInfo reader
                        // along with the sub-item bounds. The result replaces a.info only when it
                        // is non-null.
                        proto.TeamInfo info1 = a.info;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        proto.TeamInfo info2 = Read(info1, b);
                        ProtoReader.EndSubItem(token, b);
                        proto.TeamInfo info3 = info2;
                        if (info3 != null)
                        {
                            a.info = info3;
                        }
                        continue;
                    case 3:
                        if (a == null)
                        {
                            proto.MSG_SC_TeamInfo msgScTeamInfo = new proto.MSG_SC_TeamInfo();
                            ProtoReader.NoteObject((object)msgScTeamInfo, b);
                            a = msgScTeamInfo;
                        }
                        // Reverses the write mapping: wire values 0, 2 and 3 become Idle, Matching
                        // and Matched. Wire 1 or any other number throws, so the AMS_Idle preset
                        // is never stored for an invalid value.
                        int num2 = b.ReadInt32();
                        AutoMatchState match_state = AutoMatchState.AMS_Idle;
                        switch (num2)
                        {
                            case 0:
                                match_state = AutoMatchState.AMS_Idle;
                                break;
                            case 2:
                                match_state = AutoMatchState.AMS_Matching;
                                break;
                            case 3:
                                match_state = AutoMatchState.AMS_Matched;
                                break;
                            default:
                                b.ThrowEnumException(typeof(AutoMatchState), num2);
                                break;
                        }
                        a.match_state = match_state;
                        // match_stateSpecified is set only after a mapped state is stored, so a
                        // failed decode leaves the flag unchanged.
                        a.match_stateSpecified = true;
                        continue;
                }
                if (a == null)
                {
                    proto.MSG_SC_TeamInfo msgScTeamInfo = new proto.MSG_SC_TeamInfo();
                    ProtoReader.NoteObject((object)msgScTeamInfo, b);
                    a = msgScTeamInfo;
                }
                // Field numbers other than 1 to 3 are kept as extension data on the object, so
                // Write can emit them again after the known fields.
                b.AppendExtensionData((IExtensible)a);
            }
            if (a == null)
            {
                proto.MSG_SC_TeamInfo msgScTeamInfo = new proto.MSG_SC_TeamInfo();
                ProtoReader.NoteObject((object)msgScTeamInfo, b);
                a = msgScTeamInfo;
            }
            return a;
        }
    }
}
