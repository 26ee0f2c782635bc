/*
 * Serializes protobuf-net messages and enums for team and system-dialogue data through direct
 * ProtoWriter and ProtoReader calls. Each type gets one static Write and one static Read overload,
 * and C# overload resolution on the argument type picks the right one. Enum overloads wrap the
 * value as field 1, a varint. Message overloads emit each present field in ascending field-number
 * order and recurse into the matching overload for sub-messages. Readers loop over field headers,
 * create the target on first use, register it with NoteObject, and keep unrecognised fields as
 * extension data so a later Write re-emits them.
 */
namespace DorneLix {
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;

  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Emits the enum as field 1 with a varint body, mapping each named member to its wire number
    /// explicitly rather than casting.
    /// </summary>
    private static void Write(proto.SystemDialogueParamIndexDefine obj, ProtoWriter writer) {
      // Field 1 with wire type Variant gives the tag byte (1<<3)|0 = 0x08, so PARAM_INDEX_END
      // serializes as the two bytes 08 01.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
switch(obj) { 
case proto.SystemDialogueParamIndexDefine.SystemDialogueParamIndexDefine_PARAM_INDEX_BEGIN:
global::ProtoBuf.ProtoWriter.WriteInt32(0/*SystemDialogueParamIndexDefine_PARAM_INDEX_BEGIN*/, writer);
break;
case proto.SystemDialogueParamIndexDefine.SystemDialogueParamIndexDefine_PARAM_INDEX_END:
global::ProtoBuf.ProtoWriter.WriteInt32(1/*SystemDialogueParamIndexDefine_PARAM_INDEX_END*/, writer);
break;
case proto.SystemDialogueParamIndexDefine.SystemDialogueParamIndexDefine_PARAM_INDEX_MAX:
global::ProtoBuf.ProtoWriter.WriteInt32(2/*SystemDialogueParamIndexDefine_PARAM_INDEX_MAX*/, writer);
break;
// A value outside the three named members, such as an int cast to this enum, throws through
// ThrowEnumException instead of writing a raw number.
default:
ProtoWriter.ThrowEnumException(writer, obj);
break;
}
    }

    /// <summary>
    /// Reads only the varint body, with no header, so the caller must already have positioned the
    /// reader on it. The incoming obj is overwritten by every accepted value, so it acts only as
    /// the return slot.
    /// </summary>
    private static proto.SystemDialogueParamIndexDefine Read(proto.SystemDialogueParamIndexDefine obj, ProtoReader reader) {
      int raw; switch (raw = reader.ReadInt32()) {
        // The default label is listed first, but switch order does not matter. A raw value such as
        // 3 has no case and throws, so unknown numbers are never stored.
        default: reader.ThrowEnumException(typeof(proto.SystemDialogueParamIndexDefine), raw); break;
        case 0/*SystemDialogueParamIndexDefine_PARAM_INDEX_BEGIN*/: obj = proto.SystemDialogueParamIndexDefine.SystemDialogueParamIndexDefine_PARAM_INDEX_BEGIN; break;
        case 1/*SystemDialogueParamIndexDefine_PARAM_INDEX_END*/: obj = proto.SystemDialogueParamIndexDefine.SystemDialogueParamIndexDefine_PARAM_INDEX_END; break;
        case 2/*SystemDialogueParamIndexDefine_PARAM_INDEX_MAX*/: obj = proto.SystemDialogueParamIndexDefine.SystemDialogueParamIndexDefine_PARAM_INDEX_MAX; break;
      }
      return obj;
    }

