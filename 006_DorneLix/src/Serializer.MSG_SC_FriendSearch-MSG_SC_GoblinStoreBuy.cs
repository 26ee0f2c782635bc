/*
 * Serializes and deserializes six response messages over the protobuf wire format, with a Write
 * method that emits the set fields and a Read method that rebuilds the object from a reader. Each
 * Read loops over field headers until the reader reports the end of the current message. It
 * creates the target object on the first header if none was passed in, and files any unrecognised
 * field as extension data so that the matching Write can emit it again. Optional scalars travel
 * with a companion Specified flag: Write emits a field only when its flag is set, and Read sets
 * the flag whenever it reads the field. Nested messages and repeated entries are delegated to the
 * Read and Write overloads for their element types, bracketed by sub-item tokens. Enum fields are
 * translated through explicit switch tables in both directions, so an unlisted value raises an
 * exception instead of passing through.
 */
namespace DorneLix
{
    using proto;
    using ProtoBuf.Meta;
    using global::System;
    using global::System.Collections.Generic;
    
    
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills instance, or a new object if instance is null, from the fields remaining in
        /// source, and returns it. Passing an existing object merges into it: only fields present
        /// in the stream overwrite it.
        /// </summary>
        private static proto.MSG_SC_FriendSearch Read(proto.MSG_SC_FriendSearch instance, ProtoBuf.ProtoReader source)
        {
            // Declared outside the loop. It is assigned only when a known wire value matches, and
            // is then copied into instance.type.
            proto.FriendSearchRetType token2 = default(proto.FriendSearchRetType);
            int num;
            // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends
            // the loop. Handled cases use continue to fetch the next header, so only unmatched
            // field numbers fall through to the extension-data step below the switch.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Creation waits until a field actually arrives. This same guard appears
                        // in every branch because any field may be the first one in the stream.
                        if ((instance == null))
                        {
                            proto.MSG_SC_FriendSearch tmp = new proto.MSG_SC_FriendSearch();
                            // Registers the new object with the reader before its contents are
                            // read, so reference tracking in the reader can refer back to it.
                            ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            instance = tmp;
                        }
                        proto.BasicUserInfo tmp1 = instance.info;
                        // The nested info message is length-delimited. StartSubItem limits the
                        // reader to its bytes, and EndSubItem must be called with the same token
                        // afterwards to restore the outer limit.
                        ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the current info lets a repeated field 1 merge into the existing
                        // nested object instead of replacing it.
                        proto.BasicUserInfo tmp3 = Read(tmp1, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                        proto.BasicUserInfo token1 = tmp3;
                        // A null result leaves any existing info in place instead of clearing it.
                        if ((token1 != null))
                        {
                            instance.info = token1;
                        }
                        continue;
                    case 2:
                        if ((instance == null))
                        {
                            proto.MSG_SC_FriendSearch tmp4 = new proto.MSG_SC_FriendSearch();
                            ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            instance = tmp4;
                        }
                        int tmp5 = source.ReadInt32();
                        // Maps the raw varint to the enum by explicit value. For example, wire
                        // value 3 becomes PLAYER_NOT_LV_REQUEST and 0 becomes OK.
                        switch (tmp5)
                        {
                            case 0:
                                token2 = proto.FriendSearchRetType.OK;
                                break;
                            case 1:
                                token2 = proto.FriendSearchRetType.NOT_EXIST;
                                break;
                            case 2:
                                token2 = proto.FriendSearchRetType.OFFLINE_NOT_EXIST;
                                break;
                            case 3:
                                token2 = proto.FriendSearchRetType.PLAYER_NOT_LV_REQUEST;
                                break;
                            default:
                                // Any value outside 0 to 3, such as 4 or -1, makes the reader
                                // throw, so no unnamed value reaches instance.type.
                                source.ThrowEnumException(typeof(proto.FriendSearchRetType), tmp5);
                                break;
                        }
                        instance.type = token2;
                        // The flag records that the field was present, so Write will emit it again
                        // even when its value equals the enum default.
                        instance.typeSpecified = true;
                        continue;
                    case 3:
                        if ((instance == null))
                        {
                            proto.MSG_SC_FriendSearch tmp6 = new proto.MSG_SC_FriendSearch();
                            ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                            instance = tmp6;
                        }
                        // The wire value is read as a varint and converted to a bool, then
                        // is_online and its presence flag are set together.
                        bool tmp7 = source.ReadBoolean();
                        instance.is_online = tmp7;
                        instance.is_onlineSpecified = true;
                        continue;
                }
                // Reached only for field numbers that the switch does not handle.
                if ((instance == null))
                {
                    proto.MSG_SC_FriendSearch tmp8 = new proto.MSG_SC_FriendSearch();
                    ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                    instance = tmp8;
                }
                // Stores the unrecognised field's raw data on the object, so the Write side can
                // append it back unchanged.
                source.AppendExtensionData(instance);
            }
            // An empty message, one whose first header read returns 0, still yields a fresh object
            // with default values instead of null.
            if ((instance == null))
            {
                proto.MSG_SC_FriendSearch tmp9 = new proto.MSG_SC_FriendSearch();
                ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                instance = tmp9;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes issue_seq as field 1 when it is flagged as present, then one field-2 entry for
        /// each connection state in order, then any extension data kept from a previous read.
        /// instance must be non-null, because GetType is called on it first.
        /// </summary>
        private static void Write(proto.MSG_SC_FullSyncRequest instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance would carry members this writer
            // knows nothing about, so it is rejected with an exception.
            if ((instance.GetType() != typeof(proto.MSG_SC_FullSyncRequest)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FullSyncRequest), instance.GetType());
            }
            // An unset flag writes nothing, so a value of 0 with the flag set is written, while
            // the same value with the flag clear is left out.
            if (instance.issue_seqSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.issue_seq, dest);
            }
            // A null list and an empty list both produce no field-2 entries at all.
            List<proto.BattlePlayerConnectState> tmp2 = instance.conn_state;
            if ((tmp2 != null))
            {
                List<proto.BattlePlayerConnectState>.Enumerator tmp6 = tmp2.GetEnumerator();
                try
                {
                    for (; tmp6.MoveNext(); )
                    {
                        proto.BattlePlayerConnectState tmp4 = tmp6.Current;
                        // WireType.String marks a length-delimited payload, which is how each
                        // nested message in the list is framed.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        // The sub-item token brackets the element's bytes so that its length
                        // prefix can be filled in. EndSubItem must receive this same token after
                        // the element is written.
                        ProtoBuf.SubItemToken tmp5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
                        Write(tmp4, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(tmp5, dest);
                    }
                }
                finally
                {
                    // Disposing the list enumerator in finally runs even if writing an element
                    // throws.
                    tmp6.Dispose();
                }
            }
            // Appended last, so kept unknown fields follow the known ones in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Rebuilds a full sync request: field 1 is a plain int32 with a presence flag, and field 2
        /// is a run of nested connection-state messages. Other fields go to extension data.
        /// </summary>
        private static proto.MSG_SC_FullSyncRequest Read(proto.MSG_SC_FullSyncRequest instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((instance == null))
                        {
                            proto.MSG_SC_FullSyncRequest tmp8 = new proto.MSG_SC_FullSyncRequest();
                            ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                            instance = tmp8;
                        }
                        int tmp9 = source.ReadInt32();
                        instance.issue_seq = tmp9;
                        // Setting the flag alongside the value makes a later Write emit issue_seq,
                        // even when it is 0.
                        instance.issue_seqSpecified = true;
                        continue;
                    case 2:
                        if ((instance == null))
                        {
                            proto.MSG_SC_FullSyncRequest tmp10 = new proto.MSG_SC_FullSyncRequest();
                            ProtoBuf.ProtoReader.NoteObject(tmp10, source);
                            instance = tmp10;
                        }
                        List<proto.BattlePlayerConnectState> tmp11 = instance.conn_state;
                        if ((tmp11 == null))
                        {
                            tmp11 = new List<proto.BattlePlayerConnectState>();
                        }
                        // Captures the current field number, 2, so the loop below can recognise
                        // more entries of the same field.
                        int tmp13 = source.FieldNumber;
                        // Reads a run of consecutive field-2 entries. After each element,
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // number; otherwise it leaves the header for the outer loop to read.
                        do
                        {
                            List<proto.BattlePlayerConnectState> tmp12 = tmp11;
                            ProtoBuf.SubItemToken tmp14 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from null, so its own Read creates a fresh
                            // object instead of merging into an earlier one.
                            proto.BattlePlayerConnectState tmp15 = Read(((proto.BattlePlayerConnectState)(null)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp14, source);
                            tmp12.Add(tmp15);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        continue;
                }
                // Unmatched field numbers land here, and the object is created first if this is
                // the first field seen.
                if ((instance == null))
                {
                    proto.MSG_SC_FullSyncRequest tmp16 = new proto.MSG_SC_FullSyncRequest();
                    ProtoBuf.ProtoReader.NoteObject(tmp16, source);
                    instance = tmp16;
                }
                source.AppendExtensionData(instance);
            }
            // With no fields at all, the caller still receives a new, default-valued object.
            if ((instance == null))
            {
                proto.MSG_SC_FullSyncRequest tmp17 = new proto.MSG_SC_FullSyncRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp17, source);
                instance = tmp17;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes only the ret code as field 1 when flagged present, then any extension data.
        /// instance must be non-null and of exactly this type.
        /// </summary>
        private static void Write(proto.MSG_SC_GetFinalAward instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(proto.MSG_SC_GetFinalAward)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GetFinalAward), instance.GetType());
            }
            // Without the flag, no field 1 is written and a reader leaves ret at whatever it held
            // before.
            if (instance.retSpecified)
            {
                proto.ErrorCode tmp1 = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Each enum member is written as its own explicit integer. For example, kTILE_FULL
                // is written as 9 and kSUCCEED as 0.
                switch (tmp1)
                {
                    // This member has no name and is matched by casting -1. As a negative int32 it
                    // is sign-extended, so the varint takes ten bytes on the wire.
                    case ((proto.ErrorCode)(-1)):
                        ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.kSUCCEED:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.kPARAMETER_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.kSYSTEM_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.kHAS_CONDITION_LOCK:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.kTILE_EMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.kSTONE_USED:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.kSTEP_LACK:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.kTILE_NOTEMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.kTILE_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.kTILE_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.kPLAYERINFOS_NOT_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    // A ret value outside the table, -1 and 0 to 10, makes the writer throw
                    // instead of emitting an unnamed number.
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp1);
                        break;
                }
            }
            // Writes back any unknown fields gathered when this object was read.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads the ret code from field 1 through the same explicit table that Write uses, so a
        /// value survives a write and read round trip.
        /// </summary>
        private static proto.MSG_SC_GetFinalAward Read(proto.MSG_SC_GetFinalAward instance, ProtoBuf.ProtoReader source)
        {
            // Holds the translated code. It is only copied into instance.ret after a listed wire
            // value has matched.
            proto.ErrorCode token4 = default(proto.ErrorCode);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((instance == null))
                        {
                            proto.MSG_SC_GetFinalAward tmp29 = new proto.MSG_SC_GetFinalAward();
                            ProtoBuf.ProtoReader.NoteObject(tmp29, source);
                            instance = tmp29;
                        }
                        int tmp30 = source.ReadInt32();
                        // Translates the wire integer into the enum. For example, 10 yields
                        // kPLAYERINFOS_NOT_FULL and -1 yields the unnamed -1 member.
                        switch (tmp30)
                        {
                            case -1:
                                token4 = ((proto.ErrorCode)(-1));
                                break;
                            case 0:
                                token4 = proto.ErrorCode.kSUCCEED;
                                break;
                            case 1:
                                token4 = proto.ErrorCode.kPARAMETER_FATIAL;
                                break;
                            case 2:
                                token4 = proto.ErrorCode.kSYSTEM_FATIAL;
                                break;
                            case 3:
                                token4 = proto.ErrorCode.kHAS_CONDITION_LOCK;
                                break;
                            case 4:
                                token4 = proto.ErrorCode.kTILE_EMPTY;
                                break;
                            case 5:
                                token4 = proto.ErrorCode.kSTONE_USED;
                                break;
                            case 6:
                                token4 = proto.ErrorCode.kSTEP_LACK;
                                break;
                            case 7:
                                token4 = proto.ErrorCode.kTILE_NOTEMPTY;
                                break;
                            case 8:
                                token4 = proto.ErrorCode.kTILE_TYPE_ERROR;
                                break;
                            case 9:
                                token4 = proto.ErrorCode.kTILE_FULL;
                                break;
                            case 10:
                                token4 = proto.ErrorCode.kPLAYERINFOS_NOT_FULL;
                                break;
                            // A wire value such as 11 is not in the table, and the reader throws
                            // here.
                            default:
                                source.ThrowEnumException(typeof(proto.ErrorCode), tmp30);
                                break;
                        }
                        instance.ret = token4;
                        // Marks ret as present, so a later Write emits it again even if it equals
                        // kSUCCEED.
                        instance.retSpecified = true;
                        continue;
                }
                // Other field numbers are kept as extension data on the object, which is created
                // first if needed.
                if ((instance == null))
                {
                    proto.MSG_SC_GetFinalAward tmp31 = new proto.MSG_SC_GetFinalAward();
                    ProtoBuf.ProtoReader.NoteObject(tmp31, source);
                    instance = tmp31;
                }
                source.AppendExtensionData(instance);
            }
            // An empty message produces a new object with ret unset.
            if ((instance == null))
            {
                proto.MSG_SC_GetFinalAward tmp32 = new proto.MSG_SC_GetFinalAward();
                ProtoBuf.ProtoReader.NoteObject(tmp32, source);
                instance = tmp32;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the fields in number order: the ret code as field 1, each room entry as a
        /// length-delimited field 2, and room_count as field 3. Extension data follows at the end.
        /// </summary>
        private static void Write(proto.MSG_SC_GetRoomList instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(proto.MSG_SC_GetRoomList)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GetRoomList), instance.GetType());
            }
            // The enum table here matches the one used by the other ret fields in this class, with
            // values -1 and 0 to 10.
            if (instance.retSpecified)
            {
                proto.ErrorCode tmp1 = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (tmp1)
                {
                    case ((proto.ErrorCode)(-1)):
                        ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.kSUCCEED:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.kPARAMETER_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.kSYSTEM_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.kHAS_CONDITION_LOCK:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.kTILE_EMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.kSTONE_USED:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.kSTEP_LACK:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.kTILE_NOTEMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.kTILE_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.kTILE_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.kPLAYERINFOS_NOT_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        // Any other enum value throws before anything follows the field-1 header.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp1);
                        break;
                }
            }
            // Each non-null list produces one field-2 record per room, in list order. A null or
            // empty list produces none.
            List<proto.InteractRoomInfo> tmp5 = instance.info;
            if ((tmp5 != null))
            {
                List<proto.InteractRoomInfo>.Enumerator tmp10 = tmp5.GetEnumerator();
                try
                {
                    for (; tmp10.MoveNext(); )
                    {
                        proto.InteractRoomInfo tmp7 = tmp10.Current;
                        // Each room is framed as a length-delimited nested message under field
                        // number 2.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken tmp9 = ProtoBuf.ProtoWriter.StartSubItem(tmp7, dest);
                        Write(tmp7, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(tmp9, dest);
                    }
                }
                finally
                {
                    // Releases the enumerator whether or not writing an element failed.
                    tmp10.Dispose();
                }
            }
            // room_count is written separately from the list and only when its flag is set. It is
            // not derived from the number of entries.
            if (instance.room_countSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.room_count, dest);
            }
            // Extension data captured during a previous read is emitted after the three known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads the ret code, the repeated room entries and room_count. Each room entry is decoded
        /// through the InteractRoomInfo overload inside its own sub-item.
        /// </summary>
        private static proto.MSG_SC_GetRoomList Read(proto.MSG_SC_GetRoomList instance, ProtoBuf.ProtoReader source)
        {
            proto.ErrorCode token6 = default(proto.ErrorCode);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((instance == null))
                        {
                            proto.MSG_SC_GetRoomList tmp39 = new proto.MSG_SC_GetRoomList();
                            ProtoBuf.ProtoReader.NoteObject(tmp39, source);
                            instance = tmp39;
                        }
                        // Field 1 reuses the ret translation table. An unlisted wire value throws
                        // at the default case.
                        int tmp40 = source.ReadInt32();
                        switch (tmp40)
                        {
                            case -1:
                                token6 = ((proto.ErrorCode)(-1));
                                break;
                            case 0:
                                token6 = proto.ErrorCode.kSUCCEED;
                                break;
                            case 1:
                                token6 = proto.ErrorCode.kPARAMETER_FATIAL;
                                break;
                            case 2:
                                token6 = proto.ErrorCode.kSYSTEM_FATIAL;
                                break;
                            case 3:
                                token6 = proto.ErrorCode.kHAS_CONDITION_LOCK;
                                break;
                            case 4:
                                token6 = proto.ErrorCode.kTILE_EMPTY;
                                break;
                            case 5:
                                token6 = proto.ErrorCode.kSTONE_USED;
                                break;
                            case 6:
                                token6 = proto.ErrorCode.kSTEP_LACK;
                                break;
                            case 7:
                                token6 = proto.ErrorCode.kTILE_NOTEMPTY;
                                break;
                            case 8:
                                token6 = proto.ErrorCode.kTILE_TYPE_ERROR;
                                break;
                            case 9:
                                token6 = proto.ErrorCode.kTILE_FULL;
                                break;
                            case 10:
                                token6 = proto.ErrorCode.kPLAYERINFOS_NOT_FULL;
                                break;
                            default:
                                // Wire values outside -1 to 10 throw here.
                                source.ThrowEnumException(typeof(proto.ErrorCode), tmp40);
                                break;
                        }
                        instance.ret = token6;
                        instance.retSpecified = true;
                        continue;
                    case 2:
                        if ((instance == null))
                        {
                            proto.MSG_SC_GetRoomList tmp41 = new proto.MSG_SC_GetRoomList();
                            ProtoBuf.ProtoReader.NoteObject(tmp41, source);
                            instance = tmp41;
                        }
                        List<proto.InteractRoomInfo> tmp42 = instance.info;
                        if ((tmp42 == null))
                        {
                            tmp42 = new List<proto.InteractRoomInfo>();
                        }
                        // Remembers field number 2 so the following loop keeps reading while the
                        // headers repeat it.
                        int tmp44 = source.FieldNumber;
                        // One pass per consecutive room entry. A non-adjacent later field 2 enters
                        // case 2 again through the outer loop.
                        do
                        {
                            List<proto.InteractRoomInfo> tmp43 = tmp42;
                            ProtoBuf.SubItemToken tmp45 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null argument makes each element start as a new object instead of
                            // merging into another.
                            proto.InteractRoomInfo tmp46 = Read(((proto.InteractRoomInfo)(null)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp45, source);
                            tmp43.Add(tmp46);
                        }
                        while (source.TryReadFieldHeader(tmp44));
                        continue;
                    // Field 3 is a plain int32, stored in room_count with its presence flag set.
                    case 3:
                        if ((instance == null))
                        {
                            proto.MSG_SC_GetRoomList tmp47 = new proto.MSG_SC_GetRoomList();
                            ProtoBuf.ProtoReader.NoteObject(tmp47, source);
                            instance = tmp47;
                        }
                        int tmp48 = source.ReadInt32();
                        instance.room_count = tmp48;
                        instance.room_countSpecified = true;
                        continue;
                }
                // Reached for any field number other than 1, 2 or 3.
                if ((instance == null))
                {
                    proto.MSG_SC_GetRoomList tmp49 = new proto.MSG_SC_GetRoomList();
                    ProtoBuf.ProtoReader.NoteObject(tmp49, source);
                    instance = tmp49;
                }
                source.AppendExtensionData(instance);
            }
            // With no fields in the stream, a default object is returned instead of null.
            if ((instance == null))
            {
                proto.MSG_SC_GetRoomList tmp50 = new proto.MSG_SC_GetRoomList();
                ProtoBuf.ProtoReader.NoteObject(tmp50, source);
                instance = tmp50;
            }
            return instance;
        }
        
        /// <summary>
        /// Emits only the ret code and extension data. instance must be non-null and of exactly
        /// this type.
        /// </summary>
        private static void Write(proto.MSG_SC_GetVipRedPacket instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(proto.MSG_SC_GetVipRedPacket)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GetVipRedPacket), instance.GetType());
            }
            // Field 1 is written only when retSpecified is true, through the same explicit value
            // table.
            if (instance.retSpecified)
            {
                proto.ErrorCode tmp1 = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (tmp1)
                {
                    case ((proto.ErrorCode)(-1)):
                        ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.kSUCCEED:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.kPARAMETER_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.kSYSTEM_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.kHAS_CONDITION_LOCK:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.kTILE_EMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.kSTONE_USED:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.kSTEP_LACK:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.kTILE_NOTEMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.kTILE_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.kTILE_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.kPLAYERINFOS_NOT_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        // Unlisted enum values throw instead of being written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp1);
                        break;
                }
            }
            // Known fields come first, then unknown fields kept from a previous read.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads the single ret field. Other fields are kept as extension data on the returned
        /// object.
        /// </summary>
        private static proto.MSG_SC_GetVipRedPacket Read(proto.MSG_SC_GetVipRedPacket instance, ProtoBuf.ProtoReader source)
        {
            proto.ErrorCode token8 = default(proto.ErrorCode);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((instance == null))
                        {
                            proto.MSG_SC_GetVipRedPacket tmp49 = new proto.MSG_SC_GetVipRedPacket();
                            ProtoBuf.ProtoReader.NoteObject(tmp49, source);
                            instance = tmp49;
                        }
                        // The raw varint is translated case by case. For example, 6 becomes
                        // kSTEP_LACK.
                        int tmp50 = source.ReadInt32();
                        switch (tmp50)
                        {
                            case -1:
                                token8 = ((proto.ErrorCode)(-1));
                                break;
                            case 0:
                                token8 = proto.ErrorCode.kSUCCEED;
                                break;
                            case 1:
                                token8 = proto.ErrorCode.kPARAMETER_FATIAL;
                                break;
                            case 2:
                                token8 = proto.ErrorCode.kSYSTEM_FATIAL;
                                break;
                            case 3:
                                token8 = proto.ErrorCode.kHAS_CONDITION_LOCK;
                                break;
                            case 4:
                                token8 = proto.ErrorCode.kTILE_EMPTY;
                                break;
                            case 5:
                                token8 = proto.ErrorCode.kSTONE_USED;
                                break;
                            case 6:
                                token8 = proto.ErrorCode.kSTEP_LACK;
                                break;
                            case 7:
                                token8 = proto.ErrorCode.kTILE_NOTEMPTY;
                                break;
                            case 8:
                                token8 = proto.ErrorCode.kTILE_TYPE_ERROR;
                                break;
                            case 9:
                                token8 = proto.ErrorCode.kTILE_FULL;
                                break;
                            case 10:
                                token8 = proto.ErrorCode.kPLAYERINFOS_NOT_FULL;
                                break;
                            default:
                                // Wire values outside -1 to 10 throw here.
                                source.ThrowEnumException(typeof(proto.ErrorCode), tmp50);
                                break;
                        }
                        // Stores the code and marks it present, so Write sends it back.
                        instance.ret = token8;
                        instance.retSpecified = true;
                        continue;
                }
                // Any field number other than 1 ends up in extension data.
                if ((instance == null))
                {
                    proto.MSG_SC_GetVipRedPacket tmp51 = new proto.MSG_SC_GetVipRedPacket();
                    ProtoBuf.ProtoReader.NoteObject(tmp51, source);
                    instance = tmp51;
                }
                source.AppendExtensionData(instance);
            }
            // An empty message yields a fresh object with ret unset.
            if ((instance == null))
            {
                proto.MSG_SC_GetVipRedPacket tmp52 = new proto.MSG_SC_GetVipRedPacket();
                ProtoBuf.ProtoReader.NoteObject(tmp52, source);
                instance = tmp52;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the ret code as field 1 when flagged present, followed by extension data.
        /// instance must be non-null and of exactly this type.
        /// </summary>
        private static void Write(proto.MSG_SC_GoblinStoreBuy instance, ProtoBuf.ProtoWriter dest)
        {
            if ((instance.GetType() != typeof(proto.MSG_SC_GoblinStoreBuy)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GoblinStoreBuy), instance.GetType());
            }
            if (instance.retSpecified)
            {
                proto.ErrorCode tmp1 = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // The same enum-to-integer table as the other ret writers in this class. For
                // example, kHAS_CONDITION_LOCK becomes 3.
                switch (tmp1)
                {
                    case ((proto.ErrorCode)(-1)):
                        ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.kSUCCEED:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.kPARAMETER_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.kSYSTEM_FATIAL:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.kHAS_CONDITION_LOCK:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.kTILE_EMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.kSTONE_USED:
                        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.kSTEP_LACK:
                        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.kTILE_NOTEMPTY:
                        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.kTILE_TYPE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.kTILE_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.kPLAYERINFOS_NOT_FULL:
                        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        // A value outside the table throws before any integer is written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp1);
                        break;
                }
            }
            // Unknown fields read earlier are appended after the known field.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads the ret code from field 1 into instance, creating it when null. It returns a
        /// default object for an empty stream.
        /// </summary>
        private static proto.MSG_SC_GoblinStoreBuy Read(proto.MSG_SC_GoblinStoreBuy instance, ProtoBuf.ProtoReader source)
        {
            proto.ErrorCode token10 = default(proto.ErrorCode);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((instance == null))
                        {
                            proto.MSG_SC_GoblinStoreBuy tmp59 = new proto.MSG_SC_GoblinStoreBuy();
                            ProtoBuf.ProtoReader.NoteObject(tmp59, source);
                            instance = tmp59;
                        }
                        // The wire integer is checked against the table before it reaches
                        // instance.ret.
                        int tmp60 = source.ReadInt32();
                        switch (tmp60)
                        {
                            case -1:
                                token10 = ((proto.ErrorCode)(-1));
                                break;
                            case 0:
                                token10 = proto.ErrorCode.kSUCCEED;
                                break;
                            case 1:
                                token10 = proto.ErrorCode.kPARAMETER_FATIAL;
                                break;
                            case 2:
                                token10 = proto.ErrorCode.kSYSTEM_FATIAL;
                                break;
                            case 3:
                                token10 = proto.ErrorCode.kHAS_CONDITION_LOCK;
                                break;
                            case 4:
                                token10 = proto.ErrorCode.kTILE_EMPTY;
                                break;
                            case 5:
                                token10 = proto.ErrorCode.kSTONE_USED;
                                break;
                            case 6:
                                token10 = proto.ErrorCode.kSTEP_LACK;
                                break;
                            case 7:
                                token10 = proto.ErrorCode.kTILE_NOTEMPTY;
                                break;
                            case 8:
                                token10 = proto.ErrorCode.kTILE_TYPE_ERROR;
                                break;
                            case 9:
                                token10 = proto.ErrorCode.kTILE_FULL;
                                break;
                            case 10:
                                token10 = proto.ErrorCode.kPLAYERINFOS_NOT_FULL;
                                break;
                            default:
                                // Any wire value outside -1 to 10 throws.
                                source.ThrowEnumException(typeof(proto.ErrorCode), tmp60);
                                break;
                        }
                        // Setting retSpecified keeps the code present for a later Write.
                        instance.ret = token10;
                        instance.retSpecified = true;
                        continue;
                }
                if ((instance == null))
                {
                    proto.MSG_SC_GoblinStoreBuy tmp61 = new proto.MSG_SC_GoblinStoreBuy();
                    ProtoBuf.ProtoReader.NoteObject(tmp61, source);
                    instance = tmp61;
                }
                // Unrecognised fields are preserved here instead of being dropped.
                source.AppendExtensionData(instance);
            }
            // Ensures that a message with no fields still returns a non-null object.
            if ((instance == null))
            {
                proto.MSG_SC_GoblinStoreBuy tmp62 = new proto.MSG_SC_GoblinStoreBuy();
                ProtoBuf.ProtoReader.NoteObject(tmp62, source);
                instance = tmp62;
            }
            return instance;
        }
    }
}
