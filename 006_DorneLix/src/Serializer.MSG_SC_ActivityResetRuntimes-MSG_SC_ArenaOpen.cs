/*
 * Serializes and deserializes server-to-client protobuf messages (activity, guild and arena
 * messages) using hand-written protobuf-net reader and writer calls. Each Write emits only the
 * fields whose Specified flag is set, or the non-null lists, and then replays any unknown fields
 * kept from an earlier read. Each Read loops over field headers until the reader reports the end
 * of the current message. It creates the target object on demand, fills known fields, and stores
 * unrecognized fields as extension data. Nested list elements go through the overload for the
 * element type, inside a sub-item token that frames the element's length-delimited bytes.
 */
namespace DorneLix
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Text;

  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a message from the reader: the result is the passed instance, or a new one
    /// when null is passed. Field 1 is an error code limited to -1 through 10, field 2 is an int32,
    /// and any other field number is kept as extension data.
    /// </summary>
    private static global::proto.MSG_SC_ActivityResetRuntimes Read(global::proto.MSG_SC_ActivityResetRuntimes message, global::ProtoBuf.ProtoReader reader)
    {
      // Declared outside the loop and only overwritten inside the range check, so it stays valid
      // even on the path that calls ThrowEnumException.
      global::proto.ErrorCode value = default(global::proto.ErrorCode);
      int field;
      // ReadFieldHeader returns 0 when the message or sub-item ends, so the loop stops on end of
      // input without needing a length.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            // The instance is created lazily and registered with the reader through NoteObject
            // before any field is assigned; each branch repeats this so whichever field arrives
            // first triggers creation.
            if (message == null)
            {
              global::proto.MSG_SC_ActivityResetRuntimes _ = new global::proto.MSG_SC_ActivityResetRuntimes();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // A raw 3 passes the check and is cast to the enum. A raw 11 or -2 fails it, and the
            // reader throws instead of storing an undefined enum value.
            int rawValue = reader.ReadInt32();
            if (rawValue >= -1 && rawValue <= 10)
            {
              value = (global::proto.ErrorCode) rawValue;
            }
            else
            {
              reader.ThrowEnumException(typeof(global::proto.ErrorCode), rawValue);
            }
            // Setting retSpecified marks the field as present, so a later Write emits it even when
            // the decoded value equals the enum default.
            message.ret = value;
            message.retSpecified = true;
            break;
          }
          case 2:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityResetRuntimes _ = new global::proto.MSG_SC_ActivityResetRuntimes();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // A repeated field 2 simply overwrites the earlier value, so the last occurrence in
            // the stream wins.
            message.id = reader.ReadInt32();
            message.idSpecified = true;
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityResetRuntimes _ = new global::proto.MSG_SC_ActivityResetRuntimes();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // Unknown field numbers are not discarded: the reader appends their raw bytes to the
            // message's extension store, and Write later replays them through AppendExtensionData.
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      // If the stream holds no fields at all, a fresh instance with every Specified flag false is
      // still returned, never null.
      if (message == null)
      {
        global::proto.MSG_SC_ActivityResetRuntimes _ = new global::proto.MSG_SC_ActivityResetRuntimes();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }

    /// <summary>
    /// Writes field 1 as a varint only when retSpecified is true, and then replays any extension
    /// data captured by Read.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ActivityTaskAward message, global::ProtoBuf.ProtoWriter writer)
    {
      // Rejects instances whose runtime type is a subclass, because this method knows only the
      // exact type's fields.
      if (message.GetType() != typeof(global::proto.MSG_SC_ActivityTaskAward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityTaskAward), message.GetType());
      if (message.retSpecified)
      {
        global::proto.ErrorCode value = message.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int rawValue = (int) value;
        // Uses the same -1 through 10 bounds as Read, so any value written here can be read back.
        // An out-of-range value cast into the enum throws instead of being written.
        if (rawValue >= -1 && rawValue <= 10)
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(rawValue, writer);
        }
        else
        {
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
      }
      // Written last, after every known field, so unknown fields captured during Read come back
      // out and the message round-trips.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Same shape as the reader for the reset message, but with only the error-code field: field 1
    /// is range-checked and every other number goes to extension data.
    /// </summary>
    private static global::proto.MSG_SC_ActivityTaskAward Read(global::proto.MSG_SC_ActivityTaskAward message, global::ProtoBuf.ProtoReader reader)
    {
      global::proto.ErrorCode value = default(global::proto.ErrorCode);
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskAward _ = new global::proto.MSG_SC_ActivityTaskAward();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            int rawValue = reader.ReadInt32();
            if (rawValue >= -1 && rawValue <= 10)
            {
              value = (global::proto.ErrorCode) rawValue;
            }
            else
            {
              reader.ThrowEnumException(typeof(global::proto.ErrorCode), rawValue);
            }
            message.ret = value;
            message.retSpecified = true;
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskAward _ = new global::proto.MSG_SC_ActivityTaskAward();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      if (message == null)
      {
        global::proto.MSG_SC_ActivityTaskAward _ = new global::proto.MSG_SC_ActivityTaskAward();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }

    /// <summary>
    /// Emits seven fields in ascending number order. Scalars depend on their Specified flags, the
    /// mission list depends only on being non-null, and the byte array needs both its flag and a
    /// non-null value.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ActivityTaskInfo message, global::ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof(global::proto.MSG_SC_ActivityTaskInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityTaskInfo), message.GetType());
      if (message.versionSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // version is unsigned, so it goes through WriteUInt32 and is never sign-extended into a
        // ten-byte varint the way a negative int32 would be.
        global::ProtoBuf.ProtoWriter.WriteUInt32(message.version, writer);
      }
      if (message.is_fullSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(message.is_full, writer);
      }
      // A null list and an empty list produce the same output, since neither writes any field-3
      // header.
      if (message.mission != null)
      {
        List<global::proto.MissionAcceptedInfo> list = message.mission;
        foreach (global::proto.MissionAcceptedInfo value in list)
        {
          // Each element gets its own field-3 header with the length-delimited wire type, which is
          // how a repeated nested message appears on the wire.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can fill in the
          // element's length prefix. The token must be passed back to EndSubItem in the same
          // order.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
          Write(value, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (message.award_valueSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.award_value, writer);
      }
      if (message.award_flagSpecified)
      {
        byte[] value = message.award_flag;
        // A set flag with a null array writes nothing, so the flag alone cannot produce an empty
        // field 5.
        if (value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteBytes(value, writer);
        }
      }
      if (message.reach_award_countSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.reach_award_count, writer);
      }
      if (message.level_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.level_id, writer);
      }
      // Unknown fields are appended after field 7, so their original position relative to known
      // fields is not preserved.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields 1 through 7 into the message, creating it on first use. Field 3 may repeat and
    /// is read as a run of nested messages, and field 5 is read as raw bytes.
    /// </summary>
    private static global::proto.MSG_SC_ActivityTaskInfo Read(global::proto.MSG_SC_ActivityTaskInfo message, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.version = reader.ReadUInt32();
            message.versionSpecified = true;
            break;
          }
          case 2:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.is_full = reader.ReadBoolean();
            message.is_fullSpecified = true;
            break;
          }
          case 3:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // The run of elements is gathered in this local list, which starts from the existing
            // mission list when there is one and is a new list otherwise.
            List<global::proto.MissionAcceptedInfo> list = message.mission;
            if (list == null)
            {
              list = new List<global::proto.MissionAcceptedInfo>();
            }
            // The field number is captured because the loop below stops when the next header
            // carries a different number.
            int listField = reader.FieldNumber;
            // A do-while is used because the header of the first element was already consumed by
            // ReadFieldHeader. For a stream of three consecutive field-3 entries, the body runs
            // three times and the fourth check fails.
            do
            {
              List<global::proto.MissionAcceptedInfo> target = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the element reader allocate a new instance for each element
              // rather than reusing one.
              global::proto.MissionAcceptedInfo value = global::DorneLix.Serializer.Read(((global::proto.MissionAcceptedInfo) null), reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              // TryReadFieldHeader consumes the next header only if it matches listField.
              // Otherwise it leaves the header for the outer ReadFieldHeader, so a field-4 entry
              // after the run is still seen by the switch.
              target.Add(value);
            }
            while (reader.TryReadFieldHeader(listField));
            break;
          }
          case 4:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.award_value = reader.ReadInt32();
            message.award_valueSpecified = true;
            break;
          }
          case 5:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // The current array is passed in so the library can append the newly read bytes to it.
            // If field 5 occurs twice with 3 and then 2 bytes, the result holds 5 bytes.
            byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(message.award_flag, reader);
            if (value != null)
            {
              message.award_flag = value;
            }
            // The flag is set even when AppendBytes yields null, so presence is recorded once the
            // field header has been seen.
            message.award_flagSpecified = true;
            break;
          }
          case 6:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.reach_award_count = reader.ReadInt32();
            message.reach_award_countSpecified = true;
            break;
          }
          case 7:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.level_id = reader.ReadInt32();
            message.level_idSpecified = true;
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // Field numbers above 7, or 0-style gaps such as a field 8, land here and are
            // preserved rather than rejected.
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      if (message == null)
      {
        global::proto.MSG_SC_ActivityTaskInfo _ = new global::proto.MSG_SC_ActivityTaskInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }

    /// <summary>
    /// Two optional int32 fields, numbered 1 and 2, each written only when its flag is set.
    /// Negative values are still written, as ten-byte varints by WriteInt32.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ActivityTaskOpen message, global::ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof(global::proto.MSG_SC_ActivityTaskOpen)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityTaskOpen), message.GetType());
      if (message.force_war_index_of_daySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.force_war_index_of_day, writer);
      }
      if (message.guild_mission_index_of_daySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.guild_mission_index_of_day, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirror of the Write above: fields 1 and 2 set their values and flags, and other numbers are
    /// kept as extension data.
    /// </summary>
    private static global::proto.MSG_SC_ActivityTaskOpen Read(global::proto.MSG_SC_ActivityTaskOpen message, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskOpen _ = new global::proto.MSG_SC_ActivityTaskOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.force_war_index_of_day = reader.ReadInt32();
            message.force_war_index_of_daySpecified = true;
            break;
          }
          case 2:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskOpen _ = new global::proto.MSG_SC_ActivityTaskOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.guild_mission_index_of_day = reader.ReadInt32();
            message.guild_mission_index_of_daySpecified = true;
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ActivityTaskOpen _ = new global::proto.MSG_SC_ActivityTaskOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      if (message == null)
      {
        global::proto.MSG_SC_ActivityTaskOpen _ = new global::proto.MSG_SC_ActivityTaskOpen();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }

    /// <summary>
    /// A single repeated nested field. Each guild entry is written under field number 1 in list
    /// order, followed by extension data.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ALLGuild message, global::ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof(global::proto.MSG_SC_ALLGuild)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ALLGuild), message.GetType());
      // Elements are written in list order, and Read rebuilds them in the same order, because each
      // element is added as it is parsed.
      if (message.guild_list != null)
      {
        List<global::proto.GuildInfo> list = message.guild_list;
        foreach (global::proto.GuildInfo value in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
          Write(value, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// The only known field is 1, a repeated nested guild message, read element by element until a
    /// header with another number appears.
    /// </summary>
    private static global::proto.MSG_SC_ALLGuild Read(global::proto.MSG_SC_ALLGuild message, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ALLGuild _ = new global::proto.MSG_SC_ALLGuild();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // As in the task-info reader, elements go into a local list taken from guild_list when
            // present or newly created otherwise.
            List<global::proto.GuildInfo> list = message.guild_list;
            if (list == null)
            {
              list = new List<global::proto.GuildInfo>();
            }
            // Entries of field 1 separated by other fields form separate runs, and each run
            // re-enters this case with its own do-while.
            int listField = reader.FieldNumber;
            do
            {
              List<global::proto.GuildInfo> target = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::proto.GuildInfo value = global::DorneLix.Serializer.Read(((global::proto.GuildInfo) null), reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              target.Add(value);
            }
            while (reader.TryReadFieldHeader(listField));
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ALLGuild _ = new global::proto.MSG_SC_ALLGuild();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      if (message == null)
      {
        global::proto.MSG_SC_ALLGuild _ = new global::proto.MSG_SC_ALLGuild();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }

    /// <summary>
    /// Field 1 is a boolean written as a varint 0 or 1, and field 2 is an int32. Each is written
    /// only when flagged.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ArenaClearChallengeCoolDown message, global::ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof(global::proto.MSG_SC_ArenaClearChallengeCoolDown)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ArenaClearChallengeCoolDown), message.GetType());
      if (message.is_querySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(message.is_query, writer);
      }
      if (message.timeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.time, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the boolean and int32 fields, setting their flags. A message containing only unknown
    /// fields still yields an instance with both flags false.
    /// </summary>
    private static global::proto.MSG_SC_ArenaClearChallengeCoolDown Read(global::proto.MSG_SC_ArenaClearChallengeCoolDown message, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaClearChallengeCoolDown _ = new global::proto.MSG_SC_ArenaClearChallengeCoolDown();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // ReadBoolean decodes the varint, so a false value that was explicitly sent still sets
            // is_querySpecified to true.
            message.is_query = reader.ReadBoolean();
            message.is_querySpecified = true;
            break;
          }
          case 2:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaClearChallengeCoolDown _ = new global::proto.MSG_SC_ArenaClearChallengeCoolDown();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.time = reader.ReadInt32();
            message.timeSpecified = true;
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaClearChallengeCoolDown _ = new global::proto.MSG_SC_ArenaClearChallengeCoolDown();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      if (message == null)
      {
        global::proto.MSG_SC_ArenaClearChallengeCoolDown _ = new global::proto.MSG_SC_ArenaClearChallengeCoolDown();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }

    /// <summary>
    /// Writes rank and challenge_cooldown when flagged, then each challenge entry as a
    /// length-delimited field 3, then the extension data.
    /// </summary>
    private static void Write(global::proto.MSG_SC_ArenaOpen message, global::ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof(global::proto.MSG_SC_ArenaOpen)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ArenaOpen), message.GetType());
      if (message.rankSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.rank, writer);
      }
      if (message.challenge_cooldownSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.challenge_cooldown, writer);
      }
      // The list is checked only for null. An element that is itself null is passed on to
      // StartSubItem and the element writer unchanged.
      if (message.challenge_list != null)
      {
        List<global::proto.ArenaChallengeInfo> list = message.challenge_list;
        foreach (global::proto.ArenaChallengeInfo value in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
          Write(value, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the two int32 fields and the repeated challenge field. Fields may arrive in any order,
    /// and repeats of fields 1 or 2 overwrite earlier values.
    /// </summary>
    private static global::proto.MSG_SC_ArenaOpen Read(global::proto.MSG_SC_ArenaOpen message, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaOpen _ = new global::proto.MSG_SC_ArenaOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.rank = reader.ReadInt32();
            message.rankSpecified = true;
            break;
          }
          case 2:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaOpen _ = new global::proto.MSG_SC_ArenaOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            message.challenge_cooldown = reader.ReadInt32();
            message.challenge_cooldownSpecified = true;
            break;
          }
          case 3:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaOpen _ = new global::proto.MSG_SC_ArenaOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            // Elements parsed in this case go into a local list seeded from challenge_list when it
            // is non-null, or a new list otherwise.
            List<global::proto.ArenaChallengeInfo> list = message.challenge_list;
            if (list == null)
            {
              list = new List<global::proto.ArenaChallengeInfo>();
            }
            // Each element is framed by StartSubItem and EndSubItem, so a nested reader that stops
            // early still leaves the outer reader positioned after the element.
            int listField = reader.FieldNumber;
            do
            {
              List<global::proto.ArenaChallengeInfo> target = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::proto.ArenaChallengeInfo value = global::DorneLix.Serializer.Read(((global::proto.ArenaChallengeInfo) null), reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              target.Add(value);
            }
            while (reader.TryReadFieldHeader(listField));
            break;
          }
          default:
          {
            if (message == null)
            {
              global::proto.MSG_SC_ArenaOpen _ = new global::proto.MSG_SC_ArenaOpen();
              global::ProtoBuf.ProtoReader.NoteObject(_, reader);
              message = _;
            }
            reader.AppendExtensionData(message);
            break;
          }
        }
      }
      // A message with no fields, or an empty sub-item, still comes back as a new instance
      // registered with the reader.
      if (message == null)
      {
        global::proto.MSG_SC_ArenaOpen _ = new global::proto.MSG_SC_ArenaOpen();
        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
        message = _;
      }
      return message;
    }
  }
}