    /// <summary>
    /// Same scheme as the enum above, with six contiguous members numbered 0 through 5.
    /// </summary>
    private static void Write(proto.SystemDialogueType obj, ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
switch(obj) { 
case proto.SystemDialogueType.SystemDialogueType_BEGIN:
global::ProtoBuf.ProtoWriter.WriteInt32(0/*SystemDialogueType_BEGIN*/, writer);
break;
case proto.SystemDialogueType.SystemDialogueType_WORLD:
global::ProtoBuf.ProtoWriter.WriteInt32(1/*SystemDialogueType_WORLD*/, writer);
break;
case proto.SystemDialogueType.SystemDialogueType_TEAM:
global::ProtoBuf.ProtoWriter.WriteInt32(2/*SystemDialogueType_TEAM*/, writer);
break;
case proto.SystemDialogueType.SystemDialogueType_SINGLE:
global::ProtoBuf.ProtoWriter.WriteInt32(3/*SystemDialogueType_SINGLE*/, writer);
break;
case proto.SystemDialogueType.SystemDialogueType_MAX:
global::ProtoBuf.ProtoWriter.WriteInt32(4/*SystemDialogueType_MAX*/, writer);
break;
case proto.SystemDialogueType.SystemDialogueType_COUNT:
global::ProtoBuf.ProtoWriter.WriteInt32(5/*SystemDialogueType_COUNT*/, writer);
break;
default:
ProtoWriter.ThrowEnumException(writer, obj);
break;
}
    }

    /// <summary>
    /// Accepts exactly the raw values 0 to 5. Anything else throws rather than yielding an unnamed
    /// enum value.
    /// </summary>
    private static proto.SystemDialogueType Read(proto.SystemDialogueType obj, ProtoReader reader) {
      int raw; switch (raw = reader.ReadInt32()) {
        default: reader.ThrowEnumException(typeof(proto.SystemDialogueType), raw); break;
        case 0/*SystemDialogueType_BEGIN*/: obj = proto.SystemDialogueType.SystemDialogueType_BEGIN; break;
        case 1/*SystemDialogueType_WORLD*/: obj = proto.SystemDialogueType.SystemDialogueType_WORLD; break;
        case 2/*SystemDialogueType_TEAM*/: obj = proto.SystemDialogueType.SystemDialogueType_TEAM; break;
        case 3/*SystemDialogueType_SINGLE*/: obj = proto.SystemDialogueType.SystemDialogueType_SINGLE; break;
        case 4/*SystemDialogueType_MAX*/: obj = proto.SystemDialogueType.SystemDialogueType_MAX; break;
        case 5/*SystemDialogueType_COUNT*/: obj = proto.SystemDialogueType.SystemDialogueType_COUNT; break;
      }
      return obj;
    }

    /// <summary>
    /// The wire numbers of this enum are not contiguous: they run -1, 0, 1, 2 and then jump to
    /// 10000.
    /// </summary>
    private static void Write(proto.SystemDlgRecycleKey obj, ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
switch(obj) { 
case proto.SystemDlgRecycleKey.SystemDlgRecycleKeySelectDungeonFail:
// WriteInt32 encodes a negative value as a sign-extended 64-bit varint, so -1 takes ten bytes on
// the wire instead of one.
global::ProtoBuf.ProtoWriter.WriteInt32(-1/*SystemDlgRecycleKeySelectDungeonFail*/, writer);
break;
case proto.SystemDlgRecycleKey.SystemDlgRecycleKeyCallBack:
global::ProtoBuf.ProtoWriter.WriteInt32(0/*SystemDlgRecycleKeyCallBack*/, writer);
break;
case proto.SystemDlgRecycleKey.SystemDlgRecycleKeyDestroyDigsTeam:
global::ProtoBuf.ProtoWriter.WriteInt32(1/*SystemDlgRecycleKeyDestroyDigsTeam*/, writer);
break;
case proto.SystemDlgRecycleKey.SystemDlgRecycleKeyTeamFormation:
global::ProtoBuf.ProtoWriter.WriteInt32(2/*SystemDlgRecycleKeyTeamFormation*/, writer);
break;
case proto.SystemDlgRecycleKey.SystemDlgRecycleKeyMax:
// 10000 is 0x2710, which splits into 7-bit groups 16 and 78, so the body is the two bytes 90 4E
// after the 08 tag.
global::ProtoBuf.ProtoWriter.WriteInt32(10000/*SystemDlgRecycleKeyMax*/, writer);
break;
default:
ProtoWriter.ThrowEnumException(writer, obj);
break;
}
    }

