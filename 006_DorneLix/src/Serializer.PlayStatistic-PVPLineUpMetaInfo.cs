/*
 * Encodes and decodes several protocol message types and enums to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, as overloads of one partial
 * Serializer. Each message writer emits its optional scalar fields in ascending field-number
 * order, each only when its Specified flag is set, and then appends any unknown fields kept from
 * an earlier read. Each message reader loops over field headers until the end of the current
 * message, creating the target lazily and setting the matching Specified flag per field. Enum
 * values cross the wire through explicit member-to-number tables in both directions, and anything
 * outside a table throws. The line-up message writes and reads its hero list as repeated
 * length-delimited sub-items handled by the element type's own overloads.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Serializes a Hero into the body of the current message; any enclosing length prefix belongs
    /// to the caller. Fields 1 and 2 are varints, so their header bytes are 0x08 and 0x10, computed
    /// as (field &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(proto.PlayStatistic.Hero obj, ProtoWriter dest)
    {
      // Only the exact type is accepted, because this routine writes only the base fields; a
      // derived instance is rejected through ThrowUnexpectedSubtype instead of being written with
      // the base layout.
      if (((object) obj).GetType() != typeof (proto.PlayStatistic.Hero))
        ThrowUnexpectedSubtype(typeof (proto.PlayStatistic.Hero), ((object) obj).GetType());
      // Presence follows the Specified flag, not the value: hp = 0 with hpSpecified true is still
      // written as bytes 08 00, while any hp with the flag false is omitted entirely.
      if (obj.hpSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // WriteInt32 sign-extends negatives to 64 bits before varint encoding, so hp = -1 takes
        // ten bytes on the wire while hp = 5 takes one.
        ProtoWriter.WriteInt32(obj.hp, dest);
      }
      if (obj.spSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.sp, dest);
      }
      // Unknown fields captured by Read go out after the known ones, so fields this code does not
      // recognize survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Merges the fields of the current message into obj, or into a new Hero when obj is null.
    /// Fields absent from the stream keep whatever obj already held, and a repeated field number
    /// simply overwrites, so the last occurrence wins.
    /// </summary>
    private static proto.PlayStatistic.Hero Read(proto.PlayStatistic.Hero obj, ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop; positive results are field numbers.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is created at the first field and registered with NoteObject so the
            // reader can track it; the same block repeats in every case because any field, known
            // or unknown, may arrive first.
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.Hero();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.Hero) instance;
            }
            obj.hp = source.ReadInt32();
            // Setting the flag right after the value keeps presence in step with the wire, so a
            // later Write emits this field again.
            obj.hpSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.Hero();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.Hero) instance;
            }
            obj.sp = source.ReadInt32();
            obj.spSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.Hero();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.Hero) instance;
            }
            // Unrecognized field numbers are not skipped but stored in obj's extension data, which
            // the matching Write appends back.
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // A message that ends before any header, such as a zero-length sub-item, still yields a new
      // registered instance, so this method returns obj unchanged or a fresh object and never
      // null.
      if (obj == null)
      {
        object instance = (object) new proto.PlayStatistic.Hero();
        ProtoReader.NoteObject(instance, source);
        obj = (proto.PlayStatistic.Hero) instance;
      }
      return obj;
    }

    /// <summary>
    /// Same pattern as the Hero writer with eight optional fields numbered 1 to 8; seven are signed
    /// int32 and is_mvp is a bool.
    /// </summary>
    private static void Write(proto.PlayStatistic.PVPData obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (proto.PlayStatistic.PVPData))
        ThrowUnexpectedSubtype(typeof (proto.PlayStatistic.PVPData), ((object) obj).GetType());
      if (obj.scoreSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.score, dest);
      }
      if (obj.total_kill_numSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.total_kill_num, dest);
      }
      if (obj.total_dead_numSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.total_dead_num, dest);
      }
      if (obj.max_accumulate_kill_numSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.max_accumulate_kill_num, dest);
      }
      if (obj.continue_kill_numSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.continue_kill_num, dest);
      }
      if (obj.new_match_pointSpecified)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.new_match_point, dest);
      }
      if (obj.old_match_pointSpecified)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.old_match_point, dest);
      }
      // Booleans go out as a one-byte varint of 0 or 1, so is_mvp = true with its flag set writes
      // 40 01, since the field 8 varint header is 8 << 3 = 0x40.
      if (obj.is_mvpSpecified)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(obj.is_mvp, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirrors the PVPData writer: each case maps one field number to its member and sets its
    /// Specified flag, and numbers other than 1 to 8 land in extension data.
    /// </summary>
    private static proto.PlayStatistic.PVPData Read(proto.PlayStatistic.PVPData obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.score = source.ReadInt32();
            obj.scoreSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.total_kill_num = source.ReadInt32();
            obj.total_kill_numSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.total_dead_num = source.ReadInt32();
            obj.total_dead_numSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.max_accumulate_kill_num = source.ReadInt32();
            obj.max_accumulate_kill_numSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.continue_kill_num = source.ReadInt32();
            obj.continue_kill_numSpecified = true;
            continue;
          case 6:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.new_match_point = source.ReadInt32();
            obj.new_match_pointSpecified = true;
            continue;
          case 7:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.old_match_point = source.ReadInt32();
            obj.old_match_pointSpecified = true;
            continue;
          case 8:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            obj.is_mvp = source.ReadBoolean();
            obj.is_mvpSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.PVPData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.PVPData) instance;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An empty PVPData message still produces an instance whose Specified flags are whatever a
      // fresh object holds.
      if (obj == null)
      {
        object instance = (object) new proto.PlayStatistic.PVPData();
        ProtoReader.NoteObject(instance, source);
        obj = (proto.PlayStatistic.PVPData) instance;
      }
      return obj;
    }

    /// <summary>
    /// Both fields are unsigned 64-bit varints; a value of 127 or less takes one byte and the
    /// maximum 2^64 - 1 takes ten.
    /// </summary>
    private static void Write(proto.PlayStatistic.WorldBossData obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (proto.PlayStatistic.WorldBossData))
        ThrowUnexpectedSubtype(typeof (proto.PlayStatistic.WorldBossData), ((object) obj).GetType());
      if (obj.left_hpSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt64(obj.left_hp, dest);
      }
      if (obj.total_hpSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt64(obj.total_hp, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads left_hp and total_hp as unsigned 64-bit values in whatever order they arrive; nothing
    /// here compares the two, so any pair from the stream is accepted as is.
    /// </summary>
    private static proto.PlayStatistic.WorldBossData Read(
      proto.PlayStatistic.WorldBossData obj,
      ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.WorldBossData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.WorldBossData) instance;
            }
            // ReadUInt64 pairs with the writer's WriteUInt64; reading these as signed would turn
            // values above long.MaxValue negative.
            obj.left_hp = source.ReadUInt64();
            obj.left_hpSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.WorldBossData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.WorldBossData) instance;
            }
            obj.total_hp = source.ReadUInt64();
            obj.total_hpSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new proto.PlayStatistic.WorldBossData();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PlayStatistic.WorldBossData) instance;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        object instance = (object) new proto.PlayStatistic.WorldBossData();
        ProtoReader.NoteObject(instance, source);
        obj = (proto.PlayStatistic.WorldBossData) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes the enum as field 1 through an explicit table that puts the wire numbers at -1 to 3.
    /// The table, not the enum's underlying values, decides the wire number, so a new member needs
    /// a case here and in the matching Read.
    /// </summary>
    private static void Write(proto.PraiseType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
      switch (obj)
      {
        case proto.PraiseType.PRAISE_NEVER:
          // PRAISE_NEVER maps to -1, which as an int32 varint is sign-extended and takes ten
          // bytes.
          ProtoWriter.WriteInt32(-1, dest);
          break;
        case proto.PraiseType.PRAISE_START:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case proto.PraiseType.PRAISE_DONE:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case proto.PraiseType.PRAISE_REJECT:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case proto.PraiseType.PRAISE_AGAIN:
          ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          // Any value missing from the table, such as an integer cast to the enum, throws instead
          // of writing a number the reader could not map back.
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reads only the varint value, so the field header must already have been consumed by the
    /// caller; the result comes entirely from the table below.
    /// </summary>
    private static proto.PraiseType Read(proto.PraiseType obj, ProtoReader source)
    {
      proto.PraiseType praiseType = default (proto.PraiseType);
      int value = source.ReadInt32();
      // Example: wire value 2 maps to PRAISE_REJECT, while 4 reaches the default branch and throws
      // through ThrowEnumException.
      switch (value)
      {
        case -1:
          praiseType = proto.PraiseType.PRAISE_NEVER;
          break;
        case 0:
          praiseType = proto.PraiseType.PRAISE_START;
          break;
        case 1:
          praiseType = proto.PraiseType.PRAISE_DONE;
          break;
        case 2:
          praiseType = proto.PraiseType.PRAISE_REJECT;
          break;
        case 3:
          praiseType = proto.PraiseType.PRAISE_AGAIN;
          break;
        default:
          source.ThrowEnumException(typeof (proto.PraiseType), value);
          break;
      }
      return praiseType;
    }

    /// <summary>
    /// grid_index is written with WriteUInt32, so it is unsigned and values up to 4294967295 fit in
    /// five bytes; prop_item_id, overlap and timeout are signed int32.
    /// </summary>
    private static void Write(proto.PropItemInfo obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (proto.PropItemInfo))
        ThrowUnexpectedSubtype(typeof (proto.PropItemInfo), ((object) obj).GetType());
      if (obj.grid_indexSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(obj.grid_index, dest);
      }
      // remove_flag is written only when its Specified flag is set, so a false value with the flag
      // set still appears on the wire as 10 00.
      if (obj.remove_flagSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(obj.remove_flag, dest);
      }
      if (obj.prop_item_idSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.prop_item_id, dest);
      }
      if (obj.overlapSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.overlap, dest);
      }
      if (obj.timeoutSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.timeout, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes fields 1 to 5 into a PropItemInfo, creating it on the first field when obj is null;
    /// other numbers go to extension data.
    /// </summary>
    private static proto.PropItemInfo Read(proto.PropItemInfo obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new proto.PropItemInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PropItemInfo) instance;
            }
            // ReadUInt32 pairs with the writer's WriteUInt32; reading this field as signed would
            // misread values above int.MaxValue.
            obj.grid_index = source.ReadUInt32();
            obj.grid_indexSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new proto.PropItemInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PropItemInfo) instance;
            }
            obj.remove_flag = source.ReadBoolean();
            obj.remove_flagSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object instance = (object) new proto.PropItemInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PropItemInfo) instance;
            }
            obj.prop_item_id = source.ReadInt32();
            obj.prop_item_idSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object instance = (object) new proto.PropItemInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PropItemInfo) instance;
            }
            obj.overlap = source.ReadInt32();
            obj.overlapSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              object instance = (object) new proto.PropItemInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PropItemInfo) instance;
            }
            obj.timeout = source.ReadInt32();
            obj.timeoutSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new proto.PropItemInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PropItemInfo) instance;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        object instance = (object) new proto.PropItemInfo();
        ProtoReader.NoteObject(instance, source);
        obj = (proto.PropItemInfo) instance;
      }
      return obj;
    }

    /// <summary>
    /// Same explicit table shape as PraiseType, mapping seven members to the wire numbers -1
    /// through 5, with OPER_NEVER as the ten-byte -1.
    /// </summary>
    private static void Write(proto.PropItemOperType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
      switch (obj)
      {
        case proto.PropItemOperType.OPER_NEVER:
          ProtoWriter.WriteInt32(-1, dest);
          break;
        case proto.PropItemOperType.OPER_GET:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case proto.PropItemOperType.OPER_USE:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case proto.PropItemOperType.OPER_GIVE:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case proto.PropItemOperType.OPER_REMOVE:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case proto.PropItemOperType.OPER_TIMEOUT:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case proto.PropItemOperType.OPER_OVERLAP:
          ProtoWriter.WriteInt32(5, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reads the bare value and maps it back through the same table; example: 4 becomes
    /// OPER_TIMEOUT and 6 throws through ThrowEnumException.
    /// </summary>
    private static proto.PropItemOperType Read(proto.PropItemOperType obj, ProtoReader source)
    {
      proto.PropItemOperType propItemOperType = default (proto.PropItemOperType);
      int value = source.ReadInt32();
      switch (value)
      {
        case -1:
          propItemOperType = proto.PropItemOperType.OPER_NEVER;
          break;
        case 0:
          propItemOperType = proto.PropItemOperType.OPER_GET;
          break;
        case 1:
          propItemOperType = proto.PropItemOperType.OPER_USE;
          break;
        case 2:
          propItemOperType = proto.PropItemOperType.OPER_GIVE;
          break;
        case 3:
          propItemOperType = proto.PropItemOperType.OPER_REMOVE;
          break;
        case 4:
          propItemOperType = proto.PropItemOperType.OPER_TIMEOUT;
          break;
        case 5:
          propItemOperType = proto.PropItemOperType.OPER_OVERLAP;
          break;
        default:
          source.ThrowEnumException(typeof (proto.PropItemOperType), value);
          break;
      }
      return propItemOperType;
    }

    /// <summary>
    /// The result enum is encoded inline with its own table rather than through a separate method:
    /// NEVER is -1, WIN 0, DRAW 1, LOST 2 and LEAVE 3.
    /// </summary>
    private static void Write(proto.PVPBattleLog obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (proto.PVPBattleLog))
        ThrowUnexpectedSubtype(typeof (proto.PVPBattleLog), ((object) obj).GetType());
      if (obj.is_mvpSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(obj.is_mvp, dest);
      }
      if (obj.resultSpecified)
      {
        proto.BattleResultType result = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        // An unmapped result throws after the field 2 header has already been written to dest.
        switch (result)
        {
          case proto.BattleResultType.BATTLE_RESULT_NEVER:
            ProtoWriter.WriteInt32(-1, dest);
            break;
          case proto.BattleResultType.BATTLE_RESULT_WIN:
            ProtoWriter.WriteInt32(0, dest);
            break;
          case proto.BattleResultType.BATTLE_RESULT_DRAW:
            ProtoWriter.WriteInt32(1, dest);
            break;
          case proto.BattleResultType.BATTLE_RESULT_LOST:
            ProtoWriter.WriteInt32(2, dest);
            break;
          case proto.BattleResultType.BATTLE_RESULT_LEAVE:
            ProtoWriter.WriteInt32(3, dest);
            break;
          default:
            ProtoWriter.ThrowEnumException(dest, (object) result);
            break;
        }
      }
      if (obj.kill_numSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.kill_num, dest);
      }
      if (obj.dead_numSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.dead_num, dest);
      }
      // delta_match_point is a signed int32, so a negative value such as -3 is written as a
      // ten-byte sign-extended varint.
      if (obj.delta_match_pointSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.delta_match_point, dest);
      }
      if (obj.create_timeSpecified)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.create_time, dest);
      }
      if (obj.battle_scoreSpecified)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Varint, dest);
        ProtoWriter.WriteInt32(obj.battle_score, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes up to seven known fields into a PVPBattleLog; field 2 goes through the inline result
    /// table, and everything else follows the usual lazy-create, assign and flag pattern.
    /// </summary>
    private static proto.PVPBattleLog Read(proto.PVPBattleLog obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            obj.is_mvp = source.ReadBoolean();
            obj.is_mvpSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            // Example: wire value 3 gives BATTLE_RESULT_LEAVE; 5 throws before the assignment, so
            // obj.result and resultSpecified are left as they were.
            proto.BattleResultType battleResultType = default (proto.BattleResultType);
            int value = source.ReadInt32();
            switch (value)
            {
              case -1:
                battleResultType = proto.BattleResultType.BATTLE_RESULT_NEVER;
                break;
              case 0:
                battleResultType = proto.BattleResultType.BATTLE_RESULT_WIN;
                break;
              case 1:
                battleResultType = proto.BattleResultType.BATTLE_RESULT_DRAW;
                break;
              case 2:
                battleResultType = proto.BattleResultType.BATTLE_RESULT_LOST;
                break;
              case 3:
                battleResultType = proto.BattleResultType.BATTLE_RESULT_LEAVE;
                break;
              default:
                source.ThrowEnumException(typeof (proto.BattleResultType), value);
                break;
            }
            proto.BattleResultType battleResultType1 = battleResultType;
            obj.result = battleResultType1;
            obj.resultSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            obj.kill_num = source.ReadInt32();
            obj.kill_numSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            obj.dead_num = source.ReadInt32();
            obj.dead_numSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            obj.delta_match_point = source.ReadInt32();
            obj.delta_match_pointSpecified = true;
            continue;
          case 6:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            obj.create_time = source.ReadInt32();
            obj.create_timeSpecified = true;
            continue;
          case 7:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            obj.battle_score = source.ReadInt32();
            obj.battle_scoreSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new proto.PVPBattleLog();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPBattleLog) instance;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        object instance = (object) new proto.PVPBattleLog();
        ProtoReader.NoteObject(instance, source);
        obj = (proto.PVPBattleLog) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes the heros list as repeated field 1, one length-delimited entry per element with
    /// header byte 0x0A, computed as (1 &lt;&lt; 3) | 2. A null list and an empty list both write
    /// nothing, so the two look the same on the wire.
    /// </summary>
    private static void Write(proto.PVPLineUpMetaInfo obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (proto.PVPLineUpMetaInfo))
        ThrowUnexpectedSubtype(typeof (proto.PVPLineUpMetaInfo), ((object) obj).GetType());
      List<proto.PVPLineUpMetaInfo.HeroInfo> heros = obj.heros;
      if (heros != null)
      {
        foreach (proto.PVPLineUpMetaInfo.HeroInfo heroInfo in heros)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
          // nested HeroInfo has been written, so the pair must bracket exactly one nested write.
          SubItemToken startSubItem = ProtoWriter.StartSubItem((object) heroInfo, dest);
          // Resolves to the HeroInfo overload of Write in this partial class, which writes the
          // entry's own fields inside the sub-item.
          Write(heroInfo, dest);
          ProtoWriter.EndSubItem(startSubItem, dest);
        }
      }
      // Extension data for the line-up itself follows all hero entries.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads the line-up message, decoding each field 1 entry as a nested HeroInfo and storing any
    /// other field number in extension data.
    /// </summary>
    private static proto.PVPLineUpMetaInfo Read(proto.PVPLineUpMetaInfo obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = (object) new proto.PVPLineUpMetaInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPLineUpMetaInfo) instance;
            }
            // When obj already has a list, entries read here are added after the ones it holds
            // rather than replacing them.
            List<proto.PVPLineUpMetaInfo.HeroInfo> heros = obj.heros;
            if (heros == null)
              heros = new List<proto.PVPLineUpMetaInfo.HeroInfo>();
            // FieldNumber is the number of the header just read, saved so the loop can keep
            // consuming consecutive entries of that same field.
            int field = source.FieldNumber;
            // TryReadFieldHeader consumes the next header only when it is field 1 again; any other
            // header is left for the outer loop, so three adjacent hero entries are read in one
            // pass of this do-while.
            do
            {
              // StartSubItem reads the length prefix and bounds the nested Read to that many
              // bytes, so the inner header loop stops at the entry's end; EndSubItem then restores
              // the outer bound.
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Passing null means no existing HeroInfo is merged into, so each entry is decoded
              // on its own.
              proto.PVPLineUpMetaInfo.HeroInfo heroInfo = Read((proto.PVPLineUpMetaInfo.HeroInfo) null, source);
              ProtoReader.EndSubItem(token, source);
              heros.Add(heroInfo);
            }
            while (source.TryReadFieldHeader(field));
            continue;
          default:
            if (obj == null)
            {
              object instance = (object) new proto.PVPLineUpMetaInfo();
              ProtoReader.NoteObject(instance, source);
              obj = (proto.PVPLineUpMetaInfo) instance;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // A line-up message with no fields at all still returns a new registered instance.
      if (obj == null)
      {
        object instance = (object) new proto.PVPLineUpMetaInfo();
        ProtoReader.NoteObject(instance, source);
        obj = (proto.PVPLineUpMetaInfo) instance;
      }
      return obj;
    }
  }
}
