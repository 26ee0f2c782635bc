/*
 * Maps a set of protobuf message types to and from the protobuf wire format through protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each type gets a Write/Read pair. Write rejects
 * subclasses, emits each set field as a field header plus value, and then appends any captured
 * extension data. Read loops over incoming field headers and creates the target object only when
 * it first needs one. It routes unrecognised field numbers into extension data, so a later Write
 * can re-emit them. Optional scalars are gated by their Specified flags. Repeated ulong lists are
 * written unpacked but read in either packed or unpacked form, and nested messages recurse through
 * the matching overloads inside length-delimited sub-items.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes field 1 (the operation type) only when typeSpecified is set, then one field-2
        /// entry per target id, then the extension data. A message with nothing set and no
        /// extensions produces zero bytes.
        /// </summary>
        private static void Write(global::proto.MSG_CS_FriendOper message, ProtoWriter writer) {
        // The writer knows only the fields of this exact type. A subclass instance could carry
        // members it would silently drop, so any runtime type other than MSG_CS_FriendOper throws
        // before any bytes are written.
        if(message.GetType() != typeof(global::proto.MSG_CS_FriendOper)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendOper), message.GetType());
        if(message.typeSpecified) {
        global::proto.FriendOperType type = message.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The enum is range-checked by listing every accepted value, and each case writes the same
        // integer it matched. For example, a type cast from 7 reaches the default case and
        // ThrowEnumException. The field header has already been written by then, so the writer is
        // left mid-field.
        switch((int)type) {
        // Under the standard protobuf int32 encoding, a negative value such as -1 is sign-extended
        // and takes ten varint bytes, while 0 to 6 each fit in one byte.
        case -1: ProtoWriter.WriteInt32(-1, writer); break;
        case 0: ProtoWriter.WriteInt32(0, writer); break;
        case 1: ProtoWriter.WriteInt32(1, writer); break;
        case 2: ProtoWriter.WriteInt32(2, writer); break;
        case 3: ProtoWriter.WriteInt32(3, writer); break;
        case 4: ProtoWriter.WriteInt32(4, writer); break;
        case 5: ProtoWriter.WriteInt32(5, writer); break;
        case 6: ProtoWriter.WriteInt32(6, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, type); break;
        }
        }
        // A null list and an empty list both emit nothing for field 2. Each element gets its own
        // header instead of one packed block. For example, targets {5, 9, 12} produce three
        // separate field-2 varint entries.
        if(message.targets != null) {
        List<ulong> targets = message.targets;
        foreach(ulong target in targets) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(target, writer);
        }
        }
        // This comes after the known fields, so unknown fields kept by Read follow them in the
        // output.
        ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Passing null asks Read to build a new object; passing an existing object merges the
        /// incoming fields into it. The loop ends when ReadFieldHeader returns zero, at the end of
        /// the stream or of the current sub-item.
        /// </summary>
        private static global::proto.MSG_CS_FriendOper Read(global::proto.MSG_CS_FriendOper message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        // The object is created lazily on the first field seen. NoteObject registers the new
        // instance with the reader before its fields are filled.
        if(message == null) {
        global::proto.MSG_CS_FriendOper instance = new global::proto.MSG_CS_FriendOper();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        int value = reader.ReadInt32();
        // Only -1 through 6 pass; any other decoded number, for example 9, makes
        // ThrowEnumException abort the read instead of storing an undeclared enum value.
        switch(value) {
        case -1: case 0: case 1: case 2: case 3: case 4: case 5: case 6: break;
        default: reader.ThrowEnumException(typeof(global::proto.FriendOperType), value); break;
        }
        // If field 1 appears more than once, each occurrence overwrites the last, so the final one
        // wins.
        message.type = (global::proto.FriendOperType)value;
        message.typeSpecified = true;
        continue;
        }
        case 2: {
        if(message == null) {
        global::proto.MSG_CS_FriendOper instance = new global::proto.MSG_CS_FriendOper();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        List<ulong> list = message.targets;
        if(list == null) list = new List<ulong>();
        // Field 2 may arrive unpacked or packed. In the unpacked case each value is a plain varint
        // with its own header. The do/while reads one value, then keeps consuming while the very
        // next header has the same field number. Three back-to-back field-2 entries are therefore
        // taken in one pass of the outer switch.
        if(reader.WireType != WireType.String) {
        int fieldNumber = reader.FieldNumber;
        do {
        list.Add(reader.ReadUInt64());
        } while(reader.TryReadFieldHeader(fieldNumber));
        }
        else {
        // In the packed case the values arrive as one length-delimited block. StartSubItem bounds
        // the reader to that block, HasSubValue reports whether varints remain inside it, and
        // EndSubItem returns the reader to the enclosing message.
        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
        while(ProtoReader.HasSubValue(WireType.Variant, reader))
        list.Add(reader.ReadUInt64());
        ProtoReader.EndSubItem(subItemToken, reader);
        }
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_FriendOper instance = new global::proto.MSG_CS_FriendOper();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // Fields with numbers this type does not declare are kept with the message instead of
        // being discarded, and Write hands them back to ProtoWriter.AppendExtensionData.
        reader.AppendExtensionData(message);
        continue;
        }
        }
        // An empty input still yields a fresh instance, so this method never returns null.
        if(message == null) {
        global::proto.MSG_CS_FriendOper instance = new global::proto.MSG_CS_FriendOper();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Carries one optional bool at field 1, which is written only when refreshSpecified is
        /// set. Otherwise only extension data is emitted.
        /// </summary>
        private static void Write(global::proto.MSG_CS_FriendRecommend message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_FriendRecommend)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendRecommend), message.GetType());
        if(message.refreshSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(message.refresh, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_FriendRecommend Read(global::proto.MSG_CS_FriendRecommend message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_FriendRecommend instance = new global::proto.MSG_CS_FriendRecommend();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // ReadBoolean decodes the varint, and setting refreshSpecified marks the field as present.
        // A message read with refresh = false therefore still writes field 1 back out.
        message.refresh = reader.ReadBoolean();
        message.refreshSpecified = true;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_FriendRecommend instance = new global::proto.MSG_CS_FriendRecommend();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_FriendRecommend instance = new global::proto.MSG_CS_FriendRecommend();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Carries only a repeated ulong list, here at field 1. Like the FriendOper targets, it is
        /// emitted unpacked with one header per element and nothing for a null or empty list.
        /// </summary>
        private static void Write(global::proto.MSG_CS_FriendRecommendApplyAll message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_FriendRecommendApplyAll)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendRecommendApplyAll), message.GetType());
        if(message.targets != null) {
        List<ulong> targets = message.targets;
        foreach(ulong target in targets) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(target, writer);
        }
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_FriendRecommendApplyAll Read(global::proto.MSG_CS_FriendRecommendApplyAll message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_FriendRecommendApplyAll instance = new global::proto.MSG_CS_FriendRecommendApplyAll();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        List<ulong> list = message.targets;
        if(list == null) list = new List<ulong>();
        // This follows the same two-form reading as FriendOper field 2. A run of consecutive
        // unpacked field-1 varints is consumed in one go, and a length-delimited block is read as
        // packed varints until the block ends.
        if(reader.WireType != WireType.String) {
        int fieldNumber = reader.FieldNumber;
        do {
        list.Add(reader.ReadUInt64());
        } while(reader.TryReadFieldHeader(fieldNumber));
        }
        else {
        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
        while(ProtoReader.HasSubValue(WireType.Variant, reader))
        list.Add(reader.ReadUInt64());
        ProtoReader.EndSubItem(subItemToken, reader);
        }
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_FriendRecommendApplyAll instance = new global::proto.MSG_CS_FriendRecommendApplyAll();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // Any field number other than 1 goes to extension data, including numbers other types in
        // this class use for their own fields.
        reader.AppendExtensionData(message);
        continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_FriendRecommendApplyAll instance = new global::proto.MSG_CS_FriendRecommendApplyAll();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Writes user_name as a length-delimited string at field 1. It needs both the Specified
        /// flag and a non-null value; if either is missing, the field is skipped.
        /// </summary>
        private static void Write(global::proto.MSG_CS_FriendSearch message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_FriendSearch)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendSearch), message.GetType());
        if(message.user_nameSpecified) {
        string user_name = message.user_name;
        if(user_name != null) {
        // Strings use wire type String, so the writer prefixes the encoded bytes with their
        // length.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(user_name, writer);
        }
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_FriendSearch Read(global::proto.MSG_CS_FriendSearch message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_FriendSearch instance = new global::proto.MSG_CS_FriendSearch();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        string text = reader.ReadString();
        // A null result leaves any existing user_name in place, but the Specified flag is still
        // set. A merge into an existing object therefore keeps the old name and marks it present.
        if(text != null) message.user_name = text;
        message.user_nameSpecified = true;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_FriendSearch instance = new global::proto.MSG_CS_FriendSearch();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_FriendSearch instance = new global::proto.MSG_CS_FriendSearch();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Holds two independent optional int32 fields, 1 and 2. Each is written only when its own
        /// Specified flag is set, so either, both or neither may be present.
        /// </summary>
        private static void Write(global::proto.MSG_CS_FullSyncAck message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_FullSyncAck)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FullSyncAck), message.GetType());
        if(message.issue_seqSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.issue_seq, writer);
        }
        if(message.battlefield_idSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.battlefield_id, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_FullSyncAck Read(global::proto.MSG_CS_FullSyncAck message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_FullSyncAck instance = new global::proto.MSG_CS_FullSyncAck();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // Both values are read with ReadInt32; each sets its Specified flag so a later Write
        // reproduces exactly the fields that arrived.
        message.issue_seq = reader.ReadInt32();
        message.issue_seqSpecified = true;
        continue;
        }
        case 2: {
        if(message == null) {
        global::proto.MSG_CS_FullSyncAck instance = new global::proto.MSG_CS_FullSyncAck();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        message.battlefield_id = reader.ReadInt32();
        message.battlefield_idSpecified = true;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_FullSyncAck instance = new global::proto.MSG_CS_FullSyncAck();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_FullSyncAck instance = new global::proto.MSG_CS_FullSyncAck();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Declares no fields of its own, so Write emits only extension data, which is empty unless
        /// a previous Read captured unknown fields.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GetFinalAward message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GetFinalAward)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GetFinalAward), message.GetType());
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_GetFinalAward Read(global::proto.MSG_CS_GetFinalAward message, ProtoReader reader) {
        int field;
        // With only a default case, every incoming field becomes extension data. An input with no
        // fields yields a new empty instance from the block below.
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default: {
        if(message == null) {
        global::proto.MSG_CS_GetFinalAward instance = new global::proto.MSG_CS_GetFinalAward();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GetFinalAward instance = new global::proto.MSG_CS_GetFinalAward();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Like MSG_CS_GetFinalAward, this declares no fields; its Write and Read differ only in
        /// the concrete type they construct and check.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GetRoomList message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GetRoomList)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GetRoomList), message.GetType());
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_GetRoomList Read(global::proto.MSG_CS_GetRoomList message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default: {
        if(message == null) {
        global::proto.MSG_CS_GetRoomList instance = new global::proto.MSG_CS_GetRoomList();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GetRoomList instance = new global::proto.MSG_CS_GetRoomList();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Holds two optional int32 fields, vip_level at 1 and red_packet_type at 2. Each is
        /// written only when its Specified flag is set, in field-number order.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GetVipRedPacket message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GetVipRedPacket)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GetVipRedPacket), message.GetType());
        if(message.vip_levelSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.vip_level, writer);
        }
        if(message.red_packet_typeSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.red_packet_type, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_GetVipRedPacket Read(global::proto.MSG_CS_GetVipRedPacket message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_GetVipRedPacket instance = new global::proto.MSG_CS_GetVipRedPacket();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        message.vip_level = reader.ReadInt32();
        message.vip_levelSpecified = true;
        continue;
        }
        case 2: {
        if(message == null) {
        global::proto.MSG_CS_GetVipRedPacket instance = new global::proto.MSG_CS_GetVipRedPacket();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // A repeated field 2 overwrites the previous value, so the last occurrence in the stream
        // wins.
        message.red_packet_type = reader.ReadInt32();
        message.red_packet_typeSpecified = true;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_GetVipRedPacket instance = new global::proto.MSG_CS_GetVipRedPacket();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GetVipRedPacket instance = new global::proto.MSG_CS_GetVipRedPacket();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Writes up to three optional int32 fields, id, sub_id and grid_id, as fields 1 to 3,
        /// always in ascending field-number order. The Read method below accepts them in any order.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GoblinStoreBuy message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GoblinStoreBuy)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GoblinStoreBuy), message.GetType());
        if(message.idSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.id, writer);
        }
        if(message.sub_idSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.sub_id, writer);
        }
        if(message.grid_idSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.grid_id, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Each of the three cases sets its value and Specified flag independently. An input with
        /// only field 3 yields an object where grid_id alone is marked present.
        /// </summary>
        private static global::proto.MSG_CS_GoblinStoreBuy Read(global::proto.MSG_CS_GoblinStoreBuy message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreBuy instance = new global::proto.MSG_CS_GoblinStoreBuy();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        message.id = reader.ReadInt32();
        message.idSpecified = true;
        continue;
        }
        case 2: {
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreBuy instance = new global::proto.MSG_CS_GoblinStoreBuy();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        message.sub_id = reader.ReadInt32();
        message.sub_idSpecified = true;
        continue;
        }
        case 3: {
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreBuy instance = new global::proto.MSG_CS_GoblinStoreBuy();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        message.grid_id = reader.ReadInt32();
        message.grid_idSpecified = true;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreBuy instance = new global::proto.MSG_CS_GoblinStoreBuy();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreBuy instance = new global::proto.MSG_CS_GoblinStoreBuy();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        private static void Write(global::proto.MSG_CS_GoblinStoreRefresh message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GoblinStoreRefresh)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GoblinStoreRefresh), message.GetType());
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_GoblinStoreRefresh Read(global::proto.MSG_CS_GoblinStoreRefresh message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default: {
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreRefresh instance = new global::proto.MSG_CS_GoblinStoreRefresh();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GoblinStoreRefresh instance = new global::proto.MSG_CS_GoblinStoreRefresh();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Holds two nested messages at fields 1 and 2, each written as a length-delimited
        /// sub-item. A null reference skips its field entirely.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GSLogin message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GSLogin)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GSLogin), message.GetType());
        global::proto.LoginInfo loginInfo = message.login_info;
        SubItemToken token;
        if(loginInfo != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem and EndSubItem bracket the nested Write so the writer can fix up the length
        // prefix of the embedded message. The single token variable is reused because the two
        // sub-items are written one after the other, never nested in each other.
        token = ProtoWriter.StartSubItem(loginInfo, writer);
        Write(loginInfo, writer);
        ProtoWriter.EndSubItem(token, writer);
        }
        global::proto.GSLoginInfo gsLoginInfo = message.gs_login_info;
        if(gsLoginInfo != null) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(gsLoginInfo, writer);
        Write(gsLoginInfo, writer);
        ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_GSLogin Read(global::proto.MSG_CS_GSLogin message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_GSLogin instance = new global::proto.MSG_CS_GSLogin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // The existing login_info is passed into the nested Read, so a repeated field 1 merges
        // into the object already present rather than replacing it. A null result leaves the
        // current reference untouched.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        global::proto.LoginInfo loginInfo = Read(message.login_info, reader);
        // EndSubItem must run after the nested Read to return the reader from the sub-message's
        // bounds to the outer message, or the outer loop would keep reading inside the embedded
        // bytes.
        ProtoReader.EndSubItem(token, reader);
        if(loginInfo != null) message.login_info = loginInfo;
        continue;
        }
        case 2: {
        if(message == null) {
        global::proto.MSG_CS_GSLogin instance = new global::proto.MSG_CS_GSLogin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // This works the same way as field 1, merging into any existing gs_login_info through the
        // GSLoginInfo overload of Read.
        global::proto.GSLoginInfo gsLoginInfo = Read(message.gs_login_info, reader);
        ProtoReader.EndSubItem(token, reader);
        if(gsLoginInfo != null) message.gs_login_info = gsLoginInfo;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_GSLogin instance = new global::proto.MSG_CS_GSLogin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GSLogin instance = new global::proto.MSG_CS_GSLogin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Holds two optional ulong fields, guild_guid at 1 and inviter_guid at 2, each written as
        /// a varint only when its Specified flag is set.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildAcceptInviteJoin message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GuildAcceptInviteJoin)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildAcceptInviteJoin), message.GetType());
        if(message.guild_guidSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(message.guild_guid, writer);
        }
        if(message.inviter_guidSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(message.inviter_guid, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
        }
        private static global::proto.MSG_CS_GuildAcceptInviteJoin Read(global::proto.MSG_CS_GuildAcceptInviteJoin message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
        if(message == null) {
        global::proto.MSG_CS_GuildAcceptInviteJoin instance = new global::proto.MSG_CS_GuildAcceptInviteJoin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        // ReadUInt64 decodes the full unsigned 64-bit range. The field stays unset if it is absent
        // from the stream, so callers need the Specified flags to tell a missing id from an id of
        // zero.
        message.guild_guid = reader.ReadUInt64();
        message.guild_guidSpecified = true;
        continue;
        }
        case 2: {
        if(message == null) {
        global::proto.MSG_CS_GuildAcceptInviteJoin instance = new global::proto.MSG_CS_GuildAcceptInviteJoin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        message.inviter_guid = reader.ReadUInt64();
        message.inviter_guidSpecified = true;
        continue;
        }
        default: {
        if(message == null) {
        global::proto.MSG_CS_GuildAcceptInviteJoin instance = new global::proto.MSG_CS_GuildAcceptInviteJoin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
         reader.AppendExtensionData(message); continue;
        }
        }
        if(message == null) {
        global::proto.MSG_CS_GuildAcceptInviteJoin instance = new global::proto.MSG_CS_GuildAcceptInviteJoin();
        ProtoReader.NoteObject(instance, reader);
        message = instance;
        }
        return message;
        }
        /// <summary>
        /// Declares no fields, so after the subtype check only extension data is written, and a
        /// fresh instance with no captured extensions serialises to zero bytes.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildAddSupply message, ProtoWriter writer) {
        if(message.GetType() != typeof(global::proto.MSG_CS_GuildAddSupply)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildAddSupply), message.GetType());
        ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
