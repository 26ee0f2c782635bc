/*
 * Serializes three server message types with protobuf-net's ProtoWriter and ProtoReader:
 * MSG_SC_BTaskInfo in both directions, MSG_SC_BuyBeginnerItem in both directions, and
 * MSG_SC_BuyInfo on the write side. Each Write overload first rejects any object whose runtime
 * type is not exactly the declared type. It then emits optional scalars only when their Specified
 * flag is set, writes each element of a repeated field as its own tagged entry, and finally
 * appends any stored extension data. Each Read overload loops over field headers, creates the
 * target object lazily on the first field, and sets the matching Specified flag. Unrecognised
 * field numbers are kept as extension data so a later Write emits them again. Nested Write and
 * Read calls pick another overload in this partial class by the static type of their argument.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes the fields in ascending order 1 to 7. Field 3 is the only repeated field; the others
    /// are single optional values.
    /// </summary>
    private static void Write(global::proto.MSG_SC_BTaskInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
      // The exact-type test rejects subclass instances, because this method knows only the
      // declared layout and would otherwise drop any fields a subclass adds.
      // ThrowUnexpectedSubtype receives both the expected type and the actual type.
      if (object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_BTaskInfo)) == false)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_BTaskInfo), obj.GetType());
      }
      // Presence is decided by versionSpecified, not by the value. A version of 0 with the flag
      // set is still written, while a clear flag omits field 1 whatever version holds.
      if (obj.versionSpecified)
      {
        // The header packs the field number and the wire type into one varint. For field 1 with
        // Variant (wire type 0) that is (1 << 3) | 0 = 8, which fits in a single byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.version, writer);
      }
      if (obj.is_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_full, writer);
      }
      // A null list and an empty list both produce no output for field 3. Otherwise every element
      // gets its own field-3 header, so a list of three missions yields three separate
      // length-delimited entries in list order.
      if (obj.mission != null)
      {
        var __vals = obj.mission;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested message so its length prefix can be
          // written around it. The inner Write call resolves to the overload for the element's
          // type, which also ends by appending that element's own extension data.
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.cur_daySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.cur_day, writer);
      }
      if (obj.complete_mission_numSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.complete_mission_num, writer);
      }
      if (obj.final_awardSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.final_award, writer);
      }
      if (obj.buy_flagsSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.buy_flags, writer);
      }
      // Extension data goes last, after all known fields. Unknown fields that Read captured are
      // therefore emitted again on a round trip.
      global::ProtoBuf.IExtensible extensionObj = obj;
      global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, writer);
    }
    /// <summary>
    /// obj may be null, in which case a fresh instance is built, or an existing instance, in which
    /// case incoming fields are merged into it. Fields present in the input overwrite the matching
    /// members, and fields absent from the input leave those members untouched.
    /// </summary>
    private static global::proto.MSG_SC_BTaskInfo Read(global::proto.MSG_SC_BTaskInfo obj, global::ProtoBuf.ProtoReader reader)
    {
      int View;
      // ReadFieldHeader returns the next field number, or 0 or less once the current message or
      // sub-item is exhausted; that value ends the loop.
      while ((View = reader.ReadFieldHeader()) > 0)
      {
        switch (View)
        {
          case 1:
            // Every case repeats this lazy creation, so whichever field arrives first builds the
            // object. NoteObject registers the new instance with the reader before any of its
            // members are filled.
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            obj.version = reader.ReadUInt32();
            // Setting the flag makes a later Write emit field 1 again, even when the value read
            // was 0.
            obj.versionSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            obj.is_full = reader.ReadBoolean();
            obj.is_fullSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // When obj.mission is already non-null, new items are appended to the existing list
            // instead of replacing it.
            var mission_list = obj.mission;
            if (mission_list == null) mission_list = new global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo>();
            // The field number is captured so the loop can keep reading while the following header
            // repeats this exact field.
            int mission_field = reader.FieldNumber;
            // Consecutive field-3 entries are consumed in one pass, because TryReadFieldHeader
            // advances only when the next header matches mission_field. For example, entries 3, 3,
            // 4, 3 take two items here, then case 4, then case 3 again for the last item.
            do
            {
              // StartSubItem reads the length prefix and confines the reader to that one item.
              // Passing null to Read makes it build a fresh MissionAcceptedInfo for every element.
              var mission_item = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var mission_list_item = Read((global::proto.MissionAcceptedInfo)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(mission_item, reader);
              mission_list.Add(mission_list_item);
            } while (reader.TryReadFieldHeader(mission_field));
            break;
          case 4:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            obj.cur_day = reader.ReadInt32();
            obj.cur_daySpecified = true;
            break;
          case 5:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // complete_mission_num is read as a signed int32, matching the WriteInt32 used for
            // field 5.
            obj.complete_mission_num = reader.ReadInt32();
            obj.complete_mission_numSpecified = true;
            break;
          case 6:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            obj.final_award = reader.ReadBoolean();
            obj.final_awardSpecified = true;
            break;
          case 7:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            obj.buy_flags = reader.ReadInt32();
            obj.buy_flagsSpecified = true;
            break;
          // Any field number outside 1 to 7 is stored as extension data instead of being skipped.
          // Write later emits it after the known fields.
          default:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            global::ProtoBuf.IExtensible extensionObj = obj;
            reader.AppendExtensionData(extensionObj);
            break;
        }
      }
      // For an empty message the loop never runs, yet a new default instance is still returned.
      // Callers therefore receive a non-null object even from a zero-length payload.
      if (obj == null)
      {
        obj = new global::proto.MSG_SC_BTaskInfo();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes the message's single optional field, ret, as field 1.
    /// </summary>
    private static void Write(global::proto.MSG_SC_BuyBeginnerItem obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_BuyBeginnerItem)) == false)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_BuyBeginnerItem), obj.GetType());
      }
      // The header is written before the value is checked. If ret holds an unlisted value, the
      // header has already been written when ThrowEnumException is reached.
      if (obj.retSpecified)
      {
        global::proto.ErrorCode __val = obj.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Only these twelve ErrorCode members are accepted, and each is written as its own integer
        // value. A value outside the list, such as an int cast to ErrorCode that matches no case,
        // reaches ThrowEnumException.
        switch (__val)
        {
          // Read maps the wire value -1 to Error. Under protobuf int32 varint rules a negative
          // value is sign-extended to 64 bits, so it takes ten bytes on the wire.
          case global::proto.ErrorCode.Error: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.Error, writer); break;
          case global::proto.ErrorCode.Success: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.Success, writer); break;
          case global::proto.ErrorCode.BELOW_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.BELOW_LEVEL, writer); break;
          case global::proto.ErrorCode.NOT_ENOUGH_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.NOT_ENOUGH_GOLD, writer); break;
          case global::proto.ErrorCode.OTHER_PLAYER_PLAYING: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.OTHER_PLAYER_PLAYING, writer); break;
          case global::proto.ErrorCode.NOT_VALID_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.NOT_VALID_INDEX, writer); break;
          case global::proto.ErrorCode.OVER_FREE_LIMIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.OVER_FREE_LIMIT, writer); break;
          case global::proto.ErrorCode.ALREADY_SEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.ALREADY_SEND, writer); break;
          case global::proto.ErrorCode.BAD_RESULT_OFTEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.BAD_RESULT_OFTEN, writer); break;
          case global::proto.ErrorCode.CAN_NOT_SAME_CHEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.CAN_NOT_SAME_CHEST, writer); break;
          case global::proto.ErrorCode.EXIST_MERGE_PLAYER: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.EXIST_MERGE_PLAYER, writer); break;
          case global::proto.ErrorCode.NOT_ENOUGH_DIAMOND: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ErrorCode.NOT_ENOUGH_DIAMOND, writer); break;
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __val); break;
        }
      }
      global::ProtoBuf.IExtensible extensionObj = obj;
      global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, writer);
    }
    /// <summary>
    /// Same merge-or-create pattern as the MSG_SC_BTaskInfo reader, with a single known field.
    /// </summary>
    private static global::proto.MSG_SC_BuyBeginnerItem Read(global::proto.MSG_SC_BuyBeginnerItem obj, global::ProtoBuf.ProtoReader reader)
    {
      int View;
      while ((View = reader.ReadFieldHeader()) > 0)
      {
        switch (View)
        {
          case 1:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BuyBeginnerItem();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // The raw integer is translated through an explicit table that covers only -1 to 10.
            // For example, 2 becomes NOT_ENOUGH_GOLD, while 11 or -2 fall to the default branch.
            int enumvalue = reader.ReadInt32();
            switch (enumvalue)
            {
              case -1:
                obj.ret = global::proto.ErrorCode.Error;
                break;
              case 0:
                obj.ret = global::proto.ErrorCode.Success;
                break;
              case 1:
                obj.ret = global::proto.ErrorCode.BELOW_LEVEL;
                break;
              case 2:
                obj.ret = global::proto.ErrorCode.NOT_ENOUGH_GOLD;
                break;
              case 3:
                obj.ret = global::proto.ErrorCode.OTHER_PLAYER_PLAYING;
                break;
              case 4:
                obj.ret = global::proto.ErrorCode.NOT_VALID_INDEX;
                break;
              case 5:
                obj.ret = global::proto.ErrorCode.OVER_FREE_LIMIT;
                break;
              case 6:
                obj.ret = global::proto.ErrorCode.ALREADY_SEND;
                break;
              case 7:
                obj.ret = global::proto.ErrorCode.BAD_RESULT_OFTEN;
                break;
              case 8:
                obj.ret = global::proto.ErrorCode.CAN_NOT_SAME_CHEST;
                break;
              case 9:
                obj.ret = global::proto.ErrorCode.EXIST_MERGE_PLAYER;
                break;
              case 10:
                obj.ret = global::proto.ErrorCode.NOT_ENOUGH_DIAMOND;
                break;
              default:
                reader.ThrowEnumException(typeof(global::proto.ErrorCode), enumvalue);
                break;
            }

            // The flag is set after the switch, so a later Write re-emits field 1 with the
            // translated member.
            obj.retSpecified = true;
            break;
          // Field numbers other than 1 are kept as extension data for the round trip.
          default:
            if (obj == null)
            {
              obj = new global::proto.MSG_SC_BuyBeginnerItem();
              global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            global::ProtoBuf.IExtensible extensionObj = obj;
            reader.AppendExtensionData(extensionObj);
            break;
        }
      }
      // A zero-length payload still yields a default instance rather than null.
      if (obj == null)
      {
        obj = new global::proto.MSG_SC_BuyBeginnerItem();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes field numbers 1 through 47 in ascending order. The message mixes optional flags,
    /// counters and unsigned values with eleven repeated message lists and two repeated boolean
    /// lists.
    /// </summary>
    private static void Write(global::proto.MSG_SC_BuyInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_BuyInfo)) == false)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_BuyInfo), obj.GetType());
      }
      // Each optional scalar below follows one rule: its Specified flag alone decides whether the
      // field is written.
      if (obj.versionSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.version, writer);
      }
      if (obj.is_suit_exchange_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_suit_exchange_full, writer);
      }
      // This is the first of the eleven repeated message fields (3, 5, 8, 10, 13, 16, 20, 31, 38,
      // 43, 46). Each of them skips a null list and writes one length-delimited entry per element.
      if (obj.suit_exchange_times != null)
      {
        var __vals = obj.suit_exchange_times;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.is_goblin_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_goblin_buy_full, writer);
      }
      if (obj.goblin_store_items != null)
      {
        var __vals = obj.goblin_store_items;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      // The value is written with WriteUInt32, so it is treated as unsigned. A value above
      // int.MaxValue is still encoded as a plain positive varint.
      if (obj.next_auto_refresh_timeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.next_auto_refresh_time, writer);
      }
      if (obj.is_pit_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_pit_buy_full, writer);
      }
      if (obj.pit_store_items != null)
      {
        var __vals = obj.pit_store_items;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.is_vip_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_vip_buy_full, writer);
      }
      if (obj.vip_buy_times != null)
      {
        var __vals = obj.vip_buy_times;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.is_vip_daily_awardSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_vip_daily_award, writer);
      }
      if (obj.is_money_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_money_buy_full, writer);
      }
      if (obj.money_buy_info != null)
      {
        var __vals = obj.money_buy_info;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.money_buy_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.money_buy_times, writer);
      }
      if (obj.is_vip_box_items_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_vip_box_items_full, writer);
      }
      if (obj.vip_box_items != null)
      {
        var __vals = obj.vip_box_items;
        foreach (var __val in __vals)
        {
          // From field 16 upward the tag no longer fits in one byte. For example, (16 << 3) | 2 =
          // 130, which needs a two-byte varint, so each list entry carries a two-byte header.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      // melt_type is written as a raw int32 with no range check, unlike the ErrorCode switch in
      // MSG_SC_BuyBeginnerItem.
      if (obj.melt_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.melt_type, writer);
      }
      if (obj.melt_next_refresh_timeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.melt_next_refresh_time, writer);
      }
      if (obj.is_store_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_store_buy_full, writer);
      }
      if (obj.store_buy_times != null)
      {
        var __vals = obj.store_buy_times;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.draw_card_info_existSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.draw_card_info_exist, writer);
      }
      if (obj.draw_card_next_free_draw_timeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.draw_card_next_free_draw_time, writer);
      }
      if (obj.draw_card_equip_draw_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.draw_card_equip_draw_times, writer);
      }
      if (obj.draw_card_equip_lucky_pointsSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.draw_card_equip_lucky_points, writer);
      }
      if (obj.draw_card_equip_box_lucky_pointsSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.draw_card_equip_box_lucky_points, writer);
      }
      if (obj.draw_card_equip_can_draw_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.draw_card_equip_can_draw_times, writer);
      }
      if (obj.vip_box_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.vip_box_id, writer);
      }
      if (obj.soul_clone_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.soul_clone_times, writer);
      }
      if (obj.max_base_soul_clone_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.max_base_soul_clone_times, writer);
      }
      // The repeated booleans are written unpacked, with one header per element. Field 30's tag is
      // (30 << 3) | 0 = 240, which takes two bytes, so three flags cost three entries of three
      // bytes each: nine bytes in total.
      if (obj.vip_redpacket_award_flags != null)
      {
        var __vals = obj.vip_redpacket_award_flags;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(__val, writer);
        }
      }
      if (obj.month_card_infos != null)
      {
        var __vals = obj.month_card_infos;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      // Field 32 uses the same unpacked layout as field 30. Its tag is (32 << 3) | 0 = 256, which
      // also takes two bytes per element.
      if (obj.first_charge_double_flags != null)
      {
        var __vals = obj.first_charge_double_flags;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(__val, writer);
        }
      }
      if (obj.is_month_card_info_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_month_card_info_full, writer);
      }
      if (obj.vip_daily_award_lvlSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.vip_daily_award_lvl, writer);
      }
      if (obj.pit_refresh_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.pit_refresh_times, writer);
      }
      if (obj.draw_card_bingo_left_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.draw_card_bingo_left_times, writer);
      }
      if (obj.is_island_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_island_buy_full, writer);
      }
      if (obj.island_store_items != null)
      {
        var __vals = obj.island_store_items;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.island_refresh_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.island_refresh_times, writer);
      }
      if (obj.energy_buy_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.energy_buy_times, writer);
      }
      if (obj.hero_auto_levelup_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.hero_auto_levelup_times, writer);
      }
      // The member names beginning with a digit, such as is_3v3_buy_full, are written under field
      // numbers 42 to 44 in the same pattern as the other stores.
      if (obj.is_3v3_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_3v3_buy_full, writer);
      }
      if (obj.store_3v3_items != null)
      {
        var __vals = obj.store_3v3_items;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.store_3v3_refresh_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.store_3v3_refresh_times, writer);
      }
      if (obj.is_home_buy_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_home_buy_full, writer);
      }
      if (obj.store_home_items != null)
      {
        var __vals = obj.store_home_items;
        foreach (var __val in __vals)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, writer);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
          Write(__val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
        }
      }
      if (obj.store_home_refresh_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.store_home_refresh_times, writer);
      }
      // Extension data captured while reading is appended after field 47, so unknown fields
      // survive a round trip.
      global::ProtoBuf.IExtensible extensionObj = obj;
      global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, writer);
    }
  }
}

#pragma warning restore CS1591, CS0612, CS3021
