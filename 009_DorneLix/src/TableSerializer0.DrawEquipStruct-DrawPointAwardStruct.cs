/*
 * Encodes and decodes a family of table types to and from the protobuf wire format by hand, with
 * one static Write/Read overload pair per type. DrawHero, DrawPkg and DrawPointAward each carry a
 * version string, two unsigned counters and a repeated field 4 of records. Their Write and Read
 * hand each record to the record type's own overload inside a length-prefixed sub-item. The Struct
 * types declare no fields, so anything they hold travels as extension data. Each Read shown
 * creates its target only when needed, and unknown fields are kept as extension data that Write
 * emits after the known fields.
 */
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes a DrawEquipStruct. The type has no fields of its own, so its whole encoded
        /// body is whatever extension data it captured when it was read.
        /// </summary>
        private static void Write(table.DrawEquipStruct obj, ProtoBuf.ProtoWriter writer)
		{
			// ThrowUnexpectedSubtype is raised for any subclass instance, since only the fields
			// listed in this overload would be encoded for it.
			if(((object)obj).GetType()!=typeof(table.DrawEquipStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawEquipStruct),((object)obj).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Reads to the end of the current message, where ReadFieldHeader returns zero. Every
		/// field, whatever its number, goes into extension data because this type declares none.
		/// </summary>
		private static table.DrawEquipStruct Read(table.DrawEquipStruct obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			// The instance is created only when a field arrives, so a caller-supplied obj is
			// filled in place rather than replaced.
			if(obj==null){
			table.DrawEquipStruct mi=new table.DrawEquipStruct();
			// NoteObject registers the new instance with the reader before any of its content is
			// consumed. Every Read here uses the same create-then-note order.
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);}
			// An empty message never enters the loop. This fallback still returns a new default
			// instance, so callers never receive null.
			if(obj==null){
			table.DrawEquipStruct mi=new table.DrawEquipStruct();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Known fields go out in ascending number order, 1 to 4, then extension data. Each
		/// optional scalar is written only when its Specified flag is set, so a value assigned
		/// without setting the flag is left out of the output.
		/// </summary>
		private static void Write(table.DrawHero obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawHero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawHero),((object)obj).GetType());
			if(obj.versionSpecified){
			string s=obj.version;
			if(s!=null){
			// Field 1 with wire type String encodes as tag byte (1<<3)|2 = 0x0A, followed by the
			// length and the string bytes. A null version is skipped even when versionSpecified is
			// true.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
			ProtoBuf.ProtoWriter.WriteString(s,writer);}}
			if(obj.serialize_typeSpecified){
			// Field 2 as Variant gives tag byte (2<<3)|0 = 0x10. As an unsigned varint, a
			// serialize_type of 300 becomes 0xAC 0x02, and the largest uint value takes five
			// bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type,writer);}
			if(obj.max_indexSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index,writer);}
			// A null list writes nothing, and so does an empty one, so both decode the same way.
			// Records are not packed: each item becomes its own field-4 entry, in list order.
			if(obj.records!=null){
			System.Collections.Generic.List<table.DrawHeroRecord> list=obj.records;
			foreach(table.DrawHeroRecord item in list){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
			// Each entry starts with tag byte (4<<3)|2 = 0x22. StartSubItem and EndSubItem wrap
			// the record in a length prefix, so Write(item) must run between them, and the token
			// must be closed before the next header is written.
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
			Write(item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token,writer);}}
			// Extension data captured by an earlier Read is written after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Fields may arrive in any order. If a scalar number appears twice, the later value
		/// overwrites the earlier one, as protobuf does for singular fields.
		/// </summary>
		private static table.DrawHero Read(table.DrawHero obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			switch(num)
			{
			case 1:{
			if(obj==null){
			table.DrawHero mi=new table.DrawHero();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			string id=reader.ReadString();if(id!=null){
			obj.version=id;}
			// The flag is set after the read, so a later Write emits field 1 for this instance
			// again.
			obj.versionSpecified=true;
			break;}
			case 2:{
			if(obj==null){
			table.DrawHero mi=new table.DrawHero();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.serialize_type=reader.ReadUInt32();
			obj.serialize_typeSpecified=true;
			break;}
			case 3:{
			if(obj==null){
			table.DrawHero mi=new table.DrawHero();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.max_index=reader.ReadUInt32();
			obj.max_indexSpecified=true;
			break;}
			case 4:{
			if(obj==null){
			table.DrawHero mi=new table.DrawHero();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			// Consecutive field-4 entries are handled in one pass. After each length-prefixed
			// record, TryReadFieldHeader consumes the next header only if it is field 4 again. Any
			// other header is left for the outer loop to dispatch.
			System.Collections.Generic.List<table.DrawHeroRecord> list=obj.records;
			if(list==null)list=new System.Collections.Generic.List<table.DrawHeroRecord>();
			int fieldNumber=reader.FieldNumber;
			do{
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
			// Each record is read with a null target, so the record overload builds a fresh
			// DrawHeroRecord for every entry.
			table.DrawHeroRecord item=Read((table.DrawHeroRecord)null,reader);
			// EndSubItem must follow the record's Read, which stops at the end of the sub-item's
			// length. Only then can the next header belonging to this message be read.
			ProtoBuf.ProtoReader.EndSubItem(token,reader);
			list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
			break;}
			default:{
			if(obj==null){
			table.DrawHero mi=new table.DrawHero();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			// Field numbers without a case are kept as extension data on obj. The Write overload
			// appends that data back, so fields this code does not list survive a read-write round
			// trip.
			reader.AppendExtensionData(obj);
			break;}
			}
			}
			if(obj==null){
			table.DrawHero mi=new table.DrawHero();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Writes four signed int32 fields, each gated by its Specified flag. For example,
		/// record_key 150 with its flag set writes 0x08 0x96 0x01. A negative int32 is
		/// sign-extended and takes ten varint bytes.
		/// </summary>
		private static void Write(table.DrawHeroRecord obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawHeroRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawHeroRecord),((object)obj).GetType());
			if(obj.record_keySpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.record_key,writer);}
			if(obj.pkg_idSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.pkg_id,writer);}
			if(obj.index_in_pkgSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.index_in_pkg,writer);}
			if(obj.hero_idSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.hero_id,writer);}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Uses the same lazy-creation pattern as the table readers. Each of the four fields is a
		/// signed varint read with ReadInt32 and flagged as specified, so a rewrite includes it.
		/// </summary>
		private static table.DrawHeroRecord Read(table.DrawHeroRecord obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			switch(num)
			{
			case 1:{
			if(obj==null){
			table.DrawHeroRecord mi=new table.DrawHeroRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			// Reading field 1 again replaces record_key, so the last occurrence in the message
			// wins.
			obj.record_key=reader.ReadInt32();
			obj.record_keySpecified=true;
			break;}
			case 2:{
			if(obj==null){
			table.DrawHeroRecord mi=new table.DrawHeroRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.pkg_id=reader.ReadInt32();
			obj.pkg_idSpecified=true;
			break;}
			case 3:{
			if(obj==null){
			table.DrawHeroRecord mi=new table.DrawHeroRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.index_in_pkg=reader.ReadInt32();
			obj.index_in_pkgSpecified=true;
			break;}
			case 4:{
			if(obj==null){
			table.DrawHeroRecord mi=new table.DrawHeroRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.hero_id=reader.ReadInt32();
			obj.hero_idSpecified=true;
			break;}
			default:{
			if(obj==null){
			table.DrawHeroRecord mi=new table.DrawHeroRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);
			break;}
			}
			}
			if(obj==null){
			table.DrawHeroRecord mi=new table.DrawHeroRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Serializes a DrawHeroStruct. Like the other Struct types, it emits only its captured
		/// extension data.
		/// </summary>
		private static void Write(table.DrawHeroStruct obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawHeroStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawHeroStruct),((object)obj).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// No field number has a case, so every field read goes to extension data. An empty message
		/// still yields a new instance.
		/// </summary>
		private static table.DrawHeroStruct Read(table.DrawHeroStruct obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			if(obj==null){
			table.DrawHeroStruct mi=new table.DrawHeroStruct();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);}
			if(obj==null){
			table.DrawHeroStruct mi=new table.DrawHeroStruct();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Uses the same layout as the DrawHero writer: fields 1 to 3 hold version and the two
		/// counters, and field 4 repeats once per DrawPkgRecord.
		/// </summary>
		private static void Write(table.DrawPkg obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawPkg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawPkg),((object)obj).GetType());
			if(obj.versionSpecified){
			string s=obj.version;
			if(s!=null){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
			ProtoBuf.ProtoWriter.WriteString(s,writer);}}
			if(obj.serialize_typeSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type,writer);}
			if(obj.max_indexSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			// max_index is written as an unsigned varint, so values above int.MaxValue still
			// encode in at most five bytes.
			ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index,writer);}
			if(obj.records!=null){
			System.Collections.Generic.List<table.DrawPkgRecord> list=obj.records;
			foreach(table.DrawPkgRecord item in list){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
			Write(item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token,writer);}}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Decodes a DrawPkg field by field. Field 4 dispatches to the DrawPkgRecord reader, and
		/// unknown numbers go to extension data.
		/// </summary>
		private static table.DrawPkg Read(table.DrawPkg obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			switch(num)
			{
			case 1:{
			if(obj==null){
			table.DrawPkg mi=new table.DrawPkg();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			string id=reader.ReadString();if(id!=null){
			obj.version=id;}
			obj.versionSpecified=true;
			break;}
			case 2:{
			if(obj==null){
			table.DrawPkg mi=new table.DrawPkg();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.serialize_type=reader.ReadUInt32();
			obj.serialize_typeSpecified=true;
			break;}
			case 3:{
			if(obj==null){
			table.DrawPkg mi=new table.DrawPkg();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.max_index=reader.ReadUInt32();
			obj.max_indexSpecified=true;
			break;}
			case 4:{
			if(obj==null){
			table.DrawPkg mi=new table.DrawPkg();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			System.Collections.Generic.List<table.DrawPkgRecord> list=obj.records;
			if(list==null)list=new System.Collections.Generic.List<table.DrawPkgRecord>();
			// fieldNumber holds 4 here. TryReadFieldHeader compares each following header against
			// it to decide whether the do-while loop continues.
			int fieldNumber=reader.FieldNumber;
			do{
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
			table.DrawPkgRecord item=Read((table.DrawPkgRecord)null,reader);
			ProtoBuf.ProtoReader.EndSubItem(token,reader);
			list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
			break;}
			default:{
			if(obj==null){
			table.DrawPkg mi=new table.DrawPkg();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);
			break;}
			}
			}
			if(obj==null){
			table.DrawPkg mi=new table.DrawPkg();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Seven signed int32 fields, numbered 1 to 7, each written only when flagged. For example,
		/// isdisplay (field 7) uses tag byte (7&lt;&lt;3)|0 = 0x38, so a value of 1 encodes as 0x38
		/// 0x01.
		/// </summary>
		private static void Write(table.DrawPkgRecord obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawPkgRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawPkgRecord),((object)obj).GetType());
			if(obj.record_keySpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.record_key,writer);}
			if(obj.pkg_idSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.pkg_id,writer);}
			if(obj.index_in_pkgSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.index_in_pkg,writer);}
			if(obj.award_typeSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.award_type,writer);}
			if(obj.award_idSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.award_id,writer);}
			if(obj.award_cntSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.award_cnt,writer);}
			if(obj.isdisplaySpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.isdisplay,writer);}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Each of the seven cases reads a signed varint and sets the matching Specified flag. The
		/// default case keeps unknown fields so Write can re-emit them.
		/// </summary>
		private static table.DrawPkgRecord Read(table.DrawPkgRecord obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			switch(num)
			{
			case 1:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.record_key=reader.ReadInt32();
			obj.record_keySpecified=true;
			break;}
			case 2:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.pkg_id=reader.ReadInt32();
			obj.pkg_idSpecified=true;
			break;}
			case 3:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.index_in_pkg=reader.ReadInt32();
			obj.index_in_pkgSpecified=true;
			break;}
			case 4:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.award_type=reader.ReadInt32();
			obj.award_typeSpecified=true;
			break;}
			case 5:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.award_id=reader.ReadInt32();
			obj.award_idSpecified=true;
			break;}
			case 6:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.award_cnt=reader.ReadInt32();
			obj.award_cntSpecified=true;
			break;}
			case 7:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.isdisplay=reader.ReadInt32();
			obj.isdisplaySpecified=true;
			break;}
			default:{
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			// Numbers above 7 or other unlisted numbers land here and are stored unparsed on the
			// instance.
			reader.AppendExtensionData(obj);
			break;}
			}
			}
			if(obj==null){
			table.DrawPkgRecord mi=new table.DrawPkgRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Serializes a DrawPkgStruct, whose entire encoded body is its extension data.
		/// </summary>
		private static void Write(table.DrawPkgStruct obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawPkgStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawPkgStruct),((object)obj).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Treats every field as unknown, since DrawPkgStruct declares none. The object is created
		/// on the first field or at the end.
		/// </summary>
		private static table.DrawPkgStruct Read(table.DrawPkgStruct obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			if(obj==null){
			table.DrawPkgStruct mi=new table.DrawPkgStruct();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);}
			if(obj==null){
			table.DrawPkgStruct mi=new table.DrawPkgStruct();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Uses the same shape as DrawHero and DrawPkg. The records in field 4 are
		/// DrawPointAwardRecord entries, each written as its own length-prefixed sub-item.
		/// </summary>
		private static void Write(table.DrawPointAward obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawPointAward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawPointAward),((object)obj).GetType());
			if(obj.versionSpecified){
			string s=obj.version;
			if(s!=null){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
			ProtoBuf.ProtoWriter.WriteString(s,writer);}}
			if(obj.serialize_typeSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type,writer);}
			if(obj.max_indexSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index,writer);}
			if(obj.records!=null){
			System.Collections.Generic.List<table.DrawPointAwardRecord> list=obj.records;
			foreach(table.DrawPointAwardRecord item in list){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
			Write(item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token,writer);}}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Decodes a DrawPointAward. The repeated field 4 is read through the DrawPointAwardRecord
		/// overload, one sub-item per entry.
		/// </summary>
		private static table.DrawPointAward Read(table.DrawPointAward obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			switch(num)
			{
			case 1:{
			if(obj==null){
			table.DrawPointAward mi=new table.DrawPointAward();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			string id=reader.ReadString();if(id!=null){
			obj.version=id;}
			obj.versionSpecified=true;
			break;}
			case 2:{
			if(obj==null){
			table.DrawPointAward mi=new table.DrawPointAward();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.serialize_type=reader.ReadUInt32();
			obj.serialize_typeSpecified=true;
			break;}
			case 3:{
			if(obj==null){
			table.DrawPointAward mi=new table.DrawPointAward();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.max_index=reader.ReadUInt32();
			obj.max_indexSpecified=true;
			break;}
			case 4:{
			if(obj==null){
			table.DrawPointAward mi=new table.DrawPointAward();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			System.Collections.Generic.List<table.DrawPointAwardRecord> list=obj.records;
			if(list==null)list=new System.Collections.Generic.List<table.DrawPointAwardRecord>();
			// Entries of field 4 that are separated by another field are not lost: the outer loop
			// sees field 4 again and re-enters this case.
			int fieldNumber=reader.FieldNumber;
			do{
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
			table.DrawPointAwardRecord item=Read((table.DrawPointAwardRecord)null,reader);
			ProtoBuf.ProtoReader.EndSubItem(token,reader);
			list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
			break;}
			default:{
			if(obj==null){
			table.DrawPointAward mi=new table.DrawPointAward();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);
			break;}
			}
			}
			if(obj==null){
			table.DrawPointAward mi=new table.DrawPointAward();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Fields go out in number order 1 to 5. The repeated award list sits at field 4, between
		/// sub_id and condition, and uses nested messages of type DrawPointAwardStruct.Award.
		/// </summary>
		private static void Write(table.DrawPointAwardRecord obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawPointAwardRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawPointAwardRecord),((object)obj).GetType());
			if(obj.record_keySpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.record_key,writer);}
			if(obj.idSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.id,writer);}
			if(obj.sub_idSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.sub_id,writer);}
			// A null award list writes no field-4 entries. Each Award is written through its own
			// Write overload inside a length-prefixed sub-item.
			if(obj.award!=null){
			System.Collections.Generic.List<table.DrawPointAwardStruct.Award> list=obj.award;
			foreach(table.DrawPointAwardStruct.Award item in list){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
			Write(item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token,writer);}}
			if(obj.conditionSpecified){
			ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.condition,writer);}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
		/// <summary>
		/// Decodes a DrawPointAwardRecord. It mixes scalar int32 fields 1, 2, 3 and 5 with the
		/// repeated Award messages in field 4.
		/// </summary>
		private static table.DrawPointAwardRecord Read(table.DrawPointAwardRecord obj,ProtoBuf.ProtoReader reader)
		{
			int num=default(int);
			while((num=reader.ReadFieldHeader())>0){
			switch(num)
			{
			case 1:{
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.record_key=reader.ReadInt32();
			obj.record_keySpecified=true;
			break;}
			case 2:{
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.id=reader.ReadInt32();
			obj.idSpecified=true;
			break;}
			case 3:{
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			obj.sub_id=reader.ReadInt32();
			obj.sub_idSpecified=true;
			break;}
			case 4:{
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			System.Collections.Generic.List<table.DrawPointAwardStruct.Award> list=obj.award;
			if(list==null)list=new System.Collections.Generic.List<table.DrawPointAwardStruct.Award>();
			int fieldNumber=reader.FieldNumber;
			// Consecutive Award entries are read in one pass: the loop continues while the next
			// header is field 4. Each entry is decoded with a null target, so the Award overload
			// creates a new object for it.
			do{
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
			table.DrawPointAwardStruct.Award item=Read((table.DrawPointAwardStruct.Award)null,reader);
			ProtoBuf.ProtoReader.EndSubItem(token,reader);
			list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
			break;}
			case 5:{
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			// condition is field 5 and is read after the award list in encoding order. Because
			// dispatch is by field number, it is decoded correctly even if it arrives before field
			// 4.
			obj.condition=reader.ReadInt32();
			obj.conditionSpecified=true;
			break;}
			default:{
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			reader.AppendExtensionData(obj);
			break;}
			}
			}
			if(obj==null){
			table.DrawPointAwardRecord mi=new table.DrawPointAwardRecord();
			global::ProtoBuf.ProtoReader.NoteObject(mi, reader);
			obj=mi;
			}
			return obj;
		}
		/// <summary>
		/// Serializes a DrawPointAwardStruct, which carries no known fields, after the exact-type
		/// check. Its captured extension data is its whole encoded body.
		/// </summary>
		private static void Write(table.DrawPointAwardStruct obj,ProtoBuf.ProtoWriter writer)
		{
			if(((object)obj).GetType()!=typeof(table.DrawPointAwardStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawPointAwardStruct),((object)obj).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
		}
    }
}
