/*
 * Serializes and deserializes a family of hero table messages in protocol buffer format with
 * protobuf-net's ProtoWriter and ProtoReader, one static Write/Read pair per type. Each container
 * type (HeroBaseSkill, HeroBattleAttr, HeroBubbles) writes three optional header fields and then a
 * repeated field 4 of nested records. To do that it calls the record overload of Write or Read
 * between StartSubItem and EndSubItem, which length-prefixes the nested message. The *Struct types
 * carry no known fields, so they pass everything through the extension-data store. Across all
 * pairs, a field is written only when its *Specified flag is set, and reading sets that flag
 * again, so optional presence survives a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
  public sealed partial class TableSerializer0 : TypeModel {
    /// <summary>
    /// Emits only the field data that was kept from an earlier read; the type check means a
    /// subclass instance is rejected rather than written with fields it cannot describe, and value
    /// must not be null because GetType is called on it.
    /// </summary>
    private static void Write(table.HeroAiGroupsStruct value, ProtoWriter writer) {
      // Exact-type comparison: a derived type is not accepted even though it would convert to the
      // declared parameter type.
      if((object) ((object) value).GetType() != (object) typeof (table.HeroAiGroupsStruct)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroAiGroupsStruct), ((object) value).GetType());
      // Appends the raw bytes of fields that Read did not recognise, so unknown data is not lost
      // when the object goes back out.
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item; because no field number is known to this type, every field goes to extension data.
    /// </summary>
    private static table.HeroAiGroupsStruct Read(table.HeroAiGroupsStruct value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
        if(value == null) {
          value = new table.HeroAiGroupsStruct();
          // The instance is created only when the first field arrives, then registered with the
          // reader before any field data is stored on it.
          ProtoReader.NoteObject(value, reader);
        }
        // Stores the current field, whatever its number or wire type, in the instance's extension
        // data.
        reader.AppendExtensionData(value);
      }
      // With no fields in the input, a default instance is still created and returned, so this
      // method never returns null.
      if(value == null) {
        value = new table.HeroAiGroupsStruct();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Writes fields 1 to 4 in ascending order and then any extension data; each record in field 4
    /// becomes its own length-delimited sub-message.
    /// </summary>
    private static void Write(table.HeroBaseSkill value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBaseSkill)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBaseSkill), ((object) value).GetType());
      // Both the presence flag and a non-null string are needed: a flagged but null version writes
      // nothing.
      if(value.versionSpecified) {
        string version = value.version;
        if(version != null) {
          // Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2 = 10,
          // followed by the string's length and its UTF-8 bytes.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(version, writer);
        }
      }
      if(value.serialize_typeSpecified) {
        // Field 2 as a varint: tag (2 << 3) | 0 = 16, then the unsigned value in base-128 groups,
        // for example 300 becomes the two bytes 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.serialize_type, writer);
      }
      if(value.max_indexSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.max_index, writer);
      }
      {
        // A null list writes nothing, and an empty list also writes nothing; on the wire the two
        // cases cannot be told apart.
        List<table.HeroBaseSkillRecord> records = value.records;
        if(records != null) {
          {
            foreach(table.HeroBaseSkillRecord record in records) {
              // Every record repeats its own header, tag (4 << 3) | 2 = 34, so three records yield
              // three separate field-4 entries rather than one packed block.
              ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
              // The token returned here must be passed to the matching EndSubItem after the nested
              // Write, because the writer uses it to fill in the sub-message's length prefix.
              SubItemToken token = ProtoWriter.StartSubItem(record, writer);
              Write(record, writer);
              ProtoWriter.EndSubItem(token, writer);
            }
          }
        }
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// A non-null value passed in is filled in place, with later fields overwriting earlier ones; a
    /// null value leads to a fresh instance, created lazily the first time a field is seen.
    /// </summary>
    private static table.HeroBaseSkill Read(table.HeroBaseSkill value, ProtoReader reader) {
      int field;
      // Dispatches on the field number only; the wire type is left to each read call, and numbers
      // other than 1 to 4 fall to the default branch.
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if(value == null) {
            value = new table.HeroBaseSkill();
            ProtoReader.NoteObject(value, reader);
          }
          {
            string version = reader.ReadString();
            // The assignment is skipped only for a null string, but the presence flag below is set
            // either way.
            if(version != null) value.version = version;
          }
          // Marking presence lets a later Write emit the field again, even if its value equals the
          // type's default.
          value.versionSpecified = true;
          break;
        case 2:
          if(value == null) {
            value = new table.HeroBaseSkill();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.serialize_type = reader.ReadUInt32();
          }
          value.serialize_typeSpecified = true;
          break;
        case 3:
          if(value == null) {
            value = new table.HeroBaseSkill();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.max_index = reader.ReadUInt32();
          }
          value.max_indexSpecified = true;
          break;
        case 4:
          if(value == null) {
            value = new table.HeroBaseSkill();
            ProtoReader.NoteObject(value, reader);
          }
          {
            // The list is either the one already on the instance or a new one created when that is
            // null.
            List<table.HeroBaseSkillRecord> records = value.records;
            if(records == null) records = new List<table.HeroBaseSkillRecord>();
            // Remembers the field number so that the loop can keep taking consecutive field-4
            // entries without going back through the outer switch.
            int seekFieldNumber = reader.FieldNumber;
            do {
              // Each record is length-delimited; StartSubItem limits the reader to that record's
              // bytes, so the nested Read stops at the end of the record rather than at the end of
              // the parent.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Null is passed so each record is built as a new instance and none is reused across
              // entries.
              table.HeroBaseSkillRecord record = Read((table.HeroBaseSkillRecord) null, reader);
              ProtoReader.EndSubItem(token, reader);
              // TryReadFieldHeader consumes the next header only if it carries the same field
              // number; otherwise the loop ends and the outer while reads that header itself.
              records.Add(record);
            } while(reader.TryReadFieldHeader(seekFieldNumber));
          }
          break;
        default:
          if(value == null) {
            value = new table.HeroBaseSkill();
            ProtoReader.NoteObject(value, reader);
          }
          // Unknown field numbers are kept as extension data and not skipped, which lets Write
          // send them back out.
          reader.AppendExtensionData(value);
          break;
      }
      // An empty message still yields an instance, with all presence flags false.
      if(value == null) {
        value = new table.HeroBaseSkill();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Writes the record's scalar fields 1 to 3 as signed varints when flagged, then the two int
    /// lists as unpacked repeated fields 4 and 5.
    /// </summary>
    private static void Write(table.HeroBaseSkillRecord value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBaseSkillRecord)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBaseSkillRecord), ((object) value).GetType());
      if(value.record_keySpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Under protobuf varint rules a negative int32 is sign-extended, so for example -1 takes
        // ten bytes on the wire.
        ProtoWriter.WriteInt32(value.record_key, writer);
      }
      if(value.idSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
      }
      if(value.behaviourSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.behaviour, writer);
      }
      {
        List<int> baseSkills = value.base_skills;
        // A null or empty list emits no field-4 entries at all.
        if(baseSkills != null) {
          {
            foreach(int skill in baseSkills) {
              // One header per element: the list [5, 7] becomes tag 32, 5, tag 32, 7, which is the
              // unpacked form.
              ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
              ProtoWriter.WriteInt32((int) skill, writer);
            }
          }
        }
      }
      {
        List<int> basePassiveSkills = value.base_passive_skills;
        if(basePassiveSkills != null) {
          {
            foreach(int passiveSkill in basePassiveSkills) {
              ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
              ProtoWriter.WriteInt32((int) passiveSkill, writer);
            }
          }
        }
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Reads the same five fields the Write overload above emits, and also accepts the packed form
    /// of the two int lists, which that Write never produces.
    /// </summary>
    private static table.HeroBaseSkillRecord Read(table.HeroBaseSkillRecord value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if(value == null) {
            value = new table.HeroBaseSkillRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.record_key = reader.ReadInt32();
          }
          value.record_keySpecified = true;
          break;
        case 2:
          if(value == null) {
            value = new table.HeroBaseSkillRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.id = reader.ReadInt32();
          }
          value.idSpecified = true;
          break;
        case 3:
          if(value == null) {
            value = new table.HeroBaseSkillRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.behaviour = reader.ReadInt32();
          }
          value.behaviourSpecified = true;
          break;
        case 4:
          if(value == null) {
            value = new table.HeroBaseSkillRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            // As with the records list, this list is the instance's own or a new one when that is
            // null.
            List<int> baseSkills = value.base_skills;
            if(baseSkills == null) baseSkills = new List<int>();
            // A repeated int arrives either unpacked, as varint entries each with its own header,
            // or packed, as one length-delimited block; the wire type of the current header tells
            // which.
            if(reader.WireType != WireType.String) {
              // Unpacked form: reads this element, then keeps reading while the following headers
              // are also field 4, so [5, 7] written as two entries is read in one pass.
              int seekFieldNumber = reader.FieldNumber;
              do {
                baseSkills.Add(reader.ReadInt32());
              } while(reader.TryReadFieldHeader(seekFieldNumber));
            }
            else {
              // Packed form: the block is opened as a sub-item, and HasSubValue reports whether
              // bytes remain inside it, so every varint up to the block's end is read.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while(ProtoReader.HasSubValue(WireType.Variant, reader)) baseSkills.Add(reader.ReadInt32());
              // Closing the sub-item returns the reader to the enclosing record's bounds; leaving
              // it open would misplace the next field header.
              ProtoReader.EndSubItem(token, reader);
            }
          }
          break;
        case 5:
          if(value == null) {
            value = new table.HeroBaseSkillRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            List<int> basePassiveSkills = value.base_passive_skills;
            if(basePassiveSkills == null) basePassiveSkills = new List<int>();
            // Field 5 uses the same two-form handling as field 4.
            if(reader.WireType != WireType.String) {
              int seekFieldNumber = reader.FieldNumber;
              do {
                basePassiveSkills.Add(reader.ReadInt32());
              } while(reader.TryReadFieldHeader(seekFieldNumber));
            }
            else {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while(ProtoReader.HasSubValue(WireType.Variant, reader)) basePassiveSkills.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(token, reader);
            }
          }
          break;
        default:
          if(value == null) {
            value = new table.HeroBaseSkillRecord();
            ProtoReader.NoteObject(value, reader);
          }
          // Fields beyond 5 are kept, not dropped.
          reader.AppendExtensionData(value);
          break;
      }
      if(value == null) {
        value = new table.HeroBaseSkillRecord();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// HeroBaseSkillStruct has no known fields; only extension data collected by its Read is
    /// written back.
    /// </summary>
    private static void Write(table.HeroBaseSkillStruct value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBaseSkillStruct)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBaseSkillStruct), ((object) value).GetType());
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Every field is routed into extension data, so a message of this type survives a read and
    /// write unchanged as far as the extension store keeps it.
    /// </summary>
    private static table.HeroBaseSkillStruct Read(table.HeroBaseSkillStruct value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
        if(value == null) {
          value = new table.HeroBaseSkillStruct();
          ProtoReader.NoteObject(value, reader);
        }
        reader.AppendExtensionData(value);
      }
      if(value == null) {
        value = new table.HeroBaseSkillStruct();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Same layout as HeroBaseSkill: optional version, serialize_type and max_index, then repeated
    /// length-delimited records as field 4.
    /// </summary>
    private static void Write(table.HeroBattleAttr value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBattleAttr)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBattleAttr), ((object) value).GetType());
      if(value.versionSpecified) {
        string version = value.version;
        if(version != null) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(version, writer);
        }
      }
      if(value.serialize_typeSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.serialize_type, writer);
      }
      if(value.max_indexSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.max_index, writer);
      }
      {
        // Records are written in list order, and the Read below appends them in the order they
        // arrive.
        List<table.HeroBattleAttrRecord> records = value.records;
        if(records != null) {
          {
            foreach(table.HeroBattleAttrRecord record in records) {
              ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
              SubItemToken token = ProtoWriter.StartSubItem(record, writer);
              Write(record, writer);
              ProtoWriter.EndSubItem(token, writer);
            }
          }
        }
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Works like the HeroBaseSkill Read, with nested records of type HeroBattleAttrRecord.
    /// </summary>
    private static table.HeroBattleAttr Read(table.HeroBattleAttr value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if(value == null) {
            value = new table.HeroBattleAttr();
            ProtoReader.NoteObject(value, reader);
          }
          {
            string version = reader.ReadString();
            if(version != null) value.version = version;
          }
          value.versionSpecified = true;
          break;
        case 2:
          if(value == null) {
            value = new table.HeroBattleAttr();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.serialize_type = reader.ReadUInt32();
          }
          value.serialize_typeSpecified = true;
          break;
        case 3:
          if(value == null) {
            value = new table.HeroBattleAttr();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.max_index = reader.ReadUInt32();
          }
          value.max_indexSpecified = true;
          break;
        case 4:
          if(value == null) {
            value = new table.HeroBattleAttr();
            ProtoReader.NoteObject(value, reader);
          }
          {
            List<table.HeroBattleAttrRecord> records = value.records;
            if(records == null) records = new List<table.HeroBattleAttrRecord>();
            // Consecutive field-4 entries are consumed inside this loop; an entry separated from
            // the others by a different field comes back through the switch.
            int seekFieldNumber = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              table.HeroBattleAttrRecord record = Read((table.HeroBattleAttrRecord) null, reader);
              ProtoReader.EndSubItem(token, reader);
              records.Add(record);
            } while(reader.TryReadFieldHeader(seekFieldNumber));
          }
          break;
        default:
          if(value == null) {
            value = new table.HeroBattleAttr();
            ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData(value);
          break;
      }
      if(value == null) {
        value = new table.HeroBattleAttr();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Writes record_key, id and star as signed varints when flagged, then battle_attr as unpacked
    /// repeated field 4.
    /// </summary>
    private static void Write(table.HeroBattleAttrRecord value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBattleAttrRecord)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBattleAttrRecord), ((object) value).GetType());
      if(value.record_keySpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.record_key, writer);
      }
      if(value.idSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
      }
      if(value.starSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.star, writer);
      }
      {
        // A null or empty battle_attr list emits no field-4 entries.
        List<int> battleAttr = value.battle_attr;
        if(battleAttr != null) {
          {
            foreach(int attr in battleAttr) {
              ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
              ProtoWriter.WriteInt32((int) attr, writer);
            }
          }
        }
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Reads fields 1 to 3 as int32 values and field 4 in either packed or unpacked form; any other
    /// field goes to extension data.
    /// </summary>
    private static table.HeroBattleAttrRecord Read(table.HeroBattleAttrRecord value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if(value == null) {
            value = new table.HeroBattleAttrRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.record_key = reader.ReadInt32();
          }
          value.record_keySpecified = true;
          break;
        case 2:
          if(value == null) {
            value = new table.HeroBattleAttrRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.id = reader.ReadInt32();
          }
          value.idSpecified = true;
          break;
        case 3:
          if(value == null) {
            value = new table.HeroBattleAttrRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.star = reader.ReadInt32();
          }
          value.starSpecified = true;
          break;
        case 4:
          if(value == null) {
            value = new table.HeroBattleAttrRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            List<int> battleAttr = value.battle_attr;
            if(battleAttr == null) battleAttr = new List<int>();
            // A header with the length-delimited wire type marks a packed block; any other wire
            // type is treated as a single unpacked varint entry.
            if(reader.WireType != WireType.String) {
              int seekFieldNumber = reader.FieldNumber;
              do {
                battleAttr.Add(reader.ReadInt32());
              } while(reader.TryReadFieldHeader(seekFieldNumber));
            }
            else {
              // Inside the packed block, values are read until the block's length is used up, so
              // an empty block adds nothing.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while(ProtoReader.HasSubValue(WireType.Variant, reader)) battleAttr.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(token, reader);
            }
          }
          break;
        default:
          if(value == null) {
            value = new table.HeroBattleAttrRecord();
            ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData(value);
          break;
      }
      if(value == null) {
        value = new table.HeroBattleAttrRecord();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Like the other *Struct types, only passes extension data through.
    /// </summary>
    private static void Write(table.HeroBattleAttrStruct value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBattleAttrStruct)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBattleAttrStruct), ((object) value).GetType());
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Has no field numbers of its own; every field it sees is captured as extension data.
    /// </summary>
    private static table.HeroBattleAttrStruct Read(table.HeroBattleAttrStruct value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
        if(value == null) {
          value = new table.HeroBattleAttrStruct();
          ProtoReader.NoteObject(value, reader);
        }
        reader.AppendExtensionData(value);
      }
      if(value == null) {
        value = new table.HeroBattleAttrStruct();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Same container layout as the two above, with HeroBubblesRecord entries in field 4.
    /// </summary>
    private static void Write(table.HeroBubbles value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBubbles)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBubbles), ((object) value).GetType());
      if(value.versionSpecified) {
        string version = value.version;
        if(version != null) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(version, writer);
        }
      }
      if(value.serialize_typeSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.serialize_type, writer);
      }
      if(value.max_indexSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.max_index, writer);
      }
      {
        // Each record gets a header (tag 34) and its own length prefix, written by the
        // StartSubItem and EndSubItem pair.
        List<table.HeroBubblesRecord> records = value.records;
        if(records != null) {
          {
            foreach(table.HeroBubblesRecord record in records) {
              ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
              SubItemToken token = ProtoWriter.StartSubItem(record, writer);
              Write(record, writer);
              ProtoWriter.EndSubItem(token, writer);
            }
          }
        }
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Follows the same lazy-creation and presence-flag pattern as the other container reads.
    /// </summary>
    private static table.HeroBubbles Read(table.HeroBubbles value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if(value == null) {
            value = new table.HeroBubbles();
            ProtoReader.NoteObject(value, reader);
          }
          {
            string version = reader.ReadString();
            if(version != null) value.version = version;
          }
          value.versionSpecified = true;
          break;
        case 2:
          if(value == null) {
            value = new table.HeroBubbles();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.serialize_type = reader.ReadUInt32();
          }
          value.serialize_typeSpecified = true;
          break;
        case 3:
          if(value == null) {
            value = new table.HeroBubbles();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.max_index = reader.ReadUInt32();
          }
          value.max_indexSpecified = true;
          break;
        case 4:
          if(value == null) {
            value = new table.HeroBubbles();
            ProtoReader.NoteObject(value, reader);
          }
          {
            List<table.HeroBubblesRecord> records = value.records;
            if(records == null) records = new List<table.HeroBubblesRecord>();
            // Field number 4 is saved here, so only entries carrying that number continue the
            // loop.
            int seekFieldNumber = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              table.HeroBubblesRecord record = Read((table.HeroBubblesRecord) null, reader);
              ProtoReader.EndSubItem(token, reader);
              records.Add(record);
            } while(reader.TryReadFieldHeader(seekFieldNumber));
          }
          break;
        default:
          if(value == null) {
            value = new table.HeroBubbles();
            ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData(value);
          break;
      }
      if(value == null) {
        value = new table.HeroBubbles();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// HeroBubblesRecord has only scalar fields, record_key, index, bubble_type and event_bubble,
    /// each written as a signed varint only when its flag is set.
    /// </summary>
    private static void Write(table.HeroBubblesRecord value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBubblesRecord)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBubblesRecord), ((object) value).GetType());
      if(value.record_keySpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.record_key, writer);
      }
      if(value.indexSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
      }
      if(value.bubble_typeSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.bubble_type, writer);
      }
      // Field 4 here is a single int, not a list, so it is written at most once per record.
      if(value.event_bubbleSpecified) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.event_bubble, writer);
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Reads the four scalar fields; if a field number repeats, the last value read wins, because
    /// each case simply assigns.
    /// </summary>
    private static table.HeroBubblesRecord Read(table.HeroBubblesRecord value, ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if(value == null) {
            value = new table.HeroBubblesRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.record_key = reader.ReadInt32();
          }
          value.record_keySpecified = true;
          break;
        case 2:
          if(value == null) {
            value = new table.HeroBubblesRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.index = reader.ReadInt32();
          }
          value.indexSpecified = true;
          break;
        case 3:
          if(value == null) {
            value = new table.HeroBubblesRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.bubble_type = reader.ReadInt32();
          }
          value.bubble_typeSpecified = true;
          break;
        // A repeated field 4 replaces event_bubble each time, unlike the list fields of the other
        // record types.
        case 4:
          if(value == null) {
            value = new table.HeroBubblesRecord();
            ProtoReader.NoteObject(value, reader);
          }
          {
            value.event_bubble = reader.ReadInt32();
          }
          value.event_bubbleSpecified = true;
          break;
        // Any field number other than 1 to 4 is kept in extension data for later writing.
        default:
          if(value == null) {
            value = new table.HeroBubblesRecord();
            ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData(value);
          break;
      }
      // A zero-length record still produces an instance whose four presence flags are all false.
      if(value == null) {
        value = new table.HeroBubblesRecord();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
    
    /// <summary>
    /// Writes only kept extension data, after the same exact-type check as every other Write in
    /// this class.
    /// </summary>
    private static void Write(table.HeroBubblesStruct value, ProtoWriter writer) {
      if((object) ((object) value).GetType() != (object) typeof (table.HeroBubblesStruct)) TypeModel.ThrowUnexpectedSubtype(typeof (table.HeroBubblesStruct), ((object) value).GetType());
      ProtoWriter.AppendExtensionData(value, writer);
    }

  }
}
