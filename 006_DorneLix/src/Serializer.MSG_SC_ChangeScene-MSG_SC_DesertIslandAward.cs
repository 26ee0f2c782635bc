/*
 * Converts six server-to-client message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one slice of the partial Serializer type model.
 * Each Write rejects subclasses, emits in ascending field order only the fields whose Specified
 * flag is set or whose reference is non-null, and then writes any preserved unknown fields. Each
 * Read pulls field headers until the current message ends. It creates its instance lazily on the
 * first field and registers it with NoteObject, sets values together with their Specified flags,
 * and hands unrecognised tags to extension data. Nested messages pass through paired StartSubItem
 * and EndSubItem calls into the matching Write or Read overload, and every ErrorCode field uses
 * one explicit table mapping members to the integers -1 through 10.
 */
namespace DorneLix {
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
    

    /// <summary>
    /// Writes a scene-change message: optional ret as field 1, each InteractPlayer as repeated
    /// field 2, then optional scene_id, room_id and room_count as fields 3 to 5. Each player is
    /// written through its own overload inside a sub-item, so it is length-prefixed and the reader
    /// can bound it.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ChangeScene instance, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted. A derived instance would carry members this fixed layout
      // cannot express, so ThrowUnexpectedSubtype is called instead of writing a partial message.
      // The GetType call also means instance must not be null.
      if(instance.GetType() != typeof(global::proto.MSG_SC_ChangeScene)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ChangeScene), instance.GetType());
      // When retSpecified is false nothing is written for field 1, and Read then leaves
      // retSpecified false on the receiving side. An unset result therefore stays distinguishable
      // from Err_suc, which is 0.
      if (instance.retSpecified)
      {
        global::proto.ErrorCode __value = instance.ret;
        // Field 1 with varint wire type encodes as the single header byte 0x08.
        // Err_char_name_length then adds 0x03, giving 08 03 on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each member is mapped to its wire number explicitly rather than cast, so this table and
        // the one in Read must stay in step if ErrorCode gains members. Err_invalid_operate is
        // written as -1, which under protobuf's int32 varint encoding is sign-extended and takes
        // ten bytes.
        switch(__value) {
          case global::proto.ErrorCode.Err_invalid_operate: global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
          case global::proto.ErrorCode.Err_suc: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
          case global::proto.ErrorCode.Err_unknow: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
          case global::proto.ErrorCode.Err_char_name_repeat: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
          case global::proto.ErrorCode.Err_char_name_length: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
          case global::proto.ErrorCode.Err_not_enough_item: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
          case global::proto.ErrorCode.Err_not_round_get_bonus: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
          case global::proto.ErrorCode.Err_total_num_not_enough: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
          case global::proto.ErrorCode.Err_user_id_has_receive: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
          case global::proto.ErrorCode.Err_no_effect: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
          case global::proto.ErrorCode.Err_condition_required: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
          case global::proto.ErrorCode.Err_can_not_enough: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
          // An ErrorCode value outside the listed members, for example one made by casting an
          // arbitrary int, has no wire number and ends in ThrowEnumException after the field
          // header has already been written.
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __value); break;
        }
      }
      // A null list writes nothing, and an empty list also writes nothing, so the reader cannot
      // tell the two apart.
      if (instance.players != null)
      {
        foreach(global::proto.InteractPlayer __item in instance.players)
        {
          // Every element gets its own header with the length-delimited wire type, 0x12 for field
          // 2. Repeated messages cannot be packed, so N players produce N separate headers.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          // StartSubItem reserves room for the length prefix, and EndSubItem fills it in after the
          // nested Write. Each token must therefore be ended exactly once and in nesting order,
          // with only the player's own content written between the two calls.
          global::ProtoBuf.SubItemToken __token_players = global::ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
          Write(__item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token_players, writer);
        }
      }
      if (instance.scene_idSpecified)
      {
        // For example, scene_id 150 gives header 0x18 (field 3, varint) followed by 96 01, the
        // two-byte varint of 150.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.scene_id, writer);
      }
      if (instance.room_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.room_id, writer);
      }
      if (instance.room_countSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.room_count, writer);
      }
      // Unknown fields that AppendExtensionData captured during Read are written back after the
      // known ones. A message passed through this code therefore keeps fields it has no case for.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a scene-change message from the reader's current position. instance may be null or an
    /// existing object to merge into, and the returned value is never null.
    /// </summary>
    private static global::proto.MSG_SC_ChangeScene Read(global::proto.MSG_SC_ChangeScene instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      // ReadFieldHeader returns 0 at the end of the current message, whether that is the end of
      // the stream or the end of the enclosing sub-item, and that ends the loop.
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            global::proto.ErrorCode __value = default(global::proto.ErrorCode);
            // The object is built only when a field arrives, and it is registered through
            // NoteObject right after construction, before any value is assigned. The same check is
            // repeated in every case because any tag may be the first one.
            if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            int enum_res_value;
            // Reads the raw int32 and maps it back through the same table Write uses; for example,
            // the bytes 08 03 yield Err_char_name_length.
            switch(enum_res_value = reader.ReadInt32()) {
              case -1: __value = global::proto.ErrorCode.Err_invalid_operate;break;
              case 0: __value = global::proto.ErrorCode.Err_suc;break;
              case 1: __value = global::proto.ErrorCode.Err_unknow;break;
              case 2: __value = global::proto.ErrorCode.Err_char_name_repeat;break;
              case 3: __value = global::proto.ErrorCode.Err_char_name_length;break;
              case 4: __value = global::proto.ErrorCode.Err_not_enough_item;break;
              case 5: __value = global::proto.ErrorCode.Err_not_round_get_bonus;break;
              case 6: __value = global::proto.ErrorCode.Err_total_num_not_enough;break;
              case 7: __value = global::proto.ErrorCode.Err_user_id_has_receive;break;
              case 8: __value = global::proto.ErrorCode.Err_no_effect;break;
              case 9: __value = global::proto.ErrorCode.Err_condition_required;break;
              case 10: __value = global::proto.ErrorCode.Err_can_not_enough;break;
              // A number without a matching ErrorCode member, such as 11, goes to
              // ThrowEnumException rather than being stored as an undeclared enum value.
              default: reader.ThrowEnumException(typeof(global::proto.ErrorCode), enum_res_value); break;
            }
            instance.ret = __value;
            // Setting the flag together with the value is what makes a later Write emit field 1
            // again.
            instance.retSpecified = true;
            break;
          }
          case 2: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::System.Collections.Generic.List<global::proto.InteractPlayer> __list = instance.players;
            if(__list == null) __list = new global::System.Collections.Generic.List<global::proto.InteractPlayer>();
            // The current field number is kept so the loop below can pull further entries of the
            // same field without going back to the outer switch.
            int field = reader.FieldNumber;
            // Consecutive player entries are read in one pass. TryReadFieldHeader consumes the
            // next header only if it carries the same field number; otherwise it leaves that
            // header for the outer ReadFieldHeader. Entries separated by other fields are handled
            // on a later visit to this case.
            do {
              global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Each element is read with a null instance, so every entry becomes a fresh
              // InteractPlayer bounded by its own sub-item token.
              global::proto.InteractPlayer __item = Read((global::proto.InteractPlayer)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
              __list.Add(__item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
          case 3: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.scene_id = reader.ReadInt32();
            instance.scene_idSpecified = true;
            break;
          }
          case 4: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.room_id = reader.ReadInt32();
            instance.room_idSpecified = true;
            break;
          }
          case 5: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.room_count = reader.ReadInt32();
            instance.room_countSpecified = true;
            break;
          }
          // Any tag without a case is stored as extension data instead of being skipped, and that
          // is what lets Write reproduce it.
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // A message with no fields at all, which is zero bytes on the wire, still yields a new
      // registered instance here, so callers never receive null.
      if(instance == null) { instance = new global::proto.MSG_SC_ChangeScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a chat message whose only known field is the nested ChatMsg in field 1. A null msg
    /// simply omits the field.
    /// </summary>
    private static void Write(global::proto.MSG_SC_Chat instance, global::ProtoBuf.ProtoWriter writer) {
      if(instance.GetType() != typeof(global::proto.MSG_SC_Chat)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_Chat), instance.GetType());
      if (instance.msg != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // The nested ChatMsg uses the same token pairing as the players list, so its byte length
        // comes before its content.
        global::ProtoBuf.SubItemToken __token_msg = global::ProtoBuf.ProtoWriter.StartSubItem(instance.msg, writer);
        Write(instance.msg, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(__token_msg, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a chat message, merging into instance when one is passed in.
    /// </summary>
    private static global::proto.MSG_SC_Chat Read(global::proto.MSG_SC_Chat instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            if(instance == null) { instance = new global::proto.MSG_SC_Chat(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            // The existing msg is handed to the nested Read, so a repeated field 1 is merged into
            // the same ChatMsg instead of replacing it.
            global::proto.ChatMsg __member = instance.msg;
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            __member = Read(__member, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
            // The assignment is guarded so that a null result leaves the current msg in place.
            if(__member != null) instance.msg = __member;
            break;
          }
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_Chat(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) { instance = new global::proto.MSG_SC_Chat(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a cached chat list as repeated field 1, one length-delimited ChatMsg per element, in
    /// list order.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ChatCacheList instance, global::ProtoBuf.ProtoWriter writer) {
      if(instance.GetType() != typeof(global::proto.MSG_SC_ChatCacheList)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ChatCacheList), instance.GetType());
      if (instance.msglist != null)
      {
        foreach(global::proto.ChatMsg __item in instance.msglist)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __token_msglist = global::ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
          Write(__item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token_msglist, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a cached chat list. Every field-1 entry is read into a new ChatMsg and added in the
    /// order it appears in the stream.
    /// </summary>
    private static global::proto.MSG_SC_ChatCacheList Read(global::proto.MSG_SC_ChatCacheList instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChatCacheList(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::System.Collections.Generic.List<global::proto.ChatMsg> __list = instance.msglist;
            if(__list == null) __list = new global::System.Collections.Generic.List<global::proto.ChatMsg>();
            int field = reader.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::proto.ChatMsg __item = Read((global::proto.ChatMsg)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
              __list.Add(__item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_ChatCacheList(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) { instance = new global::proto.MSG_SC_ChatCacheList(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes free_chat_times as optional field 1 and sequence_chat_channels as repeated field 2.
    /// Each integer gets its own header rather than a packed block, so for channels [1, 2] the
    /// bytes are 10 01 10 02.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ChatInfo instance, global::ProtoBuf.ProtoWriter writer) {
      if(instance.GetType() != typeof(global::proto.MSG_SC_ChatInfo)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ChatInfo), instance.GetType());
      if (instance.free_chat_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.free_chat_times, writer);
      }
      if (instance.sequence_chat_channels != null)
      {
        foreach(int __item in instance.sequence_chat_channels)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__item, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads chat info, accepting field 2 both in the unpacked form that Write produces and in the
    /// packed form.
    /// </summary>
    private static global::proto.MSG_SC_ChatInfo Read(global::proto.MSG_SC_ChatInfo instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.free_chat_times = reader.ReadInt32();
            instance.free_chat_timesSpecified = true;
            break;
          }
          case 2: {
            if(instance == null) { instance = new global::proto.MSG_SC_ChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::System.Collections.Generic.List<int> __list = instance.sequence_chat_channels;
            if(__list == null) __list = new global::System.Collections.Generic.List<int>();
            // The wire type of the header decides the form. Varint means one value per header,
            // while length-delimited means a packed block holding several varints.
            if (reader.WireType != global::ProtoBuf.WireType.String)
            {
                int field = reader.FieldNumber;
                        // Unpacked case: 10 01 10 02 is read as 1, then TryReadFieldHeader sees
                        // field 2 again and reads 2, giving [1, 2].
                        do { 
              __list.Add(reader.ReadInt32());

                       } while (reader.TryReadFieldHeader(field));
            }
            else
            {
              // Packed case: 12 02 01 02 opens a two-byte sub-item, and HasSubValue yields values
              // until those two bytes are used, so the list again gets [1, 2].
              global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) __list.Add(reader.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
            }
            break;
          }
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_ChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) { instance = new global::proto.MSG_SC_ChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a quick-buy message holding one optional SystemDialogButtonData as nested field 1.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ClientQuickBuy instance, global::ProtoBuf.ProtoWriter writer) {
      if(instance.GetType() != typeof(global::proto.MSG_SC_ClientQuickBuy)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ClientQuickBuy), instance.GetType());
      if (instance.data != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken __token_data = global::ProtoBuf.ProtoWriter.StartSubItem(instance.data, writer);
        Write(instance.data, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(__token_data, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a quick-buy message. As in the chat reader, an existing data object is passed down so
    /// that repeated field-1 entries merge into it.
    /// </summary>
    private static global::proto.MSG_SC_ClientQuickBuy Read(global::proto.MSG_SC_ClientQuickBuy instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            if(instance == null) { instance = new global::proto.MSG_SC_ClientQuickBuy(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::proto.SystemDialogButtonData __member = instance.data;
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            __member = Read(__member, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
            if(__member != null) instance.data = __member;
            break;
          }
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_ClientQuickBuy(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) { instance = new global::proto.MSG_SC_ClientQuickBuy(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a create-character reply: optional ret as field 1, using the shared ErrorCode table,
    /// and optional create_time as field 4. Field numbers 2 and 3 are not written by this method.
    /// </summary>
    private static void Write(global::proto.MSG_SC_CreateChar instance, global::ProtoBuf.ProtoWriter writer) {
      if(instance.GetType() != typeof(global::proto.MSG_SC_CreateChar)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_CreateChar), instance.GetType());
      if (instance.retSpecified)
      {
        global::proto.ErrorCode __value = instance.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(__value) {
          case global::proto.ErrorCode.Err_invalid_operate: global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
          case global::proto.ErrorCode.Err_suc: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
          case global::proto.ErrorCode.Err_unknow: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
          case global::proto.ErrorCode.Err_char_name_repeat: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
          case global::proto.ErrorCode.Err_char_name_length: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
          case global::proto.ErrorCode.Err_not_enough_item: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
          case global::proto.ErrorCode.Err_not_round_get_bonus: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
          case global::proto.ErrorCode.Err_total_num_not_enough: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
          case global::proto.ErrorCode.Err_user_id_has_receive: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
          case global::proto.ErrorCode.Err_no_effect: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
          case global::proto.ErrorCode.Err_condition_required: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
          case global::proto.ErrorCode.Err_can_not_enough: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __value); break;
        }
      }
      if (instance.create_timeSpecified)
      {
        // Field 4 with varint wire type encodes as header byte 0x20 before the create_time varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.create_time, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a create-character reply. Only tags 1 and 4 have cases, so a field 2 or 3 found in the
    /// stream falls to the default branch and is kept as extension data.
    /// </summary>
    private static global::proto.MSG_SC_CreateChar Read(global::proto.MSG_SC_CreateChar instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            global::proto.ErrorCode __value = default(global::proto.ErrorCode);
            if(instance == null) { instance = new global::proto.MSG_SC_CreateChar(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            int enum_res_value;
            switch(enum_res_value = reader.ReadInt32()) {
              case -1: __value = global::proto.ErrorCode.Err_invalid_operate;break;
              case 0: __value = global::proto.ErrorCode.Err_suc;break;
              case 1: __value = global::proto.ErrorCode.Err_unknow;break;
              case 2: __value = global::proto.ErrorCode.Err_char_name_repeat;break;
              case 3: __value = global::proto.ErrorCode.Err_char_name_length;break;
              case 4: __value = global::proto.ErrorCode.Err_not_enough_item;break;
              case 5: __value = global::proto.ErrorCode.Err_not_round_get_bonus;break;
              case 6: __value = global::proto.ErrorCode.Err_total_num_not_enough;break;
              case 7: __value = global::proto.ErrorCode.Err_user_id_has_receive;break;
              case 8: __value = global::proto.ErrorCode.Err_no_effect;break;
              case 9: __value = global::proto.ErrorCode.Err_condition_required;break;
              case 10: __value = global::proto.ErrorCode.Err_can_not_enough;break;
              default: reader.ThrowEnumException(typeof(global::proto.ErrorCode), enum_res_value); break;
            }
            instance.ret = __value;
            instance.retSpecified = true;
            break;
          }
          case 4: {
            if(instance == null) { instance = new global::proto.MSG_SC_CreateChar(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.create_time = reader.ReadInt32();
            instance.create_timeSpecified = true;
            break;
          }
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_CreateChar(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) { instance = new global::proto.MSG_SC_CreateChar(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a desert-island award reply, whose only known field is the optional ret result code.
    /// With retSpecified false and no extension data, the message body is empty.
    /// </summary>
    private static void Write(global::proto.MSG_SC_DesertIslandAward instance, global::ProtoBuf.ProtoWriter writer) {
      if(instance.GetType() != typeof(global::proto.MSG_SC_DesertIslandAward)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_DesertIslandAward), instance.GetType());
      if (instance.retSpecified)
      {
        global::proto.ErrorCode __value = instance.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(__value) {
          case global::proto.ErrorCode.Err_invalid_operate: global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
          case global::proto.ErrorCode.Err_suc: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
          case global::proto.ErrorCode.Err_unknow: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
          case global::proto.ErrorCode.Err_char_name_repeat: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
          case global::proto.ErrorCode.Err_char_name_length: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
          case global::proto.ErrorCode.Err_not_enough_item: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
          case global::proto.ErrorCode.Err_not_round_get_bonus: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
          case global::proto.ErrorCode.Err_total_num_not_enough: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
          case global::proto.ErrorCode.Err_user_id_has_receive: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
          case global::proto.ErrorCode.Err_no_effect: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
          case global::proto.ErrorCode.Err_condition_required: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
          case global::proto.ErrorCode.Err_can_not_enough: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __value); break;
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a desert-island award reply. Every tag other than 1 is kept as extension data, and an
    /// empty payload still returns a new instance.
    /// </summary>
    private static global::proto.MSG_SC_DesertIslandAward Read(global::proto.MSG_SC_DesertIslandAward instance, global::ProtoBuf.ProtoReader reader) {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag) {
          case 1: {
            global::proto.ErrorCode __value = default(global::proto.ErrorCode);
            if(instance == null) { instance = new global::proto.MSG_SC_DesertIslandAward(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            int enum_res_value;
            switch(enum_res_value = reader.ReadInt32()) {
              case -1: __value = global::proto.ErrorCode.Err_invalid_operate;break;
              case 0: __value = global::proto.ErrorCode.Err_suc;break;
              case 1: __value = global::proto.ErrorCode.Err_unknow;break;
              case 2: __value = global::proto.ErrorCode.Err_char_name_repeat;break;
              case 3: __value = global::proto.ErrorCode.Err_char_name_length;break;
              case 4: __value = global::proto.ErrorCode.Err_not_enough_item;break;
              case 5: __value = global::proto.ErrorCode.Err_not_round_get_bonus;break;
              case 6: __value = global::proto.ErrorCode.Err_total_num_not_enough;break;
              case 7: __value = global::proto.ErrorCode.Err_user_id_has_receive;break;
              case 8: __value = global::proto.ErrorCode.Err_no_effect;break;
              case 9: __value = global::proto.ErrorCode.Err_condition_required;break;
              case 10: __value = global::proto.ErrorCode.Err_can_not_enough;break;
              default: reader.ThrowEnumException(typeof(global::proto.ErrorCode), enum_res_value); break;
            }
            instance.ret = __value;
            instance.retSpecified = true;
            break;
          }
          default:
            if(instance == null) { instance = new global::proto.MSG_SC_DesertIslandAward(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) { instance = new global::proto.MSG_SC_DesertIslandAward(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
  }
}
