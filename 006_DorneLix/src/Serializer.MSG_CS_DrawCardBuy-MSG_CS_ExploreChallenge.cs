/*
 * Converts protocol messages sent from client to server to and from the protobuf wire format,
 * using static Read and Write methods on the shared serializer model. Each Write checks that the
 * object is exactly the expected type. It then emits only the fields that are marked present (a
 * Specified flag or a non-null reference), followed by any extension data the object carries. Each
 * Read consumes field headers until the current message or sub-message ends, creating the target
 * object when it first needs one. Field numbers it does not recognise are kept as extension data,
 * so Write can send them on again. Nested messages are passed to the matching Read or Write
 * overload inside a length-prefixed sub-item.
 */
using System.Collections.Generic;

namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {

    /// <summary>
    /// Decodes a MSG_CS_DrawCardBuy from source into instance, or into a new object when instance
    /// is null, and returns the object it filled. Fields 1 and 2 are booleans and field 3 is the
    /// draw type. When a field number appears more than once, the last value read wins.
    /// </summary>
    private static global::proto.MSG_CS_DrawCardBuy Read(global::proto.MSG_CS_DrawCardBuy instance, global::ProtoBuf.ProtoReader source)
    {
      int header;
      // ReadFieldHeader returns a field number, or zero or less when the message or enclosing
      // sub-item has no more fields, which ends the loop.
      while ((header = source.ReadFieldHeader()) > 0)
      {
        switch (header)
        {
          case 1:
            // The object is created only once a field arrives and is registered with NoteObject
            // right away. The reader can then resolve references to it while the rest of the
            // message is still being read.
            if (instance == null)
            {
              proto.MSG_CS_DrawCardBuy val;
              instance = val = new proto.MSG_CS_DrawCardBuy();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.diamond_draw = source.ReadBoolean();
            // Marks the field as present so that a later Write emits it, including a false value.
            instance.diamond_drawSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MSG_CS_DrawCardBuy val;
              instance = val = new proto.MSG_CS_DrawCardBuy();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.hero_draw = source.ReadBoolean();
            instance.hero_drawSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              proto.MSG_CS_DrawCardBuy val;
              instance = val = new proto.MSG_CS_DrawCardBuy();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // The draw type travels as a plain int32 and is mapped to the enum by hand: 0 gives
            // ONE_DRAW and 1 gives TEN_DRAW. Any other number, such as 2, goes to the default
            // branch and throws.
            int drawType = source.ReadInt32();
            switch (drawType)
            {
              case 0:
                instance.draw_type = proto.DrawType.ONE_DRAW;
                break;
              case 1:
                instance.draw_type = proto.DrawType.TEN_DRAW;
                break;
              default:
                // ThrowEnumException reports a value outside the known mapping, so
                // draw_typeSpecified is never set for an unmapped number.
                source.ThrowEnumException(typeof (proto.DrawType), drawType);
                break;
            }
            instance.draw_typeSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MSG_CS_DrawCardBuy val;
              instance = val = new proto.MSG_CS_DrawCardBuy();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // Any field number other than 1 to 3 is copied into the object's extension data rather
            // than dropped. The raw bytes stay with the object and are written out again by
            // AppendExtensionData.
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // An empty message, with no fields at all, still yields a new object, so callers never get
      // null back when they passed null in.
      if (instance == null)
      {
        proto.MSG_CS_DrawCardBuy val;
        instance = val = new proto.MSG_CS_DrawCardBuy();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MSG_CS_DrawCardLuckyBoxGet, which has no declared fields. Apart from the type
    /// check, the only output is whatever extension data the object holds, so a freshly built
    /// instance encodes as an empty message.
    /// </summary>
    private static void Write(
      global::proto.MSG_CS_DrawCardLuckyBoxGet instance,
      global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. A derived instance throws here instead of being written
      // with the base layout and losing its extra members.
      if (instance.GetType() != typeof (proto.MSG_CS_DrawCardLuckyBoxGet))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CS_DrawCardLuckyBoxGet), instance.GetType());
      // Appends the unknown fields captured by an earlier Read, so data passes through unchanged.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
    }

    private static proto.MSG_CS_DrawCardLuckyBoxGet Read(
      global::proto.MSG_CS_DrawCardLuckyBoxGet instance,
      global::ProtoBuf.ProtoReader source)
    {
      // With no declared fields, every header read is routed to extension data, so the object is
      // created on the first field of any kind.
      while (source.ReadFieldHeader() > 0)
      {
        if (instance == null)
        {
          proto.MSG_CS_DrawCardLuckyBoxGet val;
          instance = val = new proto.MSG_CS_DrawCardLuckyBoxGet();
          global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
      }
      // Reached when the message is empty or had no fields, so a fresh object is still returned.
      if (instance == null)
      {
        proto.MSG_CS_DrawCardLuckyBoxGet val;
        instance = val = new proto.MSG_CS_DrawCardLuckyBoxGet();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MSG_CS_EndBattle in field-number order, from 2 to 11. Scalar fields are gated
    /// by their Specified flags. The two nested messages and the repeated statistics list are gated
    /// by non-null references.
    /// </summary>
    private static void Write(global::proto.MSG_CS_EndBattle instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_CS_EndBattle))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CS_EndBattle), instance.GetType());
      // Nested messages use the String (length-delimited) wire type. StartSubItem and EndSubItem
      // bracket the nested Write so that its length prefix can be filled in once the body is
      // known.
      if (instance.statistical_data != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // The token from StartSubItem must be passed to the matching EndSubItem on the same
        // writer. Nesting must balance, or the length prefixes come out wrong.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance.statistical_data, dest);
        DorneLix.Serializer.Write(instance.statistical_data, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      if (instance.quitSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(instance.quit, dest);
      }
      if (instance.failed_conditionSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.failed_condition, dest);
      }
      if (instance.team_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.team_id, dest);
      }
      if (instance.fps != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance.fps, dest);
        DorneLix.Serializer.Write(instance.fps, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      if (instance.suspected_memory_cheatSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(instance.suspected_memory_cheat, dest);
      }
      // The list is written unpacked: every element gets its own field-8 header and its own
      // length-prefixed body. An empty list therefore writes nothing, and so does a null one.
      if (instance.player_statistics != null)
      {
        foreach (global::proto.PlayStatistic playerStatistic in instance.player_statistics)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerStatistic, dest);
          // A null element in the list is passed on to the PlayStatistic Write as it is.
          DorneLix.Serializer.Write(playerStatistic, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (instance.sequenceSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.sequence, dest);
      }
      if (instance.battlefield_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.battlefield_id, dest);
      }
      if (instance.is_timeoutSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_timeout, dest);
      }
      // Extension data goes after all known fields, so unknown fields come last in the output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CS_EndBattle. Fields 2 and 6 are nested messages, field 8 is a repeated nested
    /// message, and the rest are int32 or boolean scalars. Field number 1 has no case of its own,
    /// so it lands in the default branch as extension data.
    /// </summary>
    private static proto.MSG_CS_EndBattle Read(global::proto.MSG_CS_EndBattle instance, global::ProtoBuf.ProtoReader source)
    {
      int header;
      while ((header = source.ReadFieldHeader()) > 0)
      {
        switch (header)
        {
          case 2:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // The current statistical_data is passed into the nested Read, so a second occurrence
            // of field 2 merges into the existing object rather than replacing it. This matches
            // protobuf's rule that a repeated singular message field is merged.
            proto.BattleStatisticalData statisticalData = instance.statistical_data;
            // StartSubItem limits the reader to the length-prefixed body. The nested Read's header
            // loop therefore stops at the end of this field and not at the end of the outer
            // message.
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            proto.BattleStatisticalData instance1 = DorneLix.Serializer.Read(statisticalData, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            // The existing reference is kept unless the nested Read produced an object. Given how
            // the Read overloads in this class end, they return a non-null object after an empty
            // body.
            if (instance1 != null)
              instance.statistical_data = instance1;
            continue;
          case 3:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.quit = source.ReadBoolean();
            instance.quitSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.failed_condition = source.ReadInt32();
            instance.failed_conditionSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.team_id = source.ReadInt32();
            instance.team_idSpecified = true;
            continue;
          case 6:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // Same merge pattern as field 2: an existing fps object is updated in place by the
            // nested Read.
            proto.BattleFps fps = instance.fps;
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            proto.BattleFps instance2 = DorneLix.Serializer.Read(fps, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
            if (instance2 != null)
              instance.fps = instance2;
            continue;
          case 7:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.suspected_memory_cheat = source.ReadBoolean();
            instance.suspected_memory_cheatSpecified = true;
            continue;
          case 8:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // Takes the current list, or starts a local one if the field is null, and collects the
            // field-8 elements read below into it.
            List<proto.PlayStatistic> playerStatistics = instance.player_statistics;
            if (playerStatistics == null)
              playerStatistics = new List<proto.PlayStatistic>();
            // The field number is saved so that the loop below can keep consuming back-to-back
            // occurrences of field 8 without going back to the outer switch.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<proto.PlayStatistic> list = playerStatistics;
              global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each element is read into a fresh object (null is passed, not an existing one), so
              // every occurrence of field 8 becomes a separate list entry.
              proto.PlayStatistic instance3 = DorneLix.Serializer.Read((proto.PlayStatistic) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
              list.Add(instance3);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 9:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.sequence = source.ReadInt32();
            instance.sequenceSpecified = true;
            continue;
          case 10:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.battlefield_id = source.ReadInt32();
            instance.battlefield_idSpecified = true;
            continue;
          case 11:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.is_timeout = source.ReadBoolean();
            instance.is_timeoutSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MSG_CS_EndBattle val;
              instance = val = new proto.MSG_CS_EndBattle();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MSG_CS_EndBattle val;
        instance = val = new proto.MSG_CS_EndBattle();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MSG_CS_EndStageChallenge. Its one declared field, the battle result, is sent as
    /// an int32 through an explicit enum-to-number table.
    /// </summary>
    private static void Write(global::proto.MSG_CS_EndStageChallenge instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_CS_EndStageChallenge))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CS_EndStageChallenge), instance.GetType());
      if (instance.resultSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The wire numbers start at -1: BRT_WIN is -1 and BRT_STAR1 to BRT_PERFECT are 0 to 3. For
        // example, BRT_STAR3 is written as 2. Under standard protobuf varint encoding, the
        // negative int32 -1 takes ten bytes on the wire.
        switch (instance.result)
        {
          case proto.BattleResultType.BRT_WIN:
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case proto.BattleResultType.BRT_STAR1:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case proto.BattleResultType.BRT_STAR2:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case proto.BattleResultType.BRT_STAR3:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case proto.BattleResultType.BRT_PERFECT:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          default:
            // An enum value outside the five listed members throws here, so no half-written field
            // 1 is left without a value.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance.result);
            break;
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CS_EndStageChallenge, using the reverse of the table in the matching Write.
    /// </summary>
    private static proto.MSG_CS_EndStageChallenge Read(
      global::proto.MSG_CS_EndStageChallenge instance,
      global::ProtoBuf.ProtoReader source)
    {
      int header;
      while ((header = source.ReadFieldHeader()) > 0)
      {
        switch (header)
        {
          case 1:
            if (instance == null)
            {
              proto.MSG_CS_EndStageChallenge val;
              instance = val = new proto.MSG_CS_EndStageChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // Each number maps back to one member: -1 gives BRT_WIN and 3 gives BRT_PERFECT. Both
            // sides must keep these tables in step.
            int result = source.ReadInt32();
            switch (result)
            {
              case -1:
                instance.result = proto.BattleResultType.BRT_WIN;
                break;
              case 0:
                instance.result = proto.BattleResultType.BRT_STAR1;
                break;
              case 1:
                instance.result = proto.BattleResultType.BRT_STAR2;
                break;
              case 2:
                instance.result = proto.BattleResultType.BRT_STAR3;
                break;
              case 3:
                instance.result = proto.BattleResultType.BRT_PERFECT;
                break;
              default:
                // Any number outside -1 to 3 throws, so resultSpecified is not set for it.
                source.ThrowEnumException(typeof (proto.BattleResultType), result);
                break;
            }
            instance.resultSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MSG_CS_EndStageChallenge val;
              instance = val = new proto.MSG_CS_EndStageChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MSG_CS_EndStageChallenge val;
        instance = val = new proto.MSG_CS_EndStageChallenge();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MSG_CS_EnterGameStart, which has no declared fields. The output is only the
    /// type check and any extension data the object carries.
    /// </summary>
    private static void Write(global::proto.MSG_CS_EnterGameStart instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_CS_EnterGameStart))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CS_EnterGameStart), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CS_EnterGameStart. Because there are no declared fields, every incoming field
    /// is kept as extension data.
    /// </summary>
    private static proto.MSG_CS_EnterGameStart Read(
      global::proto.MSG_CS_EnterGameStart instance,
      global::ProtoBuf.ProtoReader source)
    {
      // Loops until the message ends, routing each field to extension data.
      while (source.ReadFieldHeader() > 0)
      {
        if (instance == null)
        {
          proto.MSG_CS_EnterGameStart val;
          instance = val = new proto.MSG_CS_EnterGameStart();
          global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
      }
      // An empty body still produces a new object.
      if (instance == null)
      {
        proto.MSG_CS_EnterGameStart val;
        instance = val = new proto.MSG_CS_EnterGameStart();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MSG_CS_EquipItemOper. It writes the operation type (field 1), the grid id list
    /// (field 2), and three optional scalars (fields 3 to 5), then the extension data.
    /// </summary>
    private static void Write(global::proto.MSG_CS_EquipItemOper instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_CS_EquipItemOper))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CS_EquipItemOper), instance.GetType());
      if (instance.typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (instance.type)
        {
          case proto.EquipItemOperType.OPER_UNDEFINED:
            // OPER_UNDEFINED travels as -1 and the remaining operations as 0 through 11. Reordering
            // or inserting a member here breaks compatibility with the other side unless Read is
            // changed in step.
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case proto.EquipItemOperType.EQUIP:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case proto.EquipItemOperType.UNEQUIP:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case proto.EquipItemOperType.EXCHANGE:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case proto.EquipItemOperType.DEQUIP:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          case proto.EquipItemOperType.CRAFT:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
          case proto.EquipItemOperType.HERO_FORMATION_EQUIP:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
          case proto.EquipItemOperType.HERO_FORMATION_UNEQUIP:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
          case proto.EquipItemOperType.ONE_KEY_EXCHANGE:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
          case proto.EquipItemOperType.ONE_KEY_CRAFT:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
          // EIOT_Melt, EIOT_FEED and EIOT_SKILL_UP continue the sequence as 9, 10 and 11.
          case global::proto.EquipItemOperType.EIOT_Melt:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
          case global::proto.EquipItemOperType.EIOT_FEED:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
          case global::proto.EquipItemOperType.EIOT_SKILL_UP:
            global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            break;
          default:
            // An enum value with no case here throws instead of being written as an arbitrary
            // number.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance.type);
            break;
        }
      }
      // Grid ids are written unpacked, with one field-2 header and one uint32 varint for each
      // value. A null or empty list writes nothing.
      if (instance.grid_ids != null)
      {
        foreach (uint gridId in instance.grid_ids)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(gridId, dest);
        }
      }
      if (instance.auto_solidSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(instance.auto_solid, dest);
      }
      // The three trailing fields follow the same presence rule as the type: they are written only
      // when their Specified flag is set.
      if (instance.hero_lineup_posSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_lineup_pos, dest);
      }
      if (instance.lineup_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.lineup_index, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CS_EquipItemOper. The operation type goes through the reverse enum table, and
    /// field 2 is accepted in either its packed or its unpacked protobuf form.
    /// </summary>
    private static proto.MSG_CS_EquipItemOper Read(global::proto.MSG_CS_EquipItemOper instance, global::ProtoBuf.ProtoReader source)
    {
      int header;
      while ((header = source.ReadFieldHeader()) > 0)
      {
        switch (header)
        {
          case 1:
            if (instance == null)
            {
              proto.MSG_CS_EquipItemOper val;
              instance = val = new proto.MSG_CS_EquipItemOper();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // The reverse of the Write table: -1 gives OPER_UNDEFINED, 0 gives EQUIP and 11 gives
            // EIOT_SKILL_UP. Any other number throws.
            int operType = source.ReadInt32();
            switch (operType)
            {
              case -1:
                instance.type = proto.EquipItemOperType.OPER_UNDEFINED;
                break;
              case 0:
                instance.type = proto.EquipItemOperType.EQUIP;
                break;
              case 1:
                instance.type = proto.EquipItemOperType.UNEQUIP;
                break;
              case 2:
                instance.type = proto.EquipItemOperType.EXCHANGE;
                break;
              case 3:
                instance.type = proto.EquipItemOperType.DEQUIP;
                break;
              case 4:
                instance.type = proto.EquipItemOperType.CRAFT;
                break;
              case 5:
                instance.type = proto.EquipItemOperType.HERO_FORMATION_EQUIP;
                break;
              case 6:
                instance.type = proto.EquipItemOperType.HERO_FORMATION_UNEQUIP;
                break;
              case 7:
                instance.type = proto.EquipItemOperType.ONE_KEY_EXCHANGE;
                break;
              case 8:
                instance.type = proto.EquipItemOperType.ONE_KEY_CRAFT;
                break;
              case 9:
                instance.type = proto.EquipItemOperType.EIOT_Melt;
                break;
              case 10:
                instance.type = proto.EquipItemOperType.EIOT_FEED;
                break;
              case 11:
                instance.type = proto.EquipItemOperType.EIOT_SKILL_UP;
                break;
              default:
                source.ThrowEnumException(typeof (proto.EquipItemOperType), operType);
                break;
            }
            instance.typeSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MSG_CS_EquipItemOper val;
              instance = val = new proto.MSG_CS_EquipItemOper();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            // Works on the current list, or on a new local one when grid_ids is null, and collects
            // the grid ids read below into it.
            List<uint> gridIds = instance.grid_ids;
            if (gridIds == null)
              gridIds = new List<uint>();
            // Repeated scalars may arrive unpacked (Variant wire type, one header per value) or
            // packed (String wire type, one length-prefixed block). This branch lets either
            // encoding be read, even though the Write above only produces the unpacked form.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              // In unpacked form, consecutive field-2 headers are consumed here through
              // TryReadFieldHeader. For example, 2, 2, 2, 3 adds three ids and then leaves header
              // 3 for the outer switch.
              int fieldNumber = source.FieldNumber;
              do
              {
                gridIds.Add(source.ReadUInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
              // In packed form, the sub-item bounds the block. HasSubValue keeps reading varints
              // until the block's length runs out, so a block of three varints adds three ids.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                gridIds.Add(source.ReadUInt32());
              // Closing the sub-item returns the reader to the outer message, just past the packed
              // block.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            continue;
          case 3:
            if (instance == null)
            {
              proto.MSG_CS_EquipItemOper val;
              instance = val = new proto.MSG_CS_EquipItemOper();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.auto_solid = source.ReadBoolean();
            instance.auto_solidSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              proto.MSG_CS_EquipItemOper val;
              instance = val = new proto.MSG_CS_EquipItemOper();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.hero_lineup_pos = source.ReadInt32();
            instance.hero_lineup_posSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              proto.MSG_CS_EquipItemOper val;
              instance = val = new proto.MSG_CS_EquipItemOper();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.lineup_index = source.ReadInt32();
            instance.lineup_indexSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MSG_CS_EquipItemOper val;
              instance = val = new proto.MSG_CS_EquipItemOper();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MSG_CS_EquipItemOper val;
        instance = val = new proto.MSG_CS_EquipItemOper();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MSG_CS_ExploreChallenge as up to four int32 fields, numbered 1 to 4. Each is
    /// written only when its Specified flag is set, so an int32 field holding 0 is still sent if it
    /// is flagged present.
    /// </summary>
    private static void Write(
      global::proto.MSG_CS_ExploreChallenge instance,
      global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_CS_ExploreChallenge))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CS_ExploreChallenge), instance.GetType());
      if (instance.section_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.section_index, dest);
      }
      if (instance.map_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.map_type, dest);
      }
      if (instance.stage_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.stage_index, dest);
      }
      if (instance.bat_timesSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.bat_times, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CS_ExploreChallenge into four int32 fields. Each one sets its Specified flag,
    /// so a round trip keeps exactly the set of fields that were present.
    /// </summary>
    private static proto.MSG_CS_ExploreChallenge Read(
      global::proto.MSG_CS_ExploreChallenge instance,
      global::ProtoBuf.ProtoReader source)
    {
      int header;
      while ((header = source.ReadFieldHeader()) > 0)
      {
        switch (header)
        {
          case 1:
            if (instance == null)
            {
              proto.MSG_CS_ExploreChallenge val;
              instance = val = new proto.MSG_CS_ExploreChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.section_index = source.ReadInt32();
            instance.section_indexSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MSG_CS_ExploreChallenge val;
              instance = val = new proto.MSG_CS_ExploreChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.map_type = source.ReadInt32();
            instance.map_typeSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              proto.MSG_CS_ExploreChallenge val;
              instance = val = new proto.MSG_CS_ExploreChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.stage_index = source.ReadInt32();
            instance.stage_indexSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              proto.MSG_CS_ExploreChallenge val;
              instance = val = new proto.MSG_CS_ExploreChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            instance.bat_times = source.ReadInt32();
            instance.bat_timesSpecified = true;
            continue;
          // Any field number outside 1 to 4 is kept as extension data and written out again by the
          // matching Write.
          default:
            if (instance == null)
            {
              proto.MSG_CS_ExploreChallenge val;
              instance = val = new proto.MSG_CS_ExploreChallenge();
              global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // When no fields were read, a new empty object is returned, matching the other Read methods
      // in this class.
      if (instance == null)
      {
        proto.MSG_CS_ExploreChallenge val;
        instance = val = new proto.MSG_CS_ExploreChallenge();
        global::ProtoBuf.ProtoReader.NoteObject((object) val, source);
      }
      return instance;
    }
  }
}
