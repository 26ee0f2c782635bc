/*
 * Converts several client-to-server message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per type. Each
 * Write checks the exact runtime type. It emits only the fields whose Specified flag is set, in
 * ascending field-number order, and ends by re-emitting any extension data the object holds. Each
 * Read loops over field headers until the reader reports none left and creates the target object
 * on first use. It sets each value together with its Specified flag and keeps unknown fields as
 * extension data, so a later Write can send them back out. Enum fields go through explicit
 * switches in both directions and throw on values outside the listed members, and repeated numeric
 * fields are written with one header per element but read in either packed or unpacked form.
 */
using System;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a MSG_CS_ExploreMapAward as up to four varint fields numbered 1 to 4, skipping
        /// any whose Specified flag is false, so a member holding 0 without its flag set never
        /// reaches the wire.
        /// </summary>
        private static void Write(proto.MSG_CS_ExploreMapAward obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type passes; a derived instance goes to ThrowUnexpectedSubtype before
            // any field is written.
            if(obj.GetType() != typeof(proto.MSG_CS_ExploreMapAward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExploreMapAward), obj.GetType());
            }
            // The Specified flag decides presence, not the value: section_index 0 with the flag
            // set still writes header 1 followed by a zero varint.
            if (obj.section_indexSpecified)
            {
                // Field 1 uses the varint wire type, and WriteInt32 encodes a negative
                // section_index as a sign-extended varint, as protobuf int32 requires.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.section_index, writer);
            }
            if (obj.map_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.map_type, writer);
            }
            if (obj.award_typeSpecified)
            {
                // Each listed member is written as its own numeric value cast to int; any other
                // value, such as one made by casting an arbitrary int to ExploreMapAwardType, goes
                // to ThrowEnumException.
                proto.ExploreMapAwardType val = obj.award_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    case proto.ExploreMapAwardType.emat_Resource:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.ExploreMapAwardType.emat_Resource, writer);
                        break;
                    case proto.ExploreMapAwardType.emat_Item:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.ExploreMapAwardType.emat_Item, writer);
                        break;
                    case proto.ExploreMapAwardType.emat_Hero:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.ExploreMapAwardType.emat_Hero, writer);
                        break;

                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            if (obj.award_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.award_index, writer);
            }
            // Re-emits fields that an earlier Read kept as extension data on this object, after
            // the known fields, so unknown field numbers survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads fields into obj, or into a new instance when obj is null, and returns a non-null
        /// object on every path that does not throw. Passing an existing object merges into it:
        /// fields present in the stream overwrite values and set their flags, while absent fields
        /// keep what obj already had.
        /// </summary>
        private static proto.MSG_CS_ExploreMapAward Read(proto.MSG_CS_ExploreMapAward obj, global::ProtoBuf.ProtoReader reader)
        {
            proto.ExploreMapAwardType val; int num;
            // ReadFieldHeader returns the next field number, and a value of 0 or less ends the
            // loop at the end of the message; fields may arrive in any order, and a field number
            // seen twice leaves the later value.
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        // Creation is deferred until a field is actually seen, and NoteObject
                        // registers the new instance with the reader before its fields are filled.
                        // Every case repeats this guard because any case can be the first one
                        // reached.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        obj.section_index = reader.ReadInt32();
                        // Setting the flag marks the field as present, so a later Write sends it
                        // again even if the value read was 0.
                        obj.section_indexSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        obj.map_type = reader.ReadInt32();
                        obj.map_typeSpecified = true;
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        int raw = reader.ReadInt32();
                        // The wire number is mapped by hand: 0 gives emat_Resource, 1 gives
                        // emat_Item and 2 gives emat_Hero. A raw 5, for example, falls to the
                        // default, and the reader throws instead of storing an unlisted value.
                        switch (raw)
                        {
                            case 0:
                                val = proto.ExploreMapAwardType.emat_Resource;
                                break;
                            case 1:
                                val = proto.ExploreMapAwardType.emat_Item;
                                break;
                            case 2:
                                val = proto.ExploreMapAwardType.emat_Hero;
                                break;

                            default:
                                reader.ThrowEnumException(typeof(proto.ExploreMapAwardType), raw);
                                val = default(proto.ExploreMapAwardType); // for compilers that don't know ThrowEnumException always throws
                                break;
                        }
                        // The assignment comes after the switch, so when an invalid raw value
                        // makes the reader throw, obj.award_type and its flag keep their previous
                        // state.
                        obj.award_type = val;
                        obj.award_typeSpecified = true;
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        obj.award_index = reader.ReadInt32();
                        obj.award_indexSpecified = true;
                        break;

                    // Unknown field numbers, such as a field 7 this method does not list, land
                    // here and are kept on obj as extension data rather than being dropped.
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            // Reached with obj still null when the stream holds no fields at all, such as an empty
            // message, so the caller still gets an instance with every Specified flag false.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
            return obj;
        }
        /// <summary>
        /// Uses the same pattern with only fields 1 and 2, which carry the same numbers and int32
        /// types as the first two fields of MSG_CS_ExploreMapAward.
        /// </summary>
        private static void Write(proto.MSG_CS_ExploreSectionUnlock obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExploreSectionUnlock))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExploreSectionUnlock), obj.GetType());
            }
            if (obj.section_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.section_index, writer);
            }
            if (obj.map_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.map_type, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads fields 1 and 2 into section_index and map_type and sends every other field number
        /// to extension data; a field missing from the stream leaves both its value and its flag
        /// untouched.
        /// </summary>
        private static proto.MSG_CS_ExploreSectionUnlock Read(proto.MSG_CS_ExploreSectionUnlock obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSectionUnlock(), reader);
                        obj.section_index = reader.ReadInt32();
                        obj.section_indexSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSectionUnlock(), reader);
                        obj.map_type = reader.ReadInt32();
                        obj.map_typeSpecified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSectionUnlock(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSectionUnlock(), reader);
            return obj;
        }
        /// <summary>
        /// Writes section_index, map_type and stage_index as varint fields 1, 2 and 3, each only
        /// when flagged as specified.
        /// </summary>
        private static void Write(proto.MSG_CS_ExploreSynStage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExploreSynStage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExploreSynStage), obj.GetType());
            }
            if (obj.section_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.section_index, writer);
            }
            if (obj.map_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.map_type, writer);
            }
            if (obj.stage_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.stage_index, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills the three int32 members from fields 1 to 3; if obj is non-null and the stream
        /// carries only field 3, section_index and map_type keep their prior values and flags.
        /// </summary>
        private static proto.MSG_CS_ExploreSynStage Read(proto.MSG_CS_ExploreSynStage obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        obj.section_index = reader.ReadInt32();
                        obj.section_indexSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        obj.map_type = reader.ReadInt32();
                        obj.map_typeSpecified = true;
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        obj.stage_index = reader.ReadInt32();
                        obj.stage_indexSpecified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
            return obj;
        }
        /// <summary>
        /// Writes two repeated uint32 lists and one optional uint32. The lists are unpacked, with a
        /// header for every element, so ids {10, 20} becomes header 1, 10, header 1, 20.
        /// </summary>
        private static void Write(proto.MSG_CS_ExpUse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExpUse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExpUse), obj.GetType());
            }
            // A null list writes nothing, and an empty list also writes nothing, so the reader
            // sees the two cases the same way.
            var ids = obj.ids;
            if(ids != null)
            {
                foreach(System.UInt32 val in ids)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    // Elements are not filtered, so a 0 in the list still costs a header plus a
                    // one-byte varint.
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            // use_times follows all elements of ids as field 2, in list order, so elements of the
            // two lists are not interleaved on the wire.
            var use_times = obj.use_times;
            if(use_times != null)
            {
                foreach(System.UInt32 val in use_times)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            // target_hero_id is unsigned, so WriteUInt32 stores it as a plain varint of at most
            // five bytes, with no sign extension.
            if (obj.target_hero_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.target_hero_id, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Accepts repeated fields 1 and 2 in either encoding a protobuf sender may use, plus the
        /// single field 3.
        /// </summary>
        private static proto.MSG_CS_ExpUse Read(proto.MSG_CS_ExpUse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExpUse(), reader);
                        // Values are appended, not replaced, so reading into an object whose ids
                        // list already has elements adds to them.
                        var ids = obj.ids ?? new System.Collections.Generic.List<System.UInt32>();
                        // WireType.String here means the packed form: one length-delimited block
                        // holding consecutive varints.
                        if(reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            // StartSubItem limits reading to that block, HasSubValue reports
                            // whether varints remain before its end, and EndSubItem returns the
                            // reader to the outer message, so the three calls must stay paired.
                            var pack = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                ids.Add(reader.ReadUInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(pack, reader);
                        }
                        else
                        {
                            // In the unpacked form the first value follows the header just read,
                            // and TryReadFieldHeader keeps taking headers while the next one
                            // carries the same field number. A run like 1:10, 1:20, 1:30 is
                            // consumed in one pass with three Add calls, and a different number is
                            // left for the outer loop.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                ids.Add(reader.ReadUInt32());
                            }
                            while(reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExpUse(), reader);
                        // Handled like ids but for field 2; a stream that interleaves fields 1 and
                        // 2 reaches these cases several times, and each visit appends.
                        var use_times = obj.use_times ?? new System.Collections.Generic.List<System.UInt32>();
                        if(reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            var pack = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                use_times.Add(reader.ReadUInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(pack, reader);
                        }
                        else
                        {
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                use_times.Add(reader.ReadUInt32());
                            }
                            while(reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExpUse(), reader);
                        // Read as unsigned, matching the WriteUInt32 used for field 3 in the
                        // writer.
                        System.UInt32 val = reader.ReadUInt32();
                        obj.target_hero_id = val;
                        obj.target_hero_idSpecified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExpUse(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExpUse(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the single optional battlefield_id as varint field 1, then any kept extension
        /// data.
        /// </summary>
        private static void Write(proto.MSG_CS_FinishLoading obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_FinishLoading))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_FinishLoading), obj.GetType());
            }
            if (obj.battlefield_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.battlefield_id, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// An empty stream, or one holding only unknown fields, returns an instance whose
        /// battlefield_idSpecified is false.
        /// </summary>
        private static proto.MSG_CS_FinishLoading Read(proto.MSG_CS_FinishLoading obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FinishLoading(), reader);
                        obj.battlefield_id = reader.ReadInt32();
                        obj.battlefield_idSpecified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FinishLoading(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FinishLoading(), reader);
            return obj;
        }
        /// <summary>
        /// Writes guide_point and param1 to param3 as varint fields 1 to 4; each is checked on its
        /// own, so any subset may be sent.
        /// </summary>
        private static void Write(proto.MSG_CS_ForceGuideFinish obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ForceGuideFinish))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ForceGuideFinish), obj.GetType());
            }
            if (obj.guide_pointSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.guide_point, writer);
            }
            if (obj.param1Specified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.param1, writer);
            }
            if (obj.param2Specified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.param2, writer);
            }
            if (obj.param3Specified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.param3, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Maps fields 1 to 4 onto guide_point, param1, param2 and param3 in that order. With a
        /// null obj, a stream holding only field 3 with value 7 yields param2 = 7, and
        /// param2Specified is the only flag set.
        /// </summary>
        private static proto.MSG_CS_ForceGuideFinish Read(proto.MSG_CS_ForceGuideFinish obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ForceGuideFinish(), reader);
                        obj.guide_point = reader.ReadInt32();
                        obj.guide_pointSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ForceGuideFinish(), reader);
                        obj.param1 = reader.ReadInt32();
                        obj.param1Specified = true;
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ForceGuideFinish(), reader);
                        obj.param2 = reader.ReadInt32();
                        obj.param2Specified = true;
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ForceGuideFinish(), reader);
                        obj.param3 = reader.ReadInt32();
                        obj.param3Specified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ForceGuideFinish(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ForceGuideFinish(), reader);
            return obj;
        }
        /// <summary>
        /// Writes targets as repeated unsigned 64-bit varints with one field-1 header per element;
        /// a null or empty list leaves only the extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_FriendAskForEnergy obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_FriendAskForEnergy))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_FriendAskForEnergy), obj.GetType());
            }
            var targets = obj.targets;
            if(targets != null)
            {
                foreach(System.UInt64 val in targets)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 in packed or unpacked form, following the same steps as the uint32 lists
        /// of MSG_CS_ExpUse but with ReadUInt64 for each element.
        /// </summary>
        private static proto.MSG_CS_FriendAskForEnergy Read(proto.MSG_CS_FriendAskForEnergy obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendAskForEnergy(), reader);
                        var targets = obj.targets ?? new System.Collections.Generic.List<System.UInt64>();
                        if(reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            var pack = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                targets.Add(reader.ReadUInt64());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(pack, reader);
                        }
                        else
                        {
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                targets.Add(reader.ReadUInt64());
                            }
                            while(reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendAskForEnergy(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendAskForEnergy(), reader);
            return obj;
        }
        /// <summary>
        /// Writes grid_id as unsigned varint field 1 and the FriendEnergyMsgType enum as varint
        /// field 2.
        /// </summary>
        private static void Write(proto.MSG_CS_FriendConfirmEnergyMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_FriendConfirmEnergyMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_FriendConfirmEnergyMsg), obj.GetType());
            }
            if (obj.grid_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.grid_id, writer);
            }
            if (obj.typeSpecified)
            {
                // fems_Agree, fems_Ask and fems_Refuse are written as their numeric values; any
                // other value goes to ThrowEnumException.
                proto.FriendEnergyMsgType val = obj.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    case proto.FriendEnergyMsgType.fems_Agree:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendEnergyMsgType.fems_Agree, writer);
                        break;
                    case proto.FriendEnergyMsgType.fems_Ask:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendEnergyMsgType.fems_Ask, writer);
                        break;
                    case proto.FriendEnergyMsgType.fems_Refuse:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendEnergyMsgType.fems_Refuse, writer);
                        break;

                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads grid_id from field 1 and converts the raw number in field 2 back into
        /// FriendEnergyMsgType.
        /// </summary>
        private static proto.MSG_CS_FriendConfirmEnergyMsg Read(proto.MSG_CS_FriendConfirmEnergyMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            proto.FriendEnergyMsgType val; int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendConfirmEnergyMsg(), reader);
                        System.UInt32 uint32 = reader.ReadUInt32();
                        obj.grid_id = uint32;
                        obj.grid_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendConfirmEnergyMsg(), reader);
                        int raw = reader.ReadInt32();
                        // Wire 0 becomes fems_Agree, 1 becomes fems_Ask and 2 becomes fems_Refuse;
                        // a raw 3 or -1 makes the reader throw, so obj.type is never set to an
                        // unlisted value.
                        switch (raw)
                        {
                            case 0:
                                val = proto.FriendEnergyMsgType.fems_Agree;
                                break;
                            case 1:
                                val = proto.FriendEnergyMsgType.fems_Ask;
                                break;
                            case 2:
                                val = proto.FriendEnergyMsgType.fems_Refuse;
                                break;

                            default:
                                reader.ThrowEnumException(typeof(proto.FriendEnergyMsgType), raw);
                                val = default(proto.FriendEnergyMsgType); // for compilers that don't know ThrowEnumException always throws
                                break;
                        }
                        obj.type = val;
                        obj.typeSpecified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendConfirmEnergyMsg(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendConfirmEnergyMsg(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the optional FriendInfoType as varint field 1, the only known field of this
        /// message.
        /// </summary>
        private static void Write(proto.MSG_CS_FriendInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_FriendInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_FriendInfo), obj.GetType());
            }
            if (obj.typeSpecified)
            {
                proto.FriendInfoType val = obj.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Six members are accepted, each written as its int value; anything else goes to
                // ThrowEnumException.
                switch (val)
                {
                    case proto.FriendInfoType.fit_Null:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendInfoType.fit_Null, writer);
                        break;
                    case proto.FriendInfoType.fit_Sliver:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendInfoType.fit_Sliver, writer);
                        break;
                    case proto.FriendInfoType.fit_Friend:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendInfoType.fit_Friend, writer);
                        break;
                    case proto.FriendInfoType.fit_SilderRequestEnergy:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendInfoType.fit_SilderRequestEnergy, writer);
                        break;
                    case proto.FriendInfoType.fit_FriendRequestEnergy:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendInfoType.fit_FriendRequestEnergy, writer);
                        break;
                    case proto.FriendInfoType.fit_Recommend:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)proto.FriendInfoType.fit_Recommend, writer);
                        break;

                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Converts field 1 back into FriendInfoType; unlike the other enum fields here, the
        /// accepted wire range starts at -1.
        /// </summary>
        private static proto.MSG_CS_FriendInfo Read(proto.MSG_CS_FriendInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            proto.FriendInfoType val; int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendInfo(), reader);
                        int raw = reader.ReadInt32();
                        // The mapping runs -1 to fit_Null, 0 to fit_Sliver, 1 to fit_Friend, 2 to
                        // fit_SilderRequestEnergy, 3 to fit_FriendRequestEnergy and 4 to
                        // fit_Recommend. A raw 5 or -2 falls to the default and throws. ReadInt32
                        // yields the signed value, so a sign-extended -1 arrives as -1 and not as
                        // a large positive number.
                        switch (raw)
                        {
                            case -1:
                                val = proto.FriendInfoType.fit_Null;
                                break;
                            case 0:
                                val = proto.FriendInfoType.fit_Sliver;
                                break;
                            case 1:
                                val = proto.FriendInfoType.fit_Friend;
                                break;
                            case 2:
                                val = proto.FriendInfoType.fit_SilderRequestEnergy;
                                break;
                            case 3:
                                val = proto.FriendInfoType.fit_FriendRequestEnergy;
                                break;
                            case 4:
                                val = proto.FriendInfoType.fit_Recommend;
                                break;

                            default:
                                reader.ThrowEnumException(typeof(proto.FriendInfoType), raw);
                                val = default(proto.FriendInfoType); // for compilers that don't know ThrowEnumException always throws
                                break;
                        }
                        obj.type = val;
                        obj.typeSpecified = true;
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendInfo(), reader);
                        reader.AppendExtensionData(obj); // includes skipping unknown field
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_FriendInfo(), reader);
            return obj;
        }
    }
}
