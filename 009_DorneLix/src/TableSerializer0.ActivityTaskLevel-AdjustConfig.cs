/*
 * Converts several table types to and from protobuf wire format through paired static Write and
 * Read overloads on this TypeModel subclass. The table types carry version, serialize_type and
 * max_index on fields 1 to 3 and their records on field 4 as length-delimited sub-messages. The
 * task-level record nests Award messages on field 5, so reading and writing recurse by overload
 * choice on the static argument type. Writers emit only fields whose Specified flag is set, in
 * ascending field number, then re-emit stored unknown fields. Readers set the matching Specified
 * flag for each field they see, keep unknown fields as extension data, and return an instance even
 * for an empty message.
 */
using System;

using ProtoBuf.Meta;

using ProtoBuf; using ProtoBuf.Serializers;
using System.Collections; using System.Collections.Generic;
#pragma warning disable CS1591
namespace DorneLix {
public sealed partial class TableSerializer0 : TypeModel {

	/// <summary>
	/// Fills a or, when a is null, a new instance from the current message, dispatching on each
	/// field number until the reader reports no more fields; records on field 4 are decoded one
	/// sub-message at a time by the ActivityTaskLevelRecord overload.
	/// </summary>
	private static table.ActivityTaskLevel Read(table.ActivityTaskLevel a, ProtoReader b) {
	int c;
	// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing sub-item,
	// which is what stops this loop when the method runs nested.
	while((c = b.ReadFieldHeader()) > 0) { if(c == 1)
		{
		// The instance is created only once a field arrives and is registered with the reader
		// through NoteObject before any field is stored, so reference tracking sees the object
		// that is being filled.
		if(a == null) {var i = new table.ActivityTaskLevel(); ProtoReader.NoteObject(i, b); a = i; }
		string d = b.ReadString();
		// A null string from the reader leaves any earlier version untouched, yet the next step
		// still marks the field as specified.
		if (d != null) {
			a.version = d;
		}
		a.versionSpecified = true;
		continue;
	} else if(c == 2)
		{
		if(a == null) {var j = new table.ActivityTaskLevel(); ProtoReader.NoteObject(j, b); a = j; }
		uint e = b.ReadUInt32();
		{
		a.serialize_type = e;
		}
		a.serialize_typeSpecified = true;
		continue;
	} else if(c == 3)
		{
		if(a == null) {var k = new table.ActivityTaskLevel(); ProtoReader.NoteObject(k, b); a = k; }
		uint e = b.ReadUInt32();
		{
		a.max_index = e;
		}
		a.max_indexSpecified = true;
		continue;
	} else if(c == 4)
		{
		if(a == null) {var l = new table.ActivityTaskLevel(); ProtoReader.NoteObject(l, b); a = l; }
		var f = a.records ?? (a.records = new List<table.ActivityTaskLevelRecord>());
		// Consecutive field-4 entries are consumed in one pass: three adjacent records run the
		// do/while three times, each inside its own StartSubItem/EndSubItem pair that bounds the
		// nested Read; entries split by another field re-enter through the outer loop.
		int fieldNumber = b.FieldNumber; do { var m = f; var h = ProtoReader.StartSubItem(b); var n = Read((table.ActivityTaskLevelRecord) null, b); ProtoReader.EndSubItem(h, b); m.Add(n); } while (b.TryReadFieldHeader(fieldNumber));
		continue;
	} else {
		// Unrecognised field numbers are kept as extension data on the object rather than dropped,
		// so a later Write can emit them again.
		if(a == null) {var o = new table.ActivityTaskLevel(); ProtoReader.NoteObject(o, b); a = o; }
		b.AppendExtensionData(a);
	} }
		// With no fields at all the loop body never runs, so this creates the empty instance the
		// caller receives instead of null.
		if(a == null) {var q = new table.ActivityTaskLevel(); ProtoReader.NoteObject(q, b); a = q; }
		return a;
	}
	/// <summary>
	/// Rejects any derived type, then writes record_key, id, min_level and max_level as varints on
	/// fields 1 to 4, and each non-null entry of award on field 5 as a length-delimited sub-message
	/// produced by the Award overload.
	/// </summary>
	private static void Write(table.ActivityTaskLevelRecord a, ProtoWriter b) {
		if(a.GetType() != typeof(table.ActivityTaskLevelRecord))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityTaskLevelRecord), a.GetType());
	// Only the Specified flag decides output, not the value: a specified record_key of 0 still
	// writes the field-1 header followed by a single 0 byte.
	if (a.record_keySpecified) { int f = a.record_key; ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(f, b); }
	if (a.idSpecified) { int g = a.id; ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(g, b); }
	if (a.min_levelSpecified) { int h = a.min_level; ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(h, b); }
	if (a.max_levelSpecified) { int i = a.max_level; ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(i, b); }
	{ var c = a.award; if (c != null) { foreach (var j in c) { ProtoWriter.WriteFieldHeader(5, WireType.String, b); var d = ProtoWriter.StartSubItem(j, b); Write(j, b); ProtoWriter.EndSubItem(d, b); } } }
		// Stored unknown fields go after all known ones, so a read-then-write round trip keeps
		// data this model has no member for.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 to 4 as 32-bit integers into the matching members with their Specified flags,
	/// hands field 5 to the Award reader, and keeps other field numbers as extension data; like the
	/// other readers it creates the instance lazily.
	/// </summary>
	private static table.ActivityTaskLevelRecord Read(table.ActivityTaskLevelRecord a, ProtoReader b) {
	int c;
	while((c = b.ReadFieldHeader()) > 0) { if(c == 1)
		{
		if(a == null) {var f = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(f, b); a = f; }
		int d = b.ReadInt32();
		{
		a.record_key = d;
		}
		a.record_keySpecified = true;
		continue;
	} else if(c == 2)
		{
		if(a == null) {var g = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(g, b); a = g; }
		int d = b.ReadInt32();
		{
		a.id = d;
		}
		a.idSpecified = true;
		continue;
	} else if(c == 3)
		{
		if(a == null) {var h = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(h, b); a = h; }
		int d = b.ReadInt32();
		{
		a.min_level = d;
		}
		a.min_levelSpecified = true;
		continue;
	} else if(c == 4)
		{
		if(a == null) {var i = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(i, b); a = i; }
		int d = b.ReadInt32();
		{
		a.max_level = d;
		}
		a.max_levelSpecified = true;
		continue;
	} else if(c == 5)
		{
		if(a == null) {var j = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(j, b); a = j; }
		var e = a.award ?? new List<table.ActivityTaskLevelStruct.Award>();
		int fieldNumber = b.FieldNumber; do { var k = e; var f = ProtoReader.StartSubItem(b); var l = Read((table.ActivityTaskLevelStruct.Award) null, b); ProtoReader.EndSubItem(f, b); k.Add(l); } while (b.TryReadFieldHeader(fieldNumber));
		continue;
	} else {
		if(a == null) {var m = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(m, b); a = m; }
		b.AppendExtensionData(a);
	} }
		if(a == null) {var p = new table.ActivityTaskLevelRecord(); ProtoReader.NoteObject(p, b); a = p; }
		return a;
	}
	/// <summary>
	/// The type has no members of its own on the wire, so writing it amounts to the subtype check
	/// plus re-emitting whatever unknown fields it holds.
	/// </summary>
	private static void Write(table.ActivityTaskLevelStruct a, ProtoWriter b) {
		if(a.GetType() != typeof(table.ActivityTaskLevelStruct))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityTaskLevelStruct), a.GetType());
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static table.ActivityTaskLevelStruct Read(table.ActivityTaskLevelStruct a, ProtoReader b) {
	int c;
	// Every field header is routed to extension data, since no field number is mapped to a member
	// here.
	while((c = b.ReadFieldHeader()) > 0) { if(a == null) {var d = new table.ActivityTaskLevelStruct(); ProtoReader.NoteObject(d, b); a = d; }
		b.AppendExtensionData(a);
	}
		if(a == null) {var f = new table.ActivityTaskLevelStruct(); ProtoReader.NoteObject(f, b); a = f; }
		return a;
	}
	/// <summary>
	/// Writes condition_value on field 1 and award_id on field 2 as varints when their Specified
	/// flags are set; this is the body that fills each field-5 sub-message of a task-level record.
	/// </summary>
	private static void Write(table.ActivityTaskLevelStruct.Award a, ProtoWriter b) {
		if(a.GetType() != typeof(table.ActivityTaskLevelStruct.Award))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityTaskLevelStruct.Award), a.GetType());
	if (a.condition_valueSpecified) { int c = a.condition_value; ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(c, b); }
	if (a.award_idSpecified) { int d = a.award_id; ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(d, b); }
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Decodes the two Award integers and sets their Specified flags; any other field number
	/// becomes extension data, and the loop ends at the sub-item boundary set by the caller.
	/// </summary>
	private static table.ActivityTaskLevelStruct.Award Read(table.ActivityTaskLevelStruct.Award a, ProtoReader b) {
	int c;
	while((c = b.ReadFieldHeader()) > 0) { if(c == 1)
		{
		if(a == null) {var i = new table.ActivityTaskLevelStruct.Award(); ProtoReader.NoteObject(i, b); a = i; }
		int d = b.ReadInt32();
		{
		a.condition_value = d;
		}
		a.condition_valueSpecified = true;
		continue;
	} else if(c == 2)
		{
		if(a == null) {var j = new table.ActivityTaskLevelStruct.Award(); ProtoReader.NoteObject(j, b); a = j; }
		int d = b.ReadInt32();
		{
		a.award_id = d;
		}
		a.award_idSpecified = true;
		continue;
	} else {
		if(a == null) {var k = new table.ActivityTaskLevelStruct.Award(); ProtoReader.NoteObject(k, b); a = k; }
		b.AppendExtensionData(a);
	} }
		if(a == null) {var m = new table.ActivityTaskLevelStruct.Award(); ProtoReader.NoteObject(m, b); a = m; }
		return a;
	}
	/// <summary>
	/// Same layout as the other table types: version as a string on field 1, serialize_type and
	/// max_index as unsigned varints on fields 2 and 3, then every non-null record as a
	/// length-delimited field-4 sub-message.
	/// </summary>
	private static void Write(table.ActivityTaskMissionRefresh a, ProtoWriter b) {
		if(a.GetType() != typeof(table.ActivityTaskMissionRefresh))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityTaskMissionRefresh), a.GetType());
	// A string needs both its Specified flag and a non-null value; with versionSpecified true but
	// version null, field 1 is left out entirely.
	if (a.versionSpecified) {string f = a.version; if (f != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(f, b); } }
	if (a.serialize_typeSpecified) { uint g = a.serialize_type; ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteUInt32(g, b); }
	if (a.max_indexSpecified) { uint h = a.max_index; ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteUInt32(h, b); }
	{ var c = a.records; if (c != null) { foreach (var i in c) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); var d = ProtoWriter.StartSubItem(i, b); Write(i, b); ProtoWriter.EndSubItem(d, b); } } }
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static table.ActivityTaskMissionRefresh Read(table.ActivityTaskMissionRefresh a, ProtoReader b) {
	int c;
	while((c = b.ReadFieldHeader()) > 0) { if(c == 1)
		{
		if(a == null) {var i = new table.ActivityTaskMissionRefresh(); ProtoReader.NoteObject(i, b); a = i; }
		string d = b.ReadString();
		if (d != null) {
			a.version = d;
		}
		a.versionSpecified = true;
		continue;
	} else if(c == 2)
		{
		if(a == null) {var j = new table.ActivityTaskMissionRefresh(); ProtoReader.NoteObject(j, b); a = j; }
		uint e = b.ReadUInt32();
		{
		a.serialize_type = e;
		}
		a.serialize_typeSpecified = true;
		continue;
	} else if(c == 3)
		{
		if(a == null) {var k = new table.ActivityTaskMissionRefresh(); ProtoReader.NoteObject(k, b); a = k; }
		uint e = b.ReadUInt32();
		{
		a.max_index = e;
		}
		a.max_indexSpecified = true;
		continue;
	} else if(c == 4)
		{
		if(a == null) {var l = new table.ActivityTaskMissionRefresh(); ProtoReader.NoteObject(l, b); a = l; }
		var f = a.records ?? new List<table.ActivityTaskMissionRefreshRecord>();
		int fieldNumber = b.FieldNumber; do { var m = f; var h = ProtoReader.StartSubItem(b); var n = Read((table.ActivityTaskMissionRefreshRecord) null, b); ProtoReader.EndSubItem(h, b); m.Add(n); } while (b.TryReadFieldHeader(fieldNumber));
		continue;
	} else {
		if(a == null) {var o = new table.ActivityTaskMissionRefresh(); ProtoReader.NoteObject(o, b); a = o; }
		b.AppendExtensionData(a);
	} }
		if(a == null) {var q = new table.ActivityTaskMissionRefresh(); ProtoReader.NoteObject(q, b); a = q; }
		return a;
	}
	/// <summary>
	/// Writes up to ten fields in ascending order: eight integers as varints and the two strings,
	/// time_desc and award_detail, as length-delimited values on fields 8 and 10.
	/// </summary>
	private static void Write(table.ActivityTaskMissionRefreshRecord a, ProtoWriter b) {
		if(a.GetType() != typeof(table.ActivityTaskMissionRefreshRecord))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityTaskMissionRefreshRecord), a.GetType());
	if (a.record_keySpecified) { int c = a.record_key; ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(c, b); }
	if (a.idSpecified) { int d = a.id; ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(d, b); }
	if (a.show_levelSpecified) { int e = a.show_level; ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(e, b); }
	if (a.typeSpecified) { int f = a.type; ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(f, b); }
	if (a.activity_idSpecified) { int g = a.activity_id; ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(g, b); }
	if (a.function_idSpecified) { int h = a.function_id; ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(h, b); }
	if (a.notice_idSpecified) { int i = a.notice_id; ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(i, b); }
	// As with version, a specified but null time_desc produces no bytes, so a later read leaves
	// time_descSpecified false.
	if (a.time_descSpecified) {string j = a.time_desc; if (j != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, b); ProtoWriter.WriteString(j, b); } }
	if (a.award_valueSpecified) { int k = a.award_value; ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(k, b); }
	if (a.award_detailSpecified) {string l = a.award_detail; if (l != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, b); ProtoWriter.WriteString(l, b); } }
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Maps field numbers 1 to 10 onto the record members, reading integers for all fields except 8
	/// and 10, and sets each Specified flag as its field is seen.
	/// </summary>
	private static table.ActivityTaskMissionRefreshRecord Read(table.ActivityTaskMissionRefreshRecord a, ProtoReader b) {
	int c;
	while((c = b.ReadFieldHeader()) > 0) { if(c == 1)
		{
		if(a == null) {var f = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(f, b); a = f; }
		int d = b.ReadInt32();
		{
		a.record_key = d;
		}
		a.record_keySpecified = true;
		continue;
	} else if(c == 2)
		{
		if(a == null) {var g = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(g, b); a = g; }
		int d = b.ReadInt32();
		{
		a.id = d;
		}
		a.idSpecified = true;
		continue;
	} else if(c == 3)
		{
		if(a == null) {var h = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(h, b); a = h; }
		int d = b.ReadInt32();
		{
		a.show_level = d;
		}
		a.show_levelSpecified = true;
		continue;
	} else if(c == 4)
		{
		if(a == null) {var i = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(i, b); a = i; }
		int d = b.ReadInt32();
		{
		a.type = d;
		}
		a.typeSpecified = true;
		continue;
	} else if(c == 5)
		{
		if(a == null) {var j = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(j, b); a = j; }
		int d = b.ReadInt32();
		{
		a.activity_id = d;
		}
		a.activity_idSpecified = true;
		continue;
	} else if(c == 6)
		{
		if(a == null) {var k = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(k, b); a = k; }
		int d = b.ReadInt32();
		{
		a.function_id = d;
		}
		a.function_idSpecified = true;
		continue;
	} else if(c == 7)
		{
		if(a == null) {var l = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(l, b); a = l; }
		int d = b.ReadInt32();
		{
		a.notice_id = d;
		}
		a.notice_idSpecified = true;
		continue;
	} else if(c == 8)
		{
		if(a == null) {var m = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(m, b); a = m; }
		// Field 8 is length-delimited text; a null result keeps the previous time_desc but still
		// marks it specified.
		string e = b.ReadString();
		if (e != null) {
			a.time_desc = e;
		}
		a.time_descSpecified = true;
		continue;
	} else if(c == 9)
		{
		if(a == null) {var n = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(n, b); a = n; }
		int d = b.ReadInt32();
		{
		a.award_value = d;
		}
		a.award_valueSpecified = true;
		continue;
	} else if(c == 10)
		{
		if(a == null) {var o = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(o, b); a = o; }
		// Same string handling as field 8: award_detail is replaced only by a non-null value.
		string e = b.ReadString();
		if (e != null) {
			a.award_detail = e;
		}
		a.award_detailSpecified = true;
		continue;
	} else {
		if(a == null) {var p = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(p, b); a = p; }
		b.AppendExtensionData(a);
	} }
		if(a == null) {var r = new table.ActivityTaskMissionRefreshRecord(); ProtoReader.NoteObject(r, b); a = r; }
		return a;
	}
	/// <summary>
	/// Like the other struct type, nothing but stored unknown fields reaches the wire.
	/// </summary>
	private static void Write(table.ActivityTaskMissionRefreshStruct a, ProtoWriter b) {
		if(a.GetType() != typeof(table.ActivityTaskMissionRefreshStruct))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityTaskMissionRefreshStruct), a.GetType());
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static table.ActivityTaskMissionRefreshStruct Read(table.ActivityTaskMissionRefreshStruct a, ProtoReader b) {
	int c;
	// With no mapped members, the first header creates the instance and each field is appended to
	// its extension data.
	while((c = b.ReadFieldHeader()) > 0) { if(a == null) {var d = new table.ActivityTaskMissionRefreshStruct(); ProtoReader.NoteObject(d, b); a = d; }
		b.AppendExtensionData(a);
	}
		if(a == null) {var f = new table.ActivityTaskMissionRefreshStruct(); ProtoReader.NoteObject(f, b); a = f; }
		return a;
	}
	/// <summary>
	/// Emits the shared table layout for AdjustConfig: version, serialize_type and max_index when
	/// specified, then each non-null record on field 4 through the record writer, then extension
	/// data.
	/// </summary>
	private static void Write(table.AdjustConfig a, ProtoWriter b) {
		if(a.GetType() != typeof(table.AdjustConfig))
			TypeModel.ThrowUnexpectedSubtype(typeof(table.AdjustConfig), a.GetType());
	if (a.versionSpecified) {string f = a.version; if (f != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(f, b); } }
	if (a.serialize_typeSpecified) { uint g = a.serialize_type; ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteUInt32(g, b); }
	if (a.max_indexSpecified) { uint h = a.max_index; ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteUInt32(h, b); }
	{ var c = a.records; if (c != null) { foreach (var i in c) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); var d = ProtoWriter.StartSubItem(i, b); Write(i, b); ProtoWriter.EndSubItem(d, b); } } }
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads the shared table header fields into AdjustConfig and routes field 4 entries to the
	/// AdjustConfigRecord reader, one length-delimited sub-message per entry.
	/// </summary>
	private static table.AdjustConfig Read(table.AdjustConfig a, ProtoReader b) {
	int c;
	while((c = b.ReadFieldHeader()) > 0) { if(c == 1)
		{
		if(a == null) {var i = new table.AdjustConfig(); ProtoReader.NoteObject(i, b); a = i; }
		string d = b.ReadString();
		if (d != null) {
			a.version = d;
		}
		// The flag is set after the read so it records that field 1 was present on the wire,
		// whatever its value.
		a.versionSpecified = true;
		continue;
	} else if(c == 2)
		{
		if(a == null) {var j = new table.AdjustConfig(); ProtoReader.NoteObject(j, b); a = j; }
		uint e = b.ReadUInt32();
		{
		a.serialize_type = e;
		}
		a.serialize_typeSpecified = true;
		continue;
	} else if(c == 3)
		{
		if(a == null) {var k = new table.AdjustConfig(); ProtoReader.NoteObject(k, b); a = k; }
		uint e = b.ReadUInt32();
		{
		a.max_index = e;
		}
		a.max_indexSpecified = true;
		continue;
	} else if(c == 4)
		{
		if(a == null) {var l = new table.AdjustConfig(); ProtoReader.NoteObject(l, b); a = l; }
		var f = a.records ?? new List<table.AdjustConfigRecord>();
		int fieldNumber = b.FieldNumber; do { var m = f; var h = ProtoReader.StartSubItem(b); var n = Read((table.AdjustConfigRecord) null, b); ProtoReader.EndSubItem(h, b); m.Add(n); } while (b.TryReadFieldHeader(fieldNumber));
		continue;
	} else {
		if(a == null) {var o = new table.AdjustConfig(); ProtoReader.NoteObject(o, b); a = o; }
		b.AppendExtensionData(a);
	} }
		// An AdjustConfig message with no fields still yields a registered, empty instance,
		// matching the other readers.
		if(a == null) {var q = new table.AdjustConfig(); ProtoReader.NoteObject(q, b); a = q; }
		return a;
	}
}
}
#pragma warning restore CS1591
