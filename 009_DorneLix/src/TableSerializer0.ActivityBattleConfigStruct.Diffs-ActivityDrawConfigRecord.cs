/*
 * Converts a set of table types to and from the protobuf wire format by hand, with one Write
 * overload and one Read overload per type, each picked at compile time by the static type of its
 * argument. A Write walks the fields in ascending field-number order and emits a field only when
 * its Specified flag is set, or its list is non-null. It closes by appending any unknown fields
 * kept from an earlier read. Each Read loops over field headers, builds the instance on first
 * need, stores every known field and keeps unknown ones as extension data. Container types recurse
 * into their record types, and records recurse into their award types, inside length-prefixed
 * sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        #region Read/Write Methods

        /// <summary>
        /// Fills instance from source, or builds a new one when instance is null. Reading stops
        /// when the reader reports field number 0, which marks the end of the message or of the
        /// enclosing sub-item. Fields may arrive in any order and may repeat. For a repeated scalar
        /// field the last value wins, because each case simply overwrites the member.
        /// </summary>
        private static global::table.ActivityBattleConfigStruct.Diffs Read(global::table.ActivityBattleConfigStruct.Diffs instance, ProtoReader source)
        {
            int key;
            // ReadFieldHeader returns the field number, not the raw tag byte. So for a tag 0x1A
            // (field 3, length-delimited), key is 3 and the wire type is kept on source for the
            // following read call.
            while (( key = source.ReadFieldHeader() ) > 0)
            {
                switch (key)
                {
                    case 1:
                        // The instance is created only when the first field arrives. Every case
                        // repeats this check, because any field may come first.
                        if ((object)instance == null)
                        {
                            // NoteObject registers the new object with the reader before any of
                            // its fields are read, so the reader knows which object is under
                            // construction.
                            global::table.ActivityBattleConfigStruct.Diffs newinstance = new global::table.ActivityBattleConfigStruct.Diffs(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        { string x = source.ReadString(); if (x != null) instance.name = x; }
                        // The flag is set even when ReadString yields null; in that case name
                        // keeps whatever it held before.
                        instance.nameSpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            global::table.ActivityBattleConfigStruct.Diffs newinstance = new global::table.ActivityBattleConfigStruct.Diffs(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            // The member is read as a 32-bit varint, so a negative value on the
                            // wire takes ten bytes and is cut back to its low 32 bits here.
                            instance.level_require = source.ReadInt32();
                        }
                        // This flag is what later decides whether level_require is written back
                        // out, so it must follow every successful read.
                        instance.level_requireSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            global::table.ActivityBattleConfigStruct.Diffs newinstance = new global::table.ActivityBattleConfigStruct.Diffs(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            // Values are appended after any entries the list already holds, so
                            // reading into an existing instance extends stages rather than
                            // replacing it.
                            List<int> list = instance.stages;
                            if (list == null) list = new List<int>();
                            // Both repeated encodings of an int list are accepted. For the values
                            // 5 and 7, the unpacked form is 18 05 18 07: one varint header per
                            // value, field 3, wire type 0. The packed form is 1A 02 05 07: one
                            // length-delimited header, field 3, wire type 2, then the raw varints.
                            if (source.WireType != WireType.String)
                            {
                                // The current field number is captured so that the loop below
                                // keeps consuming only consecutive entries of this same field.
                                int fieldNumber = source.FieldNumber;
                                do {
                                    // The first value is read with the header already consumed by
                                    // the outer loop. TryReadFieldHeader then consumes a further
                                    // header only when it carries the same field number, and
                                    // leaves any other header for the outer loop.
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // The token bounds the packed run by its length prefix. EndSubItem
                                // must be called with this same token, or the reader's position
                                // and limit go out of step.
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // HasSubValue reports whether bytes remain inside the packed run,
                                // and sets the wire type for the next ReadInt32 to varint.
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                    list.Add(source.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken, source);
                            }
                        }
                        // In this case no Specified flag is set; the list contents alone carry the
                        // field.
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            global::table.ActivityBattleConfigStruct.Diffs newinstance = new global::table.ActivityBattleConfigStruct.Diffs(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        { string x = source.ReadString(); if (x != null) instance.btn_name = x; }
                        instance.btn_nameSpecified = true;
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            global::table.ActivityBattleConfigStruct.Diffs newinstance = new global::table.ActivityBattleConfigStruct.Diffs(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        // An unknown field number is copied raw into the instance's extension
                        // data, so a later Write can emit it again unchanged.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message, one with no fields at all, still yields a fresh default instance
            // rather than null.
            if ((object)instance == null)
            {
                global::table.ActivityBattleConfigStruct.Diffs newinstance = new global::table.ActivityBattleConfigStruct.Diffs(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes an ActivityChargeConfig whose header has already been emitted by the caller, or
        /// which is the top-level message. instance must be non-null, since GetType is called on it
        /// at once.
        /// </summary>
        private static void Write(global::table.ActivityChargeConfig instance, ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // raise an exception before anything is written.
            if (instance.GetType() != typeof(global::table.ActivityChargeConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityChargeConfig), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                string x = instance.version;
                // A null version writes nothing, even with versionSpecified set, so a round trip
                // turns such a value into an absent field.
                if (x != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(x, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // serialize_type and max_index are unsigned, so they are written with WriteUInt32.
                // For example, 300 becomes the two varint bytes AC 02 after the header 0x10 for
                // field 2.
                ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // The outer and inner null checks test the same list. An empty list writes no bytes at
            // all, and Read gives it back as an absent field.
            if (instance.records != null)
            {
                List<table.ActivityChargeConfigRecord> list = instance.records;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        // Each record gets its own header, so the records are not packed. Field 4
                        // with wire type 2 gives the tag byte 0x22.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        // StartSubItem reserves space for the length prefix, and EndSubItem fills
                        // it in once the record body is known. Both calls must be paired with the
                        // same token.
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        // The static type of item selects the ActivityChargeConfigRecord overload
                        // of Write.
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Extension data always goes last, after all known fields, whatever field numbers it
            // holds.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills or builds an ActivityChargeConfig. Its four known fields mirror the Write overload
        /// above; any other field number is kept as extension data.
        /// </summary>
        private static global::table.ActivityChargeConfig Read(global::table.ActivityChargeConfig instance, ProtoReader source)
        {
            int key;
            while (( key = source.ReadFieldHeader() ) > 0)
            {
                switch (key)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfig newinstance = new global::table.ActivityChargeConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        { string x = source.ReadString(); if (x != null) instance.version = x; }
                        instance.versionSpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfig newinstance = new global::table.ActivityChargeConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            // Reads field 2 as an unsigned varint, the counterpart of WriteUInt32
                            // in Write.
                            instance.serialize_type = source.ReadUInt32();
                        }
                        instance.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfig newinstance = new global::table.ActivityChargeConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.max_index = source.ReadUInt32();
                        }
                        instance.max_indexSpecified = true;
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfig newinstance = new global::table.ActivityChargeConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            // Records decoded from the stream are appended to whatever list
                            // records already refers to.
                            List<table.ActivityChargeConfigRecord> list = instance.records;
                            if (list == null) list = new List<table.ActivityChargeConfigRecord>();

                            // Consecutive field-4 entries are read in one pass. A field-4 entry
                            // that appears later, after another field, re-enters this case and
                            // runs the same steps again.
                            int fieldNumber = source.FieldNumber;
                            do {
                                // Each record is length-delimited. The token limits the nested
                                // Read to exactly that many bytes, so its header loop ends at the
                                // record's end rather than at the end of the stream.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing a typed null makes the nested Read build a new record,
                                // so every list entry is a separate object.
                                table.ActivityChargeConfigRecord newObj = Read((table.ActivityChargeConfigRecord)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(newObj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfig newinstance = new global::table.ActivityChargeConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        // Unknown fields at the container level are kept on the container itself,
                        // not on any record.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if ((object)instance == null)
            {
                global::table.ActivityChargeConfig newinstance = new global::table.ActivityChargeConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes one charge record: four scalar ints, then a nested list of awards. Each scalar is
        /// gated by its own Specified flag, so an unset id and an id of 0 give different output.
        /// </summary>
        private static void Write(global::table.ActivityChargeConfigRecord instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.ActivityChargeConfigRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityChargeConfigRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteInt32 sign-extends negatives. For example, record_key = -1 is written as
                // header 0x08 followed by ten varint bytes, while 1 is written as 08 01.
                ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.index, dest);
            }
            if (instance.lower_limitSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.lower_limit, dest);
            }
            // Each award is framed as its own length-delimited field 5 (tag byte 0x2A), and its
            // body is written by the Award overload.
            if (instance.award != null)
            {
                List<table.ActivityChargeConfigStruct.Award> list = instance.award;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills or builds an ActivityChargeConfigRecord from fields 1 to 5. Fields 1 to 4 set
        /// their value and then their Specified flag. Field 5 collects nested awards.
        /// </summary>
        private static global::table.ActivityChargeConfigRecord Read(global::table.ActivityChargeConfigRecord instance, ProtoReader source)
        {
            int key;
            while (( key = source.ReadFieldHeader() ) > 0)
            {
                switch (key)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.record_key = source.ReadInt32();
                        }
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.id = source.ReadInt32();
                        }
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.index = source.ReadInt32();
                        }
                        instance.indexSpecified = true;
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.lower_limit = source.ReadInt32();
                        }
                        instance.lower_limitSpecified = true;
                        break;
                    case 5:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            // Awards are appended to any list award already holds, one new Award
                            // object per length-delimited entry.
                            List<table.ActivityChargeConfigStruct.Award> list = instance.award;
                            if (list == null) list = new List<table.ActivityChargeConfigStruct.Award>();

                            int fieldNumber = source.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // The call resolves to the Award overload of Read. Its header loop
                                // stops at the bound set by StartSubItem just before.
                                table.ActivityChargeConfigStruct.Award newObj = Read((table.ActivityChargeConfigStruct.Award)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(newObj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        // Field numbers above 5, or any other unmatched number, survive a round
                        // trip only through this extension data.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if ((object)instance == null)
            {
                global::table.ActivityChargeConfigRecord newinstance = new global::table.ActivityChargeConfigRecord(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
            }
            return instance;
        }
        /// <summary>
        /// ActivityChargeConfigStruct has no known fields, so its output consists of its extension
        /// data alone.
        /// </summary>
        private static void Write(global::table.ActivityChargeConfigStruct instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.ActivityChargeConfigStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityChargeConfigStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every field number falls into default, so any data read for this type ends up in
        /// extension data. An empty sub-item returns a default instance.
        /// </summary>
        private static global::table.ActivityChargeConfigStruct Read(global::table.ActivityChargeConfigStruct instance, ProtoReader source)
        {
            int key;
            while (( key = source.ReadFieldHeader() ) > 0)
            {
                switch (key)
                {
                    default:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigStruct newinstance = new global::table.ActivityChargeConfigStruct(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if ((object)instance == null)
            {
                global::table.ActivityChargeConfigStruct newinstance = new global::table.ActivityChargeConfigStruct(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes one award as up to three varint fields. With type=1, id=2 and num=3 all
        /// specified, the body is 08 01 10 02 18 03, six bytes, and the caller's length prefix
        /// becomes 06.
        /// </summary>
        private static void Write(global::table.ActivityChargeConfigStruct.Award instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.ActivityChargeConfigStruct.Award))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityChargeConfigStruct.Award), instance.GetType());
            }
            // An award with no flags set and no extension data writes an empty body, which Read
            // turns back into a default Award.
            if (instance.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.type, dest);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.numSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.num, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads an award body until the sub-item bound set by the caller is reached. Unmatched
        /// field numbers go into the award's own extension data.
        /// </summary>
        private static global::table.ActivityChargeConfigStruct.Award Read(global::table.ActivityChargeConfigStruct.Award instance, ProtoReader source)
        {
            int key;
            while (( key = source.ReadFieldHeader() ) > 0)
            {
                switch (key)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigStruct.Award newinstance = new global::table.ActivityChargeConfigStruct.Award(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            // A repeated field 1 inside one award overwrites the earlier type
                            // value; the last occurrence wins.
                            instance.type = source.ReadInt32();
                        }
                        instance.typeSpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigStruct.Award newinstance = new global::table.ActivityChargeConfigStruct.Award(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.id = source.ReadInt32();
                        }
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigStruct.Award newinstance = new global::table.ActivityChargeConfigStruct.Award(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.num = source.ReadInt32();
                        }
                        instance.numSpecified = true;
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            global::table.ActivityChargeConfigStruct.Award newinstance = new global::table.ActivityChargeConfigStruct.Award(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if ((object)instance == null)
            {
                global::table.ActivityChargeConfigStruct.Award newinstance = new global::table.ActivityChargeConfigStruct.Award(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes an ActivityDrawConfig in the same four-field layout as ActivityChargeConfig: a
        /// version string, two unsigned counters and a list of records under field 4. Here each
        /// record is handed to the ActivityDrawConfigRecord overload.
        /// </summary>
        private static void Write(global::table.ActivityDrawConfig instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.ActivityDrawConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityDrawConfig), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                string x = instance.version;
                // As with the charge config, a null version is silently dropped even when
                // versionSpecified is true.
                if (x != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(x, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            if (instance.records != null)
            {
                List<table.ActivityDrawConfigRecord> list = instance.records;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        // Field 4 is length-delimited, so every record starts with the tag byte
                        // 0x22 and its own length prefix.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads an ActivityDrawConfig. Field 4 entries are decoded through the
        /// ActivityDrawConfigRecord overload of Read within a sub-item bound; fields 1 to 3 set
        /// their values and their flags.
        /// </summary>
        private static global::table.ActivityDrawConfig Read(global::table.ActivityDrawConfig instance, ProtoReader source)
        {
            int key;
            while (( key = source.ReadFieldHeader() ) > 0)
            {
                switch (key)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            global::table.ActivityDrawConfig newinstance = new global::table.ActivityDrawConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        { string x = source.ReadString(); if (x != null) instance.version = x; }
                        instance.versionSpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            global::table.ActivityDrawConfig newinstance = new global::table.ActivityDrawConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.serialize_type = source.ReadUInt32();
                        }
                        instance.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            global::table.ActivityDrawConfig newinstance = new global::table.ActivityDrawConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            instance.max_index = source.ReadUInt32();
                        }
                        instance.max_indexSpecified = true;
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            global::table.ActivityDrawConfig newinstance = new global::table.ActivityDrawConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        {
                            List<table.ActivityDrawConfigRecord> list = instance.records;
                            if (list == null) list = new List<table.ActivityDrawConfigRecord>();

                            // Only an unbroken run of field-4 headers is consumed here.
                            // Interleaved fields end the run and are handled by their own cases.
                            int fieldNumber = source.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                table.ActivityDrawConfigRecord newObj = Read((table.ActivityDrawConfigRecord)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(newObj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            global::table.ActivityDrawConfig newinstance = new global::table.ActivityDrawConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
                        }
                        // Any field number other than 1 to 4 is kept as raw extension data on the
                        // draw config.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if ((object)instance == null)
            {
                global::table.ActivityDrawConfig newinstance = new global::table.ActivityDrawConfig(); ProtoReader.NoteObject(newinstance, source); instance = newinstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes one draw record. Scalar fields are gated by their Specified flags, string fields
        /// also by a non-null check, and the four int lists and the award list by being non-null.
        /// Fields come out in order 1 to 15, with extension data last.
        /// </summary>
        private static void Write(global::table.ActivityDrawConfigRecord instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.ActivityDrawConfigRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityDrawConfigRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.sprite_nameSpecified)
            {
                // sprite_name is written only when it is flagged and non-null; an empty string
                // still writes header 0x1A followed by length 00.
                string x = instance.sprite_name;
                if (x != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(x, dest);
                }
            }
            if (instance.normal_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.normal_id, dest);
            }
            if (instance.medium_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.medium_id, dest);
            }
            if (instance.high_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.high_id, dest);
            }
            if (instance.cost_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.cost_type, dest);
            }
            if (instance.cost_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.cost_id, dest);
            }
            // Each cost_cnt entry is written unpacked with its own header. The values 10 and 20
            // give 48 0A 48 14, since field 9 with wire type 0 is the tag byte 0x48.
            if (instance.cost_cnt != null)
            {
                List<int> list = instance.cost_cnt;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            // free_interval is field 10, so its header byte is 0x50 and it lands between cost_cnt
            // and new_pkg in the output.
            if (instance.free_intervalSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.free_interval, dest);
            }
            // new_pkg, second_pkg and award_point follow the same unpacked pattern under fields
            // 11, 12 and 13. A list that is empty but non-null writes nothing, just like a null
            // one.
            if (instance.new_pkg != null)
            {
                List<int> list = instance.new_pkg;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            if (instance.second_pkg != null)
            {
                List<int> list = instance.second_pkg;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            if (instance.award_point != null)
            {
                List<int> list = instance.award_point;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            // point_id is field 14 (tag byte 0x70). Its position after award_point keeps the
            // ascending field-number order.
            if (instance.point_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.point_id, dest);
            }
            // Common awards are nested messages under field 15, tag byte 0x7A. Each one is
            // bracketed by StartSubItem and EndSubItem so that its length prefix matches its body.
            if (instance.common_award != null)
            {
                List<table.ActivityDrawConfigStruct.Common_award> list = instance.common_award;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        // The static type of item selects the Common_award overload of Write.
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Unknown fields carried over from a previous read of this record are appended after
            // field 15.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        #endregion
    }
}
