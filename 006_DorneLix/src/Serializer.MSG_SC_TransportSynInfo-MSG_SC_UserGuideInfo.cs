/*
 * Converts six message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader: MSG_SC_TransportSynInfo, its nested CarryInfo,
 * MSG_SC_UpdatePlayers, MSG_SC_UpdateTransformCode, MSG_SC_UserGuideFinish and
 * MSG_SC_UserGuideInfo. Each type has one Write and one Read overload in this partial type model.
 * Scalar, enum, string and byte fields are written only when their Specified flag is set, and
 * repeated fields are written entry by entry from a non-null list. Each Read loops over field
 * headers until the reader returns zero, creates its object on the first field, sets the matching
 * Specified flag, and keeps unknown field numbers as extension data. Nested messages are handled
 * by calling the matching overload inside StartSubItem/EndSubItem, and both ErrorCode fields share
 * one explicit table between enum members and the integers -1 to 10.
 */
namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes fields 1 to 4 in ascending field order and then any stored extension data. An object
    /// with no Specified flags and a null list produces no bytes of its own.
    /// </summary>
    private static void Write(global::proto.MSG_SC_TransportSynInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
      // Rejects any runtime type other than exactly MSG_SC_TransportSynInfo, subclasses included,
      // because this overload writes only the declared fields of that one type.
      if ((object) ((object) obj).GetType() != typeof (global::proto.MSG_SC_TransportSynInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TransportSynInfo), ((object) obj).GetType());
      if (obj.versionSpecified)
      {
        // Field 1 is written as a varint. The tag byte is (1 << 3) | 0 = 0x08, followed by version
        // in base-128 groups; for example, 300 becomes 0xAC 0x02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.version, dest);
      }
      if (obj.carry_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // carry_times is signed. A negative value is sign-extended to 64 bits for the varint and
        // takes ten bytes, while values from 0 to 127 take one byte.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.carry_times, dest);
      }
      if (obj.rob_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.rob_times, dest);
      }
      // A null list and an empty list both write nothing for field 4, so a reader sees the same
      // bytes in either case.
      if (obj.carry_info_list != null)
      {
        foreach (global::proto.MSG_SC_TransportSynInfo.CarryInfo carryInfo in obj.carry_info_list)
        {
          // Each entry gets its own field-4 header with wire type String, which is
          // length-delimited with tag (4 << 3) | 2 = 0x22. The list is not packed, so three
          // entries produce three separate headers.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          // StartSubItem and EndSubItem bracket the nested CarryInfo write so the writer can
          // prefix its byte length. The token must go back to the matching EndSubItem, and nested
          // items must close in reverse order of opening.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) carryInfo, dest);
          global::DorneLix.Serializer.Write(carryInfo, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields that Read stored on this object are emitted after the known ones, so field
      // numbers this model does not map survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. obj may be null on entry and is then created on demand.
    /// </summary>
    private static global::proto.MSG_SC_TransportSynInfo Read(global::proto.MSG_SC_TransportSynInfo obj, global::ProtoBuf.ProtoReader source)
    {
      int num1;
      // The switch is re-entered for each header, so fields may arrive in any order and still land
      // in the right member.
      while ((num1 = source.ReadFieldHeader()) > 0)
        switch (num1)
        {
          case 1:
            // The instance is created only when the first field arrives, and NoteObject registers
            // it with the reader before any value is stored. The same guard is repeated in every
            // case because any field number may come first.
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_TransportSynInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_TransportSynInfo) instance;
            }
            // A later occurrence of field 1 overwrites an earlier one. versionSpecified records
            // presence even when the value read is 0, so a sent zero stays distinct from an absent
            // field.
            uint uint32 = source.ReadUInt32();
            obj.version = uint32;
            obj.versionSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_TransportSynInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_TransportSynInfo) instance;
            }
            int int32_1 = source.ReadInt32();
            obj.carry_times = int32_1;
            obj.carry_timesSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_TransportSynInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_TransportSynInfo) instance;
            }
            int int32_2 = source.ReadInt32();
            obj.rob_times = int32_2;
            obj.rob_timesSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_TransportSynInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_TransportSynInfo) instance;
            }
            // Entries are collected in carryInfoList, which is taken from obj.carry_info_list or
            // newly created when that is null.
            global::System.Collections.Generic.List<global::proto.MSG_SC_TransportSynInfo.CarryInfo> carryInfoList = obj.carry_info_list;
            if (carryInfoList == null)
              carryInfoList = new global::System.Collections.Generic.List<global::proto.MSG_SC_TransportSynInfo.CarryInfo>();
            // num2 holds the current field number, 4, so the do-while can consume a run of
            // consecutive field-4 headers without going back through the outer switch.
            // TryReadFieldHeader advances only when the next header matches, leaving any other
            // header for the outer loop.
            int num2 = source.FieldNumber;
            do
            {
              global::System.Collections.Generic.List<global::proto.MSG_SC_TransportSynInfo.CarryInfo> list = carryInfoList;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null target tells the CarryInfo Read overload to build a new instance, so each
              // entry is a separate object, even when its sub-message is empty.
              global::proto.MSG_SC_TransportSynInfo.CarryInfo carryInfo1 = (global::proto.MSG_SC_TransportSynInfo.CarryInfo) null;
              global::proto.MSG_SC_TransportSynInfo.CarryInfo carryInfo2 = global::DorneLix.Serializer.Read(carryInfo1, source);
              // EndSubItem must follow the nested Read so the reader restores the outer message's
              // length limit before the next header is read.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(carryInfo2);
            }
            while (source.TryReadFieldHeader(num2));
            continue;
          // Field numbers other than 1 to 4 are kept as extension data on obj, and the Write
          // overload appends them back out.
          default:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_TransportSynInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_TransportSynInfo) instance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      // A message with no fields at all, such as a zero-length sub-item, still yields a new
      // registered instance, so this method never returns null.
      if (obj == null)
      {
        object instance = (object) new global::proto.MSG_SC_TransportSynInfo();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        obj = (global::proto.MSG_SC_TransportSynInfo) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes the only known field, finish_time, as field 1 when finish_timeSpecified is set. When
    /// called from the TransportSynInfo writer, an entry with nothing set still produces a sub-item
    /// of length zero.
    /// </summary>
    private static void Write(global::proto.MSG_SC_TransportSynInfo.CarryInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
      // The exact-type check matters here too, because entries reach this overload through the
      // outer list, whose elements may be of any compatible runtime type.
      if ((object) ((object) obj).GetType() != typeof (global::proto.MSG_SC_TransportSynInfo.CarryInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_TransportSynInfo.CarryInfo), ((object) obj).GetType());
      if (obj.finish_timeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.finish_time, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Uses an if/else rather than a switch because only field 1 is known, and every other field
    /// number goes to extension data.
    /// </summary>
    private static global::proto.MSG_SC_TransportSynInfo.CarryInfo Read(global::proto.MSG_SC_TransportSynInfo.CarryInfo obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (obj == null)
          {
            object instance = (object) new global::proto.MSG_SC_TransportSynInfo.CarryInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            obj = (global::proto.MSG_SC_TransportSynInfo.CarryInfo) instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            object instance = (object) new global::proto.MSG_SC_TransportSynInfo.CarryInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            obj = (global::proto.MSG_SC_TransportSynInfo.CarryInfo) instance;
          }
          // finish_time is read as a signed varint, matching WriteInt32 in the writer, so negative
          // values round-trip unchanged.
          obj.finish_time = source.ReadInt32();
          obj.finish_timeSpecified = true;
        }
      }
      if (obj == null)
      {
        object instance = (object) new global::proto.MSG_SC_TransportSynInfo.CarryInfo();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        obj = (global::proto.MSG_SC_TransportSynInfo.CarryInfo) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes repeated field 1 before the optional bool in field 2. players has no Specified flag,
    /// so it appears on the wire only when the list is non-null and non-empty.
    /// </summary>
    private static void Write(global::proto.MSG_SC_UpdatePlayers obj, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != typeof (global::proto.MSG_SC_UpdatePlayers))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_UpdatePlayers), ((object) obj).GetType());
      if (obj.players != null)
      {
        foreach (global::proto.InteractPlayer interactPlayer in obj.players)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) interactPlayer, dest);
          // Each entry is passed to the InteractPlayer overload of Write. The field-1 header and
          // the length prefix are written here, not inside that overload.
          global::DorneLix.Serializer.Write(interactPlayer, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (obj.is_refreshSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // The bool travels as a one-byte varint, 0 or 1, under tag 0x10, which is (2 << 3) | 0.
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_refresh, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Follows the same loop shape as the TransportSynInfo reader. Case 1 consumes a run of
    /// consecutive InteractPlayer sub-messages, case 2 reads the flag, and any other number goes to
    /// extension data.
    /// </summary>
    private static global::proto.MSG_SC_UpdatePlayers Read(global::proto.MSG_SC_UpdatePlayers obj, global::ProtoBuf.ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UpdatePlayers();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UpdatePlayers) instance;
            }
            // List handling matches field 4 of TransportSynInfo: each entry is read through the
            // InteractPlayer Read overload with a null target and added to players.
            global::System.Collections.Generic.List<global::proto.InteractPlayer> players = obj.players;
            if (players == null)
              players = new global::System.Collections.Generic.List<global::proto.InteractPlayer>();
            int num2 = source.FieldNumber;
            do
            {
              global::System.Collections.Generic.List<global::proto.InteractPlayer> list = players;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::proto.InteractPlayer interactPlayer1 = (global::proto.InteractPlayer) null;
              global::proto.InteractPlayer interactPlayer2 = global::DorneLix.Serializer.Read(interactPlayer1, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(interactPlayer2);
            }
            while (source.TryReadFieldHeader(num2));
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UpdatePlayers();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UpdatePlayers) instance;
            }
            // is_refreshSpecified is set even when the value read is false, so a sent false stays
            // distinct from a missing field.
            bool boolean = source.ReadBoolean();
            obj.is_refresh = boolean;
            obj.is_refreshSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UpdatePlayers();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UpdatePlayers) instance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      if (obj == null)
      {
        object instance = (object) new global::proto.MSG_SC_UpdatePlayers();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        obj = (global::proto.MSG_SC_UpdatePlayers) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes the ErrorCode result as field 1 and the string code as field 2, each only when its
    /// Specified flag is set, then any extension data.
    /// </summary>
    private static void Write(global::proto.MSG_SC_UpdateTransformCode obj, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != typeof (global::proto.MSG_SC_UpdateTransformCode))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_UpdateTransformCode), ((object) obj).GetType());
      if (obj.retSpecified)
      {
        global::proto.ErrorCode ret = obj.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Enum members are mapped to wire integers through this table. For example, ALREADY_ROB
        // writes 10 and FAIL writes -1, which takes ten bytes as a negative int32 varint.
        switch (ret)
        {
          case global::proto.ErrorCode.SUC:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case global::proto.ErrorCode.FAIL:
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case global::proto.ErrorCode.ALREADY_FINISHED:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case global::proto.ErrorCode.NONE:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case global::proto.ErrorCode.USER_NOT_FOUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          case global::proto.ErrorCode.USER_NOT_ONLINE:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
          case global::proto.ErrorCode.ROB_TIMES_CNT:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
          case global::proto.ErrorCode.CARRY_TIMES_CNT:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
          case global::proto.ErrorCode.TIME_FORMAT:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
          case global::proto.ErrorCode.ID_FORMAT:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
          case global::proto.ErrorCode.CARRY_FINISHED:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
          case global::proto.ErrorCode.ALREADY_ROB:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
          default:
            // Any ErrorCode value outside the twelve listed members is reported through
            // ThrowEnumException, after the field-1 header has already gone to dest.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) ret);
            break;
        }
      }
      if (obj.codeSpecified)
      {
        // A Specified but null code is skipped together with its header, so field 2 is absent on
        // the wire rather than written as an empty string.
        string code = obj.code;
        if (code != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(code, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads result field 1 through the inverse ErrorCode table and field 2 as a string. Each field
    /// sets its Specified flag, and unknown numbers go to extension data.
    /// </summary>
    private static global::proto.MSG_SC_UpdateTransformCode Read(global::proto.MSG_SC_UpdateTransformCode obj, global::ProtoBuf.ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UpdateTransformCode();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UpdateTransformCode) instance;
            }
            int num2 = source.ReadInt32();
            global::proto.ErrorCode eNonZero;
            // Inverse of the writer's table, turning wire integers -1 to 10 into ErrorCode
            // members; for example, 6 becomes CARRY_TIMES_CNT and -1 becomes FAIL.
            switch (num2)
            {
              case -1:
                eNonZero = global::proto.ErrorCode.FAIL;
                break;
              case 0:
                eNonZero = global::proto.ErrorCode.SUC;
                break;
              case 1:
                eNonZero = global::proto.ErrorCode.ALREADY_FINISHED;
                break;
              case 2:
                eNonZero = global::proto.ErrorCode.NONE;
                break;
              case 3:
                eNonZero = global::proto.ErrorCode.USER_NOT_FOUND;
                break;
              case 4:
                eNonZero = global::proto.ErrorCode.USER_NOT_ONLINE;
                break;
              case 5:
                eNonZero = global::proto.ErrorCode.ROB_TIMES_CNT;
                break;
              case 6:
                eNonZero = global::proto.ErrorCode.CARRY_TIMES_CNT;
                break;
              case 7:
                eNonZero = global::proto.ErrorCode.TIME_FORMAT;
                break;
              case 8:
                eNonZero = global::proto.ErrorCode.ID_FORMAT;
                break;
              case 9:
                eNonZero = global::proto.ErrorCode.CARRY_FINISHED;
                break;
              case 10:
                eNonZero = global::proto.ErrorCode.ALREADY_ROB;
                break;
              default:
                // Any other integer, such as 11, is reported through ThrowEnumException. The SUC
                // assignment that follows only keeps eNonZero definitely assigned, as C# requires.
                source.ThrowEnumException(typeof (global::proto.ErrorCode), num2);
                eNonZero = global::proto.ErrorCode.SUC;
                break;
            }
            global::proto.ErrorCode eNonZero1 = eNonZero;
            obj.ret = eNonZero1;
            obj.retSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UpdateTransformCode();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UpdateTransformCode) instance;
            }
            // A null string leaves any earlier code in place, yet codeSpecified is still set, so
            // presence is recorded from the header alone.
            string @string = source.ReadString();
            if (@string != null)
              obj.code = @string;
            obj.codeSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UpdateTransformCode();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UpdateTransformCode) instance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      if (obj == null)
      {
        object instance = (object) new global::proto.MSG_SC_UpdateTransformCode();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        obj = (global::proto.MSG_SC_UpdateTransformCode) instance;
      }
      return obj;
    }

    /// <summary>
    /// Carries only the ErrorCode result as field 1, plus extension data. It uses the same
    /// member-to-integer table as MSG_SC_UpdateTransformCode, so a given member has the same wire
    /// value in both messages.
    /// </summary>
    private static void Write(global::proto.MSG_SC_UserGuideFinish obj, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != typeof (global::proto.MSG_SC_UserGuideFinish))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_UserGuideFinish), ((object) obj).GetType());
      if (obj.retSpecified)
      {
        global::proto.ErrorCode ret = obj.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (ret)
        {
          case global::proto.ErrorCode.SUC:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case global::proto.ErrorCode.FAIL:
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case global::proto.ErrorCode.ALREADY_FINISHED:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case global::proto.ErrorCode.NONE:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case global::proto.ErrorCode.USER_NOT_FOUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          case global::proto.ErrorCode.USER_NOT_ONLINE:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
          case global::proto.ErrorCode.ROB_TIMES_CNT:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
          case global::proto.ErrorCode.CARRY_TIMES_CNT:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
          case global::proto.ErrorCode.TIME_FORMAT:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
          case global::proto.ErrorCode.ID_FORMAT:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
          case global::proto.ErrorCode.CARRY_FINISHED:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
          case global::proto.ErrorCode.ALREADY_ROB:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) ret);
            break;
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Single-field reader shaped like the CarryInfo one. Field 1 goes through the same -1 to 10
    /// table, and other field numbers become extension data.
    /// </summary>
    private static global::proto.MSG_SC_UserGuideFinish Read(global::proto.MSG_SC_UserGuideFinish obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (obj == null)
          {
            object instance = (object) new global::proto.MSG_SC_UserGuideFinish();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            obj = (global::proto.MSG_SC_UserGuideFinish) instance;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
        }
        else
        {
          if (obj == null)
          {
            object instance = (object) new global::proto.MSG_SC_UserGuideFinish();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            obj = (global::proto.MSG_SC_UserGuideFinish) instance;
          }
          int int32 = source.ReadInt32();
          global::proto.ErrorCode eNonZero;
          switch (int32)
          {
            case -1:
              eNonZero = global::proto.ErrorCode.FAIL;
              break;
            case 0:
              eNonZero = global::proto.ErrorCode.SUC;
              break;
            case 1:
              eNonZero = global::proto.ErrorCode.ALREADY_FINISHED;
              break;
            case 2:
              eNonZero = global::proto.ErrorCode.NONE;
              break;
            case 3:
              eNonZero = global::proto.ErrorCode.USER_NOT_FOUND;
              break;
            case 4:
              eNonZero = global::proto.ErrorCode.USER_NOT_ONLINE;
              break;
            case 5:
              eNonZero = global::proto.ErrorCode.ROB_TIMES_CNT;
              break;
            case 6:
              eNonZero = global::proto.ErrorCode.CARRY_TIMES_CNT;
              break;
            case 7:
              eNonZero = global::proto.ErrorCode.TIME_FORMAT;
              break;
            case 8:
              eNonZero = global::proto.ErrorCode.ID_FORMAT;
              break;
            case 9:
              eNonZero = global::proto.ErrorCode.CARRY_FINISHED;
              break;
            case 10:
              eNonZero = global::proto.ErrorCode.ALREADY_ROB;
              break;
            default:
              // Integers outside the table are reported through ThrowEnumException, and the SUC
              // assignment is there only for definite assignment.
              source.ThrowEnumException(typeof (global::proto.ErrorCode), int32);
              eNonZero = global::proto.ErrorCode.SUC;
              break;
          }
          obj.ret = eNonZero;
          obj.retSpecified = true;
        }
      }
      if (obj == null)
      {
        object instance = (object) new global::proto.MSG_SC_UserGuideFinish();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        obj = (global::proto.MSG_SC_UserGuideFinish) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes version, zero_step, finish_flags and open_flag as fields 1 to 4, each under its own
    /// Specified flag, then any extension data.
    /// </summary>
    private static void Write(global::proto.MSG_SC_UserGuideInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != typeof (global::proto.MSG_SC_UserGuideInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_SC_UserGuideInfo), ((object) obj).GetType());
      if (obj.versionSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.version, dest);
      }
      if (obj.zero_stepSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // zero_step is unsigned and written with WriteUInt32, so it never takes the ten-byte
        // negative form that open_flag can.
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.zero_step, dest);
      }
      if (obj.finish_flagsSpecified)
      {
        // finish_flags is written as a length-delimited run; for example, three bytes give tag
        // 0x1A, then length 0x03, then the bytes. A null array is skipped even when
        // finish_flagsSpecified is set.
        byte[] finishFlags = obj.finish_flags;
        if (finishFlags != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteBytes(finishFlags, dest);
        }
      }
      if (obj.open_flagSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.open_flag, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 of the guide message in any order, creating obj on the first field and
    /// sending other numbers to extension data.
    /// </summary>
    private static global::proto.MSG_SC_UserGuideInfo Read(global::proto.MSG_SC_UserGuideInfo obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UserGuideInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UserGuideInfo) instance;
            }
            uint uint32_1 = source.ReadUInt32();
            obj.version = uint32_1;
            obj.versionSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UserGuideInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UserGuideInfo) instance;
            }
            uint uint32_2 = source.ReadUInt32();
            obj.zero_step = uint32_2;
            obj.zero_stepSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UserGuideInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UserGuideInfo) instance;
            }
            // AppendBytes joins the field's payload onto the existing finish_flags. If field 3
            // occurs twice, or the target already holds bytes, the result is the concatenation
            // rather than a replacement.
            byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.finish_flags, source);
            if (bytes != null)
              obj.finish_flags = bytes;
            obj.finish_flagsSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UserGuideInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UserGuideInfo) instance;
            }
            // open_flag is a signed int32, so a negative value sent as a ten-byte varint reads
            // back as the same negative number.
            int int32 = source.ReadInt32();
            obj.open_flag = int32;
            obj.open_flagSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new global::proto.MSG_SC_UserGuideInfo();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              obj = (global::proto.MSG_SC_UserGuideInfo) instance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      if (obj == null)
      {
        object instance = (object) new global::proto.MSG_SC_UserGuideInfo();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        obj = (global::proto.MSG_SC_UserGuideInfo) instance;
      }
      return obj;
    }
  }
}
