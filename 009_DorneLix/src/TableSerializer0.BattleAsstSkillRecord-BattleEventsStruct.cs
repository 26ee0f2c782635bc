/*
 * Converts table types between objects and protocol-buffer bytes with Read and Write overloads on
 * a TypeModel subclass, chosen by the static type of the first argument. Each Read walks field
 * headers until the reader returns zero and creates the target object the first time it needs one.
 * It fills known fields, sets each scalar's matching Specified flag, and hands any unrecognised
 * field to AppendExtensionData so the object keeps it. Each Write emits scalar and string fields
 * only when their Specified flag is set, and writes lists whenever they are non-null. It then
 * replays the kept unknown fields, so they survive a read-then-write round trip. Container types
 * write their records as nested length-delimited messages and read them back through the matching
 * record overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using table;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Builds or fills a BattleAsstSkillRecord from the reader's current message. When ivar is
        /// null nothing is allocated until a field is seen or the loop ends, so a caller passing
        /// null gets a new instance. A caller passing an object gets that same object back, with
        /// the fields present in the data overwritten.
        /// </summary>
        private static BattleAsstSkillRecord Read(BattleAsstSkillRecord ivar, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns zero at the end of the current message or sub-item, so the
            // loop stops at the boundary set by the caller's StartSubItem rather than running on
            // into the rest of the stream.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // Every case repeats this lazy creation. NoteObject registers the new
                        // instance with the reader straight after construction, so the reader's
                        // object tracking sees it before any field data is read into it.
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // num is declared in this first case section, but the whole switch block
                        // is one scope, so later cases reuse it; each assigns it before reading,
                        // which satisfies definite assignment. The Specified flag is what the
                        // Write overloads here test, which lets an explicit 0 be told apart from
                        // an absent field.
                        int num = source.ReadInt32(); ivar.record_key = num; ivar.record_keySpecified = true;
                        break;
                    case 2:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // Values are stored as read, with no range or duplicate check; a second
                        // field-2 entry in the same message overwrites the first.
                        num = source.ReadInt32(); ivar.id = num; ivar.idSpecified = true;
                        break;
                    case 3:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        num = source.ReadInt32(); ivar.level = num; ivar.levelSpecified = true;
                        break;
                    case 4:
                        string nameText;
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // The name is assigned only when ReadString gives a non-null string, yet
                        // nameSpecified is set either way, so a present field always marks the
                        // name as supplied.
                        nameText = source.ReadString(); if (nameText != null) ivar.name = nameText;
                         ivar.nameSpecified = true;
                        break;
                    case 5:
                        string descText;
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        descText = source.ReadString(); if (descText != null) ivar.desc = descText;
                         ivar.descSpecified = true;
                        break;
                    case 6:
                        string iconText;
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        iconText = source.ReadString(); if (iconText != null) ivar.icon = iconText;
                         ivar.iconSpecified = true;
                        break;
                    case 7:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        num = source.ReadInt32(); ivar.combat_power = num; ivar.combat_powerSpecified = true;
                        break;
                    case 8:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        num = source.ReadInt32(); ivar.skill = num; ivar.skillSpecified = true;
                        break;
                    case 9:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // Field 9 may arrive in either of the two encodings protobuf readers must
                        // accept, and the wire type of the header just read decides which branch
                        // consumes it. Elements are appended, so values already in an existing
                        // list are kept.
                        System.Collections.Generic.List<int> list = ivar.add_bufs; if (list == null) list = new System.Collections.Generic.List<int>();
                        int parentKey;
                        // Example: add_bufs of 5 and 7 unpacked is two entries, 0x48 0x05 then
                        // 0x48 0x07, each with wire type Variant. Packed, it is one entry, 0x4A
                        // 0x02 0x05 0x07, with wire type String and a two-byte length.
                        if (source.WireType != WireType.String)
                        {
                            // TryReadFieldHeader consumes the next header only if it carries this
                            // same field number, so adjacent field-9 entries are taken in one
                            // pass; any other header is left for the outer loop.
                            parentKey = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(parentKey));
                        }
                        else
                        {
                            // StartSubItem limits reading to the length prefix, and HasSubValue is
                            // true while bytes remain inside it. EndSubItem checks that the block
                            // was consumed exactly and restores the outer limit.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        } break;
                    case 10:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // list and parentKey come from the field-9 section and are reused through
                        // the shared switch scope; list is reassigned first, and parentKey is
                        // assigned on the one branch that reads it.
                        list = ivar.remove_bufs; if (list == null) list = new System.Collections.Generic.List<int>();
                        if (source.WireType != WireType.String)
                        {
                            parentKey = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(parentKey));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        } break;
                    case 11:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // timeout is the only float field in this record; ReadSingle decodes it
                        // from a fixed-width encoding rather than a varint.
                        float timeout = source.ReadSingle(); ivar.timeout = timeout; ivar.timeoutSpecified = true;
                        break;
                    case 12:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        num = source.ReadInt32(); ivar.consume_sp = num; ivar.consume_spSpecified = true;
                        break;
                    case 13:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        num = source.ReadInt32(); ivar.cd = num; ivar.cdSpecified = true;
                        break;
                    // Unknown field numbers, for example a field 14 added to the data later, are
                    // copied into the object's extension data instead of being dropped.
                    // AppendExtensionData also consumes the field's payload, which lets the loop
                    // advance to the next header.
                    default:
                        if(( ivar ) == null) {
                            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        source.AppendExtensionData(ivar);
                        break;
                }
            }
            // ivar can still be null here only when the message had no fields, for example a
            // zero-length sub-item; a new empty instance is returned so callers never receive
            // null.
            if(( ivar ) == null) {
            global::table.BattleAsstSkillRecord newVar = new global::table.BattleAsstSkillRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// BattleAsstSkillStruct has no known fields in this serializer, so writing it only replays
        /// the extension data gathered when it was read.
        /// </summary>
        private static void Write(BattleAsstSkillStruct ivar, ProtoWriter dest)
        {
            // The compare is on exact runtime type: a derived instance goes to
            // ThrowUnexpectedSubtype instead of being written as its base type and losing its
            // extra members.
            if ((object)ivar.GetType() != (object)typeof(BattleAsstSkillStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleAsstSkillStruct), ivar.GetType());
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// Every field of this message is unknown to this reader, so each one, whatever its number,
        /// goes to extension data. Creation is lazy as in the record reader, and an empty message
        /// still yields an instance.
        /// </summary>
        private static BattleAsstSkillStruct Read(BattleAsstSkillStruct ivar, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if(( ivar ) == null) {
                global::table.BattleAsstSkillStruct newVar = new global::table.BattleAsstSkillStruct(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                }
                source.AppendExtensionData(ivar);
            }
            if(( ivar ) == null) {
            global::table.BattleAsstSkillStruct newVar = new global::table.BattleAsstSkillStruct(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// Writes a table container: header values in fields 1 to 3, then one nested message per
        /// record in field 4, then any retained unknown fields. Records go out in list order, and
        /// Read appends them in arrival order, so the order round-trips.
        /// </summary>
        private static void Write(BattleCamps ivar, ProtoWriter dest)
        {
            if ((object)ivar.GetType() != (object)typeof(BattleCamps)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleCamps), ivar.GetType());
            if (ivar.versionSpecified)
            {
                string version = ivar.version;
                // A specified but null version is skipped entirely, because writing the header
                // alone would leave a field with no payload behind it.
                if(version != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(version, dest);
                }
            }
            if (ivar.serialize_typeSpecified)
            {
                // serialize_type and max_index are unsigned varints; a value of 300, for example,
                // takes two bytes, 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(ivar.serialize_type, dest);
            }
            if (ivar.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteUInt32(ivar.max_index, dest);
            }
            // A null records list and an empty one both produce no field 4 at all, so the bytes
            // are identical in the two cases.
            System.Collections.Generic.List<BattleCampsRecord> tbl = ivar.records;
            if (tbl != null)
            {
                foreach (BattleCampsRecord childVar in tbl)
                {
                    // Each record gets its own header 0x22 (field 4, wire type String), making the
                    // records an unpacked repeated message field.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the record's byte
                    // length can be placed in front of its content; overload resolution picks
                    // Write(BattleCampsRecord) here.
                    SubItemToken token = ProtoWriter.StartSubItem(childVar, dest);
                    Write(childVar, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data is written last, so retained unknown fields follow all the known ones
            // in the output.
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// Reads a container message into ivar, or into a new BattleCamps when ivar is null,
        /// dispatching each header on its field number.
        /// </summary>
        private static BattleCamps Read(BattleCamps ivar, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        global::System.String version;
                        if(( ivar ) == null) {
                            global::table.BattleCamps newVar = new global::table.BattleCamps(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        version = source.ReadString(); if (version != null) ivar.version = version;
                         ivar.versionSpecified = true;
                        break;
                    case 2:
                        uint value;
                        if(( ivar ) == null) {
                            global::table.BattleCamps newVar = new global::table.BattleCamps(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        value = source.ReadUInt32(); ivar.serialize_type = value; ivar.serialize_typeSpecified = true;
                        break;
                    // value is the uint declared in the field-2 section; the switch block is one
                    // scope, and this section assigns it before use.
                    case 3:
                        if(( ivar ) == null) {
                            global::table.BattleCamps newVar = new global::table.BattleCamps(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        (( value )) = source.ReadUInt32(); ivar.max_index = (( value )); ivar.max_indexSpecified = true;
                        break;
                    case 4:
                        if(( ivar ) == null) {
                            global::table.BattleCamps newVar = new global::table.BattleCamps(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }global::System.Collections.Generic.List<BattleCampsRecord> list = ivar.records; if (list == null) list = new global::System.Collections.Generic.List<BattleCampsRecord>();
                        // fieldNumber keeps the current number, 4, so TryReadFieldHeader can pull
                        // adjacent record entries within this one case without going back round
                        // the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<BattleCampsRecord> records = list;
                            // Each record is a length-delimited sub-message. StartSubItem bounds
                            // the nested read so the record reader's header loop ends at the
                            // record's end and not at the end of the table.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Casting null picks the BattleCampsRecord overload and makes it
                            // allocate a fresh record for every entry, so entries never share an
                            // instance.
                            BattleCampsRecord record = Read((BattleCampsRecord)null, source);
                            ProtoReader.EndSubItem(token, source);
                            records.Add(record);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if(( ivar ) == null) {
                            global::table.BattleCamps newVar = new global::table.BattleCamps(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        source.AppendExtensionData(ivar);
                        break;
                }
            }
            if(( ivar ) == null) {
            global::table.BattleCamps newVar = new global::table.BattleCamps(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// Writes one camp record: key and id when specified, then every relation value, then
        /// retained unknown fields.
        /// </summary>
        private static void Write(BattleCampsRecord ivar, ProtoWriter dest)
        {
            if ((object)ivar.GetType() != (object)typeof(BattleCampsRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleCampsRecord), ivar.GetType());
            if (ivar.record_keySpecified)
            {
                // WriteInt32 sign-extends negative values, so a key of -1 takes ten bytes on the
                // wire, while small positive keys take one.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(ivar.record_key, dest);
            }
            if (ivar.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(ivar.id, dest);
            }
            System.Collections.Generic.List<int> relation_int = ivar.relation;
            if (relation_int != null)
            {
                foreach(int value in relation_int)
                {
                    // relation is written unpacked, one field-3 header per value, which the
                    // reader's non-String branch accepts; three values cost three headers.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoWriter.WriteInt32(value, dest);
                }
            }
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// Reads a camp record: fields 1 and 2 are scalars, field 3 is a repeated int accepted
        /// packed or unpacked, and any other field is kept as extension data.
        /// </summary>
        private static BattleCampsRecord Read(BattleCampsRecord ivar, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(( ivar ) == null) {
                            global::table.BattleCampsRecord newVar = new global::table.BattleCampsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        int value = source.ReadInt32(); ivar.record_key = value; ivar.record_keySpecified = true;
                        break;
                    case 2:
                        if(( ivar ) == null) {
                            global::table.BattleCampsRecord newVar = new global::table.BattleCampsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        value = source.ReadInt32(); ivar.id = value; ivar.idSpecified = true;
                        break;
                    case 3:
                        if(( ivar ) == null) {
                            global::table.BattleCampsRecord newVar = new global::table.BattleCampsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        System.Collections.Generic.List<int> list = ivar.relation; if (list == null) list = new System.Collections.Generic.List<int>();
                        int parentKey;
                        // A String wire type on field 3 means a packed block of varints. Any other
                        // wire type means one unpacked value per header, with TryReadFieldHeader
                        // gathering the adjacent ones.
                        if (source.WireType != WireType.String)
                        {
                            parentKey = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(parentKey));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        } break;
                    default:
                        if(( ivar ) == null) {
                            global::table.BattleCampsRecord newVar = new global::table.BattleCampsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        source.AppendExtensionData(ivar);
                        break;
                }
            }
            if(( ivar ) == null) {
            global::table.BattleCampsRecord newVar = new global::table.BattleCampsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// Like the other struct types, BattleCampsStruct has no known fields, so its Write and
        /// Read reduce to copying extension data out and in.
        /// </summary>
        private static void Write(BattleCampsStruct ivar, ProtoWriter dest)
        {
            if ((object)ivar.GetType() != (object)typeof(BattleCampsStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleCampsStruct), ivar.GetType());
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// All fields are stored as extension data, and an empty message still returns a new
        /// instance.
        /// </summary>
        private static BattleCampsStruct Read(BattleCampsStruct ivar, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if(( ivar ) == null) {
                global::table.BattleCampsStruct newVar = new global::table.BattleCampsStruct(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                }
                source.AppendExtensionData(ivar);
            }
            if(( ivar ) == null) {
            global::table.BattleCampsStruct newVar = new global::table.BattleCampsStruct(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// Same layout as the BattleCamps writer, with BattleEventsRecord entries in field 4. The
        /// field numbers and wire types here must match the ones the BattleEvents reader switches
        /// on.
        /// </summary>
        private static void Write(BattleEvents ivar, ProtoWriter dest)
        {
            if ((object)ivar.GetType() != (object)typeof(BattleEvents)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleEvents), ivar.GetType());
            if (ivar.versionSpecified)
            {
                string version = ivar.version;
                if(version != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(version, dest);
                }
            }
            if (ivar.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(ivar.serialize_type, dest);
            }
            if (ivar.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteUInt32(ivar.max_index, dest);
            }
            System.Collections.Generic.List<BattleEventsRecord> tbl = ivar.records;
            if (tbl != null)
            {
                foreach (BattleEventsRecord childVar in tbl)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(childVar, dest);
                    Write(childVar, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// Mirrors the BattleCamps reader: fields 1 to 3 are header values, field 4 gathers
        /// adjacent record sub-messages, and any other field goes to extension data.
        /// </summary>
        private static BattleEvents Read(BattleEvents ivar, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        string version;
                        if(( ivar ) == null) {
                            global::table.BattleEvents newVar = new global::table.BattleEvents(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        version = source.ReadString(); if (version != null) ivar.version = version;
                         ivar.versionSpecified = true;
                        break;
                    case 2:
                        uint value;
                        if(( ivar ) == null) {
                            global::table.BattleEvents newVar = new global::table.BattleEvents(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        value = source.ReadUInt32(); ivar.serialize_type = value; ivar.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if(( ivar ) == null) {
                            global::table.BattleEvents newVar = new global::table.BattleEvents(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        (( value )) = source.ReadUInt32(); ivar.max_index = (( value )); ivar.max_indexSpecified = true;
                        break;
                    case 4:
                        if(( ivar ) == null) {
                            global::table.BattleEvents newVar = new global::table.BattleEvents(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }global::System.Collections.Generic.List<BattleEventsRecord> list = ivar.records; if (list == null) list = new global::System.Collections.Generic.List<BattleEventsRecord>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // The record is read inside its length bound and added only after
                            // EndSubItem has checked that the bound was fully consumed.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            BattleEventsRecord record = Read((BattleEventsRecord)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(record);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if(( ivar ) == null) {
                            global::table.BattleEvents newVar = new global::table.BattleEvents(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        source.AppendExtensionData(ivar);
                        break;
                }
            }
            if(( ivar ) == null) {
            global::table.BattleEvents newVar = new global::table.BattleEvents(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// Writes an event record: two int fields, three string fields, then three repeated fields
        /// of different element types, all unpacked, then retained unknown fields.
        /// </summary>
        private static void Write(BattleEventsRecord ivar, ProtoWriter dest)
        {
            if ((object)ivar.GetType() != (object)typeof(BattleEventsRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleEventsRecord), ivar.GetType());
            if (ivar.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(ivar.record_key, dest);
            }
            if (ivar.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(ivar.id, dest);
            }
            if (ivar.typeSpecified)
            {
                string type = ivar.type;
                // String fields need both the flag and a non-null value; a specified null string
                // is left out.
                if(type != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(type, dest);
                }
            }
            if (ivar.expected_resultSpecified)
            {
                string expectedResult = ivar.expected_result;
                if(expectedResult != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(expectedResult, dest);
                }
            }
            if (ivar.failed_reason_dictSpecified)
            {
                string failedReason = ivar.failed_reason_dict;
                if(failedReason != null) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(failedReason, dest);
                }
            }
            System.Collections.Generic.List<int> int_params = ivar.int_params;
            if (int_params != null)
            {
                foreach(int value in int_params)
                {
                    // Each int element gets its own Variant header, 0x30 for field 6.
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
					ProtoWriter.WriteInt32(value, dest);
                }
            }
            System.Collections.Generic.List<float> float_params = ivar.float_params;
            if (float_params != null)
            {
                foreach(float value in float_params)
                {
                    // Floats use Fixed32, four bytes each, so field 7 holding 1.5 and 2.0 costs
                    // two five-byte entries: a 0x3D header plus four data bytes each.
                    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(value, dest);
                }
            }
            System.Collections.Generic.List<string> string_params = ivar.string_params;
            if (string_params != null)
            {
                foreach(string text in string_params)
                {
                    // Strings are always length-delimited and cannot be packed, so each element is
                    // its own field-8 entry with header 0x42.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
                }
            }
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// Reads an event record. Fields 6 and 7 accept packed or unpacked data, while field 8
        /// accepts only the unpacked form, since strings cannot be packed.
        /// </summary>
        private static BattleEventsRecord Read(BattleEventsRecord ivar, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        int value = source.ReadInt32(); ivar.record_key = value; ivar.record_keySpecified = true;
                        break;
                    case 2:
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        value = source.ReadInt32(); ivar.id = value; ivar.idSpecified = true;
                        break;
                    case 3:
                        string type;
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        type = source.ReadString(); if (type != null) ivar.type = type;
                         ivar.typeSpecified = true;
                        break;
                    case 4:
                        string expectedResult;
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        expectedResult = source.ReadString(); if (expectedResult != null) ivar.expected_result = expectedResult;
                         ivar.expected_resultSpecified = true;
                        break;
                    case 5:
                        string failedReason;
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        failedReason = source.ReadString(); if (failedReason != null) ivar.failed_reason_dict = failedReason;
                         ivar.failed_reason_dictSpecified = true;
                        break;
                    case 6:
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // int_params, float_params and string_params each append to the list taken
                        // from the record, keeping any values an existing list already held.
                        System.Collections.Generic.List<int> list = ivar.int_params; if (list == null) list = new System.Collections.Generic.List<int>();
                        int parentKey;
                        if (source.WireType != WireType.String)
                        {
                            parentKey = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(parentKey));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        } break;
                    case 7:
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        // parentKey is the variable declared in the field-6 section and shared
                        // through the switch scope; the branch that reads it assigns it first.
                        System.Collections.Generic.List<float> floatList = ivar.float_params; if (floatList == null) floatList = new System.Collections.Generic.List<float>();
                        if (source.WireType != WireType.String)
                        {
                            parentKey = source.FieldNumber;
                            do
                            {
                                floatList.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(parentKey));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // In a packed float block every element is exactly four bytes, so a
                            // block length of 12 yields three floats; HasSubValue with Fixed32
                            // stops once the bound is reached.
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                                floatList.Add(source.ReadSingle());
                            ProtoReader.EndSubItem(token, source);
                        } break;
                    case 8:
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        System.Collections.Generic.List<string> stringList = ivar.string_params; if (stringList == null) stringList = new System.Collections.Generic.List<string>();
                        // Field 8 has no packed branch: each header carries one length-delimited
                        // string, and TryReadFieldHeader keeps taking entries while the next
                        // header is still field 8.
                        parentKey = source.FieldNumber;
                        do
                        {
                            stringList.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(parentKey));
                        break;
                    default:
                        if(( ivar ) == null) {
                            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                        }
                        source.AppendExtensionData(ivar);
                        break;
                }
            }
            if(( ivar ) == null) {
            global::table.BattleEventsRecord newVar = new global::table.BattleEventsRecord(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

        /// <summary>
        /// With no known fields, the output is only the extension data kept from an earlier read.
        /// </summary>
        private static void Write(BattleEventsStruct ivar, ProtoWriter dest)
        {
            if ((object)ivar.GetType() != (object)typeof(BattleEventsStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleEventsStruct), ivar.GetType());
            ProtoWriter.AppendExtensionData(ivar, dest);
        }

        /// <summary>
        /// Mirrors the write: every field, whatever its number, is stored as extension data, and an
        /// empty message still gets an instance.
        /// </summary>
        private static BattleEventsStruct Read(BattleEventsStruct ivar, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if(( ivar ) == null) {
                global::table.BattleEventsStruct newVar = new global::table.BattleEventsStruct(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
                }
                source.AppendExtensionData(ivar);
            }
            if(( ivar ) == null) {
            global::table.BattleEventsStruct newVar = new global::table.BattleEventsStruct(); ProtoReader.NoteObject(newVar, source); ivar = newVar;
            }
            return ivar;
        }

    }
}
