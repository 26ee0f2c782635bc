/*
 * Reads and writes a set of table message types in protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write/Read pair that must agree on field numbers
 * and wire types. Write emits only fields whose Specified flag is set, writes nested records as
 * length-delimited sub-items through the matching Write overload, then replays stored extension
 * data. Read loops over field headers and creates the target object the first time it is needed.
 * For each known field it sets the value and its Specified flag, and it stores any unrecognized
 * field as extension data. AchievementRespect, Activity and ActivityBattleConfig share one layout:
 * version as field 1, serialize_type 2, max_index 3 and repeated records 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Writes only the field content of an AchievementRespect, not a length prefix; when it is
        /// nested, the caller frames it with StartSubItem/EndSubItem, as the records loop below
        /// does for each record.
        /// </summary>
        private static void Write(table.AchievementRespect a, ProtoWriter b)
        {
            // The exact runtime type is compared rather than using an `is` test. A derived
            // instance could hold members this method does not know, so ThrowUnexpectedSubtype
            // raises an exception instead of writing a partial message.
            if ((object)a.GetType() != (object)typeof(table.AchievementRespect))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementRespect), a.GetType());
            }
            // An optional field goes out only when its Specified flag is true. With the flag false
            // the field is left out of the output entirely, and Read leaves both the value and the
            // flag at their defaults.
            if (a.versionSpecified)
            {
                string version = a.version;
                // A null string is skipped even when versionSpecified is true, so a field header
                // is never written without a value following it.
                if (version == null)
                {
                }
                else
                {
                    // Field 1 uses the length-delimited wire type; WriteString follows the header
                    // with the byte length and the UTF-8 bytes of the string.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(version, b);
                }
            }
            if (a.serialize_typeSpecified)
            {
                // WriteUInt32 under WireType.Variant encodes the value as a base-128 varint. For
                // example, 300 becomes the two bytes 0xAC 0x02, and 0 becomes the single byte
                // 0x00.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // A null list writes nothing, and so does an empty list, so the two cases look the
            // same on the wire and both read back as no records.
            List<table.AchievementRespectRecord> records = a.records;
            if (records != null)
            {
                // Walks the list the way a foreach over List<T> would; the finally block disposes
                // the enumerator even if a nested Write throws.
                List<table.AchievementRespectRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.AchievementRespectRecord current = enumerator.Current;
                        // Each record is its own occurrence of field 4 (repeated, not packed). The
                        // header comes first, StartSubItem reserves the length prefix, the
                        // record's Write fills the body, and EndSubItem fixes the length. The
                        // token must go back to EndSubItem on the same writer, in nesting order.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        TableSerializer0.Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Appends unknown fields that an earlier Read stored on this object, after the known
            // fields. This lets data under field numbers this serializer does not handle survive a
            // read/write round trip.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges fields into a when it is an existing instance; when a is null, a new instance is
        /// created on the first field or at the end. The return value is the instance actually
        /// filled.
        /// </summary>
        private static table.AchievementRespect Read(table.AchievementRespect a, ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns the number of the next field, or 0 once the current message
            // or sub-item is used up, which ends the loop.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // Field numbers are matched through nested inequality tests, and any number
                // outside 1 to 4 lands in the innermost branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                // Every branch creates the instance lazily before touching it.
                                // NoteObject registers the new object with the reader so that
                                // reference tracking can find it; the same three steps recur after
                                // the loop for the no-field case.
                                if (a == null)
                                {
                                    table.AchievementRespect achievementRespect = new table.AchievementRespect();
                                    ProtoReader.NoteObject(achievementRespect, b);
                                    a = achievementRespect;
                                }
                                // An unknown field is kept on the object as extension data rather
                                // than dropped, and Write appends it back out later.
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.AchievementRespect achievementRespect = new table.AchievementRespect();
                                    ProtoReader.NoteObject(achievementRespect, b);
                                    a = achievementRespect;
                                }
                                IList<table.AchievementRespectRecord> records = a.records;
                                if (records == null)
                                {
                                    records = new List<table.AchievementRespectRecord>();
                                }
                                // The current field number is saved so the do/while can take a run
                                // of consecutive field-4 items in one pass. TryReadFieldHeader
                                // advances only when the next header has that same number;
                                // otherwise the header is left for the outer loop. Records that
                                // are separated by other fields are handled on later passes
                                // through this branch.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    // StartSubItem reads the length prefix and limits the reader
                                    // to this one record, so the nested Read sees 0 from
                                    // ReadFieldHeader at the record's end. EndSubItem then
                                    // restores the outer limit. Passing null makes the nested Read
                                    // build a fresh record for each item.
                                    SubItemToken token = ProtoReader.StartSubItem(b);
                                    table.AchievementRespectRecord achievementRespectRecord = TableSerializer0.Read((table.AchievementRespectRecord)null, b);
                                    ProtoReader.EndSubItem(token, b);
                                    records.Add(achievementRespectRecord);
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.AchievementRespect achievementRespect = new table.AchievementRespect();
                                ProtoReader.NoteObject(achievementRespect, b);
                                a = achievementRespect;
                            }
                            // max_index is decoded as an unsigned varint. Setting the flag makes a
                            // later Write emit the field again, even when the value read was 0.
                            a.max_index = b.ReadUInt32();
                            a.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.AchievementRespect achievementRespect = new table.AchievementRespect();
                            ProtoReader.NoteObject(achievementRespect, b);
                            a = achievementRespect;
                        }
                        // Same handling as max_index: the value is stored and marked as present,
                        // so explicitly sending 0 is kept distinct from leaving the field out.
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.AchievementRespect achievementRespect = new table.AchievementRespect();
                        ProtoReader.NoteObject(achievementRespect, b);
                        a = achievementRespect;
                    }
                    // An empty string from the wire is still assigned, and versionSpecified is set
                    // on every pass through this branch.
                    string str = b.ReadString();
                    if (str != null)
                    {
                        a.version = str;
                    }
                    a.versionSpecified = true;
                }
            }
            // An empty message, where the first ReadFieldHeader returns 0, still yields a fresh
            // registered instance, so this method never returns null.
            if (a == null)
            {
                table.AchievementRespect achievementRespect = new table.AchievementRespect();
                ProtoReader.NoteObject(achievementRespect, b);
                a = achievementRespect;
            }
            return a;
        }

        /// <summary>
        /// Writes a record as up to five signed integer fields, numbered 1 to 5, each a varint,
        /// followed by its extension data.
        /// </summary>
        private static void Write(table.AchievementRespectRecord a, ProtoWriter b)
        {
            // This uses the same exact-type guard as the container writer, so a subclass instance
            // throws instead of being written as its base type.
            if ((object)a.GetType() != (object)typeof(table.AchievementRespectRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementRespectRecord), a.GetType());
            }
            if (a.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // WriteInt32 under Variant sign-extends negative values to 64 bits. So -1 takes
                // ten bytes on the wire, while 5 takes one.
                ProtoWriter.WriteInt32(a.record_key, b);
            }
            if (a.timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.times, b);
            }
            if (a.award_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.award_type, b);
            }
            if (a.award_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.award_id, b);
            }
            if (a.award_cntSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.award_cnt, b);
            }
            // Extension data comes after field 5, so stored unknown fields always follow the known
            // ones in the output.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fields may arrive in any order. When a field number repeats, the later value overwrites
        /// the earlier one, and its Specified flag simply stays true.
        /// </summary>
        private static table.AchievementRespectRecord Read(table.AchievementRespectRecord a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (a == null)
                                    {
                                        table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                                        ProtoReader.NoteObject(respectRecord, b);
                                        a = respectRecord;
                                    }
                                    // Any field number other than 1 to 5 is kept as extension data
                                    // on the record instead of failing the read.
                                    b.AppendExtensionData(a);
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                                        ProtoReader.NoteObject(respectRecord, b);
                                        a = respectRecord;
                                    }
                                    // ReadInt32 decodes the varint back to int, so a ten-byte
                                    // encoding of -1 round-trips to -1.
                                    a.award_cnt = b.ReadInt32();
                                    a.award_cntSpecified = true;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                                    ProtoReader.NoteObject(respectRecord, b);
                                    a = respectRecord;
                                }
                                a.award_id = b.ReadInt32();
                                a.award_idSpecified = true;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                                ProtoReader.NoteObject(respectRecord, b);
                                a = respectRecord;
                            }
                            a.award_type = b.ReadInt32();
                            a.award_typeSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                            ProtoReader.NoteObject(respectRecord, b);
                            a = respectRecord;
                        }
                        a.times = b.ReadInt32();
                        a.timesSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                        ProtoReader.NoteObject(respectRecord, b);
                        a = respectRecord;
                    }
                    // record_key is read as field 1 with the same lazy creation used in every
                    // other branch.
                    a.record_key = b.ReadInt32();
                    a.record_keySpecified = true;
                }
            }
            // A record sub-item with no fields still produces a registered empty record, which the
            // caller's list receives as a non-null item.
            if (a == null)
            {
                table.AchievementRespectRecord respectRecord = new table.AchievementRespectRecord();
                ProtoReader.NoteObject(respectRecord, b);
                a = respectRecord;
            }
            return a;
        }

        /// <summary>
        /// AchievementRespectStruct has no known fields in this serializer. Writing it only replays
        /// stored extension data, so an instance with none produces an empty body.
        /// </summary>
        private static void Write(table.AchievementRespectStruct a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.AchievementRespectStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementRespectStruct), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Every field header is sent to extension data, so the whole message body is kept on the
        /// object without any of it being interpreted.
        /// </summary>
        private static table.AchievementRespectStruct Read(table.AchievementRespectStruct a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.AchievementRespectStruct respectStruct = new table.AchievementRespectStruct();
                    ProtoReader.NoteObject(respectStruct, b);
                    a = respectStruct;
                }
                // AppendExtensionData consumes the current field's value, which the loop needs
                // before it can read the next header.
                b.AppendExtensionData(a);
            }
            // An empty body still returns a new registered instance rather than null.
            if (a == null)
            {
                table.AchievementRespectStruct respectStruct = new table.AchievementRespectStruct();
                ProtoReader.NoteObject(respectStruct, b);
                a = respectStruct;
            }
            return a;
        }

        /// <summary>
        /// Works like the other struct writer: the only output is whatever extension data the
        /// object carries.
        /// </summary>
        private static void Write(table.AchievementStruct a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.AchievementStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementStruct), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Stores every incoming field of an AchievementStruct as extension data and returns the
        /// instance, creating it when a is null.
        /// </summary>
        private static table.AchievementStruct Read(table.AchievementStruct a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.AchievementStruct achievementStruct = new table.AchievementStruct();
                    ProtoReader.NoteObject(achievementStruct, b);
                    a = achievementStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                table.AchievementStruct achievementStruct = new table.AchievementStruct();
                ProtoReader.NoteObject(achievementStruct, b);
                a = achievementStruct;
            }
            return a;
        }

        /// <summary>
        /// Activity uses the same four-field layout as AchievementRespect, with ActivityRecord
        /// items under field 4 written by the ActivityRecord Write overload.
        /// </summary>
        private static void Write(table.Activity a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.Activity))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.Activity), a.GetType());
            }
            // version is written only when both the flag is set and the string is non-null.
            if (a.versionSpecified)
            {
                string version = a.version;
                if (version == null)
                {
                }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(version, b);
                }
            }
            if (a.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // Each ActivityRecord becomes a separate length-delimited field-4 entry; a null list
            // writes no entries at all.
            List<table.ActivityRecord> records = a.records;
            if (records != null)
            {
                List<table.ActivityRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.ActivityRecord current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        TableSerializer0.Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Unknown fields stored on the Activity are written last.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Mirrors the Activity writer: fields 1 to 3 set values and flags, 4 collects
        /// ActivityRecord sub-items, and anything else goes to extension data.
        /// </summary>
        private static table.Activity Read(table.Activity a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (a == null)
                                {
                                    table.Activity activity = new table.Activity();
                                    ProtoReader.NoteObject(activity, b);
                                    a = activity;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.Activity activity = new table.Activity();
                                    ProtoReader.NoteObject(activity, b);
                                    a = activity;
                                }
                                IList<table.ActivityRecord> records = a.records;
                                if (records == null)
                                {
                                    records = new List<table.ActivityRecord>();
                                }
                                // Consecutive field-4 headers are consumed in this inner loop. For
                                // example, three records in a row take one pass, with
                                // TryReadFieldHeader succeeding twice.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(b);
                                    // The nested Read starts from null, so each sub-item becomes a
                                    // new ActivityRecord.
                                    table.ActivityRecord activityRecord = TableSerializer0.Read((table.ActivityRecord)null, b);
                                    ProtoReader.EndSubItem(token, b);
                                    records.Add(activityRecord);
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.Activity activity = new table.Activity();
                                ProtoReader.NoteObject(activity, b);
                                a = activity;
                            }
                            a.max_index = b.ReadUInt32();
                            a.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.Activity activity = new table.Activity();
                            ProtoReader.NoteObject(activity, b);
                            a = activity;
                        }
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.Activity activity = new table.Activity();
                        ProtoReader.NoteObject(activity, b);
                        a = activity;
                    }
                    string str = b.ReadString();
                    if (str != null)
                    {
                        a.version = str;
                    }
                    a.versionSpecified = true;
                }
            }
            // As in the other readers, a message with no fields still returns a registered
            // Activity.
            if (a == null)
            {
                table.Activity activity = new table.Activity();
                ProtoReader.NoteObject(activity, b);
                a = activity;
            }
            return a;
        }

        /// <summary>
        /// ActivityBattleConfig shares the container layout; field 4 holds
        /// ActivityBattleConfigRecord items.
        /// </summary>
        private static void Write(table.ActivityBattleConfig a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.ActivityBattleConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityBattleConfig), a.GetType());
            }
            if (a.versionSpecified)
            {
                string version = a.version;
                if (version == null)
                {
                }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(version, b);
                }
            }
            if (a.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // Records are written in list order, and the reader appends them in the order they
            // appear on the wire.
            List<table.ActivityBattleConfigRecord> records = a.records;
            if (records != null)
            {
                List<table.ActivityBattleConfigRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.ActivityBattleConfigRecord current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        TableSerializer0.Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads the ActivityBattleConfig container; its records are decoded by the
        /// ActivityBattleConfigRecord Read overload.
        /// </summary>
        private static table.ActivityBattleConfig Read(table.ActivityBattleConfig a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (a == null)
                                {
                                    table.ActivityBattleConfig activityBattleConfig = new table.ActivityBattleConfig();
                                    ProtoReader.NoteObject(activityBattleConfig, b);
                                    a = activityBattleConfig;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.ActivityBattleConfig activityBattleConfig = new table.ActivityBattleConfig();
                                    ProtoReader.NoteObject(activityBattleConfig, b);
                                    a = activityBattleConfig;
                                }
                                IList<table.ActivityBattleConfigRecord> records = a.records;
                                if (records == null)
                                {
                                    records = new List<table.ActivityBattleConfigRecord>();
                                }
                                // The saved number lets a run of field-4 headers be read without
                                // returning to the outer dispatch.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(b);
                                    table.ActivityBattleConfigRecord battleConfigRecord = TableSerializer0.Read((table.ActivityBattleConfigRecord)null, b);
                                    ProtoReader.EndSubItem(token, b);
                                    records.Add(battleConfigRecord);
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.ActivityBattleConfig activityBattleConfig = new table.ActivityBattleConfig();
                                ProtoReader.NoteObject(activityBattleConfig, b);
                                a = activityBattleConfig;
                            }
                            a.max_index = b.ReadUInt32();
                            a.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.ActivityBattleConfig activityBattleConfig = new table.ActivityBattleConfig();
                            ProtoReader.NoteObject(activityBattleConfig, b);
                            a = activityBattleConfig;
                        }
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.ActivityBattleConfig activityBattleConfig = new table.ActivityBattleConfig();
                        ProtoReader.NoteObject(activityBattleConfig, b);
                        a = activityBattleConfig;
                    }
                    string str = b.ReadString();
                    if (str != null)
                    {
                        a.version = str;
                    }
                    a.versionSpecified = true;
                }
            }
            if (a == null)
            {
                table.ActivityBattleConfig activityBattleConfig = new table.ActivityBattleConfig();
                ProtoReader.NoteObject(activityBattleConfig, b);
                a = activityBattleConfig;
            }
            return a;
        }

        /// <summary>
        /// Writes a battle config record: seven int varint fields (1 to 7), an optional
        /// progess_desc string as field 8, and repeated Diffs sub-items as field 9.
        /// </summary>
        private static void Write(table.ActivityBattleConfigRecord a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.ActivityBattleConfigRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityBattleConfigRecord), a.GetType());
            }
            if (a.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.record_key, b);
            }
            if (a.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.player_cntSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.player_cnt, b);
            }
            if (a.team_cntSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.team_cnt, b);
            }
            if (a.team_logic_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.team_logic_id, b);
            }
            if (a.lineup_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.lineup_type, b);
            }
            if (a.team_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.team_type, b);
            }
            // progess_desc is written as field 8 only when it is both flagged and non-null.
            if (a.progess_descSpecified)
            {
                string progess_desc = a.progess_desc;
                if (progess_desc == null)
                {
                }
                else
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                    ProtoWriter.WriteString(progess_desc, b);
                }
            }
            // Each Diffs entry becomes its own length-delimited field-9 occurrence, with the body
            // written by the Diffs Write overload.
            List<table.ActivityBattleConfigStruct.Diffs> diffs = a.diffs;
            if (diffs != null)
            {
                List<table.ActivityBattleConfigStruct.Diffs>.Enumerator enumerator = diffs.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.ActivityBattleConfigStruct.Diffs current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        // The recursive Write applies its own exact-type check, so a subclass of
                        // Diffs inside the list throws partway through the record.
                        TableSerializer0.Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Stored unknown fields follow field 9 in the output.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Dispatches field numbers 1 to 9. The int fields set a value and its flag, 8 reads a
        /// string, 9 gathers Diffs sub-items, and any other number becomes extension data.
        /// </summary>
        private static table.ActivityBattleConfigRecord Read(table.ActivityBattleConfigRecord a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (num != 9)
                                                {
                                                    if (a == null)
                                                    {
                                                        table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                                        ProtoReader.NoteObject(battleConfigRecord, b);
                                                        a = battleConfigRecord;
                                                    }
                                                    b.AppendExtensionData(a);
                                                }
                                                else
                                                {
                                                    if (a == null)
                                                    {
                                                        table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                                        ProtoReader.NoteObject(battleConfigRecord, b);
                                                        a = battleConfigRecord;
                                                    }
                                                    IList<table.ActivityBattleConfigStruct.Diffs> diffs = a.diffs;
                                                    if (diffs == null)
                                                    {
                                                        diffs = new List<table.ActivityBattleConfigStruct.Diffs>();
                                                    }
                                                    // Consecutive field-9 headers are read in one pass;
                                                    // a Diffs entry that comes after some other field
                                                    // starts a new pass.
                                                    int fieldNumber = b.FieldNumber;
                                                    do
                                                    {
                                                        SubItemToken token = ProtoReader.StartSubItem(b);
                                                        // Passing null makes the Diffs Read build a new
                                                        // instance for each sub-item.
                                                        table.ActivityBattleConfigStruct.Diffs diffs1 = TableSerializer0.Read((table.ActivityBattleConfigStruct.Diffs)null, b);
                                                        ProtoReader.EndSubItem(token, b);
                                                        diffs.Add(diffs1);
                                                    }
                                                    while (b.TryReadFieldHeader(fieldNumber));
                                                }
                                            }
                                            else
                                            {
                                                if (a == null)
                                                {
                                                    table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                                    ProtoReader.NoteObject(battleConfigRecord, b);
                                                    a = battleConfigRecord;
                                                }
                                                // As with version, an empty string is assigned and
                                                // progess_descSpecified is set on every pass through
                                                // this branch.
                                                string str = b.ReadString();
                                                if (str != null)
                                                {
                                                    a.progess_desc = str;
                                                }
                                                a.progess_descSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                                ProtoReader.NoteObject(battleConfigRecord, b);
                                                a = battleConfigRecord;
                                            }
                                            a.team_type = b.ReadInt32();
                                            a.team_typeSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                            ProtoReader.NoteObject(battleConfigRecord, b);
                                            a = battleConfigRecord;
                                        }
                                        a.lineup_type = b.ReadInt32();
                                        a.lineup_typeSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                        ProtoReader.NoteObject(battleConfigRecord, b);
                                        a = battleConfigRecord;
                                    }
                                    a.team_logic_id = b.ReadInt32();
                                    a.team_logic_idSpecified = true;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                    ProtoReader.NoteObject(battleConfigRecord, b);
                                    a = battleConfigRecord;
                                }
                                a.team_cnt = b.ReadInt32();
                                a.team_cntSpecified = true;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                                ProtoReader.NoteObject(battleConfigRecord, b);
                                a = battleConfigRecord;
                            }
                            a.player_cnt = b.ReadInt32();
                            a.player_cntSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                            ProtoReader.NoteObject(battleConfigRecord, b);
                            a = battleConfigRecord;
                        }
                        a.id = b.ReadInt32();
                        a.idSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                        ProtoReader.NoteObject(battleConfigRecord, b);
                        a = battleConfigRecord;
                    }
                    a.record_key = b.ReadInt32();
                    a.record_keySpecified = true;
                }
            }
            // A record sub-item with no fields still comes back as a non-null registered record.
            if (a == null)
            {
                table.ActivityBattleConfigRecord battleConfigRecord = new table.ActivityBattleConfigRecord();
                ProtoReader.NoteObject(battleConfigRecord, b);
                a = battleConfigRecord;
            }
            return a;
        }

        /// <summary>
        /// The writer for ActivityBattleConfigStruct emits only stored extension data, because the
        /// type has no known fields here.
        /// </summary>
        private static void Write(table.ActivityBattleConfigStruct a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.ActivityBattleConfigStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityBattleConfigStruct), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Every field of this struct goes to extension data, and the instance is created on demand
        /// when a is null.
        /// </summary>
        private static table.ActivityBattleConfigStruct Read(table.ActivityBattleConfigStruct a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.ActivityBattleConfigStruct configStruct = new table.ActivityBattleConfigStruct();
                    ProtoReader.NoteObject(configStruct, b);
                    a = configStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                table.ActivityBattleConfigStruct configStruct = new table.ActivityBattleConfigStruct();
                ProtoReader.NoteObject(configStruct, b);
                a = configStruct;
            }
            return a;
        }

        /// <summary>
        /// Writes a Diffs entry: name as field 1, level_require as field 2, stages as repeated
        /// field 3, and btn_name as field 4, then its extension data.
        /// </summary>
        private static void Write(table.ActivityBattleConfigStruct.Diffs a, ProtoWriter b)
        {
            if ((object)a.GetType() != (object)typeof(table.ActivityBattleConfigStruct.Diffs))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityBattleConfigStruct.Diffs), a.GetType());
            }
            // name is written only when its flag is set and the value is non-null.
            if (a.nameSpecified)
            {
                string name = a.name;
                if (name == null)
                {
                }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(name, b);
                }
            }
            if (a.level_requireSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.level_require, b);
            }
            // Each stage is written unpacked, as its own field-3 header followed by a varint. For
            // example, [1, 2, 3] costs six bytes: the header byte 0x18 before each one-byte value.
            // A null or empty list writes nothing.
            List<int> stages = a.stages;
            if (stages != null)
            {
                List<int>.Enumerator enumerator = stages.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                        ProtoWriter.WriteInt32(enumerator.Current, b);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // btn_name follows the same rule: both the flag and a non-null value are needed.
            if (a.btn_nameSpecified)
            {
                string btn_name = a.btn_name;
                if (btn_name == null)
                {
                }
                else
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    ProtoWriter.WriteString(btn_name, b);
                }
            }
            // Stored unknown fields are appended after btn_name, so they follow the known fields
            // in the output.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