    /// <summary>
    /// Only the five listed raw numbers are accepted. Values in the gap, for example 3 through
    /// 9999, reach the default branch and throw.
    /// </summary>
    private static proto.SystemDlgRecycleKey Read(proto.SystemDlgRecycleKey obj, ProtoReader reader) {
      int raw; switch (raw = reader.ReadInt32()) {
        default: reader.ThrowEnumException(typeof(proto.SystemDlgRecycleKey), raw); break;
        case -1/*SystemDlgRecycleKeySelectDungeonFail*/: obj = proto.SystemDlgRecycleKey.SystemDlgRecycleKeySelectDungeonFail; break;
        case 0/*SystemDlgRecycleKeyCallBack*/: obj = proto.SystemDlgRecycleKey.SystemDlgRecycleKeyCallBack; break;
        case 1/*SystemDlgRecycleKeyDestroyDigsTeam*/: obj = proto.SystemDlgRecycleKey.SystemDlgRecycleKeyDestroyDigsTeam; break;
        case 2/*SystemDlgRecycleKeyTeamFormation*/: obj = proto.SystemDlgRecycleKey.SystemDlgRecycleKeyTeamFormation; break;
        case 10000/*SystemDlgRecycleKeyMax*/: obj = proto.SystemDlgRecycleKey.SystemDlgRecycleKeyMax; break;
      }
      return obj;
    }

    /// <summary>
    /// Same scheme, with one negative member at -1 followed by 0, 1 and 2.
    /// </summary>
    private static void Write(proto.SystemTipType obj, ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
switch(obj) { 
case proto.SystemTipType.SYSTEM_TYPE_INVALD:
// Like the recycle key above, -1 goes out as a ten-byte varint because WriteInt32 sign-extends it.
global::ProtoBuf.ProtoWriter.WriteInt32(-1/*SYSTEM_TYPE_INVALD*/, writer);
break;
case proto.SystemTipType.SYSTEM_TYPE_ARIA:
global::ProtoBuf.ProtoWriter.WriteInt32(0/*SYSTEM_TYPE_ARIA*/, writer);
break;
case proto.SystemTipType.SYSTEM_TYPE_DIALOGUE:
global::ProtoBuf.ProtoWriter.WriteInt32(1/*SYSTEM_TYPE_DIALOGUE*/, writer);
break;
case proto.SystemTipType.SystemTipType_PROGRESS:
global::ProtoBuf.ProtoWriter.WriteInt32(2/*SystemTipType_PROGRESS*/, writer);
break;
default:
ProtoWriter.ThrowEnumException(writer, obj);
break;
}
    }

    /// <summary>
    /// Accepts exactly -1, 0, 1 and 2. Any other raw value throws.
    /// </summary>
    private static proto.SystemTipType Read(proto.SystemTipType obj, ProtoReader reader) {
      int raw; switch (raw = reader.ReadInt32()) {
        default: reader.ThrowEnumException(typeof(proto.SystemTipType), raw); break;
        case -1/*SYSTEM_TYPE_INVALD*/: obj = proto.SystemTipType.SYSTEM_TYPE_INVALD; break;
        case 0/*SYSTEM_TYPE_ARIA*/: obj = proto.SystemTipType.SYSTEM_TYPE_ARIA; break;
        case 1/*SYSTEM_TYPE_DIALOGUE*/: obj = proto.SystemTipType.SYSTEM_TYPE_DIALOGUE; break;
        case 2/*SystemTipType_PROGRESS*/: obj = proto.SystemTipType.SystemTipType_PROGRESS; break;
      }
      return obj;
    }

