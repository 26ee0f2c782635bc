/*
 * Converts protocol-buffer wire data to and from a group of proto message and enum types, as part
 * of a Serializer that extends protobuf-net's TypeModel. Each message type has a Write that emits
 * its set fields in field-number order and then any retained unknown fields. Each message type
 * also has a Read that loops over field headers and fills an instance it creates on the first
 * field. Nested messages and repeated items are wrapped in StartSubItem/EndSubItem, with the
 * parent's Write or Read calling the child's overload: PitGateInfo drives PitPhaseInfo, and
 * PlayStatistic drives Hero, PVPData and WorldBossData. Enum values are mapped through explicit
 * switches, and numbers outside the listed cases go to ThrowEnumException.
 */
namespace DorneLix {
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one PayType from a varint by matching the int against the accepted range -1 through
    /// 40 (42 values) and casting it directly, so wire 7 becomes (PayType)7; anything else, such as
    /// 41 or -2, goes to ThrowEnumException instead of becoming an unnamed enum value.
    /// </summary>
    private static global::proto.PayType Read(global::proto.PayType x, global::ProtoBuf.ProtoReader source) {
      // Starts at the enum's default so the variable is definitely assigned on the path through
      // the default case.
      global::proto.PayType y = default;
      int num = source.ReadInt32();
      switch (num) {
        // -1 is the only negative number accepted; unchecked stops the cast of a negative constant
        // from failing at compile time if the enum's underlying type cannot hold it.
        case -1:
          y = unchecked((global::proto.PayType)(-1));
          break;
        case 0:
          y = (global::proto.PayType)0;
          break;
        case 1:
          y = (global::proto.PayType)1;
          break;
        case 2:
          y = (global::proto.PayType)2;
          break;
        case 3:
          y = (global::proto.PayType)3;
          break;
        case 4:
          y = (global::proto.PayType)4;
          break;
        case 5:
          y = (global::proto.PayType)5;
          break;
        case 6:
          y = (global::proto.PayType)6;
          break;
        case 7:
          y = (global::proto.PayType)7;
          break;
        case 8:
          y = (global::proto.PayType)8;
          break;
        case 9:
          y = (global::proto.PayType)9;
          break;
        case 10:
          y = (global::proto.PayType)10;
          break;
        case 11:
          y = (global::proto.PayType)11;
          break;
        case 12:
          y = (global::proto.PayType)12;
          break;
        case 13:
          y = (global::proto.PayType)13;
          break;
        case 14:
          y = (global::proto.PayType)14;
          break;
        case 15:
          y = (global::proto.PayType)15;
          break;
        case 16:
          y = (global::proto.PayType)16;
          break;
        case 17:
          y = (global::proto.PayType)17;
          break;
        case 18:
          y = (global::proto.PayType)18;
          break;
        case 19:
          y = (global::proto.PayType)19;
          break;
        case 20:
          y = (global::proto.PayType)20;
          break;
        case 21:
          y = (global::proto.PayType)21;
          break;
        case 22:
          y = (global::proto.PayType)22;
          break;
        case 23:
          y = (global::proto.PayType)23;
          break;
        case 24:
          y = (global::proto.PayType)24;
          break;
        case 25:
          y = (global::proto.PayType)25;
          break;
        case 26:
          y = (global::proto.PayType)26;
          break;
        case 27:
          y = (global::proto.PayType)27;
          break;
        case 28:
          y = (global::proto.PayType)28;
          break;
        case 29:
          y = (global::proto.PayType)29;
          break;
        case 30:
          y = (global::proto.PayType)30;
          break;
        case 31:
          y = (global::proto.PayType)31;
          break;
        case 32:
          y = (global::proto.PayType)32;
          break;
        case 33:
          y = (global::proto.PayType)33;
          break;
        case 34:
          y = (global::proto.PayType)34;
          break;
        case 35:
          y = (global::proto.PayType)35;
          break;
        case 36:
          y = (global::proto.PayType)36;
          break;
        case 37:
          y = (global::proto.PayType)37;
          break;
        case 38:
          y = (global::proto.PayType)38;
          break;
        case 39:
          y = (global::proto.PayType)39;
          break;
        case 40:
          y = (global::proto.PayType)40;
          break;
        // Values outside -1..40 end up here; y stays at default only if this call returns.
        default:
          source.ThrowEnumException(typeof(global::proto.PayType), num);
          break;
      }
      return y;
    }
    /// <summary>
    /// Writes a PitGateInfo as fields 1 through 4 in ascending order. Scalar fields are emitted
    /// only when their Specified flag is set, so an unset gate_id produces no bytes, while a set
    /// gate_id of 0 still writes a header and a zero varint.
    /// </summary>
    private static void Write(global::proto.PitGateInfo obj, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted; a subclass could carry members this writer does not know,
      // so it is rejected rather than written in part.
      if (obj.GetType() != typeof(global::proto.PitGateInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PitGateInfo), obj.GetType());
      }
      if (obj.gate_idSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.gate_id, dest);
      }
      {
        // Each PitPhaseInfo becomes its own length-delimited field-2 record in list order; a null
        // list and an empty list both write nothing, so the two look the same on the wire.
        global::System.Collections.Generic.List<global::proto.PitPhaseInfo> list = obj.phases;
        if (list != null) {
          foreach (global::proto.PitPhaseInfo item in list) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be handed back to EndSubItem after the nested
            // Write, which is how the writer closes the length-delimited item; these pairs nest
            // and never interleave.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      if (obj.open_timeSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.open_time, dest);
      }
      if (obj.close_timeSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.close_time, dest);
      }
      // Unknown fields kept by Read are appended last, after all known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Accepts a null obj: the instance is created on the first field of any number. Every case
    /// repeats the same null check because any field may arrive first.
    /// </summary>
    private static global::proto.PitGateInfo Read(global::proto.PitGateInfo obj, global::ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
      // is used up, which ends the loop.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            // Unrecognized field numbers still get an instance to attach to, and
            // AppendExtensionData stores their raw data on obj so the matching Write can emit them
            // again.
            if (obj == null) {
              global::proto.PitGateInfo finalObj = new global::proto.PitGateInfo();
              // NoteObject registers the new instance with the reader before any of its fields are
              // filled.
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            source.AppendExtensionData(obj);
            break;
          }
          case 1: {
            if (obj == null) {
              global::proto.PitGateInfo finalObj = new global::proto.PitGateInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // Setting the Specified flag along with the value is what makes Write emit the field
            // again; a later field 1 simply overwrites the earlier value.
            obj.gate_id = source.ReadInt32();
            obj.gate_idSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              global::proto.PitGateInfo finalObj = new global::proto.PitGateInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            global::System.Collections.Generic.List<global::proto.PitPhaseInfo> list = obj.phases;
            if (list == null) {
              list = new global::System.Collections.Generic.List<global::proto.PitPhaseInfo>();
            }
            // The current field number is kept so the do/while can go on consuming consecutive
            // field-2 items. For three phases in a row the body runs three times, and
            // TryReadFieldHeader returns false at the first header with a different number,
            // leaving it for the outer loop.
            int fieldNumber = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::proto.PitPhaseInfo> list_ = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the nested Read build a new PitPhaseInfo for each item, limited
              // to the bytes of this sub-item.
              global::proto.PitPhaseInfo newItem = Read((global::proto.PitPhaseInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list_.Add(newItem);
            } while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 3: {
            if (obj == null) {
              global::proto.PitGateInfo finalObj = new global::proto.PitGateInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.open_time = source.ReadInt32();
            obj.open_timeSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              global::proto.PitGateInfo finalObj = new global::proto.PitGateInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.close_time = source.ReadInt32();
            obj.close_timeSpecified = true;
            break;
          }
        }
      }
      // An empty message reaches this point with obj still null when the caller passed null;
      // creating it here means Read never returns null, so a zero-length sub-item gives a
      // PitGateInfo with every Specified flag false.
      if (obj == null) {
        global::proto.PitGateInfo finalObj = new global::proto.PitGateInfo();
        global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
        obj = finalObj;
      }
      return obj;
    }
    /// <summary>
    /// Emits id and state as plain int32 varints in fields 1 and 2 when they are flagged as
    /// specified, then each UserAwardInfo in award, then retained unknown fields. state is written
    /// as an int here, not through the PitPatrolState enum writer.
    /// </summary>
    private static void Write(global::proto.PitPatrolResult obj, global::ProtoBuf.ProtoWriter dest) {
      if (obj.GetType() != typeof(global::proto.PitPatrolResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PitPatrolResult), obj.GetType());
      }
      if (obj.idSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
      }
      if (obj.stateSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.state, dest);
      }
      {
        // award items go out one per field-3 record in list order, and Read adds them in the order
        // it reads them.
        global::System.Collections.Generic.List<global::proto.UserAwardInfo> list = obj.award;
        if (list != null) {
          foreach (global::proto.UserAwardInfo item in list) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PitPatrolResult with the same lazy creation as the other message readers; field-3
    /// items are decoded one per sub-item through the UserAwardInfo reader and taken in runs while
    /// the same field number repeats.
    /// </summary>
    private static global::proto.PitPatrolResult Read(global::proto.PitPatrolResult obj, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            if (obj == null) {
              global::proto.PitPatrolResult finalObj = new global::proto.PitPatrolResult();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            source.AppendExtensionData(obj);
            break;
          }
          case 1: {
            if (obj == null) {
              global::proto.PitPatrolResult finalObj = new global::proto.PitPatrolResult();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.id = source.ReadInt32();
            obj.idSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              global::proto.PitPatrolResult finalObj = new global::proto.PitPatrolResult();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // state is taken as a raw int with no range check, unlike the enum readers here, so
            // any value on the wire is stored.
            obj.state = source.ReadInt32();
            obj.stateSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              global::proto.PitPatrolResult finalObj = new global::proto.PitPatrolResult();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            global::System.Collections.Generic.List<global::proto.UserAwardInfo> list = obj.award;
            if (list == null) {
              list = new global::System.Collections.Generic.List<global::proto.UserAwardInfo>();
            }
            int fieldNumber = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::proto.UserAwardInfo> list_ = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::proto.UserAwardInfo newItem = Read((global::proto.UserAwardInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list_.Add(newItem);
            } while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
        }
      }
      if (obj == null) {
        global::proto.PitPatrolResult finalObj = new global::proto.PitPatrolResult();
        global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
        obj = finalObj;
      }
      return obj;
    }
    /// <summary>
    /// Writes the enum as field 1 followed by its varint, mapping Lock to 0, Start to 1 and Finish
    /// to 2 by name. Any other value, such as a number cast into the enum, goes to
    /// ThrowEnumException; the header is written before the value is checked.
    /// </summary>
    private static void Write(global::proto.PitPatrolState obj, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (obj
      ) {
        case global::proto.PitPatrolState.Lock: {
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        }
        case global::proto.PitPatrolState.Start: {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        }
        case global::proto.PitPatrolState.Finish: {
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        }
        default: {
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
          break;
        }
      }
    }
    /// <summary>
    /// Reads the varint and accepts only 0, 1 or 2, each cast straight to the enum, so wire 3 goes
    /// to ThrowEnumException. No field header is read here, so the caller must already have
    /// consumed it.
    /// </summary>
    private static global::proto.PitPatrolState Read(global::proto.PitPatrolState x, global::ProtoBuf.ProtoReader source) {
      global::proto.PitPatrolState y = default;
      int num = source.ReadInt32();
      switch (num) {
        case 0:
          y = (global::proto.PitPatrolState)0;
          break;
        case 1:
          y = (global::proto.PitPatrolState)1;
          break;
        case 2:
          y = (global::proto.PitPatrolState)2;
          break;
        default:
          source.ThrowEnumException(typeof(global::proto.PitPatrolState), num);
          break;
      }
      return y;
    }
    /// <summary>
    /// Emits stage_index, award_flag and last_battle_time as int32 varints in fields 1 to 3 when
    /// each is flagged as specified, then retained unknown fields. The PitGateInfo writer calls
    /// this inside a sub-item, so this method writes only the body and not its own length.
    /// </summary>
    private static void Write(global::proto.PitPhaseInfo obj, global::ProtoBuf.ProtoWriter dest) {
      if (obj.GetType() != typeof(global::proto.PitPhaseInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PitPhaseInfo), obj.GetType());
      }
      if (obj.stage_indexSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.stage_index, dest);
      }
      if (obj.award_flagSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.award_flag, dest);
      }
      if (obj.last_battle_timeSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.last_battle_time, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads until the end of the enclosing sub-item. When the PitGateInfo reader calls it with
    /// null, the instance is created on the first field, or after the loop if the item is empty.
    /// </summary>
    private static global::proto.PitPhaseInfo Read(global::proto.PitPhaseInfo obj, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            if (obj == null) {
              global::proto.PitPhaseInfo finalObj = new global::proto.PitPhaseInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            source.AppendExtensionData(obj);
            break;
          }
          case 1: {
            if (obj == null) {
              global::proto.PitPhaseInfo finalObj = new global::proto.PitPhaseInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.stage_index = source.ReadInt32();
            obj.stage_indexSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              global::proto.PitPhaseInfo finalObj = new global::proto.PitPhaseInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.award_flag = source.ReadInt32();
            obj.award_flagSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              global::proto.PitPhaseInfo finalObj = new global::proto.PitPhaseInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.last_battle_time = source.ReadInt32();
            obj.last_battle_timeSpecified = true;
            break;
          }
        }
      }
      if (obj == null) {
        global::proto.PitPhaseInfo finalObj = new global::proto.PitPhaseInfo();
        global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
        obj = finalObj;
      }
      return obj;
    }
    /// <summary>
    /// can_buy goes through WriteBoolean as a varint, while id and buy_times are int32 varints;
    /// each is written only when its Specified flag is true.
    /// </summary>
    private static void Write(global::proto.PitStoreItemInfo obj, global::ProtoBuf.ProtoWriter dest) {
      if (obj.GetType() != typeof(global::proto.PitStoreItemInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PitStoreItemInfo), obj.GetType());
      }
      if (obj.idSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
      }
      if (obj.buy_timesSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.buy_times, dest);
      }
      if (obj.can_buySpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.can_buy, dest);
      }
      // Retained unknown fields follow the three known ones.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::proto.PitStoreItemInfo Read(global::proto.PitStoreItemInfo obj, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            if (obj == null) {
              global::proto.PitStoreItemInfo finalObj = new global::proto.PitStoreItemInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            source.AppendExtensionData(obj);
            break;
          }
          case 1: {
            if (obj == null) {
              global::proto.PitStoreItemInfo finalObj = new global::proto.PitStoreItemInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.id = source.ReadInt32();
            obj.idSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              global::proto.PitStoreItemInfo finalObj = new global::proto.PitStoreItemInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.buy_times = source.ReadInt32();
            obj.buy_timesSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              global::proto.PitStoreItemInfo finalObj = new global::proto.PitStoreItemInfo();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // ReadBoolean pairs with WriteBoolean in the writer; flagging can_buy as specified
            // keeps an explicit false apart from an absent field.
            obj.can_buy = source.ReadBoolean();
            obj.can_buySpecified = true;
            break;
          }
        }
      }
      if (obj == null) {
        global::proto.PitStoreItemInfo finalObj = new global::proto.PitStoreItemInfo();
        global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
        obj = finalObj;
      }
      return obj;
    }
    /// <summary>
    /// Writes fields 1 through 8 in order: guid as an unsigned 64-bit varint, the two totals as
    /// int32, each Hero as a field-4 sub-item, result and camp through enum switches, then the
    /// PVPData and WorldBossData sub-messages when non-null, and finally unknown fields.
    /// </summary>
    private static void Write(global::proto.PlayStatistic obj, global::ProtoBuf.ProtoWriter dest) {
      if (obj.GetType() != typeof(global::proto.PlayStatistic)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PlayStatistic), obj.GetType());
      }
      if (obj.guidSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
      }
      if (obj.total_damageSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.total_damage, dest);
      }
      if (obj.total_healSpecified) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.total_heal, dest);
      }
      {
        // Each Hero is written as its own length-delimited field-4 record; a null list writes
        // nothing.
        global::System.Collections.Generic.List<global::proto.PlayStatistic.Hero> list = obj.heros;
        if (list != null) {
          foreach (global::proto.PlayStatistic.Hero item in list) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      if (obj.resultSpecified) {
        // BattleResultType is mapped by name: Result_Invalid to -1, Win to 0, Lose to 1, Draw to 2
        // and Time_Out to 3. The -1 goes through WriteInt32, and protobuf encodes a negative int32
        // as a ten-byte varint.
        global::proto.BattleResultType val = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        switch (val) {
          case global::proto.BattleResultType.Result_Invalid: {
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          }
          case global::proto.BattleResultType.Win: {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          }
          case global::proto.BattleResultType.Lose: {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          }
          case global::proto.BattleResultType.Draw: {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          }
          case global::proto.BattleResultType.Time_Out: {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          }
          // A value that is none of the five names, such as one produced by a cast, ends up here
          // after the field-5 header has been written.
          default: {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
            break;
          }
        }
      }
      if (obj.campSpecified) {
        // BattleCamp maps Camp_A through Camp_F to 0 through 5 in order, so Camp_D writes 3.
        global::proto.BattleCamp val = obj.camp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        switch (val) {
          case global::proto.BattleCamp.Camp_A: {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          }
          case global::proto.BattleCamp.Camp_B: {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          }
          case global::proto.BattleCamp.Camp_C: {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          }
          case global::proto.BattleCamp.Camp_D: {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          }
          case global::proto.BattleCamp.Camp_E: {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
          }
          case global::proto.BattleCamp.Camp_F: {
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
          }
          default: {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
            break;
          }
        }
      }
      {
        // Sub-messages have no Specified flag; presence depends only on null, so any non-null
        // pvp_data writes a field-7 header and sub-item, and null writes nothing.
        global::proto.PlayStatistic.PVPData val = obj.pvp_data;
        if (val != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        // worldboss_data follows the same null rule under field 8.
        global::proto.PlayStatistic.WorldBossData val = obj.worldboss_data;
        if (val != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields come after all eight known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields until the message ends. Enum fields 5 and 6 are decoded into locals and then
    /// copied onto obj with their Specified flag, and sub-message fields 7 and 8 start from the
    /// instance obj already holds.
    /// </summary>
    private static global::proto.PlayStatistic Read(global::proto.PlayStatistic obj, global::ProtoBuf.ProtoReader source) {
      // Declared outside the loop, these start at the enum defaults and keep the last decoded
      // value between iterations.
      global::proto.BattleResultType val_result = default;
      global::proto.BattleCamp val_camp = default;
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          default: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            source.AppendExtensionData(obj);
            break;
          }
          case 1: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // ReadUInt64 pairs with WriteUInt64 in the writer, so guid keeps its full unsigned
            // range.
            obj.guid = source.ReadUInt64();
            obj.guidSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.total_damage = source.ReadInt32();
            obj.total_damageSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            obj.total_heal = source.ReadInt32();
            obj.total_healSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            global::System.Collections.Generic.List<global::proto.PlayStatistic.Hero> list = obj.heros;
            if (list == null) {
              list = new global::System.Collections.Generic.List<global::proto.PlayStatistic.Hero>();
            }
            // As with phases in PitGateInfo, consecutive field-4 headers are consumed in this
            // loop, one Hero per sub-item.
            int fieldNumber = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::proto.PlayStatistic.Hero> list_ = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::proto.PlayStatistic.Hero newItem = Read((global::proto.PlayStatistic.Hero)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list_.Add(newItem);
            } while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 5: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // Accepts -1 through 3 for BattleResultType, the same numbers the writer emits; wire 2
            // becomes (BattleResultType)2, and 4 goes to ThrowEnumException.
            int num3 = source.ReadInt32();
            switch (num3) {
              case -1:
                val_result = unchecked((global::proto.BattleResultType)(-1));
                break;
              case 0:
                val_result = (global::proto.BattleResultType)0;
                break;
              case 1:
                val_result = (global::proto.BattleResultType)1;
                break;
              case 2:
                val_result = (global::proto.BattleResultType)2;
                break;
              case 3:
                val_result = (global::proto.BattleResultType)3;
                break;
              default:
                source.ThrowEnumException(typeof(global::proto.BattleResultType), num3);
                break;
            }
            // result and its flag are set only after a value is decoded, so if field 5 repeats,
            // the last value wins.
            obj.result = val_result;
            obj.resultSpecified = true;
            break;
          }
          case 6: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // Accepts 0 through 5 for BattleCamp; 6 goes to ThrowEnumException.
            int num3 = source.ReadInt32();
            switch (num3) {
              case 0:
                val_camp = (global::proto.BattleCamp)0;
                break;
              case 1:
                val_camp = (global::proto.BattleCamp)1;
                break;
              case 2:
                val_camp = (global::proto.BattleCamp)2;
                break;
              case 3:
                val_camp = (global::proto.BattleCamp)3;
                break;
              case 4:
                val_camp = (global::proto.BattleCamp)4;
                break;
              case 5:
                val_camp = (global::proto.BattleCamp)5;
                break;
              default:
                source.ThrowEnumException(typeof(global::proto.BattleCamp), num3);
                break;
            }
            obj.camp = val_camp;
            obj.campSpecified = true;
            break;
          }
          case 7: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // The current pvp_data is passed as the starting instance for the nested Read, within
            // this sub-item's bytes.
            global::proto.PlayStatistic.PVPData prop = obj.pvp_data;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::proto.PlayStatistic.PVPData val = Read(prop, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            {
              global::proto.PlayStatistic.PVPData finalValue = val;
              // The property is replaced only by a non-null result, so a null result leaves the
              // earlier value in place.
              if (finalValue != null) {
                obj.pvp_data = finalValue;
              }
            }
            break;
          }
          case 8: {
            if (obj == null) {
              global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
              global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
              obj = finalObj;
            }
            // Field 8 follows the same pattern for worldboss_data: the current value is passed in,
            // and only a non-null result is stored.
            global::proto.PlayStatistic.WorldBossData prop = obj.worldboss_data;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::proto.PlayStatistic.WorldBossData val = Read(prop, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            {
              global::proto.PlayStatistic.WorldBossData finalValue = val;
              if (finalValue != null) {
                obj.worldboss_data = finalValue;
              }
            }
            break;
          }
        }
      }
      // Gives a non-null result for an empty message, as in the other readers.
      if (obj == null) {
        global::proto.PlayStatistic finalObj = new global::proto.PlayStatistic();
        global::ProtoBuf.ProtoReader.NoteObject(finalObj, source);
        obj = finalObj;
      }
      return obj;
    }
  }
}
