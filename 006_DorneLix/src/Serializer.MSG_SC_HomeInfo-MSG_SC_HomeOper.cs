/*
 * Converts a set of home-related messages to and from the protobuf wire format with protobuf-net's
 * low-level ProtoWriter and ProtoReader. The set covers home info with its nested totem key
 * entries, the home log and its entries, the home notify index list and the home operation
 * message. Each Write overload emits a scalar only when its Specified flag is true and a list or
 * reference only when it is non-null, writes nested messages as length-delimited sub-items through
 * the matching Write overload, and finishes with stored extension data. Each Read overload loops
 * over field headers until the reader returns zero, creates its object on the first field,
 * dispatches on the field number and keeps unknown fields as extension data. Unknown fields
 * captured on read are appended again on write, so a read-then-write pass keeps them.
 */
using System;

#pragma warning disable CS1591, CS0612

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
	    /// <summary>
	    /// Fields go out in ascending number order, 1 to 15. A scalar whose Specified flag is true
	    /// is written even when its value is zero, and an unflagged one is omitted entirely. A list
	    /// is written element by element whenever its reference is non-null, so an empty list
	    /// writes no bytes at all.
	    /// </summary>
	    private static void Write(proto.MSG_SC_HomeInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            var typed = instance;
		    // Only the exact type is accepted, and a derived instance throws, because this method
		    // knows only the fields declared on MSG_SC_HomeInfo. A null instance fails here at
		    // GetType, so callers must pass a non-null object.
		    if (instance.GetType() != typeof(proto.MSG_SC_HomeInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeInfo), instance.GetType());
            // The version field is an unsigned 32-bit varint. Small values such as 5 take one byte
            // after the header.
            if(typed.versionSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(typed.version, writer);
            }
            if(typed.home_createSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(typed.home_create, writer);
            }
            if(typed.helpother_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(typed.helpother_times, writer);
            }
            // Repeated ulong fields are written unpacked, as one field-4 header and one varint per
            // element. For example, two guids produce header, value, header, value. The matching
            // Read case accepts this form as well as the packed one.
            if(typed.helpother_guids is not null)
            {
                var __list = typed.helpother_guids;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt64(__value, writer);
                    }
                }
            }
            // Each hero lock entry is a nested message with wire type String, which means a length
            // prefix followed by the entry's own encoded fields.
            if(typed.hero_lock_datas is not null)
            {
                var __list = typed.hero_lock_datas;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem opens the length-delimited region and returns a token that
                        // EndSubItem needs to close it. The two calls must stay paired around the
                        // nested Write, or the sub-item is left open and the following fields end
                        // up inside it.
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
                        // Overload resolution picks the Write for the element's type, so the
                        // nested message's fields are written inside the region opened above.
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            if(typed.totem_keys is not null)
            {
                var __list = typed.totem_keys;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            if(typed.robother_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(typed.robother_times, writer);
            }
            if(typed.cur_praise_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.cur_praise_times, writer);
            }
            if(typed.max_praise_tiemsSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.max_praise_tiems, writer);
            }
            if(typed.cur_worship_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.cur_worship_times, writer);
            }
            if(typed.max_worship_tiemsSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.max_worship_tiems, writer);
            }
            // notify_flags is written only when it is both flagged as specified and non-null, so a
            // specified but null array writes nothing. An empty, non-null array still writes field
            // 12 with a zero length prefix.
            if(typed.notify_flagsSpecified && typed.notify_flags is not null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(typed.notify_flags, writer);
            }
            if(typed.praise_guids is not null)
            {
                var __list = typed.praise_guids;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt64(__value, writer);
                    }
                }
            }
            if(typed.worship_guids is not null)
            {
                var __list = typed.worship_guids;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt64(__value, writer);
                    }
                }
            }
            if(typed.log_unread_countSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.log_unread_count, writer);
            }
            // Unknown fields that Read stored on this object are appended after all known fields,
            // so their bytes reach the next reader unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
        }
        /// <summary>
        /// Fields are read into instance, or into a new MSG_SC_HomeInfo when instance is null, and
        /// that object is returned. A caller can therefore pass an existing object to merge more
        /// data into it. Each scalar case overwrites the previous value and sets the matching
        /// Specified flag, so when a scalar field occurs twice the last occurrence wins.
        /// </summary>
        private static proto.MSG_SC_HomeInfo Read(proto.MSG_SC_HomeInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number, or zero at the end of the message or
            // of the current sub-item. The zero ends the loop.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The object is created only when the first field arrives. It is
                        // registered with the reader through NoteObject before any of its fields
                        // are filled in.
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value = reader.ReadUInt32();
                        instance.version = __value;
                        instance.versionSpecified = true;
                        break;
                    case 2:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value2 = reader.ReadBoolean();
                        instance.home_create = __value2;
                        instance.home_createSpecified = true;
                        break;
                    case 3:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value3 = reader.ReadUInt32();
                        instance.helpother_times = __value3;
                        instance.helpother_timesSpecified = true;
                        break;
                    case 4:
                        // Field 4 may arrive in either of two encodings, and the wire type picks
                        // the branch. A Variant header carries one value, while a String header
                        // carries a packed block of varints.
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        {
                            var __list = instance.helpother_guids ?? [];
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                // In the unpacked form, one value is read, and then
                                // TryReadFieldHeader consumes the next header only if it is also
                                // this field. A run of consecutive elements is read in this loop,
                                // and when a different field follows, its header is left for the
                                // outer while.
                                int __fieldNumber = reader.FieldNumber;
                                do __list.Add(reader.ReadUInt64());
                                while (reader.TryReadFieldHeader(__fieldNumber));
                            }
                            else
                            {
                                // In the packed form, the sub-item spans the length prefix and
                                // HasSubValue returns true until those bytes are used up. For
                                // example, a length of 3 holding the varints 5 (one byte) and 300
                                // (two bytes) yields two values.
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) __list.Add(reader.ReadUInt64());
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                            }
                        }
                        break;
                    case 5:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        {
                            // Nested messages are always length-delimited, so unlike the scalar
                            // lists this case has no packed branch; each element is its own
                            // sub-item.
                            var __list = instance.hero_lock_datas ?? [];
                            int __fieldNumber = reader.FieldNumber;
                            do {
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes. The nested Read's header loop therefore stops
                                // at the entry's end instead of consuming the parent's fields.
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing default makes the nested Read allocate a fresh object
                                // for each element.
                                var __item = Read(default(proto.HomeHeroLockInfo), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                                __list.Add(__item);
                            } while (reader.TryReadFieldHeader(__fieldNumber));
                        }
                        break;
                    case 6:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        {
                            var __list = instance.totem_keys ?? [];
                            int __fieldNumber = reader.FieldNumber;
                            do {
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each totem key entry is read by the TotemKeyData overload below.
                                // An entry encoded with zero bytes still yields a non-null object
                                // because of that method's final null check.
                                var __item = Read(default(proto.MSG_SC_HomeInfo.TotemKeyData), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                                __list.Add(__item);
                            } while (reader.TryReadFieldHeader(__fieldNumber));
                        }
                        break;
                    case 7:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value4 = reader.ReadUInt32();
                        instance.robother_times = __value4;
                        instance.robother_timesSpecified = true;
                        break;
                    case 8:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value5 = reader.ReadInt32();
                        instance.cur_praise_times = __value5;
                        instance.cur_praise_timesSpecified = true;
                        break;
                    case 9:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value6 = reader.ReadInt32();
                        instance.max_praise_tiems = __value6;
                        instance.max_praise_tiemsSpecified = true;
                        break;
                    case 10:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value7 = reader.ReadInt32();
                        instance.cur_worship_times = __value7;
                        instance.cur_worship_timesSpecified = true;
                        break;
                    case 11:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value8 = reader.ReadInt32();
                        instance.max_worship_tiems = __value8;
                        instance.max_worship_tiemsSpecified = true;
                        break;
                    case 12:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        // AppendBytes receives the current array so the library can combine it
                        // with the incoming bytes when field 12 occurs more than once. The result
                        // replaces the field only when it is non-null.
                        var __value9 = global::ProtoBuf.ProtoReader.AppendBytes(instance.notify_flags, reader);
                        if(__value9 is not null) instance.notify_flags = __value9;
                        instance.notify_flagsSpecified = true;
                        break;
                    case 13:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        {
                            var __list = instance.praise_guids ?? [];
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int __fieldNumber = reader.FieldNumber;
                                do __list.Add(reader.ReadUInt64());
                                while (reader.TryReadFieldHeader(__fieldNumber));
                            }
                            else
                            {
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) __list.Add(reader.ReadUInt64());
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                            }
                        }
                        break;
                    case 14:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        {
                            var __list = instance.worship_guids ?? [];
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int __fieldNumber = reader.FieldNumber;
                                do __list.Add(reader.ReadUInt64());
                                while (reader.TryReadFieldHeader(__fieldNumber));
                            }
                            else
                            {
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) __list.Add(reader.ReadUInt64());
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                            }
                        }
                        break;
                    case 15:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        var __value10 = reader.ReadInt32();
                        instance.log_unread_count = __value10;
                        instance.log_unread_countSpecified = true;
                        break;
                    // Unknown field numbers are kept as extension data on the object rather than
                    // dropped, and Write later replays them through AppendExtensionData.
                    default:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // This line is reached with a null instance only when the input held no fields at all,
            // so an empty message still returns a new, non-null object.
            if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo(), reader);
            return instance;
        }
		/// <summary>
		/// TotemKeyData has two Int32 fields, config_id (1) and level (2), and each is written only
		/// when its Specified flag is true. As Int32 varints, a negative value takes ten bytes on
		/// the wire, while a small non-negative one such as 3 takes one.
		/// </summary>
		private static void Write(proto.MSG_SC_HomeInfo.TotemKeyData instance, global::ProtoBuf.ProtoWriter writer)
        {
            var typed = instance;
		    if (instance.GetType() != typeof(proto.MSG_SC_HomeInfo.TotemKeyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeInfo.TotemKeyData), instance.GetType());
            if(typed.config_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.config_id, writer);
            }
            if(typed.levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(typed.level, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
        }
        /// <summary>
        /// Follows the same pattern as the HomeInfo reader. An absent field leaves its value and
        /// Specified flag untouched, so on a new object config_idSpecified stays false when field 1
        /// is missing, and the writer then omits that field.
        /// </summary>
        private static proto.MSG_SC_HomeInfo.TotemKeyData Read(proto.MSG_SC_HomeInfo.TotemKeyData instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo.TotemKeyData(), reader);
                        var __value = reader.ReadInt32();
                        instance.config_id = __value;
                        instance.config_idSpecified = true;
                        break;
                    case 2:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo.TotemKeyData(), reader);
                        var __value2 = reader.ReadInt32();
                        instance.level = __value2;
                        instance.levelSpecified = true;
                        break;
                    default:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo.TotemKeyData(), reader);
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // A zero-length sub-item ends the loop at once and arrives here with a null instance,
            // which is replaced by a default TotemKeyData.
            if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeInfo.TotemKeyData(), reader);
            return instance;
        }
		/// <summary>
		/// The log message carries only field 1, a list of HomeLogInfo entries written as
		/// length-delimited sub-items in list order. A null list writes nothing but the extension
		/// data.
		/// </summary>
		private static void Write(proto.MSG_SC_HomeLog instance, global::ProtoBuf.ProtoWriter writer)
        {
            var typed = instance;
		    if (instance.GetType() != typeof(proto.MSG_SC_HomeLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeLog), instance.GetType());
            if(typed.log_list is not null)
            {
                var __list = typed.log_list;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
                        // This call dispatches to the HomeLogInfo writer below, inside the region
                        // opened for the entry.
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
        }
        /// <summary>
        /// Log entries are appended in the order they appear on the wire. A run of consecutive
        /// field-1 entries is read in one do/while pass, and a later, separate run re-enters the
        /// same case.
        /// </summary>
        private static proto.MSG_SC_HomeLog Read(proto.MSG_SC_HomeLog instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog(), reader);
                        {
                            var __list = instance.log_list ?? [];
                            int __fieldNumber = reader.FieldNumber;
                            do {
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The sub-item limit set by StartSubItem keeps the entry reader
                                // from reading past its own length prefix into the next entry.
                                var __value = Read(default(proto.MSG_SC_HomeLog.HomeLogInfo), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                                __list.Add(__value);
                            } while (reader.TryReadFieldHeader(__fieldNumber));
                        }
                        break;
                    default:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog(), reader);
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog(), reader);
            return instance;
        }
		/// <summary>
		/// create_time is written as an unsigned 32-bit varint and data as a length-prefixed UTF-8
		/// string. Each is written only when its Specified flag is set.
		/// </summary>
		private static void Write(proto.MSG_SC_HomeLog.HomeLogInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            var typed = instance;
		    if (instance.GetType() != typeof(proto.MSG_SC_HomeLog.HomeLogInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeLog.HomeLogInfo), instance.GetType());
            if(typed.create_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(typed.create_time, writer);
            }
            // As with the byte array above, data needs both the flag and a non-null value. An
            // empty string is still written as field 2 with length zero.
            if(typed.dataSpecified && typed.data is not null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(typed.data, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
        }
        /// <summary>
        /// An entry's two fields may arrive in any order and any number of times; the last
        /// occurrence of each wins.
        /// </summary>
        private static proto.MSG_SC_HomeLog.HomeLogInfo Read(proto.MSG_SC_HomeLog.HomeLogInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog.HomeLogInfo(), reader);
                        var __value = reader.ReadUInt32();
                        instance.create_time = __value;
                        instance.create_timeSpecified = true;
                        break;
                    case 2:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog.HomeLogInfo(), reader);
                        var __value2 = reader.ReadString();
                        // The value is assigned only when non-null, while dataSpecified is set
                        // either way, so a reused instance keeps its previous text if no string
                        // comes back.
                        if(__value2 is not null) instance.data = __value2;
                        instance.dataSpecified = true;
                        break;
                    default:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog.HomeLogInfo(), reader);
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeLog.HomeLogInfo(), reader);
            return instance;
        }
		/// <summary>
		/// notify_indexs is a repeated Int32 written unpacked under field 1, one header per
		/// element. A negative index is written as a sign-extended varint and takes ten bytes.
		/// </summary>
		private static void Write(proto.MSG_SC_HomeNotify instance, global::ProtoBuf.ProtoWriter writer)
        {
            var typed = instance;
		    if (instance.GetType() != typeof(proto.MSG_SC_HomeNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeNotify), instance.GetType());
            if(typed.notify_indexs is not null)
            {
                var __list = typed.notify_indexs;
                {
                    foreach (var item in __list)
                    {
                        var __value = item;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
        }
        /// <summary>
        /// Accepts field 1 both unpacked and packed, so the input may come from a writer using
        /// either encoding.
        /// </summary>
        private static proto.MSG_SC_HomeNotify Read(proto.MSG_SC_HomeNotify instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeNotify(), reader);
                        {
                            var __list = instance.notify_indexs ?? [];
                            // A String wire type here means a packed block, read until its length
                            // prefix is used up. Any other wire type is read as a run of single
                            // values.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int __fieldNumber = reader.FieldNumber;
                                do __list.Add(reader.ReadInt32());
                                while (reader.TryReadFieldHeader(__fieldNumber));
                            }
                            else
                            {
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) __list.Add(reader.ReadInt32());
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                            }
                        }
                        break;
                    default:
                        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeNotify(), reader);
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_HomeNotify(), reader);
            return instance;
        }
		/// <summary>
		/// Writes ret (1), home_guid (2) and type (3). Neither enum is written from its numeric
		/// value; a switch maps each known member to an explicit wire number. Renumbering the C#
		/// enum members therefore leaves the bytes unchanged as long as these cases are kept.
		/// </summary>
		private static void Write(proto.MSG_SC_HomeOper instance, global::ProtoBuf.ProtoWriter writer)
        {
            var typed = instance;
		    if (instance.GetType() != typeof(proto.MSG_SC_HomeOper)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeOper), instance.GetType());
            if(typed.retSpecified)
            {
                var __value = typed.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // For example, NnOk writes 0 and NnInvalidValue writes 10. NnError writes -1,
                // which as an Int32 varint takes ten bytes.
                switch (__value)
                {
                    case proto.ErrorCode.NnError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.ErrorCode.NnOk:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ErrorCode.NnExist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ErrorCode.NnNotexist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.ErrorCode.NnNotverify:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.ErrorCode.NnForbiden:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.ErrorCode.NnNotPower:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.ErrorCode.NnVersionInvalid:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.ErrorCode.NnVersionOk:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.ErrorCode.NnPwderror:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.ErrorCode.NnNotenough:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.ErrorCode.NnInvalidValue:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        // Any ErrorCode value without a case, including an arbitrary number cast
                        // to the enum, makes ThrowEnumException fail the write after the field
                        // header has already gone out. A new ErrorCode member needs a matching
                        // case here before it can be serialized.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __value);
                        break;
                }
            }
            if(typed.home_guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // home_guid is an unsigned 64-bit varint and is written only when
                // home_guidSpecified is true.
                global::ProtoBuf.ProtoWriter.WriteUInt64(typed.home_guid, writer);
            }
            if(typed.typeSpecified)
            {
                var __value = typed.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // EOT_CLEAR through EOT_WORSHIP map to 0–3, and the three HOME_OPER request
                // members map to 4–6. For example, HOME_OPER_PROFIT_REQUEST goes out as 5.
                switch (__value)
                {
                    case proto.HomeOperType.EOT_CLEAR:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.HomeOperType.EOT_HELP:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.HomeOperType.EOT_LIKE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.HomeOperType.EOT_WORSHIP:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.HomeOperType.HOME_OPER_FAME_REQUEST:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.HomeOperType.HOME_OPER_PROFIT_REQUEST:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.HomeOperType.HOME_OPER_ASSIT_REQUEST:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    default:
                        // As with ret, a HomeOperType value outside these cases stops the write
                        // with an enum exception instead of writing an unmapped number.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __value);
                        break;
                }
            }
            // Extension data goes last, after the enum fields, so unknown fields captured earlier
            // on this object are written out again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
        }
    }
}
