/*
 * Serializes and deserializes seven achievement table types with protobuf-net, with one static
 * Write and one Read overload per type inside a partial TypeModel. Write emits scalar fields only
 * when their Specified flag is set (strings also only when non-null), in ascending field-number
 * order, and then appends any unknown fields kept on the instance. Read loops over field headers
 * until the reader reports the end of the current message, creates the instance lazily and sets
 * the matching Specified flag for each field it consumes. Achievement and AchievementModules hold
 * their records as repeated length-delimited sub-messages, and AchievementModulesRecord holds its
 * Award entries the same way. The nested overloads are called between StartSubItem and EndSubItem,
 * so each inner read or write stays inside its own region.
 */
namespace DorneLix
{
    using global::System;
    using global::System.Collections.Generic;
    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Static lookup from a Type to an int, shared by every part of this partial class.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes;
        /// <summary>
        /// An emptylist has no declared fields, so the only thing written is the unknown-field data
        /// kept on the instance. An instance with no such data adds nothing to the output.
        /// </summary>
        private static void Write(empty.emptylist instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Type objects are compared by reference, so only the exact type passes and a derived
            // instance goes to ThrowUnexpectedSubtype. The instance must be non-null, because
            // GetType on a null reference throws before the check runs.
            if ((object)instance.GetType() != (object)typeof(empty.emptylist)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(empty.emptylist), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every incoming field is unknown to emptylist, so each header leads straight to
        /// AppendExtensionData, which keeps that field on the instance.
        /// </summary>
        private static empty.emptylist Read(empty.emptylist instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or of
            // the enclosing sub-item region, and the 0 ends the loop.
            while ((num = source.ReadFieldHeader()) > 0) {
                // The instance is created only when the first field arrives. A caller that passes
                // an existing instance has the fields merged into that instance instead.
                if (instance == null)
                {
                    // The new object is handed to NoteObject as soon as it is constructed and
                    // before any field data is applied to it, so the reader can track it.
                    global::ProtoBuf.ProtoReader.NoteObject(
                    instance = new global::empty.emptylist()
                    , source);
                }
                source.AppendExtensionData(instance);
            }
            // This covers an empty message: the loop body never ran, so an instance is still
            // created and noted here. Either way the method never returns null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::empty.emptylist()
                , source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Achievement as field 1 (string), fields 2 and 3 (unsigned varints) and repeated
        /// field 4 (AchievementRecord sub-messages), then any unknown fields.
        /// </summary>
        private static void Write(table.Achievement instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type guard as in the other Write overloads: a subtype throws instead of
            // being written with this type's layout.
            if ((object)instance.GetType() != (object)typeof(table.Achievement)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.Achievement), instance.GetType());
            // One scratch string is used for the version field. The assignment inside the
            // condition both captures the value and tests it for null.
            string tmp8 = default(string);
            // A string is written only when it is flagged Specified and is also non-null. If it is
            // Specified but null, no bytes are written, so after a read versionSpecified would
            // stay unset.
            if (instance.versionSpecified)
            {
                if((tmp8 = instance.version) != null)
                {
                    // Wire type 2 is length-delimited, as protobuf requires for strings, and
                    // WriteString writes the length prefix followed by the UTF-8 bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp8, dest);
                }
                else;
            }
            if (instance.serialize_typeSpecified)
            {
                // Wire type 0 is varint, which uses 7 value bits per byte, so a serialize_type of
                // 5 takes one byte and 300 takes two.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // Each record is written as a separate field-4 entry, not as one packed block, so
            // three records produce three headers. A null list writes nothing.
            if (instance.records != null)
            {
                System.Collections.Generic.List<table.AchievementRecord> tmp11 = instance.records;
                foreach(table.AchievementRecord tmp11i in tmp11)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, (global::ProtoBuf.WireType)2, dest);
                    // StartSubItem opens a length-delimited region and EndSubItem, given the same
                    // token, closes it and settles its length prefix. Each pair must match and
                    // nest in order.
                    global::ProtoBuf.SubItemToken tmp12 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp11i, dest);
                    // Overload resolution by static type picks the AchievementRecord Write, so the
                    // exact-type guard runs for each element as well.
                    Write(tmp11i, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp12, dest);
                }
            }
            // Unknown fields kept from a read are appended after all known fields, so they follow
            // field 4 in the output whatever their field numbers are.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fields may arrive in any order and may repeat. Each scalar case overwrites the value, so
        /// the last occurrence wins: two field-3 varints, 4 then 9, leave max_index at 9 with
        /// max_indexSpecified true.
        /// </summary>
        private static table.Achievement Read(table.Achievement instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    // Every case, including default, creates the instance the same lazy way, so
                    // whichever field comes first triggers construction.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.Achievement()
                        , source);
                    }
                    // The string is stored only when ReadString gives a non-null value, but
                    // versionSpecified is set either way, recording that field 1 was present on
                    // the wire.
                    global::System.String tmp6 = source.ReadString();
                    if(tmp6 != null) instance.version = tmp6;
                    instance.versionSpecified = true;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.Achievement()
                        , source);
                    }
                    // The varint is read as UInt32 so it matches the WriteUInt32 call in the Write
                    // overload.
                    global::System.UInt32 tmp9 = source.ReadUInt32();
                    instance.serialize_type = tmp9;
                    instance.serialize_typeSpecified = true;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.Achievement()
                        , source);
                    }
                    // The UInt32 scratch from field 2 is reused here, since only one case runs per
                    // header.
                    tmp9 = source.ReadUInt32();
                    instance.max_index = tmp9;
                    instance.max_indexSpecified = true;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.Achievement()
                        , source);
                    }
                    // Entries are collected into the existing records list when there is one, or
                    // otherwise into a list created here.
                    System.Collections.Generic.List<global::table.AchievementRecord> tmp7 = instance.records;
                    if (tmp7 == null) tmp7 = new global::System.Collections.Generic.List<table.AchievementRecord>();
            // The number of the repeated field (4 here) is captured before the loop because
            // TryReadFieldHeader must compare the next header against it.
            int fieldNumber = source.FieldNumber;
                    // Consecutive entries are read in one pass, because TryReadFieldHeader
                    // consumes the next header only when it carries the same number. With headers
                    // 4, 4, 3, 4 the first two are read here, 3 goes to its own case, and the last
                    // 4 enters this case again.
                    do {
                    global::ProtoBuf.SubItemToken tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes each entry a fresh AchievementRecord. The sub-item bounds
                    // make that inner Read see 0 at the end of the record, which leaves this
                    // reader at the next outer header.
                    table.AchievementRecord tmp11 = Read(default(table.AchievementRecord), source);
                    // EndSubItem must receive the token from the matching StartSubItem. It closes
                    // the region the inner Read was confined to.
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp10, source);
                    tmp7.Add(tmp11);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Field numbers with no case are kept as extension data on the instance, so the
                // Write overload can emit them again.
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.Achievement()
                        , source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
            // With an empty message and a null caller, no case ran, so the object is created here,
            // which keeps the result non-null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::table.Achievement()
                , source);
            }
            return instance;
        }
        /// <summary>
        /// Same layout as Achievement (version, serialize_type, max_index, repeated field 4),
        /// except that field 4 holds AchievementModulesRecord sub-messages.
        /// </summary>
        private static void Write(table.AchievementModules instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(table.AchievementModules)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementModules), instance.GetType());
            string tmp8 = default(string);
            // As with Achievement, version is written only when it is Specified and non-null.
            if (instance.versionSpecified)
            {
                if((tmp8 = instance.version) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp8, dest);
                }
                else;
            }
            if (instance.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // One field-4 header and one length-delimited region are written per record, and a
            // null list produces no output.
            if (instance.records != null)
            {
                System.Collections.Generic.List<table.AchievementModulesRecord> tmp11 = instance.records;
                foreach(table.AchievementModulesRecord tmp11i in tmp11)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.SubItemToken tmp12 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp11i, dest);
                    Write(tmp11i, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp12, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the Achievement Read: the last occurrence of a scalar wins, each present field
        /// sets its Specified flag, and field 4 entries are read as bounded sub-messages.
        /// </summary>
        private static table.AchievementModules Read(table.AchievementModules instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModules()
                        , source);
                    }
                    global::System.String tmp6 = source.ReadString();
                    if(tmp6 != null) instance.version = tmp6;
                    instance.versionSpecified = true;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModules()
                        , source);
                    }
                    global::System.UInt32 tmp9 = source.ReadUInt32();
                    instance.serialize_type = tmp9;
                    instance.serialize_typeSpecified = true;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModules()
                        , source);
                    }
                    tmp9 = source.ReadUInt32();
                    instance.max_index = tmp9;
                    instance.max_indexSpecified = true;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModules()
                        , source);
                    }
                    // Entries are collected into the existing records list when there is one, or
                    // otherwise into a list created here.
                    System.Collections.Generic.List<global::table.AchievementModulesRecord> tmp7 = instance.records;
                    if (tmp7 == null) tmp7 = new global::System.Collections.Generic.List<table.AchievementModulesRecord>();
            // Holds 4 so that only directly following field-4 headers are taken by the do-while
            // below. Any other header is left for the outer switch.
            int fieldNumber = source.FieldNumber;
                    do {
                    global::ProtoBuf.SubItemToken tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each AchievementModulesRecord starts from null and is read until its own
                    // sub-item region ends.
                    table.AchievementModulesRecord tmp11 = Read(default(table.AchievementModulesRecord), source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp10, source);
                    tmp7.Add(tmp11);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModules()
                        , source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::table.AchievementModules()
                , source);
            }
            return instance;
        }
        /// <summary>
        /// Writes AchievementModulesRecord: fields 1, 2, 5 and 6 are signed varints, fields 3 and 4
        /// are strings, and repeated field 7 holds Award sub-messages, followed by unknown fields.
        /// </summary>
        private static void Write(table.AchievementModulesRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(table.AchievementModulesRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementModulesRecord), instance.GetType());
            if (instance.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)0, dest);
                // WriteInt32 sign-extends a negative value to 64 bits, so -1 takes ten bytes on
                // the wire, while small non-negative values take one or two.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            // The name and icon fields share one string scratch variable, each assigning it before
            // its null test.
            string tmp10 = default(string);
            if (instance.nameSpecified)
            {
                // When nameSpecified is true but name is null, field 3 is skipped entirely.
                if((tmp10 = instance.name) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp10, dest);
                }
                else;
            }
            if (instance.iconSpecified)
            {
                if((tmp10 = instance.icon) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp10, dest);
                }
                else;
            }
            if (instance.pointSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.point, dest);
            }
            if (instance.package_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.package_id, dest);
            }
            // Each Award becomes its own field-7 length-delimited entry, in list order. A null
            // award list writes nothing.
            if (instance.award != null)
            {
                System.Collections.Generic.List<table.AchievementModulesStruct.Award> tmp13 = instance.award;
                foreach(table.AchievementModulesStruct.Award tmp13i in tmp13)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.SubItemToken tmp14 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp13i, dest);
                    // Resolves to the Award overload, which writes type, id and cnt inside this
                    // sub-item region.
                    Write(tmp13i, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp14, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads AchievementModulesRecord fields 1 to 7 in whatever order they arrive. A repeated
        /// scalar keeps its last value, and field 7 collects Award sub-messages.
        /// </summary>
        private static table.AchievementModulesRecord Read(table.AchievementModulesRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    // A single int scratch serves every Int32 case, because each header runs
                    // exactly one case before the loop reads the next header.
                    global::System.Int32 tmp7 = source.ReadInt32();
                    instance.record_key = tmp7;
                    instance.record_keySpecified = true;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.id = tmp7;
                    instance.idSpecified = true;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    // Strings are assigned only when non-null, while the Specified flag records
                    // presence regardless of the value.
                    global::System.String tmp8 = source.ReadString();
                    if(tmp8 != null) instance.name = tmp8;
                    instance.nameSpecified = true;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    tmp8 = source.ReadString();
                    if(tmp8 != null) instance.icon = tmp8;
                    instance.iconSpecified = true;
                    break;
                case 5:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.point = tmp7;
                    instance.pointSpecified = true;
                    break;
                case 6:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.package_id = tmp7;
                    instance.package_idSpecified = true;
                    break;
                case 7:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    // Awards are collected into the existing award list when there is one, or
                    // otherwise into a list created here.
                    System.Collections.Generic.List<global::table.AchievementModulesStruct.Award> tmp9 = instance.award;
                    if (tmp9 == null) tmp9 = new global::System.Collections.Generic.List<table.AchievementModulesStruct.Award>();
            // The int scratch is reused to hold the repeated field number (7), which
            // TryReadFieldHeader compares against each following header.
            tmp7 = source.FieldNumber;
                    do {
                    global::ProtoBuf.SubItemToken tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes each Award a fresh object read only up to the end of its
                    // sub-item.
                    table.AchievementModulesStruct.Award tmp11 = Read(default(table.AchievementModulesStruct.Award), source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp10, source);
                    tmp9.Add(tmp11);
                    } while (source.TryReadFieldHeader(tmp7));
                    break;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesRecord()
                        , source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::table.AchievementModulesRecord()
                , source);
            }
            return instance;
        }
        /// <summary>
        /// AchievementModulesStruct declares no fields, so only unknown-field data kept on the
        /// instance is written.
        /// </summary>
        private static void Write(table.AchievementModulesStruct instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(table.AchievementModulesStruct)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementModulesStruct), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// With no declared fields, the switch has only a default case, so every incoming field is
        /// stored as extension data.
        /// </summary>
        private static table.AchievementModulesStruct Read(table.AchievementModulesStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field) {
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesStruct()
                        , source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
            // An empty message still produces a new, noted instance when the caller passed null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::table.AchievementModulesStruct()
                , source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an Award as three optional signed varints (type as field 1, id as field 2, cnt as
        /// field 3), then any unknown fields.
        /// </summary>
        private static void Write(table.AchievementModulesStruct.Award instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(table.AchievementModulesStruct.Award)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementModulesStruct.Award), instance.GetType());
            if (instance.typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.type, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.cntSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.cnt, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads Award fields 1 to 3 into type, id and cnt, setting each Specified flag. For
        /// example, header 3 with varint 2 sets cnt to 2 and cntSpecified to true, and a second
        /// field 3 would overwrite it.
        /// </summary>
        private static table.AchievementModulesStruct.Award Read(table.AchievementModulesStruct.Award instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesStruct.Award()
                        , source);
                    }
                    // The three cases share one Int32 scratch, which is read and assigned within
                    // the same case.
                    global::System.Int32 tmp6 = source.ReadInt32();
                    instance.type = tmp6;
                    instance.typeSpecified = true;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesStruct.Award()
                        , source);
                    }
                    tmp6 = source.ReadInt32();
                    instance.id = tmp6;
                    instance.idSpecified = true;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesStruct.Award()
                        , source);
                    }
                    tmp6 = source.ReadInt32();
                    instance.cnt = tmp6;
                    instance.cntSpecified = true;
                    break;
                // Any other field number, such as one added to the message later, is kept as
                // extension data instead of being discarded.
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementModulesStruct.Award()
                        , source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
            // Returns a new Award when nothing was read and no instance was supplied.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::table.AchievementModulesStruct.Award()
                , source);
            }
            return instance;
        }
        /// <summary>
        /// Writes AchievementRecord as fourteen optional fields in numeric order: ints for 1 to 4
        /// and 7 to 12 and 14, strings for 5, 6 and 13. Each is gated by its Specified flag, and
        /// the strings are also gated by a non-null value.
        /// </summary>
        private static void Write(table.AchievementRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type guard as elsewhere. It is also reached for each record that the
            // Achievement Write passes in.
            if ((object)instance.GetType() != (object)typeof(table.AchievementRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.AchievementRecord), instance.GetType());
            if (instance.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.sub_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.sub_id, dest);
            }
            if (instance.module_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.module_id, dest);
            }
            // The name, desc and link fields share one string scratch, each reassigning it before
            // testing it for null.
            string tmp12 = default(string);
            if (instance.nameSpecified)
            {
                if((tmp12 = instance.name) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp12, dest);
                }
                else;
            }
            // desc follows the same Specified-and-non-null rule as name, so a Specified null
            // description adds no field 6.
            if (instance.descSpecified)
            {
                if((tmp12 = instance.desc) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp12, dest);
                }
                else;
            }
            // The remaining int fields each write their own header with wire type 0. Zero is still
            // written when Specified, since only the flag decides.
            if (instance.orderSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.order, dest);
            }
            if (instance.cntSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.cnt, dest);
            }
            if (instance.pointSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.point, dest);
            }
            if (instance.award_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.award_type, dest);
            }
            if (instance.award_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.award_id, dest);
            }
            if (instance.award_cntSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.award_cnt, dest);
            }
            // link is a string written as field 13 between the int fields 12 and 14, which keeps
            // the output in ascending field order.
            if (instance.linkSpecified)
            {
                if((tmp12 = instance.link) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, (global::ProtoBuf.WireType)2, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp12, dest);
                }
                else;
            }
            if (instance.wait_stateSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, (global::ProtoBuf.WireType)0, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.wait_state, dest);
            }
            // Unknown fields kept from an earlier read are placed after field 14.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads AchievementRecord fields 1 to 14. Each case lazily creates the instance, stores
        /// the value and sets its Specified flag, and a repeated field number keeps its last value.
        /// </summary>
        private static table.AchievementRecord Read(table.AchievementRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    // All Int32 cases share tmp7 and all string cases share tmp8, since only one
                    // case runs for each header.
                    global::System.Int32 tmp7 = source.ReadInt32();
                    instance.record_key = tmp7;
                    instance.record_keySpecified = true;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.id = tmp7;
                    instance.idSpecified = true;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.sub_id = tmp7;
                    instance.sub_idSpecified = true;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.module_id = tmp7;
                    instance.module_idSpecified = true;
                    break;
                case 5:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    // As elsewhere, a null string leaves name unchanged while nameSpecified still
                    // becomes true.
                    global::System.String tmp8 = source.ReadString();
                    if(tmp8 != null) instance.name = tmp8;
                    instance.nameSpecified = true;
                    break;
                case 6:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp8 = source.ReadString();
                    if(tmp8 != null) instance.desc = tmp8;
                    instance.descSpecified = true;
                    break;
                case 7:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.order = tmp7;
                    instance.orderSpecified = true;
                    break;
                case 8:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.cnt = tmp7;
                    instance.cntSpecified = true;
                    break;
                case 9:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.point = tmp7;
                    instance.pointSpecified = true;
                    break;
                case 10:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.award_type = tmp7;
                    instance.award_typeSpecified = true;
                    break;
                case 11:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.award_id = tmp7;
                    instance.award_idSpecified = true;
                    break;
                case 12:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.award_cnt = tmp7;
                    instance.award_cntSpecified = true;
                    break;
                case 13:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    // The link string for field 13 is assigned only when non-null, and
                    // linkSpecified is set in both cases.
                    tmp8 = source.ReadString();
                    if(tmp8 != null) instance.link = tmp8;
                    instance.linkSpecified = true;
                    break;
                case 14:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    tmp7 = source.ReadInt32();
                    instance.wait_state = tmp7;
                    instance.wait_stateSpecified = true;
                    break;
                // Unrecognised field numbers are stored through AppendExtensionData, so the Write
                // overload re-emits them after field 14.
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::table.AchievementRecord()
                        , source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
            // An empty record with no supplied instance still yields a new, noted
            // AchievementRecord rather than null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(
                instance = new global::table.AchievementRecord()
                , source);
            }
            return instance;
        }
    }
}
