/*
 * Converts a set of protobuf message classes and enums to and from the protobuf wire format, with
 * one Read and one Write overload per type, chosen by parameter type. Message writers emit each
 * present field as a header plus payload, and wrap nested messages and list elements in
 * StartSubItem and EndSubItem. Message readers loop over field headers, create the object on the
 * first field, and switch on the field number, calling the matching Read overload for each child.
 * Enum overloads map a raw Int32 to a named member and send any other number to
 * ThrowEnumException. Unknown fields are kept in extension data on read and written back after the
 * known fields.
 */
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// The value argument is never read; it only selects this overload. Raw 0 and 1 map to the
        /// two members, and any other number, such as 2 or -1, goes to ThrowEnumException.
        /// </summary>
        private static proto.ArenaLineUpType Read(proto.ArenaLineUpType value, ProtoBuf.ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.ArenaLineUpType.ARENA_LINEUP_ATTACK;
                case 1: return proto.ArenaLineUpType.ARENA_LINEUP_DEFENCE;
            }
            reader.ThrowEnumException(typeof(proto.ArenaLineUpType), raw);
            // The return only gives the method a value on every code path after the throw call.
            return default(proto.ArenaLineUpType);
        }

        /// <summary>
        /// Writes every prefab as a separate field-1 record, so a list of three prefabs yields
        /// three length-delimited records with the same header rather than one packed block. An
        /// empty or null list writes nothing for field 1.
        /// </summary>
        private static void Write(proto.AttachpointsConfig value, ProtoBuf.ProtoWriter writer)
        {
            // Refuses any object whose runtime type is not exactly AttachpointsConfig. The value
            // must not be null, because GetType is called on it.
            if (value.GetType() != typeof(proto.AttachpointsConfig))
            {
                ThrowUnexpectedSubtype(typeof(proto.AttachpointsConfig), value.GetType());
            }
            List<proto.AttachpointsConfig.Prefab> prefabs = value.prefabs;
            if (prefabs != null)
            {
                foreach (proto.AttachpointsConfig.Prefab prefab in prefabs)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can give
                    // the record its length prefix. Each token is ended before the next sibling
                    // starts.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prefab, writer);
                    Write(prefab, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data holds the field numbers this model does not know, captured by the
            // reader's default case, and goes out after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads headers until ReadFieldHeader returns 0 or less, which marks the end of the
        /// current message or sub-item. A non-null value passed in is filled in place.
        /// </summary>
        private static proto.AttachpointsConfig Read(proto.AttachpointsConfig value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The object is created only when a first field arrives, so that an incoming
                // instance is reused and a new one is made just once.
                if (value == null)
                {
                    value = new proto.AttachpointsConfig();
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any child is read.
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        List<proto.AttachpointsConfig.Prefab> prefabs = value.prefabs ?? new List<proto.AttachpointsConfig.Prefab>();
                        // TryReadFieldHeader consumes the next header only if it carries this same
                        // number, so a run of consecutive prefabs is read in one pass. A prefab
                        // that appears again after some other field re-enters this case and is
                        // appended to the same list.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the Prefab reader build a fresh object for each
                            // element, and that reader never returns null.
                            proto.AttachpointsConfig.Prefab prefab = Read((proto.AttachpointsConfig.Prefab)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            prefabs.Add(prefab);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        // Any other field number is stored in the object's extension data so Write
                        // can emit it again, e.g. an unknown field 9 survives a read and write
                        // round trip.
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // Reached when the message had no fields at all: an empty record still yields an empty
            // AttachpointsConfig, never null.
            if (value == null)
            {
                value = new proto.AttachpointsConfig();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Strings are written only when their Specified flag is set and the value is non-null. The
        /// three V3 members have no flag and are written whenever non-null. is_bone is written
        /// whenever its flag is set, even if it is false. Fields go out in number order 1 to 6,
        /// then extension data.
        /// </summary>
        private static void Write(proto.AttachpointsConfig.Point value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(proto.AttachpointsConfig.Point))
            {
                ThrowUnexpectedSubtype(typeof(proto.AttachpointsConfig.Point), value.GetType());
            }
            // With nameSpecified true but name null, nothing is written for field 1.
            if (value.nameSpecified)
            {
                string name = value.name;
                if (name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            if (value.point_pathSpecified)
            {
                string pointPath = value.point_path;
                if (pointPath != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(pointPath, writer);
                }
            }
            // One token variable serves the three nested V3 records; each is started and ended
            // before the next begins.
            ProtoBuf.SubItemToken token;
            proto.V3 pos = value.pos;
            if (pos != null)
            {
                // Wire type String is the length-delimited type used for embedded messages as well
                // as text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
                Write(pos, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            proto.V3 rot = value.rot;
            if (rot != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(rot, writer);
                Write(rot, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            proto.V3 scl = value.scl;
            if (scl != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(scl, writer);
                Write(scl, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (value.is_boneSpecified)
            {
                // A bool is sent as a varint, so false goes out as 0 and true as 1.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(value.is_bone, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Each scalar case sets the matching Specified flag, so a value read from the wire is
        /// written back by Write even when it equals the default, such as an empty name or is_bone
        /// false.
        /// </summary>
        private static proto.AttachpointsConfig.Point Read(proto.AttachpointsConfig.Point value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new proto.AttachpointsConfig.Point();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string name = reader.ReadString();
                        if (name != null)
                        {
                            value.name = name;
                        }
                        value.nameSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        string pointPath = reader.ReadString();
                        if (pointPath != null)
                        {
                            value.point_path = pointPath;
                        }
                        value.point_pathSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current pos, possibly null, is handed to the V3 reader; what it
                        // returns replaces pos only when non-null.
                        proto.V3 pos = Read(value.pos, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (pos != null)
                        {
                            value.pos = pos;
                        }
                        break;
                    }
                    case 4:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.V3 rot = Read(value.rot, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (rot != null)
                        {
                            value.rot = rot;
                        }
                        break;
                    }
                    case 5:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.V3 scl = Read(value.scl, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (scl != null)
                        {
                            value.scl = scl;
                        }
                        break;
                    }
                    case 6:
                        // Setting the flag here marks is_bone for writing even when the decoded
                        // value is false.
                        value.is_bone = reader.ReadBoolean();
                        value.is_boneSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new proto.AttachpointsConfig.Point();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes prefix as field 1 only when it is flagged and non-null, then each Point as its
        /// own field-2 record through the Point writer, then extension data.
        /// </summary>
        private static void Write(proto.AttachpointsConfig.Prefab value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(proto.AttachpointsConfig.Prefab))
            {
                ThrowUnexpectedSubtype(typeof(proto.AttachpointsConfig.Prefab), value.GetType());
            }
            // A prefix that is set while prefixSpecified is false is left out of the output.
            if (value.prefixSpecified)
            {
                string prefix = value.prefix;
                if (prefix != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(prefix, writer);
                }
            }
            List<proto.AttachpointsConfig.Point> points = value.points;
            if (points != null)
            {
                foreach (proto.AttachpointsConfig.Point point in points)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(point, writer);
                    Write(point, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Follows the same create-on-first-field pattern as the other message readers; points from
        /// one or more runs of field 2 are appended to the prefab's list in wire order.
        /// </summary>
        private static proto.AttachpointsConfig.Prefab Read(proto.AttachpointsConfig.Prefab value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new proto.AttachpointsConfig.Prefab();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string prefix = reader.ReadString();
                        if (prefix != null)
                        {
                            value.prefix = prefix;
                        }
                        value.prefixSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        List<proto.AttachpointsConfig.Point> points = value.points ?? new List<proto.AttachpointsConfig.Point>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each point gets a new object from the Point reader; the existing
                            // list entries are kept and the new ones are added after them.
                            proto.AttachpointsConfig.Point point = Read((proto.AttachpointsConfig.Point)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            points.Add(point);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new proto.AttachpointsConfig.Prefab();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes the state as field 1 with a varint. Only the numbers 0, 2 and 3 are accepted; any
        /// other value, such as AUTO_MATCH_STATE_MATCHING_INVALID (5), goes to ThrowEnumException
        /// after the header has already been written. Alias names share those numbers, so
        /// AMS_Matching (2) is written as MATCHING.
        /// </summary>
        private static void Write(proto.AutoMatchState value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case proto.AutoMatchState.AUTO_MATCH_STATE_NONE:
                case proto.AutoMatchState.AUTO_MATCH_STATE_MATCHING:
                case proto.AutoMatchState.AUTO_MATCH_STATE_NEED_ACCEPT:
                    ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// There is no case 1: raw 1 is rejected like any number outside 0, 2 and 3. Reading 2
        /// returns MATCHING, which is the same value as the RUNNING and STARTED aliases.
        /// </summary>
        private static proto.AutoMatchState Read(proto.AutoMatchState value, ProtoBuf.ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.AutoMatchState.AUTO_MATCH_STATE_NONE;
                case 2: return proto.AutoMatchState.AUTO_MATCH_STATE_MATCHING;
                case 3: return proto.AutoMatchState.AUTO_MATCH_STATE_NEED_ACCEPT;
            }
            reader.ThrowEnumException(typeof(proto.AutoMatchState), raw);
            return default(proto.AutoMatchState);
        }

        /// <summary>
        /// Writes each box as its own field-1 record, then the four uint counters as fields 2 to 5,
        /// each only when its Specified flag is set. A counter of 0 with its flag set is still
        /// written.
        /// </summary>
        private static void Write(proto.AwardBoxFullData value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(proto.AwardBoxFullData))
            {
                ThrowUnexpectedSubtype(typeof(proto.AwardBoxFullData), value.GetType());
            }
            List<proto.AwardBoxInfo> boxs = value.boxs;
            if (boxs != null)
            {
                foreach (proto.AwardBoxInfo box in boxs)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(box, writer);
                    Write(box, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.mission_cur_valueSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // uint values go out as unsigned varints, so 300 takes two bytes and anything
                // below 128 takes one.
                ProtoBuf.ProtoWriter.WriteUInt32(value.mission_cur_value, writer);
            }
            if (value.random_timesSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.random_times, writer);
            }
            if (value.mission_max_valueSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.mission_max_value, writer);
            }
            if (value.mission_can_inc_valueSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.mission_can_inc_value, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Boxes are appended to boxs in wire order, and each counter that is read sets its flag.
        /// Example: fields 2=5 and 4=10 give mission_cur_value 5 and mission_max_value 10 with
        /// those two flags set, while random_times and mission_can_inc_value stay 0 and unflagged.
        /// </summary>
        private static proto.AwardBoxFullData Read(proto.AwardBoxFullData value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new proto.AwardBoxFullData();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        List<proto.AwardBoxInfo> boxs = value.boxs ?? new List<proto.AwardBoxInfo>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each box is read into a fresh AwardBoxInfo, which the box reader
                            // creates even when the record is empty.
                            proto.AwardBoxInfo box = Read((proto.AwardBoxInfo)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            boxs.Add(box);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 2:
                        // A counter repeated in one message keeps the last value read.
                        value.mission_cur_value = reader.ReadUInt32();
                        value.mission_cur_valueSpecified = true;
                        break;
                    case 3:
                        value.random_times = reader.ReadUInt32();
                        value.random_timesSpecified = true;
                        break;
                    case 4:
                        value.mission_max_value = reader.ReadUInt32();
                        value.mission_max_valueSpecified = true;
                        break;
                    case 5:
                        value.mission_can_inc_value = reader.ReadUInt32();
                        value.mission_can_inc_valueSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new proto.AwardBoxFullData();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// id is written as a signed Int32 varint. state goes through WriteAwardBoxStateValue,
        /// which writes only the number, because the field-2 header is already written here.
        /// </summary>
        private static void Write(proto.AwardBoxInfo value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(proto.AwardBoxInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.AwardBoxInfo), value.GetType());
            }
            if (value.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // A negative id is sign-extended by WriteInt32, so it takes ten bytes on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
            }
            if (value.stateSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                WriteAwardBoxStateValue(value.state, writer);
            }
            if (value.open_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.open_time, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads id, state and open_time, setting each flag as its field arrives; an empty record
        /// returns a new AwardBoxInfo with all flags false.
        /// </summary>
        private static proto.AwardBoxInfo Read(proto.AwardBoxInfo value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new proto.AwardBoxInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.id = reader.ReadInt32();
                        value.idSpecified = true;
                        break;
                    case 2:
                        // default(AwardBoxState) only selects the enum overload. A raw state
                        // outside 0 to 3 is refused there.
                        value.state = Read(default(proto.AwardBoxState), reader);
                        value.stateSpecified = true;
                        break;
                    case 3:
                        value.open_time = reader.ReadUInt32();
                        value.open_timeSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new proto.AwardBoxInfo();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Used when an AwardBoxState is serialized on its own: it is wrapped as field 1. Inside
        /// AwardBoxInfo the bare value is written without this wrapper.
        /// </summary>
        private static void Write(proto.AwardBoxState value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            WriteAwardBoxStateValue(value, writer);
        }

        /// <summary>
        /// Writes the bare varint with no header. Aliases that share a number pass, e.g. ABS_NONE
        /// and Empty equal OPENED (3) and are written as 3; a number outside 0 to 3 cast to the
        /// enum goes to ThrowEnumException.
        /// </summary>
        private static void WriteAwardBoxStateValue(proto.AwardBoxState value, ProtoBuf.ProtoWriter writer)
        {
            switch (value)
            {
                case proto.AwardBoxState.LOCKED:
                case proto.AwardBoxState.UNLOCKING:
                case proto.AwardBoxState.OPENABLE:
                case proto.AwardBoxState.OPENED:
                    ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Raw 0 to 3 map in order. A state written as ABS_NOT_OPEN comes back as LOCKED, because
        /// both are 0.
        /// </summary>
        private static proto.AwardBoxState Read(proto.AwardBoxState value, ProtoBuf.ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.AwardBoxState.LOCKED;
                case 1: return proto.AwardBoxState.UNLOCKING;
                case 2: return proto.AwardBoxState.OPENABLE;
                case 3: return proto.AwardBoxState.OPENED;
            }
            reader.ThrowEnumException(typeof(proto.AwardBoxState), raw);
            return default(proto.AwardBoxState);
        }

        /// <summary>
        /// Accepts 0 to 9. AST_EXPLORE_FIRST_PASS (10) through AST_EXPLORE_FIRST_THREE_STARS (12)
        /// are refused. The guild mission aliases equal WONDERLAND (7) and MARS_MISSION (8), so
        /// they are written as 7 and 8.
        /// </summary>
        private static void Write(proto.AwardSourceType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_ONLINE:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_MARS_ACTIVITY:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_FANTASY_COLORFUL_ASCENSION:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_ACTIVITY_BUILDING:
                case proto.AwardSourceType.AWARD_SOURCE_LEADER_ATHLETIC:
                case proto.AwardSourceType.AWARD_SOURCE_INTERNET_CAFE:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_ONLY_ARENA:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_WONDERLAND:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_MARS_MISSION:
                case proto.AwardSourceType.AWARD_SOURCE_TYPE_MARBLE_MISSION:
                    ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Maps 0 to 9 one to one. Reading 7 yields WONDERLAND, which is the same value as
        /// AWARD_SOURCE_GUILD_MISSION_EVENT.
        /// </summary>
        private static proto.AwardSourceType Read(proto.AwardSourceType value, ProtoBuf.ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.AwardSourceType.AWARD_SOURCE_TYPE_ONLINE;
                case 1: return proto.AwardSourceType.AWARD_SOURCE_TYPE_MARS_ACTIVITY;
                case 2: return proto.AwardSourceType.AWARD_SOURCE_TYPE_FANTASY_COLORFUL_ASCENSION;
                case 3: return proto.AwardSourceType.AWARD_SOURCE_TYPE_ACTIVITY_BUILDING;
                case 4: return proto.AwardSourceType.AWARD_SOURCE_LEADER_ATHLETIC;
                case 5: return proto.AwardSourceType.AWARD_SOURCE_INTERNET_CAFE;
                case 6: return proto.AwardSourceType.AWARD_SOURCE_TYPE_ONLY_ARENA;
                case 7: return proto.AwardSourceType.AWARD_SOURCE_TYPE_WONDERLAND;
                case 8: return proto.AwardSourceType.AWARD_SOURCE_TYPE_MARS_MISSION;
                case 9: return proto.AwardSourceType.AWARD_SOURCE_TYPE_MARBLE_MISSION;
            }
            reader.ThrowEnumException(typeof(proto.AwardSourceType), raw);
            return default(proto.AwardSourceType);
        }

        /// <summary>
        /// Accepts the six values 0 to 5 and writes them as a field-1 varint; any other cast value
        /// goes to ThrowEnumException after the header is written.
        /// </summary>
        private static void Write(proto.BarrelAwardState value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case proto.BarrelAwardState.BARREL_AWARD_STATE_READY:
                case proto.BarrelAwardState.BARREL_AWARD_STATE_ELASTIC:
                case proto.BarrelAwardState.BARREL_AWARD_STATE_WAITING_PICK:
                case proto.BarrelAwardState.BARREL_AWARD_STATE_PICTUREING:
                case proto.BarrelAwardState.BARREL_AWARD_STATE_PICTURE_WAIT:
                case proto.BarrelAwardState.BARREL_AWARD_STATE_REWARD:
                    ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Raw 0 to 5 map in order; 6 or any negative number is refused.
        /// </summary>
        private static proto.BarrelAwardState Read(proto.BarrelAwardState value, ProtoBuf.ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.BarrelAwardState.BARREL_AWARD_STATE_READY;
                case 1: return proto.BarrelAwardState.BARREL_AWARD_STATE_ELASTIC;
                case 2: return proto.BarrelAwardState.BARREL_AWARD_STATE_WAITING_PICK;
                case 3: return proto.BarrelAwardState.BARREL_AWARD_STATE_PICTUREING;
                case 4: return proto.BarrelAwardState.BARREL_AWARD_STATE_PICTURE_WAIT;
                case 5: return proto.BarrelAwardState.BARREL_AWARD_STATE_REWARD;
            }
            reader.ThrowEnumException(typeof(proto.BarrelAwardState), raw);
            return default(proto.BarrelAwardState);
        }
    }
}
