/*
 * Protobuf read and write routines for a family of table types, one static overload per type,
 * chosen by argument type inside this partial TypeModel class. The container types EquipSuit and
 * EquipUpgrade write a version string, two uint header values and a repeated record message. Each
 * record goes through its own Write overload, nested in a length-delimited sub-item, so writing a
 * container calls down into the record writers and, for suits, the attribute writer. Every Read
 * loops over field headers, creates the object on the first field, registers it with NoteObject,
 * and keeps unrecognized field numbers as extension data. Every Write emits only fields whose
 * Specified flag is set and ends by replaying that extension data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel { private static table.EquipSolidRuleRecord Read(table.EquipSolidRuleRecord obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) switch(fieldNumber) { case 1: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.record_key=val;obj.record_keySpecified=true; break; } case 2: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.curve_id=val;obj.curve_idSpecified=true; break; } case 3: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.health=val;obj.healthSpecified=true; break; } case 4: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.energy=val;obj.energySpecified=true; break; } case 5: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.attack=val;obj.attackSpecified=true; break; } case 6: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.defence=val;obj.defenceSpecified=true; break; } case 7: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.crack=val;obj.crackSpecified=true; break; } case 8: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.tough=val;obj.toughSpecified=true; break; } default: {if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj); break; } } if(obj==null)obj=new table.EquipSolidRuleRecord();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// The exact-type check rejects subclasses, because this writer handles only the base
		/// layout. The type has no mapped fields, so the only output is extension data captured
		/// when the object was read, which lets unknown fields survive a read/write round trip.
		/// </summary>
		private static void Write(table.EquipSolidRuleStruct obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipSolidRuleStruct))ThrowUnexpectedSubtype(typeof(table.EquipSolidRuleStruct),obj.GetType());ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// With no mapped field numbers, every field encountered goes straight into extension data.
		/// The object is created on the first field, or after the loop if the message was empty, so
		/// the result is never null, even for zero bytes of input.
		/// </summary>
		private static table.EquipSolidRuleStruct Read(table.EquipSolidRuleStruct obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) {if(obj==null)obj=new table.EquipSolidRuleStruct();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj);} if(obj==null)obj=new table.EquipSolidRuleStruct();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// Same shape as the EquipSolidRuleStruct writer: a type check, then extension data only.
		/// </summary>
		private static void Write(table.EquipSolidStruct obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipSolidStruct))ThrowUnexpectedSubtype(typeof(table.EquipSolidStruct),obj.GetType());ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Mirrors the EquipSolidRuleStruct reader; an empty message still yields a new, empty
		/// instance.
		/// </summary>
		private static table.EquipSolidStruct Read(table.EquipSolidStruct obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) {if(obj==null)obj=new table.EquipSolidStruct();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj);} if(obj==null)obj=new table.EquipSolidStruct();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// Fields go out in order 1 to 4, followed by extension data. A false Specified flag omits
		/// the field entirely, so a reader leaves that member at its existing value and its flag
		/// false.
		/// </summary>
		private static void Write(table.EquipSuit obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipSuit))ThrowUnexpectedSubtype(typeof(table.EquipSuit),obj.GetType());if(obj.versionSpecified){string x=obj.version;if(x!=null)
				{
					// Field 1 is length-delimited. A version marked Specified but null is still
					// skipped, because there is no string to encode.
					ProtoWriter.WriteFieldHeader(1,WireType.String,writer);ProtoWriter.WriteString(x,writer);
				}
			}
			// serialize_type and max_index are unsigned varints, so 300 takes two bytes, while 0
			// still costs one byte plus the header when Specified.
			if(obj.serialize_typeSpecified){uint val=obj.serialize_type;ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteUInt32(val,writer);
			}
			if(obj.max_indexSpecified){uint val=obj.max_index;ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);ProtoWriter.WriteUInt32(val,writer);
			}
			// Both a null records list and an empty one put no field 4 on the wire.
			List<table.EquipSuitRecord> list=obj.records;if(list!=null)
			{
				List<table.EquipSuitRecord>.Enumerator en=list.GetEnumerator();try{while(en.MoveNext()){table.EquipSuitRecord x=en.Current;
						// Each record is a separate field 4 entry. StartSubItem reserves the
						// length prefix and EndSubItem fills it in once the nested Write has
						// produced the record's bytes, so the token must be ended on the same
						// writer after the nested call.
						ProtoWriter.WriteFieldHeader(4,WireType.String,writer);SubItemToken st=ProtoWriter.StartSubItem(x,writer);Write(x,writer);ProtoWriter.EndSubItem(st,writer);
					}
				}
				finally
				{
					// Disposing the struct enumerator in finally matches what foreach would do if
					// a nested Write throws.
					en.Dispose();
				}}
			// Extension data is appended last, so unknown fields read earlier reappear after the
			// known ones, whatever their field numbers.
			ProtoWriter.AppendExtensionData(obj,writer); } 
		/// <summary>
		/// Field numbers match the writer above: 1 version, 2 serialize_type, 3 max_index, 4
		/// repeated records. For field 4, the do/while first reads the record whose header was
		/// already consumed, then TryReadFieldHeader keeps pulling consecutive entries with the
		/// same number. Three back-to-back field 4 entries are read in one pass, while a later,
		/// non-adjacent field 4 enters this case again.
		/// </summary>
		private static table.EquipSuit Read(table.EquipSuit obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) switch(fieldNumber) { case 1: {if(obj==null)obj=new table.EquipSuit();ProtoReader.NoteObject(obj,reader);string val;val=reader.ReadString();if(val!=null)obj.version=val;obj.versionSpecified=true; break; } case 2: {if(obj==null)obj=new table.EquipSuit();ProtoReader.NoteObject(obj,reader);uint val;val=reader.ReadUInt32();obj.serialize_type=val;obj.serialize_typeSpecified=true; break; } case 3: {if(obj==null)obj=new table.EquipSuit();ProtoReader.NoteObject(obj,reader);uint val;val=reader.ReadUInt32();obj.max_index=val;obj.max_indexSpecified=true; break; } case 4: {if(obj==null)obj=new table.EquipSuit();ProtoReader.NoteObject(obj,reader);List<table.EquipSuitRecord> list=obj.records;bool isNew=list==null;if(isNew)list=new List<table.EquipSuitRecord>();int num=reader.FieldNumber;do{SubItemToken st=ProtoReader.StartSubItem(reader);table.EquipSuitRecord _ = Read((table.EquipSuitRecord)(null),reader);ProtoReader.EndSubItem(st,reader);list.Add(_);}while(reader.TryReadFieldHeader(num));break; } default: {if(obj==null)obj=new table.EquipSuit();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj); break; } } if(obj==null)obj=new table.EquipSuit();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// Layout: 1 record_key, 2 id, 3 condition, 4 desc, 5 repeated suit_ids, 6 repeated
		/// fix_attr messages, 7 passive_skill_id. The int fields are written as Int32 varints, so a
		/// negative value such as -1 takes ten bytes on the wire.
		/// </summary>
		private static void Write(table.EquipSuitRecord obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipSuitRecord))ThrowUnexpectedSubtype(typeof(table.EquipSuitRecord),obj.GetType());if(obj.record_keySpecified){int val=obj.record_key;ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.idSpecified){int val=obj.id;ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.conditionSpecified){int val=obj.condition;ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			// desc follows the same null rule as version: Specified with a null string writes
			// nothing.
			if(obj.descSpecified){string x=obj.desc;if(x!=null)
				{
					ProtoWriter.WriteFieldHeader(4,WireType.String,writer);ProtoWriter.WriteString(x,writer);
				}
			}
			// suit_ids are written unpacked, one field 5 header per element, so [4, 9] becomes two
			// separate header/varint pairs.
			List<int> list=obj.suit_ids;if(list!=null)
			{
				List<int>.Enumerator en=list.GetEnumerator();try{while(en.MoveNext()){int x=(int)(en.Current);
						ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);ProtoWriter.WriteInt32(x,writer);
					}
				}
				finally
				{
					en.Dispose();
				}}
			// Each Fix_attr goes through its own Write overload inside a length-delimited field 6
			// sub-item.
			List<table.EquipSuitStruct.Fix_attr> list1=obj.fix_attr;if(list1!=null)
			{
				List<table.EquipSuitStruct.Fix_attr>.Enumerator en=list1.GetEnumerator();try{while(en.MoveNext()){table.EquipSuitStruct.Fix_attr x=en.Current;
						ProtoWriter.WriteFieldHeader(6,WireType.String,writer);SubItemToken st=ProtoWriter.StartSubItem(x,writer);Write(x,writer);ProtoWriter.EndSubItem(st,writer);
					}
				}
				finally
				{
					en.Dispose();
				}}
			// passive_skill_id is written after the two lists, which keeps field-number order.
			if(obj.passive_skill_idSpecified){int val=obj.passive_skill_id;ProtoWriter.WriteFieldHeader(7,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			ProtoWriter.AppendExtensionData(obj,writer); } 
		/// <summary>
		/// Each scalar case assigns the value and sets its Specified flag, so a later Write emits
		/// it again. A repeated occurrence of the same scalar field number overwrites the earlier
		/// value.
		/// </summary>
		private static table.EquipSuitRecord Read(table.EquipSuitRecord obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) switch(fieldNumber) { case 1: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.record_key=val;obj.record_keySpecified=true; break; } case 2: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.id=val;obj.idSpecified=true; break; } case 3: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.condition=val;obj.conditionSpecified=true; break; } case 4: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);string val;val=reader.ReadString();if(val!=null)obj.desc=val;obj.descSpecified=true; break; } case 5: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);List<int> list=obj.suit_ids;bool isNew=list==null;if(isNew)list=new List<int>();if(reader.WireType==WireType.String)
					{
						// A length-delimited field 5 means a packed block, and varints are read
						// until the sub-item's length is used up. Packed [4, 9] arrives as one
						// header, a length of 2 and two value bytes.
						SubItemToken st=ProtoReader.StartSubItem(reader);while(ProtoReader.HasSubValue(WireType.Variant,reader)){int _=reader.ReadInt32();list.Add(_);}ProtoReader.EndSubItem(st,reader);
					}
					else
					{
						// Otherwise field 5 is unpacked, one varint per header, and consecutive
						// repeats are consumed here. The reader therefore accepts either encoding,
						// while the writer above produces only the unpacked one.
						int num=reader.FieldNumber;do{int _=reader.ReadInt32();list.Add(_);}while(reader.TryReadFieldHeader(num));
					}
					// fix_attr entries are nested messages, read with the Fix_attr overload
					// between StartSubItem and EndSubItem, so the inner loop stops at the
					// sub-item's end instead of running into the parent's fields.
					break; } case 6: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);List<table.EquipSuitStruct.Fix_attr> list=obj.fix_attr;bool isNew=list==null;if(isNew)list=new List<table.EquipSuitStruct.Fix_attr>();int num=reader.FieldNumber;do{SubItemToken st=ProtoReader.StartSubItem(reader);table.EquipSuitStruct.Fix_attr _ = Read((table.EquipSuitStruct.Fix_attr)(null),reader);ProtoReader.EndSubItem(st,reader);list.Add(_);}while(reader.TryReadFieldHeader(num));break; } case 7: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.passive_skill_id=val;obj.passive_skill_idSpecified=true; break; } default: {if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj); break; } } if(obj==null)obj=new table.EquipSuitRecord();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// No mapped fields: after the type check, only extension data is written.
		/// </summary>
		private static void Write(table.EquipSuitStruct obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipSuitStruct))ThrowUnexpectedSubtype(typeof(table.EquipSuitStruct),obj.GetType());ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Every field goes to extension data, and an empty message still yields an instance.
		/// </summary>
		private static table.EquipSuitStruct Read(table.EquipSuitStruct obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) {if(obj==null)obj=new table.EquipSuitStruct();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj);} if(obj==null)obj=new table.EquipSuitStruct();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// Layout: 1 type as a varint, then 2 value and 3 scale as 4-byte Fixed32 floats.
		/// </summary>
		private static void Write(table.EquipSuitStruct.Fix_attr obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipSuitStruct.Fix_attr))ThrowUnexpectedSubtype(typeof(table.EquipSuitStruct.Fix_attr),obj.GetType());if(obj.typeSpecified){int val=obj.type;ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			// value is cast to float and written in little-endian IEEE 754 form, so it always
			// costs the header plus exactly four bytes.
			if(obj.valueSpecified){float val=(float)(obj.value);ProtoWriter.WriteFieldHeader(2,WireType.Fixed32,writer);ProtoWriter.WriteSingle(val,writer);
			}
			if(obj.scaleSpecified){float val=(float)(obj.scale);ProtoWriter.WriteFieldHeader(3,WireType.Fixed32,writer);ProtoWriter.WriteSingle(val,writer);
			}
			ProtoWriter.AppendExtensionData(obj,writer); } 
		/// <summary>
		/// ReadSingle decodes fields 2 and 3 from Fixed32, and the cases follow the writer's field
		/// numbers.
		/// </summary>
		private static table.EquipSuitStruct.Fix_attr Read(table.EquipSuitStruct.Fix_attr obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) switch(fieldNumber) { case 1: {if(obj==null)obj=new table.EquipSuitStruct.Fix_attr();ProtoReader.NoteObject(obj,reader);int val;val=reader.ReadInt32();obj.type=val;obj.typeSpecified=true; break; } case 2: {if(obj==null)obj=new table.EquipSuitStruct.Fix_attr();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.value=val;obj.valueSpecified=true; break; } case 3: {if(obj==null)obj=new table.EquipSuitStruct.Fix_attr();ProtoReader.NoteObject(obj,reader);float val;val=reader.ReadSingle();obj.scale=val;obj.scaleSpecified=true; break; } default: {if(obj==null)obj=new table.EquipSuitStruct.Fix_attr();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj); break; } } if(obj==null)obj=new table.EquipSuitStruct.Fix_attr();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// Same container layout as EquipSuit: 1 version, 2 serialize_type, 3 max_index, 4 repeated
		/// records, here EquipUpgradeRecord messages.
		/// </summary>
		private static void Write(table.EquipUpgrade obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipUpgrade))ThrowUnexpectedSubtype(typeof(table.EquipUpgrade),obj.GetType());if(obj.versionSpecified){string x=obj.version;if(x!=null)
				{
					ProtoWriter.WriteFieldHeader(1,WireType.String,writer);ProtoWriter.WriteString(x,writer);
				}
			}
			if(obj.serialize_typeSpecified){uint val=obj.serialize_type;ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteUInt32(val,writer);
			}
			if(obj.max_indexSpecified){uint val=obj.max_index;ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);ProtoWriter.WriteUInt32(val,writer);
			}
			List<table.EquipUpgradeRecord> list=obj.records;if(list!=null)
			{
				List<table.EquipUpgradeRecord>.Enumerator en=list.GetEnumerator();try{while(en.MoveNext()){table.EquipUpgradeRecord x=en.Current;
						// Each record is nested in its own length-delimited field 4 entry through
						// the EquipUpgradeRecord writer at the end of this class.
						ProtoWriter.WriteFieldHeader(4,WireType.String,writer);SubItemToken st=ProtoWriter.StartSubItem(x,writer);Write(x,writer);ProtoWriter.EndSubItem(st,writer);
					}
				}
				finally
				{
					en.Dispose();
				}}
			ProtoWriter.AppendExtensionData(obj,writer); } 
		/// <summary>
		/// Field 4 entries are parsed with the EquipUpgradeRecord overload, one sub-item at a time,
		/// and consecutive repeats are consumed by TryReadFieldHeader before control returns to the
		/// header loop.
		/// </summary>
		private static table.EquipUpgrade Read(table.EquipUpgrade obj, ProtoReader reader) { int fieldNumber; while((fieldNumber=reader.ReadFieldHeader())>0) switch(fieldNumber) { case 1: {if(obj==null)obj=new table.EquipUpgrade();ProtoReader.NoteObject(obj,reader);string val;val=reader.ReadString();if(val!=null)obj.version=val;obj.versionSpecified=true; break; } case 2: {if(obj==null)obj=new table.EquipUpgrade();ProtoReader.NoteObject(obj,reader);uint val;val=reader.ReadUInt32();obj.serialize_type=val;obj.serialize_typeSpecified=true; break; } case 3: {if(obj==null)obj=new table.EquipUpgrade();ProtoReader.NoteObject(obj,reader);uint val;val=reader.ReadUInt32();obj.max_index=val;obj.max_indexSpecified=true; break; } case 4: {if(obj==null)obj=new table.EquipUpgrade();ProtoReader.NoteObject(obj,reader);List<table.EquipUpgradeRecord> list=obj.records;bool isNew=list==null;if(isNew)list=new List<table.EquipUpgradeRecord>();int num=reader.FieldNumber;do{SubItemToken st=ProtoReader.StartSubItem(reader);table.EquipUpgradeRecord _ = Read((table.EquipUpgradeRecord)(null),reader);ProtoReader.EndSubItem(st,reader);list.Add(_);}while(reader.TryReadFieldHeader(num));break; } default: {if(obj==null)obj=new table.EquipUpgrade();ProtoReader.NoteObject(obj,reader);reader.AppendExtensionData(obj); break; } } if(obj==null)obj=new table.EquipUpgrade();ProtoReader.NoteObject(obj,reader); return obj; } 
		/// <summary>
		/// Thirteen optional fields, 1 record_key through 13 skill_id, each written as an Int32
		/// varint only when its Specified flag is set.
		/// </summary>
		private static void Write(table.EquipUpgradeRecord obj, ProtoWriter writer) { if(obj.GetType()!=typeof(table.EquipUpgradeRecord))ThrowUnexpectedSubtype(typeof(table.EquipUpgradeRecord),obj.GetType());if(obj.record_keySpecified){int val=obj.record_key;ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.curve_idSpecified){int val=obj.curve_id;ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.upgrade_levelSpecified){int val=obj.upgrade_level;ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.solid_level_limitSpecified){int val=obj.solid_level_limit;ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.sold_priceSpecified){int val=obj.sold_price;ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			// The six stats from health to tough pass through an int cast before being written as
			// varints, so the wire holds Int32 values. A stat holding a fractional number is
			// truncated toward zero by the cast, so 12.7 is written as 12.
			if(obj.healthSpecified){int val=(int)(obj.health);ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.energySpecified){int val=(int)(obj.energy);ProtoWriter.WriteFieldHeader(7,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.attackSpecified){int val=(int)(obj.attack);ProtoWriter.WriteFieldHeader(8,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.defenceSpecified){int val=(int)(obj.defence);ProtoWriter.WriteFieldHeader(9,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.crackSpecified){int val=(int)(obj.crack);ProtoWriter.WriteFieldHeader(10,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.toughSpecified){int val=(int)(obj.tough);ProtoWriter.WriteFieldHeader(11,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			// skill_type and skill_id follow the stats as fields 12 and 13.
			if(obj.skill_typeSpecified){int val=obj.skill_type;ProtoWriter.WriteFieldHeader(12,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			if(obj.skill_idSpecified){int val=obj.skill_id;ProtoWriter.WriteFieldHeader(13,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);
			}
			// Unknown fields captured on read are appended after field 13.
			ProtoWriter.AppendExtensionData(obj,writer); } }
}
