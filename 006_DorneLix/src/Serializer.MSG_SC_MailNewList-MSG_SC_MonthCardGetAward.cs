/*
 * Converts a run of server-to-client message objects between their in-memory form and the protobuf
 * wire format, with one static Read or Write overload per message type inside the partial
 * Serializer class. Each Read loops over field headers until the reader reports the end of the
 * current message. It creates the target object only when it is needed, routes known field numbers
 * into typed members and stores every other field as the object's extension data. Each Write first
 * rejects any runtime subtype, then emits scalar members only when their Specified flag is set and
 * list members only when non-null, and finally replays the saved extension data so that unknown
 * fields survive a read/write round trip. Enum members are mapped to fixed wire integers by
 * explicit switches in both directions, and repeated message members are framed as
 * length-delimited sub-items whose bodies are handled by the overloads for the element type.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a MSG_SC_MailNewList whose only known field is number 2, a repeated MailInfo
        /// message. When obj is null, the instance is created on the first field or, for an empty
        /// body, after the loop, so the result is never null. A non-null obj is filled in place
        /// rather than replaced.
        /// </summary>
        private static global::proto.MSG_SC_MailNewList Read(global::proto.MSG_SC_MailNewList obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields 0 once the current message or sub-item is exhausted, which
            // ends the loop; any positive value is the field number just consumed.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Every field other than 2 is kept as raw extension data instead of being
                // discarded, so a later Write of the same object can emit it again.
                if (num != 2)
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MailNewList tmp;
                        // NoteObject registers the fresh instance with the reader before any of
                        // its fields are filled. The same creation block recurs on every path
                        // because the object may not exist yet when the first header arrives.
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailNewList(), source);
                        obj = tmp;
                    }
                    // The reader consumes this field's payload into the object's extension store,
                    // leaving the stream positioned at the next header.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    // continue jumps back to the header loop so the list-reading code below runs
                    // only for field 2.
                    continue;
                }
                if (obj == null)
                {
                    global::proto.MSG_SC_MailNewList tmp;
                    global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailNewList(), source);
                    obj = tmp;
                }
                // Elements are added to whatever list the object already holds, so reading into a
                // pre-populated instance adds to, rather than replaces, its existing mail entries.
                global::System.Collections.Generic.List<global::proto.MailInfo> list = obj.mail_list;
                if (list == null)
                    list = new global::System.Collections.Generic.List<global::proto.MailInfo>();
                int findex;
                global::ProtoBuf.SubItemToken token;
                // Consecutive field-2 entries are drained in this inner loop. TryReadFieldHeader
                // advances only when the next header carries the same number as findex, otherwise
                // it leaves that header for the outer while. Example: headers 2, 2, 5 read two
                // MailInfo elements here, then the outer loop sees 5 and stores it as extension
                // data.
                do
                {
                    // FieldNumber is the number of the header just consumed, which in this branch
                    // is always 2.
                    findex = source.FieldNumber;
                    // StartSubItem reads the embedded message's length prefix and limits the
                    // reader to it, so the nested Read stops at the element's end. EndSubItem must
                    // follow with the same token to restore the outer bounds.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the MailInfo overload build a new element for each entry
                    // instead of merging into an earlier one.
                    list.Add(DorneLix.Serializer.Read((global::proto.MailInfo)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                while (source.TryReadFieldHeader(findex));
            }
            // Reached when the body had no fields at all, so an empty payload still yields a
            // default MSG_SC_MailNewList rather than null.
            if (obj == null)
            {
                global::proto.MSG_SC_MailNewList tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailNewList(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_MailRead, whose single known member is field 1, an unsigned 64-bit id
        /// encoded as a varint.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailRead obj, global::ProtoBuf.ProtoWriter dest)
        {
            // obj.GetType() dereferences obj, so a null argument fails here with a
            // NullReferenceException before anything is written.
            global::System.Type type = obj.GetType();
            // The comparison is for the exact type, so an instance of a derived class raises an
            // exception through ThrowUnexpectedSubtype instead of being written.
            if (type != typeof(global::proto.MSG_SC_MailRead))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailRead), type);
            // When mail_idSpecified is false the field is omitted entirely, so an id of 0 with the
            // flag set and an unset id produce different bytes. Field 1 with wire type Variant
            // gives the tag byte (1<<3)|0 = 8.
            if (obj.mail_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.mail_id, dest);
            }
            // Extension data captured by an earlier Read is appended after the known fields, so
            // unrecognised fields are written back out unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads MSG_SC_MailRead, where field 1 sets mail_id. If field 1 appears more than once,
        /// the last value wins because each occurrence overwrites the member.
        /// </summary>
        private static global::proto.MSG_SC_MailRead Read(global::proto.MSG_SC_MailRead obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MailRead tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailRead(), source);
                        obj = tmp;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MailRead tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailRead(), source);
                        obj = tmp;
                    }
                    // ReadUInt64 decodes the varint. Setting mail_idSpecified right after it is
                    // what lets Write emit the field again.
                    obj.mail_id = source.ReadUInt64();
                    obj.mail_idSpecified = true;
                }
            }
            // An empty payload ends here and returns a new MSG_SC_MailRead with mail_idSpecified
            // left false.
            if (obj == null)
            {
                global::proto.MSG_SC_MailRead tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailRead(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// MSG_SC_MailSend has no known fields, so writing it is just the subtype check plus
        /// whatever extension data the object carries; an object with none produces an empty body.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailSend obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MailSend))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailSend), type);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// No field number is recognised for MSG_SC_MailSend, so every field goes to extension
        /// data. The instance is still created lazily, and an empty payload returns a new empty
        /// object.
        /// </summary>
        private static global::proto.MSG_SC_MailSend Read(global::proto.MSG_SC_MailSend obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::proto.MSG_SC_MailSend tmp;
                    global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailSend(), source);
                    obj = tmp;
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
            if (obj == null)
            {
                global::proto.MSG_SC_MailSend tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailSend(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes two repeated MailHeadInfo lists: every element of unread_mail_list goes out as
        /// field 1, then every element of changed_mail_list as field 2. Each element is its own
        /// length-delimited entry, not a packed block. A null list and an empty list both write
        /// nothing, so the two cases look the same on the wire.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailSyncInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MailSyncInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailSyncInfo), type);
            global::System.Collections.Generic.List<global::proto.MailHeadInfo> unreadMailList1 = obj.unread_mail_list;
            if (unreadMailList1 != null)
            {
                foreach (global::proto.MailHeadInfo current in unreadMailList1)
                {
                    // WireType.String is protobuf's length-delimited type, so the tag for field 1
                    // is (1<<3)|2 = 10. The header is written once per element, not once per list.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves the element's length prefix, and EndSubItem fills it
                    // in after the nested Write has produced the body. The token pairs the two
                    // calls, and they must stay balanced.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    // Element bodies come from the MailHeadInfo overload of Write, chosen by
                    // overload resolution on the static type of current.
                    DorneLix.Serializer.Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::System.Collections.Generic.List<global::proto.MailHeadInfo> changedMailList = obj.changed_mail_list;
            if (changedMailList != null)
            {
                foreach (global::proto.MailHeadInfo current in changedMailList)
                {
                    // Field 2 with the length-delimited type gives tag (2<<3)|2 = 18. These
                    // entries always follow all field-1 entries in the output.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    DorneLix.Serializer.Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads the two repeated lists back, dispatching on field number: 1 feeds
        /// unread_mail_list, 2 feeds changed_mail_list, and anything else is preserved as extension
        /// data. Entries for the two lists may be interleaved on the wire. Each run of
        /// same-numbered headers is drained by its inner do/while, and the outer loop picks up the
        /// next run.
        /// </summary>
        private static global::proto.MSG_SC_MailSyncInfo Read(global::proto.MSG_SC_MailSyncInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (obj == null)
                        {
                            global::proto.MSG_SC_MailSyncInfo tmp;
                            global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailSyncInfo(), source);
                            obj = tmp;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::proto.MSG_SC_MailSyncInfo tmp;
                            global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailSyncInfo(), source);
                            obj = tmp;
                        }
                        // Elements join the list currently held by changed_mail_list, so reading
                        // into an existing object extends its contents.
                        global::System.Collections.Generic.List<global::proto.MailHeadInfo> changedMailList = obj.changed_mail_list;
                        if (changedMailList == null)
                            changedMailList = new global::System.Collections.Generic.List<global::proto.MailHeadInfo>();
                        int findex;
                        global::ProtoBuf.SubItemToken token;
                        // The do/while reads at least one element because the outer loop has
                        // already consumed a field-2 header. TryReadFieldHeader then continues
                        // only while the following headers are also field 2.
                        do
                        {
                            findex = source.FieldNumber;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read by the MailHeadInfo overload with a null target,
                            // so every element is a separate instance bounded by its own sub-item
                            // token.
                            changedMailList.Add(DorneLix.Serializer.Read((global::proto.MailHeadInfo)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        while (source.TryReadFieldHeader(findex));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MailSyncInfo tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailSyncInfo(), source);
                        obj = tmp;
                    }
                    // Same pattern as the field-2 branch, applied to unread_mail_list for headers
                    // numbered 1.
                    global::System.Collections.Generic.List<global::proto.MailHeadInfo> unreadMailList = obj.unread_mail_list;
                    if (unreadMailList == null)
                        unreadMailList = new global::System.Collections.Generic.List<global::proto.MailHeadInfo>();
                    int findex;
                    global::ProtoBuf.SubItemToken token;
                    do
                    {
                        findex = source.FieldNumber;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        unreadMailList.Add(DorneLix.Serializer.Read((global::proto.MailHeadInfo)null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(findex));
                }
            }
            // With no fields in the payload, the result is still a non-null MSG_SC_MailSyncInfo.
            if (obj == null)
            {
                global::proto.MSG_SC_MailSyncInfo tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MailSyncInfo(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_MaterialNotEnough as up to three signed 32-bit varints in the order 1
        /// (id), 2 (type), 3 (need_cnt). Each one is present only when its Specified flag is set.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MaterialNotEnough obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MaterialNotEnough))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MaterialNotEnough), type);
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 sign-extends negative values to 64 bits, so a negative id takes ten
                // bytes after the tag, while values from 0 to 127 take one byte.
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
            }
            if (obj.need_cntSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.need_cnt, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads the three int32 fields of MSG_SC_MaterialNotEnough. The nested if/else chain tests
        /// 1, then 2, then 3, and only a header that matches none of them reaches the
        /// extension-data branch.
        /// </summary>
        private static global::proto.MSG_SC_MaterialNotEnough Read(global::proto.MSG_SC_MaterialNotEnough obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (obj == null)
                            {
                                global::proto.MSG_SC_MaterialNotEnough tmp;
                                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MaterialNotEnough(), source);
                                obj = tmp;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::proto.MSG_SC_MaterialNotEnough tmp;
                                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MaterialNotEnough(), source);
                                obj = tmp;
                            }
                            // Each branch sets the value and its Specified flag together, so a
                            // field present on the wire with value 0 stays distinguishable from an
                            // absent one.
                            obj.need_cnt = source.ReadInt32();
                            obj.need_cntSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::proto.MSG_SC_MaterialNotEnough tmp;
                            global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MaterialNotEnough(), source);
                            obj = tmp;
                        }
                        obj.type = source.ReadInt32();
                        obj.typeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MaterialNotEnough tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MaterialNotEnough(), source);
                        obj = tmp;
                    }
                    obj.id = source.ReadInt32();
                    obj.idSpecified = true;
                }
            }
            // An empty payload returns a new instance with all three Specified flags false.
            if (obj == null)
            {
                global::proto.MSG_SC_MaterialNotEnough tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MaterialNotEnough(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_MissionOper: field 1 is a MissionOperType, field 2 a MissionType, field 3
        /// an int32 id. The enum fields are not written from the enum's own numeric value; each
        /// switch lists the exact wire number for every known member.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MissionOper obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MissionOper))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MissionOper), type);
            if (obj.oper_typeSpecified)
            {
                global::proto.MissionOperType oper_type = obj.oper_type;
                // The header is written before the switch, so for an unrecognised value the
                // exception is raised after the tag has already gone to dest.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Wire numbers run from 0 to 7 in the order listed; for example,
                // MissionOperType.update is always sent as 3, whatever integer the C# enum assigns
                // it.
                switch (oper_type)
                {
                    case global::proto.MissionOperType.normal:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.MissionOperType.add:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.MissionOperType.del:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.MissionOperType.update:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::proto.MissionOperType.gethead:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::proto.MissionOperType.MissionOperType_FINISH_GOTO_CONDITION:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::proto.MissionOperType.MOT_UPDATE_MISSION:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::proto.MissionOperType._REFRESH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    default:
                        // A value outside the eight listed members, such as an arbitrary integer
                        // cast to MissionOperType, raises an exception through ThrowEnumException
                        // instead of writing an unlisted number.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)oper_type);
                        break;
                }
            }
            if (obj.typeSpecified)
            {
                global::proto.MissionType type1 = obj.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // MissionType has four wire values, 0 for main through 3 for daily; any other
                // value raises an exception in the default branch.
                switch (type1)
                {
                    case global::proto.MissionType.main:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.MissionType.edu:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.MissionType.achieve:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.MissionType.daily:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)type1);
                        break;
                }
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads MSG_SC_MissionOper, translating the two enum fields from their wire integers
        /// through explicit switches that mirror those in Write. Field 3 is a plain int32 id.
        /// </summary>
        private static global::proto.MSG_SC_MissionOper Read(global::proto.MSG_SC_MissionOper obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (obj == null)
                            {
                                global::proto.MSG_SC_MissionOper tmp;
                                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MissionOper(), source);
                                obj = tmp;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::proto.MSG_SC_MissionOper tmp;
                                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MissionOper(), source);
                                obj = tmp;
                            }
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::proto.MSG_SC_MissionOper tmp;
                            global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MissionOper(), source);
                            obj = tmp;
                        }
                        // ReadInt32 yields the raw wire number, which the switch then maps to a
                        // MissionType member; for example, a wire value of 2 becomes
                        // MissionType.achieve.
                        int num1 = source.ReadInt32();
                        global::proto.MissionType missionType;
                        switch (num1)
                        {
                            case 0:
                                missionType = global::proto.MissionType.main;
                                break;
                            case 1:
                                missionType = global::proto.MissionType.edu;
                                break;
                            case 2:
                                missionType = global::proto.MissionType.achieve;
                                break;
                            case 3:
                                missionType = global::proto.MissionType.daily;
                                break;
                            default:
                                // ThrowEnumException raises an exception for a wire value with no
                                // matching member. The default assignment after it exists to
                                // satisfy C# definite assignment, not to supply a fallback.
                                source.ThrowEnumException(typeof(global::proto.MissionType), num1);
                                missionType = default(global::proto.MissionType);
                                break;
                        }
                        obj.type = missionType;
                        obj.typeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MissionOper tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MissionOper(), source);
                        obj = tmp;
                    }
                    // Wire values 0 to 7 map onto the eight MissionOperType members in order; for
                    // example, 5 becomes MissionOperType_FINISH_GOTO_CONDITION and 7 becomes
                    // _REFRESH.
                    int num1 = source.ReadInt32();
                    global::proto.MissionOperType missionOperType;
                    switch (num1)
                    {
                        case 0:
                            missionOperType = global::proto.MissionOperType.normal;
                            break;
                        case 1:
                            missionOperType = global::proto.MissionOperType.add;
                            break;
                        case 2:
                            missionOperType = global::proto.MissionOperType.del;
                            break;
                        case 3:
                            missionOperType = global::proto.MissionOperType.update;
                            break;
                        case 4:
                            missionOperType = global::proto.MissionOperType.gethead;
                            break;
                        case 5:
                            missionOperType = global::proto.MissionOperType.MissionOperType_FINISH_GOTO_CONDITION;
                            break;
                        case 6:
                            missionOperType = global::proto.MissionOperType.MOT_UPDATE_MISSION;
                            break;
                        case 7:
                            missionOperType = global::proto.MissionOperType._REFRESH;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::proto.MissionOperType), num1);
                            missionOperType = default(global::proto.MissionOperType);
                            break;
                    }
                    // oper_type and its Specified flag are set only after a successful mapping, so
                    // a rejected value leaves the object's previous oper_type untouched.
                    obj.oper_type = missionOperType;
                    obj.oper_typeSpecified = true;
                }
            }
            if (obj == null)
            {
                global::proto.MSG_SC_MissionOper tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MissionOper(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_MoneyStoreBuy, whose one known field is ret, an ErrorCode sent as field 1
        /// with wire numbers from -1 to 10.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MoneyStoreBuy obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MoneyStoreBuy))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MoneyStoreBuy), type);
            if (obj.retSpecified)
            {
                global::proto.ErrorCode ret = obj.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // ErrorCode.none maps to -1, the only negative wire value here. As a protobuf
                // int32 it is sign-extended and takes ten bytes after tag byte 8, while success
                // (0) through soldier_not_enough (10) each take one byte.
                switch (ret)
                {
                    case global::proto.ErrorCode.none:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case global::proto.ErrorCode.success:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.ErrorCode.need_reconnect:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.ErrorCode.not_logged_in:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.ErrorCode.error_max:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::proto.ErrorCode.error_input:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::proto.ErrorCode.error_status:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::proto.ErrorCode.not_found:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::proto.ErrorCode.already_exist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case global::proto.ErrorCode.money_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case global::proto.ErrorCode.material_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case global::proto.ErrorCode.soldier_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        // A value outside the twelve listed members raises an exception rather
                        // than writing an unknown number.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)ret);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads the ret field of MSG_SC_MoneyStoreBuy, mapping wire integers -1 to 10 back to
        /// ErrorCode members; any other integer raises an exception through ThrowEnumException.
        /// </summary>
        private static global::proto.MSG_SC_MoneyStoreBuy Read(global::proto.MSG_SC_MoneyStoreBuy obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MoneyStoreBuy tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MoneyStoreBuy(), source);
                        obj = tmp;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MoneyStoreBuy tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MoneyStoreBuy(), source);
                        obj = tmp;
                    }
                    int num1 = source.ReadInt32();
                    global::proto.ErrorCode errorCode;
                    // For example, a wire value of 8 yields ErrorCode.money_not_enough, and -1
                    // yields ErrorCode.none.
                    switch (num1)
                    {
                        case -1:
                            errorCode = global::proto.ErrorCode.none;
                            break;
                        case 0:
                            errorCode = global::proto.ErrorCode.success;
                            break;
                        case 1:
                            errorCode = global::proto.ErrorCode.need_reconnect;
                            break;
                        case 2:
                            errorCode = global::proto.ErrorCode.not_logged_in;
                            break;
                        case 3:
                            errorCode = global::proto.ErrorCode.error_max;
                            break;
                        case 4:
                            errorCode = global::proto.ErrorCode.error_input;
                            break;
                        case 5:
                            errorCode = global::proto.ErrorCode.error_status;
                            break;
                        case 6:
                            errorCode = global::proto.ErrorCode.not_found;
                            break;
                        case 7:
                            errorCode = global::proto.ErrorCode.already_exist;
                            break;
                        case 8:
                            errorCode = global::proto.ErrorCode.money_not_enough;
                            break;
                        case 9:
                            errorCode = global::proto.ErrorCode.material_not_enough;
                            break;
                        case 10:
                            errorCode = global::proto.ErrorCode.soldier_not_enough;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::proto.ErrorCode), num1);
                            errorCode = default(global::proto.ErrorCode);
                            break;
                    }
                    // ret and retSpecified are set together so that Write emits the code again,
                    // including success, whose wire value is 0.
                    obj.ret = errorCode;
                    obj.retSpecified = true;
                }
            }
            if (obj == null)
            {
                global::proto.MSG_SC_MoneyStoreBuy tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MoneyStoreBuy(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_MonthCardBuyCheck with the same single ErrorCode field 1 and the same -1
        /// to 10 table as MSG_SC_MoneyStoreBuy. The switches must stay in step with each other and
        /// with the matching Read overloads, or values would change meaning between encoding and
        /// decoding.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MonthCardBuyCheck obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MonthCardBuyCheck))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MonthCardBuyCheck), type);
            if (obj.retSpecified)
            {
                global::proto.ErrorCode ret = obj.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (ret)
                {
                    case global::proto.ErrorCode.none:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case global::proto.ErrorCode.success:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.ErrorCode.need_reconnect:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.ErrorCode.not_logged_in:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.ErrorCode.error_max:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::proto.ErrorCode.error_input:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::proto.ErrorCode.error_status:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::proto.ErrorCode.not_found:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::proto.ErrorCode.already_exist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case global::proto.ErrorCode.money_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case global::proto.ErrorCode.material_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case global::proto.ErrorCode.soldier_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)ret);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads MSG_SC_MonthCardBuyCheck: field 1 is decoded into ErrorCode through the -1 to 10
        /// table, and every other field becomes extension data.
        /// </summary>
        private static global::proto.MSG_SC_MonthCardBuyCheck Read(global::proto.MSG_SC_MonthCardBuyCheck obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MonthCardBuyCheck tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MonthCardBuyCheck(), source);
                        obj = tmp;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.MSG_SC_MonthCardBuyCheck tmp;
                        global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MonthCardBuyCheck(), source);
                        obj = tmp;
                    }
                    int num1 = source.ReadInt32();
                    global::proto.ErrorCode errorCode;
                    switch (num1)
                    {
                        case -1:
                            errorCode = global::proto.ErrorCode.none;
                            break;
                        case 0:
                            errorCode = global::proto.ErrorCode.success;
                            break;
                        case 1:
                            errorCode = global::proto.ErrorCode.need_reconnect;
                            break;
                        case 2:
                            errorCode = global::proto.ErrorCode.not_logged_in;
                            break;
                        case 3:
                            errorCode = global::proto.ErrorCode.error_max;
                            break;
                        case 4:
                            errorCode = global::proto.ErrorCode.error_input;
                            break;
                        case 5:
                            errorCode = global::proto.ErrorCode.error_status;
                            break;
                        case 6:
                            errorCode = global::proto.ErrorCode.not_found;
                            break;
                        case 7:
                            errorCode = global::proto.ErrorCode.already_exist;
                            break;
                        case 8:
                            errorCode = global::proto.ErrorCode.money_not_enough;
                            break;
                        case 9:
                            errorCode = global::proto.ErrorCode.material_not_enough;
                            break;
                        case 10:
                            errorCode = global::proto.ErrorCode.soldier_not_enough;
                            break;
                        default:
                            // An out-of-range wire integer such as 11 raises an exception here, so
                            // ret is never set to an unlisted ErrorCode value.
                            source.ThrowEnumException(typeof(global::proto.ErrorCode), num1);
                            errorCode = default(global::proto.ErrorCode);
                            break;
                    }
                    obj.ret = errorCode;
                    obj.retSpecified = true;
                }
            }
            // An empty body returns a new instance with retSpecified false, which its Write
            // overload then encodes as an empty message.
            if (obj == null)
            {
                global::proto.MSG_SC_MonthCardBuyCheck tmp;
                global::ProtoBuf.ProtoReader.NoteObject(tmp = new global::proto.MSG_SC_MonthCardBuyCheck(), source);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_MonthCardGetAward, again with a lone ErrorCode in field 1. When
        /// retSpecified is false, the body carries only the extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MonthCardGetAward obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::proto.MSG_SC_MonthCardGetAward))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MonthCardGetAward), type);
            if (obj.retSpecified)
            {
                global::proto.ErrorCode ret = obj.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (ret)
                {
                    case global::proto.ErrorCode.none:
                        // As in the other ErrorCode writers, none is the one member encoded as a
                        // negative number.
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case global::proto.ErrorCode.success:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.ErrorCode.need_reconnect:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.ErrorCode.not_logged_in:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.ErrorCode.error_max:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::proto.ErrorCode.error_input:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::proto.ErrorCode.error_status:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::proto.ErrorCode.not_found:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::proto.ErrorCode.already_exist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case global::proto.ErrorCode.money_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case global::proto.ErrorCode.material_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case global::proto.ErrorCode.soldier_not_enough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)ret);
                        break;
                }
            }
            // Extension data is appended last, so any preserved unknown fields follow field 1 in
            // the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
    }
}
