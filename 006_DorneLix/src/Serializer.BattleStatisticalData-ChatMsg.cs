/*
 * Converts battle statistics messages, their nested infinite-mode and per-scene records, two
 * battle enums and chat messages to and from the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter. Each reader loops over field headers, creates its target on the
 * first field it sees, and stores each known value together with its matching Specified flag.
 * Field numbers it does not handle are kept as extension data, and each message writer appends
 * them again after its own fields. A nested message is read or written by bracketing the call to
 * its own overload with StartSubItem and EndSubItem, and the token from the start call is passed
 * to the end call. Enums are mapped case by case to fixed integers, and a value outside the
 * mapping raises an enum exception.
 */
#pragma warning disable CS0612, CS0618, CS1591

namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Reads one BattleStatisticalData from the current message or sub-item and returns it. When
      /// obj is passed in, fields are written into that instance; when null, an instance is
      /// created. The result is never null, because an empty input still produces an instance.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      private static global::proto.BattleStatisticalData Read(global::proto.BattleStatisticalData obj,ProtoBuf.ProtoReader source) {
          int num;
          // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop
          // consumes exactly the bytes that belong to this object. Each handled case ends with
          // continue, which skips the extension-data step after the switch.
          while((num = source.ReadFieldHeader()) > 0) {
              switch(num) {
                  case 1: {
                      // The instance is created lazily on the first field and only once, so a
                      // caller-supplied obj is filled in place. Every case repeats this guard
                      // because any field number may arrive first.
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          // Registers the new instance with the reader right after creation and
                          // before any field value is stored in it.
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.hero_dead_num = source.ReadInt32();
                      // The Specified flag records that the field was present on the wire, so a
                      // value of 0 that was sent can be told apart from one that was never sent.
                      // The writers use these flags to decide which fields to emit.
                      obj.hero_dead_numSpecified = true;
                      continue;
                  }
                  case 2: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      // Booleans arrive as varints; the reader turns any nonzero value into true.
                      obj.hero_class_constraint = source.ReadBoolean();
                      obj.hero_class_constraintSpecified = true;
                      continue;
                  }
                  case 3: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.is_open_all_chest = source.ReadBoolean();
                      obj.is_open_all_chestSpecified = true;
                      continue;
                  }
                  case 4: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.is_kill_all_monster = source.ReadBoolean();
                      obj.is_kill_all_monsterSpecified = true;
                      continue;
                  }
                  case 5: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.is_hit_debuff = source.ReadBoolean();
                      obj.is_hit_debuffSpecified = true;
                      continue;
                  }
                  case 6: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.is_avoid_all_trap = source.ReadBoolean();
                      obj.is_avoid_all_trapSpecified = true;
                      continue;
                  }
                  case 7: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.is_destroy_all_trap = source.ReadBoolean();
                      obj.is_destroy_all_trapSpecified = true;
                      continue;
                  }
                  case 8: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.hero_hp_constraint = source.ReadBoolean();
                      obj.hero_hp_constraintSpecified = true;
                      continue;
                  }
                  // Field 9 has no case, so a field 9 on the wire falls through to the
                  // extension-data step after the switch. Fields 12, 29 and any number above 30
                  // are handled the same way.
                  case 10: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.top_damage = source.ReadInt32();
                      obj.top_damageSpecified = true;
                      continue;
                  }
                  case 11: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      // Field 11 is a repeated nested message, so each entry arrives as its own
                      // length-delimited field 11. The list is taken from the object, or created
                      // if the object has none yet.
                      var hitem = obj.scenes;
                      if (hitem == null) hitem = new global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical>();
                      int nfnum;
                      // Each pass reads one SceneStatistical entry, so N consecutive field-11
                      // entries on the wire produce N calls to the nested reader.
                      do {
                          var torepeat = hitem;
                          // StartSubItem limits the reader to the length prefix of this entry. The
                          // nested Read therefore stops at the entry's end, and EndSubItem must
                          // receive this same token.
                          var ptok = ProtoBuf.ProtoReader.StartSubItem(source);
                          // The null cast selects the SceneStatistical overload, and passing null
                          // makes that reader create a fresh instance for every entry.
                          var sobj = Read((global::proto.BattleStatisticalData.SceneStatistical)null,source);
                          ProtoBuf.ProtoReader.EndSubItem(ptok,source);
                          torepeat.Add(sobj);
                      } while(source.TryReadFieldHeader(nfnum = source.FieldNumber));
                      continue;
                  }
                  case 13: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.active_skill_num = source.ReadInt32();
                      obj.active_skill_numSpecified = true;
                      continue;
                  }
                  case 14: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.charge_skill_num = source.ReadInt32();
                      obj.charge_skill_numSpecified = true;
                      continue;
                  }
                  case 15: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.battle_time = source.ReadInt32();
                      obj.battle_timeSpecified = true;
                      continue;
                  }
                  case 16: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.combo_input = source.ReadInt32();
                      obj.combo_inputSpecified = true;
                      continue;
                  }
                  case 17: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.swipe_input = source.ReadInt32();
                      obj.swipe_inputSpecified = true;
                      continue;
                  }
                  case 18: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.swipe_skill_executed = source.ReadInt32();
                      obj.swipe_skill_executedSpecified = true;
                      continue;
                  }
                  case 19: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.charge_attack_input = source.ReadInt32();
                      obj.charge_attack_inputSpecified = true;
                      continue;
                  }
                  case 20: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.active_skill_input = source.ReadInt32();
                      obj.active_skill_inputSpecified = true;
                      continue;
                  }
                  case 21: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.switch_hero_input = source.ReadInt32();
                      obj.switch_hero_inputSpecified = true;
                      continue;
                  }
                  case 22: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.switch_hero_executed = source.ReadInt32();
                      obj.switch_hero_executedSpecified = true;
                      continue;
                  }
                  case 23: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.qte_prompt = source.ReadInt32();
                      obj.qte_promptSpecified = true;
                      continue;
                  }
                  case 24: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.qte_executed = source.ReadInt32();
                      obj.qte_executedSpecified = true;
                      continue;
                  }
                  case 25: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      var hitem = obj.call_asst_executed;
                      if (hitem == null) hitem = new global::System.Collections.Generic.List<int>();
                      // Repeated scalar fields may arrive in either form. Unpacked, each value has
                      // its own varint header; packed, one length-delimited (String wire type)
                      // block holds all the values. This branch accepts both forms.
                      if (source.WireType != ProtoBuf.WireType.String) {
                          int nfnum;
                          do {
                              // In the unpacked form, one value is read per header, and
                              // TryReadFieldHeader keeps consuming headers while they stay on
                              // field 25.
                              var val21 = source.ReadInt32();
                              hitem.Add(val21);
                          } while(source.TryReadFieldHeader(nfnum = source.FieldNumber));
                      } else {
                          // In the packed form, the whole block is one sub-item. HasSubValue stays
                          // true while bytes of the block remain and reads each entry as a varint;
                          // for example, a block of three one-byte varints produces three
                          // additions.
                          var ptok = ProtoBuf.ProtoReader.StartSubItem(source);
                          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                              var val22 = source.ReadInt32();
                              hitem.Add(val22);
                          }
                          ProtoBuf.ProtoReader.EndSubItem(ptok, source);
                      }
                      continue;
                  }
                  case 26: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      // ReadSingle reads a 4-byte IEEE float, so this field must arrive with the
                      // fixed32 wire type.
                      obj.delegate_time_proportion = source.ReadSingle();
                      obj.delegate_time_proportionSpecified = true;
                      continue;
                  }
                  case 27: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      // Fields 27 and 28 follow the same packed-or-unpacked pattern as field 25,
                      // but read unsigned 64-bit varints into ulong lists.
                      var hitem = obj.kill_eval_guids;
                      if (hitem == null) hitem = new global::System.Collections.Generic.List<ulong>();
                      if (source.WireType != ProtoBuf.WireType.String) {
                          int nfnum;
                          do {
                              var val24 = source.ReadUInt64();
                              hitem.Add(val24);
                          } while(source.TryReadFieldHeader(nfnum = source.FieldNumber));
                      } else {
                          var ptok = ProtoBuf.ProtoReader.StartSubItem(source);
                          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                              var val25 = source.ReadUInt64();
                              hitem.Add(val25);
                          }
                          ProtoBuf.ProtoReader.EndSubItem(ptok, source);
                      }
                      continue;
                  }
                  case 28: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      var hitem = obj.survive_eval_guids;
                      if (hitem == null) hitem = new global::System.Collections.Generic.List<ulong>();
                      if (source.WireType != ProtoBuf.WireType.String) {
                          int nfnum;
                          do {
                              var val26 = source.ReadUInt64();
                              hitem.Add(val26);
                          } while(source.TryReadFieldHeader(nfnum = source.FieldNumber));
                      } else {
                          var ptok = ProtoBuf.ProtoReader.StartSubItem(source);
                          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                              var val27 = source.ReadUInt64();
                              hitem.Add(val27);
                          }
                          ProtoBuf.ProtoReader.EndSubItem(ptok, source);
                      }
                      continue;
                  }
                  case 30: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      // Field 30 is a single nested message. The existing infinite_data is passed
                      // in as the target, so a second field-30 occurrence merges its fields into
                      // the same instance instead of replacing it.
                      var oldval28 = obj.infinite_data;
                      var ptok = ProtoBuf.ProtoReader.StartSubItem(source);
                      var newval28 = Read(oldval28,source);
                      ProtoBuf.ProtoReader.EndSubItem(ptok,source);
                      var action28 = newval28;
                      // The nested reader always returns an instance, so after any field 30 the
                      // property holds the merged or newly created InfiniteData.
                      if ((action28!= null)) {
                          obj.infinite_data = action28;
                      }
                      continue;
                  }
              }
              // Only field numbers without a case reach this point. The object is created if this
              // unknown field is the first one, and the raw field is then stored as extension data
              // so a later Write can emit it again.
              if (obj == null) {
                  obj = new global::proto.BattleStatisticalData();
                  global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              }
              source.AppendExtensionData(obj);
          }
          // When the input has no fields at all (a zero-length sub-item), the loop never runs.
          // This guard still returns a new instance with every Specified flag false.
          if (obj == null) {
              obj = new global::proto.BattleStatisticalData();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          return obj;
      }
      /// <summary>
      /// Writes an InfiniteData as its four optional int32 fields in ascending field order,
      /// followed by any stored extension data. The caller writes the enclosing header and sub-item
      /// bracket.
      /// </summary>
      private static void Write(global::proto.BattleStatisticalData.InfiniteData obj, ProtoBuf.ProtoWriter dest)
      {
          // Only the exact type is accepted; an instance of a derived type raises an
          // unexpected-subtype exception before anything is written.
          if (!object.ReferenceEquals((object)(obj).GetType(), typeof(global::proto.BattleStatisticalData.InfiniteData)))
          {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleStatisticalData.InfiniteData), (obj).GetType());
          }
          // A field is written only when its Specified flag is set, whatever its value. For
          // example, wave_num = 3 with only wave_numSpecified set produces the tag byte 0x20
          // (field 4, varint) followed by 0x03 and nothing else.
          if (obj.common_kill_numSpecified) {
              var tval = obj.common_kill_num;
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteInt32(tval,dest);    
          }
          if (obj.boss_kill_numSpecified) {
              var tval = obj.boss_kill_num;
              ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteInt32(tval,dest);    
          }
          if (obj.building_kill_numSpecified) {
              var tval = obj.building_kill_num;
              ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteInt32(tval,dest);    
          }
          if (obj.wave_numSpecified) {
              var tval = obj.wave_num;
              ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteInt32(tval,dest);    
          }
          // Unknown fields captured by the matching Read are written last. Data this code does not
          // understand therefore survives a read-then-write round trip.
          ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
      }

      /// <summary>
      /// Reads an InfiniteData in the same way as the BattleStatisticalData reader: it fills a
      /// supplied instance or creates one on the first field, and sets each Specified flag.
      /// </summary>
      private static global::proto.BattleStatisticalData.InfiniteData Read(global::proto.BattleStatisticalData.InfiniteData obj,ProtoBuf.ProtoReader source) {
          int num;
          while((num = source.ReadFieldHeader()) > 0) {
              switch(num) {
                  case 1: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData.InfiniteData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.common_kill_num = source.ReadInt32();
                      obj.common_kill_numSpecified = true;
                      continue;
                  }
                  case 2: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData.InfiniteData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.boss_kill_num = source.ReadInt32();
                      obj.boss_kill_numSpecified = true;
                      continue;
                  }
                  case 3: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData.InfiniteData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.building_kill_num = source.ReadInt32();
                      obj.building_kill_numSpecified = true;
                      continue;
                  }
                  case 4: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData.InfiniteData();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      obj.wave_num = source.ReadInt32();
                      obj.wave_numSpecified = true;
                      continue;
                  }
              }
              // Field numbers other than 1 to 4 reach this point and are kept as extension data.
              if (obj == null) {
                  obj = new global::proto.BattleStatisticalData.InfiniteData();
                  global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              }
              source.AppendExtensionData(obj);
          }
          // A zero-length sub-item still yields a non-null instance, which the field-30 caller
          // relies on when it assigns the result.
          if (obj == null) {
              obj = new global::proto.BattleStatisticalData.InfiniteData();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          return obj;
      }
      /// <summary>
      /// Writes a SceneStatistical, whose only known field is the repeated boolean list
      /// chest_open_flags on field 1.
      /// </summary>
      private static void Write(global::proto.BattleStatisticalData.SceneStatistical obj, ProtoBuf.ProtoWriter dest)
      {
          if (!object.ReferenceEquals((object)(obj).GetType(), typeof(global::proto.BattleStatisticalData.SceneStatistical)))
          {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleStatisticalData.SceneStatistical), (obj).GetType());
          }
          // A null list writes nothing, and an empty list writes nothing either, because the loop
          // body never runs.
          if (obj.chest_open_flags != null) {
              var arr = obj.chest_open_flags;
              for (int i = 0; i < arr.Count; ++i) {
                  // Each element gets its own header (unpacked form). For example, [true, false]
                  // becomes the bytes 0x08 0x01 0x08 0x00. The reader accepts this form as well as
                  // the packed one.
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant,dest);
                  ProtoBuf.ProtoWriter.WriteBoolean(arr[i],dest);
              }
          }
          // Extension data read earlier is appended after the list.
          ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
      }

      /// <summary>
      /// Reads a SceneStatistical, accepting chest_open_flags in either unpacked or packed form.
      /// The null-cast call from the BattleStatisticalData reader reaches here with obj null, so
      /// each scene entry gets its own instance.
      /// </summary>
      private static global::proto.BattleStatisticalData.SceneStatistical Read(global::proto.BattleStatisticalData.SceneStatistical obj,ProtoBuf.ProtoReader source) {
          int num;
          while((num = source.ReadFieldHeader()) > 0) {
              switch(num) {
                  case 1: {
                      if (obj == null) {
                          obj = new global::proto.BattleStatisticalData.SceneStatistical();
                          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                      }
                      var hitem = obj.chest_open_flags;
                      if (hitem == null) hitem = new global::System.Collections.Generic.List<bool>();
                      // Unpacked values are read one per header while the next header stays on
                      // field 1. A String wire type instead means one length-delimited block of
                      // varint booleans.
                      if (source.WireType != ProtoBuf.WireType.String) {
                          int nfnum;
                          do {
                              var val0 = source.ReadBoolean();
                              hitem.Add(val0);
                          } while(source.TryReadFieldHeader(nfnum = source.FieldNumber));
                      } else {
                          var ptok = ProtoBuf.ProtoReader.StartSubItem(source);
                          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                              var val1 = source.ReadBoolean();
                              hitem.Add(val1);
                          }
                          ProtoBuf.ProtoReader.EndSubItem(ptok, source);
                      }
                      continue;
                  }
              }
              // Any field other than 1 is kept as extension data on this scene entry.
              if (obj == null) {
                  obj = new global::proto.BattleStatisticalData.SceneStatistical();
                  global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              }
              source.AppendExtensionData(obj);
          }
          if (obj == null) {
              obj = new global::proto.BattleStatisticalData.SceneStatistical();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          return obj;
      }
      /// <summary>
      /// Writes a BattleType value as field 1 with varint wire type, using the integer fixed for
      /// each member.
      /// </summary>
      private static void Write(global::proto.BattleType obj, ProtoBuf.ProtoWriter writer)
      {
          // The header is written before the switch, so the value written by the matching case
          // directly follows it.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

          switch (obj)
          {
              case global::proto.BattleType.NORMAL:
                  ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                  break;
              case global::proto.BattleType.TOWER:
                  ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                  break;
              // Any value outside the two listed members raises an enum exception through the
              // writer.
              default:
                  ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)obj);
                  break;
          }

      }
      /// <summary>
      /// Reads a BattleType from the varint at the current position and maps 0 and 1 back to the
      /// two members. The caller has already consumed the field header.
      /// </summary>
      private static global::proto.BattleType Read(global::proto.BattleType value,ProtoBuf.ProtoReader source) {
          global::proto.BattleType result = default(global::proto.BattleType);
          // The wire integer is read directly; the local name fieldNumber holds that value, not a
          // field number.
          int fieldNumber = source.ReadInt32();
          switch (fieldNumber)
          {
              case 0:
                  result = global::proto.BattleType.NORMAL;
                  break;
              case 1:
                  result = global::proto.BattleType.TOWER;
                  break;
              // An integer with no listed member raises an enum exception. The default result
              // assigned above is returned only in the matched cases.
              default:
                  source.ThrowEnumException(typeof(global::proto.BattleType), fieldNumber);
                  break;
          }
          return result;
      }
      /// <summary>
      /// Writes a BattleVictoryConditionType as field 1, mapping its ten listed members to the
      /// integers 0 through 9 in declaration order. For example, BOSS_KILL becomes 2.
      /// </summary>
      private static void Write(global::proto.BattleVictoryConditionType obj, ProtoBuf.ProtoWriter writer)
      {
          // As with BattleType, the header comes first and the switch then writes the value that
          // belongs under it.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

          switch (obj)
          {
              case global::proto.BattleVictoryConditionType.CLEAR_RECREATION_TYPE:
                  ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                  break;
              case global::proto.BattleVictoryConditionType.MONSTER_REMAIN_REMAIN_TURN:
                  ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                  break;
              case global::proto.BattleVictoryConditionType.BOSS_KILL:
                  ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                  break;
              case global::proto.BattleVictoryConditionType.AVOID_TRAP_BY_THIS_CONHORT:
                  ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                  break;
              case global::proto.BattleVictoryConditionType.SURVIV_REMAIN_TURN:
                  ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                  break;
              case global::proto.BattleVictoryConditionType.BOSS_KILL_OR_REMAIN_TURN:
                  ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                  break;
              case global::proto.BattleVictoryConditionType.SURVIV_AND_BOSS_KILL:
                  ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                  break;
              case global::proto.BattleVictoryConditionType.CLEAR_RECREATION_TYPE_2:
                  ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                  break;
              case global::proto.BattleVictoryConditionType.CLEAR_RECREATION_TYPE_3:
                  ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                  break;
              case global::proto.BattleVictoryConditionType.BUILD_BOSS_KILL:
                  ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                  break;
              // Values that are not among the ten listed members raise an enum exception.
              default:
                  ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)obj);
                  break;
          }

      }
      /// <summary>
      /// Reads a BattleVictoryConditionType from the varint at the current position, using the
      /// inverse of the write mapping. For example, 9 becomes BUILD_BOSS_KILL.
      /// </summary>
      private static global::proto.BattleVictoryConditionType Read(global::proto.BattleVictoryConditionType value,ProtoBuf.ProtoReader source) {
          global::proto.BattleVictoryConditionType result = default(global::proto.BattleVictoryConditionType);
          // No header is read here, so the caller must be positioned on the value itself.
          int fieldNumber = source.ReadInt32();
          switch (fieldNumber)
          {
              case 0:
                  result = global::proto.BattleVictoryConditionType.CLEAR_RECREATION_TYPE;
                  break;
              case 1:
                  result = global::proto.BattleVictoryConditionType.MONSTER_REMAIN_REMAIN_TURN;
                  break;
              case 2:
                  result = global::proto.BattleVictoryConditionType.BOSS_KILL;
                  break;
              case 3:
                  result = global::proto.BattleVictoryConditionType.AVOID_TRAP_BY_THIS_CONHORT;
                  break;
              case 4:
                  result = global::proto.BattleVictoryConditionType.SURVIV_REMAIN_TURN;
                  break;
              case 5:
                  result = global::proto.BattleVictoryConditionType.BOSS_KILL_OR_REMAIN_TURN;
                  break;
              case 6:
                  result = global::proto.BattleVictoryConditionType.SURVIV_AND_BOSS_KILL;
                  break;
              case 7:
                  result = global::proto.BattleVictoryConditionType.CLEAR_RECREATION_TYPE_2;
                  break;
              case 8:
                  result = global::proto.BattleVictoryConditionType.CLEAR_RECREATION_TYPE_3;
                  break;
              case 9:
                  result = global::proto.BattleVictoryConditionType.BUILD_BOSS_KILL;
                  break;
              // Integers outside 0 to 9 raise an enum exception instead of producing an undefined
              // member.
              default:
                  source.ThrowEnumException(typeof(global::proto.BattleVictoryConditionType), fieldNumber);
                  break;
          }
          return result;
      }
      /// <summary>
      /// Writes a ChatMsg in ascending field order from 1 to 9, followed by its extension data.
      /// Scalar fields depend on their Specified flags, and the nested src and dest depend only on
      /// being non-null.
      /// </summary>
      private static void Write(global::proto.ChatMsg obj, ProtoBuf.ProtoWriter dest)
      {
          // A derived type is rejected before any bytes are written, so a subclass's extra state
          // cannot be silently dropped.
          if (!object.ReferenceEquals((object)(obj).GetType(), typeof(global::proto.ChatMsg)))
          {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.ChatMsg), (obj).GetType());
          }
          // The chat type is written only when typeSpecified is set, as field 1 with varint wire
          // type.
          if (obj.typeSpecified) {
              var val0 = obj.type;
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant,dest);
              switch (val0)
              {
                  // CHAT_UNDEFINED is written as -1. Under the protobuf varint rule, a negative
                  // int32 is sign-extended to 64 bits and takes ten bytes on the wire.
                  case global::proto.ChatType.CHAT_UNDEFINED:
                      ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                      break;
                  case global::proto.ChatType.PUBLIC:
                      ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                      break;
                  case global::proto.ChatType.PRIVATE:
                      ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                      break;
                  case global::proto.ChatType.GUILD:
                      ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                      break;
                  case global::proto.ChatType.ROOM:
                      ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                      break;
                  case global::proto.ChatType.BATTLE_ROOM:
                      ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                      break;
                  case global::proto.ChatType.SYSTEM:
                      ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                      break;
                  // Any ChatType value outside the seven listed members raises an enum exception
                  // after the field header has been written.
                  default:
                      ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val0);
                      break;
              }

          }
          // sequence is written as an unsigned varint, so values above int.MaxValue need no
          // special handling.
          if (obj.sequenceSpecified) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteUInt32(obj.sequence,dest);    
          }
          // content needs both the Specified flag and a non-null value; a flagged but null string
          // is skipped.
          if (obj.contentSpecified) {
              var val0 = obj.content;
              if (val0 != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String,dest); ProtoBuf.ProtoWriter.WriteString(val0,dest);}
          }
          {
              // src has no Specified flag; it is written as field 4 whenever it is non-null. The
              // Write overload is chosen from src's declared type.
              var val0 = obj.src;
              if (val0 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                  // StartSubItem reserves a length prefix for the nested message, and EndSubItem
                  // with the same token fills it in once the nested Write has finished.
                  var token0 = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                  Write(val0,dest);
                  ProtoBuf.ProtoWriter.EndSubItem(token0,dest);
              }
          }
          {
              // Here dest is the writer parameter, while obj.dest is the message field written as
              // field 5; the local val0 holds the field.
              var val0 = obj.dest;
              if (val0 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                  var token0 = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                  Write(val0,dest);
                  ProtoBuf.ProtoWriter.EndSubItem(token0,dest);
              }
          }
          // praise_target is written as an unsigned 64-bit varint on field 6.
          if (obj.praise_targetSpecified) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteUInt64(obj.praise_target,dest);    
          }
          // praised and world (field 9) are booleans written as a varint 1 or 0, each only when
          // its flag is set.
          if (obj.praisedSpecified) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteBoolean(obj.praised,dest);    
          }
          // chat_time is an unsigned 32-bit varint on field 8, written only when
          // chat_timeSpecified is set.
          if (obj.chat_timeSpecified) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteUInt32(obj.chat_time,dest);    
          }
          if (obj.worldSpecified) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant,dest);
              ProtoBuf.ProtoWriter.WriteBoolean(obj.world,dest);    
          }
          // Extension data captured when this message was read is appended after field 9, so
          // unknown fields are kept across a round trip.
          ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
      }
  }
}

#pragma warning restore CS0612, CS0618, CS1591