    /// <summary>
    /// Writes the three V3 sub-messages in field order 1, 2, 3, skipping any that are null, and
    /// then appends retained unknown fields. The exact-type check rejects subclasses, because this
    /// writer knows only the fields of proto.T.
    /// </summary>
    private static void Write(proto.T obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(proto.T)) ThrowUnexpectedSubtype(typeof(proto.T), obj.GetType());
      // One object slot and one token are reused across the three fields. This works because each
      // StartSubItem is closed by its EndSubItem before the next field begins.
      object val;
            SubItemToken st;
      val = obj.position;
      if (val != null) {
        // Wire type String marks a length-delimited field, so position gets tag 0x0A, rotation
        // 0x12 and scale 0x1A.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // The StartSubItem and EndSubItem pair brackets the nested write so the writer can produce
        // the length prefix. Every start must be matched by its end on the same writer.
        st = ProtoWriter.StartSubItem(val, writer);
        Write((proto.V3)val, writer);
        ProtoWriter.EndSubItem(st, writer);
      }
      val = obj.rotation;
      if (val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        st = ProtoWriter.StartSubItem(val, writer);
        Write((proto.V3)val, writer);
        ProtoWriter.EndSubItem(st, writer);
      }
      val = obj.scale;
      if (val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        st = ProtoWriter.StartSubItem(val, writer);
        Write((proto.V3)val, writer);
        ProtoWriter.EndSubItem(st, writer);
      }
      // Re-emits fields that an earlier Read stored as extension data, so unknown fields survive a
      // read-then-write round trip.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges fields into obj, which may be null, until the current message or sub-item ends.
    /// Fields can arrive in any order and may repeat.
    /// </summary>
    private static proto.T Read(proto.T obj, ProtoReader reader) {
      int num;
      // ReadFieldHeader returns 0 when the current message or the enclosing sub-item length is
      // exhausted, which ends the loop.
      while ((num = reader.ReadFieldHeader()) > 0) {
        SubItemToken st;
        switch (num) {
          // Unrecognised field numbers are still consumed, by storing them as extension data, so
          // the reader stays aligned on the next header.
          default:
            {
              // The instance is created only when the first field appears, and NoteObject
              // registers it with the reader's object tracking before it is filled.
              if (obj == null) {
                obj = new proto.T();
                ProtoReader.NoteObject(obj, reader);
              }
              reader.AppendExtensionData(obj);
              break;
            }

          case 1: {
            if (obj == null) {
              obj = new proto.T();
              ProtoReader.NoteObject(obj, reader);
            }
            {
              var oldVal = obj.position;
              st = ProtoReader.StartSubItem(reader);
              // Passing the existing V3 lets a repeated field 1 merge into the earlier value
              // instead of replacing it, which follows protobuf's merge rule for singular
              // messages.
              var newVal = Read(oldVal, reader);
              ProtoReader.EndSubItem(st, reader);
              // If the nested read returns null, the previous position is kept.
              if (newVal != null) obj.position = newVal;
            }
            break;
          }
          case 2: {
            if (obj == null) {
              obj = new proto.T();
              ProtoReader.NoteObject(obj, reader);
            }
            {
              var oldVal = obj.rotation;
              st = ProtoReader.StartSubItem(reader);
              var newVal = Read(oldVal, reader);
              ProtoReader.EndSubItem(st, reader);
              if (newVal != null) obj.rotation = newVal;
            }
            break;
          }
          case 3: {
            if (obj == null) {
              obj = new proto.T();
              ProtoReader.NoteObject(obj, reader);
            }
            {
              var oldVal = obj.scale;
              st = ProtoReader.StartSubItem(reader);
              var newVal = Read(oldVal, reader);
              ProtoReader.EndSubItem(st, reader);
              if (newVal != null) obj.scale = newVal;
            }
            break;
          }
        }
      }
      // An empty message, meaning zero bytes inside the sub-item, still yields a new proto.T, so
      // callers never receive null.
      if (obj == null) {
        obj = new proto.T();
        ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }

    /// <summary>
    /// Uses the same 0, 1, 2 mapping that TeamMemberInfo writes inline for its confirm field. The
    /// two must change together.
    /// </summary>
    private static void Write(proto.TeamConfirmState obj, ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
switch(obj) { 
case proto.TeamConfirmState.CONFIRM_NONE:
global::ProtoBuf.ProtoWriter.WriteInt32(0/*CONFIRM_NONE*/, writer);
break;
case proto.TeamConfirmState.CONFIRMED:
global::ProtoBuf.ProtoWriter.WriteInt32(1/*CONFIRMED*/, writer);
break;
case proto.TeamConfirmState.UN_CONFIRMED:
global::ProtoBuf.ProtoWriter.WriteInt32(2/*UN_CONFIRMED*/, writer);
break;
default:
ProtoWriter.ThrowEnumException(writer, obj);
break;
}
    }

    /// <summary>
    /// Accepts exactly 0, 1 and 2. Other raw values throw.
    /// </summary>
    private static proto.TeamConfirmState Read(proto.TeamConfirmState obj, ProtoReader reader) {
      int raw; switch (raw = reader.ReadInt32()) {
        default: reader.ThrowEnumException(typeof(proto.TeamConfirmState), raw); break;
        case 0/*CONFIRM_NONE*/: obj = proto.TeamConfirmState.CONFIRM_NONE; break;
        case 1/*CONFIRMED*/: obj = proto.TeamConfirmState.CONFIRMED; break;
        case 2/*UN_CONFIRMED*/: obj = proto.TeamConfirmState.UN_CONFIRMED; break;
      }
      return obj;
    }

    /// <summary>
    /// Presence is driven by the Specified flags, not by the values. With activity_id = 7 and only
    /// activity_idSpecified set, the output is 08 07 and diff_index is omitted even if it is
    /// nonzero.
    /// </summary>
    private static void Write(proto.TeamCustomInfo obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(proto.TeamCustomInfo)) ThrowUnexpectedSubtype(typeof(proto.TeamCustomInfo), obj.GetType());
      if (obj.activity_idSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.activity_id, writer);
      }
      if (obj.diff_indexSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.diff_index, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each field read sets its Specified flag, so a field that arrives with value 0 is still
    /// written back on the next Write.
    /// </summary>
    private static proto.TeamCustomInfo Read(proto.TeamCustomInfo obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        // A single uint holder serves both fields, because each case assigns it before use.
        uint val;
        switch (num) {
          default:
            {
              if (obj == null) {
                obj = new proto.TeamCustomInfo();
                ProtoReader.NoteObject(obj, reader);
              }
              reader.AppendExtensionData(obj);
              break;
            }

          case 1: {
            if (obj == null) {
              obj = new proto.TeamCustomInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val = reader.ReadUInt32();
            obj.activity_id = val;
            obj.activity_idSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              obj = new proto.TeamCustomInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val = reader.ReadUInt32();
            obj.diff_index = val;
            obj.diff_indexSpecified = true;
            break;
          }
        }
      }
      if (obj == null) {
        obj = new proto.TeamCustomInfo();
        ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }

    /// <summary>
    /// Writes fields 1 through 10 in ascending order. Optional scalars and strings depend on their
    /// Specified flags, while members and custom are written whenever they are non-null.
    /// </summary>
    private static void Write(proto.TeamInfo obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(proto.TeamInfo)) ThrowUnexpectedSubtype(typeof(proto.TeamInfo), obj.GetType());
      if (obj.idSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
      }
      // A name is written only when its flag is set and the string is non-null. A specified but
      // null name produces no bytes at all.
      if (obj.nameSpecified) {
        string val = obj.name;
        if (val != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
      }
      if (obj.need_passwordSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.need_password, writer);
      }
      if (obj.passwordSpecified) {
        string val = obj.password;
        if (val != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
      }
      // members is a repeated, unpacked field. Each element gets its own tag 0x2A, from (5<<3)|2 =
      // 42, followed by a length-prefixed TeamMemberInfo. An empty list writes nothing.
      if (obj.members != null) {
        foreach (proto.TeamMemberInfo subItem in obj.members) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
          Write(subItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // team_guid is a uint64 varint, so large GUID values can take up to ten bytes.
      if (obj.team_guidSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(obj.team_guid, writer);
      }
      {
        // custom has no Specified flag, so a non-null reference alone decides whether field 7
        // appears.
        var val = obj.custom;
        if (val != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
          SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          Write(val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // The state is written through an inline switch under field 8, tag 0x40. Unnamed values
      // throw exactly as in the standalone enum writers.
      if (obj.stateSpecified) {
        var val = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        switch(val) { 
        case proto.TeamState.TEAM_STATE_INIT:
        global::ProtoBuf.ProtoWriter.WriteInt32(0/*TEAM_STATE_INIT*/, writer);
        break;
        case proto.TeamState.TEAM_STATE_CONFIRM:
        global::ProtoBuf.ProtoWriter.WriteInt32(1/*TEAM_STATE_CONFIRM*/, writer);
        break;
        case proto.TeamState.TEAM_STATE_BEGIN:
        global::ProtoBuf.ProtoWriter.WriteInt32(2/*TEAM_STATE_BEGIN*/, writer);
        break;
        case proto.TeamState.TEAM_STATE_CLONE:
        global::ProtoBuf.ProtoWriter.WriteInt32(3/*TEAM_STATE_CLONE*/, writer);
        break;
        case proto.TeamState.TEAM_STATE_END:
        global::ProtoBuf.ProtoWriter.WriteInt32(4/*TEAM_STATE_END*/, writer);
        break;
        default:
        ProtoWriter.ThrowEnumException(writer, val);
        break; }
      }
      if (obj.auto_startSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.auto_start, writer);
      }
      // Field 10 gives the tag (10<<3)|0 = 80, so max_member_cnt = 4 serializes as 50 04.
      if (obj.max_member_cntSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.max_member_cnt, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a TeamInfo from fields in any order, setting the matching Specified flag for each
    /// scalar or string read.
    /// </summary>
    private static proto.TeamInfo Read(proto.TeamInfo obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        // val holds the int fields 1 and 10, and in case 5 it also holds the field number used to
        // detect consecutive list entries.
        int val;
        switch (num) {
          default:
            {
              if (obj == null) {
                obj = new proto.TeamInfo();
                ProtoReader.NoteObject(obj, reader);
              }
              reader.AppendExtensionData(obj);
              break;
            }

          case 1: {
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val = reader.ReadInt32();
            obj.id = val;
            obj.idSpecified = true;
            break;
          }
          case 2: {
            string val2;
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val2 = reader.ReadString();
            // A null string from the reader keeps the previous name, but the flag is still set
            // below.
            if (val2 != null) obj.name = val2;
            obj.nameSpecified = true;
            break;
          }
          case 3: {
            bool val2;
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val2 = reader.ReadBoolean();
            obj.need_password = val2;
            obj.need_passwordSpecified = true;
            break;
          }
          case 4: {
            string val2;
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val2 = reader.ReadString();
            if (val2 != null) obj.password = val2;
            obj.passwordSpecified = true;
            break;
          }
          case 5: {
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            // The existing members list is taken if there is one. Otherwise a fresh list becomes
            // the target that the entries below are added to.
            var list = obj.members;
            if (list == null) list = new global::System.Collections.Generic.List<proto.TeamMemberInfo>();
            {
              // Keeps the current field number, 5, so TryReadFieldHeader consumes back-to-back
              // member entries in one pass. The first header with a different number ends the
              // inner loop and is left for the outer loop.
              val = reader.FieldNumber;
              do {
                SubItemToken st = ProtoReader.StartSubItem(reader);
                // The null target makes every entry a new TeamMemberInfo instead of merging into
                // an earlier one.
                var newVal = Read((proto.TeamMemberInfo)null, reader);
                ProtoReader.EndSubItem(st, reader);
                list.Add(newVal);
              } while (reader.TryReadFieldHeader(val));
            }
            break;
          }
          case 6: {
            ulong val2;
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val2 = reader.ReadUInt64();
            obj.team_guid = val2;
            obj.team_guidSpecified = true;
            break;
          }
          case 7: {
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            {
              var oldVal = obj.custom;
              SubItemToken st = ProtoReader.StartSubItem(reader);
              var newVal = Read(oldVal, reader);
              ProtoReader.EndSubItem(st, reader);
              // If the nested read returns null, the previous custom object is kept. Otherwise
              // repeated field 7 occurrences merge into the existing instance.
              if (newVal != null) obj.custom = newVal;
            }
            break;
          }
          case 8: {
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            // An unknown raw state number throws here, before stateSpecified is set.
            int raw; switch (raw = reader.ReadInt32()) {
              default: reader.ThrowEnumException(typeof(proto.TeamState), raw); break;
              case 0/*TEAM_STATE_INIT*/: obj.state = proto.TeamState.TEAM_STATE_INIT; break;
              case 1/*TEAM_STATE_CONFIRM*/: obj.state = proto.TeamState.TEAM_STATE_CONFIRM; break;
              case 2/*TEAM_STATE_BEGIN*/: obj.state = proto.TeamState.TEAM_STATE_BEGIN; break;
              case 3/*TEAM_STATE_CLONE*/: obj.state = proto.TeamState.TEAM_STATE_CLONE; break;
              case 4/*TEAM_STATE_END*/: obj.state = proto.TeamState.TEAM_STATE_END; break;
            }
            obj.stateSpecified = true;
            break;
          }
          case 9: {
            bool val2;
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val2 = reader.ReadBoolean();
            obj.auto_start = val2;
            obj.auto_startSpecified = true;
            break;
          }
          case 10: {
            if (obj == null) {
              obj = new proto.TeamInfo();
              ProtoReader.NoteObject(obj, reader);
            }
            val = reader.ReadInt32();
            obj.max_member_cnt = val;
            obj.max_member_cntSpecified = true;
            break;
          }
        }
      }
      if (obj == null) {
        obj = new proto.TeamInfo();
        ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }

    /// <summary>
    /// Writes member fields 1 through 9 in ascending order under the same exact-type check. Each
    /// scalar depends on its Specified flag, and heros is written whenever the list is non-null.
    /// </summary>
    private static void Write(proto.TeamMemberInfo obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(proto.TeamMemberInfo)) ThrowUnexpectedSubtype(typeof(proto.TeamMemberInfo), obj.GetType());
      if (obj.guidSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, writer);
      }
      if (obj.readySpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.ready, writer);
      }
      if (obj.offlineSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.offline, writer);
      }
      // The mapping matches the standalone TeamConfirmState writer, but the value is written under
      // field 4 (tag 0x20) rather than field 1.
      if (obj.confirmSpecified) {
        var val = obj.confirm;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        switch(val) { 
        case proto.TeamConfirmState.CONFIRM_NONE:
        global::ProtoBuf.ProtoWriter.WriteInt32(0/*CONFIRM_NONE*/, writer);
        break;
        case proto.TeamConfirmState.CONFIRMED:
        global::ProtoBuf.ProtoWriter.WriteInt32(1/*CONFIRMED*/, writer);
        break;
        case proto.TeamConfirmState.UN_CONFIRMED:
        global::ProtoBuf.ProtoWriter.WriteInt32(2/*UN_CONFIRMED*/, writer);
        break;
        default:
        ProtoWriter.ThrowEnumException(writer, val);
        break; }
      }
      // As with TeamInfo, the name needs both its flag and a non-null string before anything is
      // written.
      if (obj.nameSpecified) {
        string val = obj.name;
        if (val != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
      }
      if (obj.levelSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
      }
      if (obj.showheroidSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.showheroid, writer);
      }
      // heros is a repeated, unpacked field. Each BasicUserLineUpHeroInfo gets tag 0x42, from
      // (8<<3)|2 = 66, and its own length prefix.
      if (obj.heros != null) {
        foreach (proto.BasicUserLineUpHeroInfo subItem in obj.heros) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
          Write(subItem, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (obj.match_pointSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.match_point, writer);
      }
      // Retained unknown fields are appended last, after field 9.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
