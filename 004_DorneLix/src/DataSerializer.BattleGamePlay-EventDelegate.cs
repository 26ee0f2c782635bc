/*
 * Converts a set of game configuration types to and from the protobuf wire format, using one Write
 * and one Read overload per type, picked by the static parameter type. Writers emit each known
 * field as a header followed by its value, gated by a matching Specified flag or a non-null list,
 * then replay any unknown fields kept from an earlier read. Readers loop over field headers until
 * the current item ends, creating the target object lazily and merging into it when one is passed
 * in. Nested messages recurse into the child overload between StartSubItem and EndSubItem, which
 * must be paired around that call.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel
    {
        /// <summary>
        /// Maps a Type to an int. Being static readonly, the reference can be assigned only by a
        /// static initializer or the static constructor of this class, though the dictionary's
        /// entries can still change.
        /// </summary>
        private static readonly Dictionary<Type, int> knownTypes;
        /// <summary>
        /// Writes a BattleGamePlay into the open writer. The instance must not be null, because
        /// GetType is called on it before anything else.
        /// </summary>
        private static void Write(global::bs.BattleGamePlay instance, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass could carry members this writer does not
            // know, so ThrowUnexpectedSubtype raises instead of writing a partial record.
            if(instance.GetType()!=typeof(global::bs.BattleGamePlay)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.BattleGamePlay), instance.GetType());
            // A null list writes nothing, and so does an empty one, so the two cannot be told
            // apart after a round trip.
            List<global::bs.GamePlay> gameplays = instance.gameplays;
            if (gameplays != null)
            {
                foreach(global::bs.GamePlay echild in gameplays)
                {
                    // Each element becomes its own field 2 entry with the length-delimited wire
                    // type. The header byte is (2 << 3) | 2 = 0x12, so a list of three items
                    // produces three separate 0x12 entries rather than one block.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem opens the nested message's length-delimited body and returns a
                    // token. The recursive Write fills in the body, and EndSubItem with the same
                    // token closes it and settles its length prefix, so the order of these three
                    // calls matters.
                    var token = ProtoWriter.StartSubItem(echild, writer);
                    {
                    Write(echild, writer);
                    }
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The string is written only when the flag is set and the value is non-null. A set
            // flag with a null string leaves field 3 absent from the output.
            if (instance.fileSpecified)
            {
                string val = instance.@file;
                if (val != null)
                {
                    // Header for field 3, length-delimited, is (3 << 3) | 2 = 0x1A, followed by
                    // the byte length of the UTF-8 string and then its bytes.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            // Writes back any unknown fields captured on this object when it was read, so fields
            // with no case here survive a read-write round trip. They always come after the known
            // fields, so their position can differ from the input.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a BattleGamePlay until ReadFieldHeader reports the end of the current item. When
        /// instance is non-null, incoming fields are merged into it: scalars overwrite, and
        /// existing lists are appended to. When it is null, a new object is made on the first
        /// field, or at the end if there were none.
        /// </summary>
        private static global::bs.BattleGamePlay Read(global::bs.BattleGamePlay instance, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader yields the field number of the next entry, or 0 once the current
            // message or stream is exhausted, which ends the loop. Fields may arrive in any order
            // and any number of times.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 2:
                        // Creation is lazy, on the first field actually seen, so a caller-supplied
                        // instance is never replaced. NoteObject registers the new object with the
                        // reader before any of its fields are filled.
                        if(instance == null)
                        {
                            global::bs.BattleGamePlay instanceNew = new global::bs.BattleGamePlay();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        List<global::bs.GamePlay> gameplays = instance.gameplays;
                        if(gameplays == null) gameplays = new List<global::bs.GamePlay>();
                        // Remembers this field number so the loop below keeps consuming
                        // consecutive field 2 entries in one pass.
                        int ecArray = reader.FieldNumber;
                        do
                        {
                            // Opens the length-delimited body of one element. The child Read is
                            // passed null, so it builds a fresh GamePlay and stops at the end of
                            // this sub-item, because ReadFieldHeader returns 0 there.
                            var token = ProtoReader.StartSubItem(reader);
                            global::bs.GamePlay item = Read((global::bs.GamePlay)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            gameplays.Add(item);
                        } while(reader.TryReadFieldHeader(ecArray));
                        // continue goes back to the outer while loop for the next header. No case
                        // falls out of the switch with break.
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            global::bs.BattleGamePlay instanceNew = new global::bs.BattleGamePlay();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        string fileValue = reader.ReadString();
                        // A null result leaves any existing file value in place, but the Specified
                        // flag is set either way, marking field 3 as present.
                        if (fileValue != null) instance.@file = fileValue;
                        instance.fileSpecified = true;
                        continue;
                    // A field number with no case, such as 1 or 4, is stored in the object's
                    // extension data instead of being dropped, so Write can replay it later.
                    default:
                        if(instance == null)
                        {
                            global::bs.BattleGamePlay instanceNew = new global::bs.BattleGamePlay();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message has no headers at all. This step ensures a non-null result even
            // then: zero bytes of input yield a default BattleGamePlay.
            if(instance == null)
            {
                global::bs.BattleGamePlay instanceNew = new global::bs.BattleGamePlay();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes a GamePlay: an optional type string in field 1 and an optional byte payload in
        /// field 2. Each is written only when its Specified flag is set and its value is non-null.
        /// </summary>
        private static void Write(global::bs.GamePlay instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.GamePlay)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.GamePlay), instance.GetType());
            if (instance.typeSpecified)
            {
                string val = instance.type;
                if (val != null)
                {
                    // Field 1, length-delimited, has the header (1 << 3) | 2 = 0x0A.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.dataSpecified)
            {
                byte[] val = instance.data;
                if (val != null)
                {
                    // Byte arrays share the length-delimited wire type with strings: header 0x12,
                    // then the length, then the raw bytes. A specified zero-length array is still
                    // written, as 0x12 0x00.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteBytes(val, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a GamePlay with the same lazy creation, merging and end-of-item behaviour as the
        /// BattleGamePlay reader.
        /// </summary>
        private static global::bs.GamePlay Read(global::bs.GamePlay instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.GamePlay instanceNew = new global::bs.GamePlay();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        string typeValue = reader.ReadString();
                        if (typeValue != null) instance.type = typeValue;
                        instance.typeSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.GamePlay instanceNew = new global::bs.GamePlay();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        // AppendBytes adds the incoming bytes onto any existing instance.data
                        // instead of replacing it. Two field 2 entries of 3 and 4 bytes leave a
                        // 7-byte array, and a populated instance passed in keeps its old bytes as
                        // a prefix.
                        byte[] dataValue = ProtoReader.AppendBytes(instance.data, reader);
                        if (dataValue != null) instance.data = dataValue;
                        instance.dataSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.GamePlay instanceNew = new global::bs.GamePlay();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.GamePlay instanceNew = new global::bs.GamePlay();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes each ai_types entry as its own unpacked varint under field 1, with header 0x08. A
        /// negative Int32 is sign-extended to 64 bits on the wire and takes ten bytes.
        /// </summary>
        private static void Write(global::bs.HeroAIConfig instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.HeroAIConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.HeroAIConfig), instance.GetType());
            List<int> ai_types = instance.ai_types;
            if (ai_types != null)
            {
                foreach(int eterm in ai_types)
                {
                    // Unpacked form: a separate header precedes every value, so [1, 2] is written
                    // as 0x08 0x01 0x08 0x02.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(eterm, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a HeroAIConfig, accepting ai_types either in the unpacked form that Write produces
        /// or in the packed form that protobuf also allows for repeated varints.
        /// </summary>
        private static global::bs.HeroAIConfig Read(global::bs.HeroAIConfig instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.HeroAIConfig instanceNew = new global::bs.HeroAIConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        List<int> ai_types = instance.ai_types;
                        if(ai_types == null) ai_types = new List<int>();
                        // The wire type tells the two encodings apart. A Variant header means one
                        // integer per header, read in a run while the next header is field 1
                        // again.
                        if (reader.WireType != WireType.String)
                        {
                            int ecArray = reader.FieldNumber;
                            do
                            {
                                ai_types.Add(reader.ReadInt32());
                            } while(reader.TryReadFieldHeader(ecArray));
                        }
                        else
                        {
                            // Packed form: field 1 arrives as one length-delimited block of
                            // back-to-back varints, for example 0x0A 0x03 0x01 0x02 0x03 for the
                            // values 1, 2 and 3. HasSubValue returns true until the block's length
                            // is used up.
                            var token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                ai_types.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.HeroAIConfig instanceNew = new global::bs.HeroAIConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.HeroAIConfig instanceNew = new global::bs.HeroAIConfig();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes the three optional IndicatorConfig scalars. A value is written whenever its
        /// Specified flag is set, even when it equals false or 0, so presence is carried by the
        /// flag and not by the value.
        /// </summary>
        private static void Write(global::bs.IndicatorConfig instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.IndicatorConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.IndicatorConfig), instance.GetType());
            if (instance.disable_other_playerSpecified)
            {
                // Booleans travel as varints: header 0x08, then 0x01 for true or 0x00 for false.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(instance.disable_other_player, writer);
            }
            if (instance.disable_assistSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(instance.disable_assist, writer);
            }
            if (instance.status_color_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Field 3 varint has the header (3 << 3) | 0 = 0x18, so a status_color_type of 5
                // becomes the two bytes 0x18 0x05.
                ProtoWriter.WriteInt32(instance.status_color_type, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads IndicatorConfig fields. A repeated scalar field overwrites the earlier value, so
        /// the last occurrence wins, and each case sets the matching Specified flag so a later
        /// Write emits the value again.
        /// </summary>
        private static global::bs.IndicatorConfig Read(global::bs.IndicatorConfig instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.IndicatorConfig instanceNew = new global::bs.IndicatorConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.disable_other_player = reader.ReadBoolean();
                        instance.disable_other_playerSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.IndicatorConfig instanceNew = new global::bs.IndicatorConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.disable_assist = reader.ReadBoolean();
                        instance.disable_assistSpecified = true;
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            global::bs.IndicatorConfig instanceNew = new global::bs.IndicatorConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        // ReadInt32 decodes the varint back to a signed 32-bit value, which also
                        // undoes the ten-byte sign-extended form used for negatives.
                        instance.status_color_type = reader.ReadInt32();
                        instance.status_color_typeSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.IndicatorConfig instanceNew = new global::bs.IndicatorConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.IndicatorConfig instanceNew = new global::bs.IndicatorConfig();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes the two optional InvincibleModify booleans as varints in fields 1 and 2, each
        /// gated only by its Specified flag.
        /// </summary>
        private static void Write(global::bs.InvincibleModify instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.InvincibleModify)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.InvincibleModify), instance.GetType());
            if (instance.cast_skillSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(instance.cast_skill, writer);
            }
            if (instance.switch_inSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(instance.switch_in, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads InvincibleModify. Unknown fields go to extension data, and an empty body still
        /// yields a new default object.
        /// </summary>
        private static global::bs.InvincibleModify Read(global::bs.InvincibleModify instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.InvincibleModify instanceNew = new global::bs.InvincibleModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.cast_skill = reader.ReadBoolean();
                        instance.cast_skillSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.InvincibleModify instanceNew = new global::bs.InvincibleModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.switch_in = reader.ReadBoolean();
                        instance.switch_inSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.InvincibleModify instanceNew = new global::bs.InvincibleModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.InvincibleModify instanceNew = new global::bs.InvincibleModify();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes the two optional MiniMapConfig floats as fixed 32-bit values, four little-endian
        /// IEEE 754 bytes each, rather than as varints.
        /// </summary>
        private static void Write(global::bs.MiniMapConfig instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.MiniMapConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.MiniMapConfig), instance.GetType());
            if (instance.scene_sizeSpecified)
            {
                // Header (1 << 3) | 5 = 0x0D. A scene_size of 1.0 follows as 00 00 80 3F.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(instance.scene_size, writer);
            }
            if (instance.camera_size_scaleSpecified)
            {
                // The field 2 fixed32 header is (2 << 3) | 5 = 0x15.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(instance.camera_size_scale, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        private static global::bs.MiniMapConfig Read(global::bs.MiniMapConfig instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.MiniMapConfig instanceNew = new global::bs.MiniMapConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        // ReadSingle consumes exactly four bytes, and the value is stored as read,
                        // with no range check here.
                        instance.scene_size = reader.ReadSingle();
                        instance.scene_sizeSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.MiniMapConfig instanceNew = new global::bs.MiniMapConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.camera_size_scale = reader.ReadSingle();
                        instance.camera_size_scaleSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.MiniMapConfig instanceNew = new global::bs.MiniMapConfig();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.MiniMapConfig instanceNew = new global::bs.MiniMapConfig();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes MotionComponentModify. The two optional strings in fields 1 and 2 are skipped
        /// when null even if flagged, while the int32 in field 3 is written whenever its flag is
        /// set.
        /// </summary>
        private static void Write(global::bs.MotionComponentModify instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.MotionComponentModify)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.MotionComponentModify), instance.GetType());
            if (instance.motion_typeSpecified)
            {
                string val = instance.motion_type;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.component_typeSpecified)
            {
                string val = instance.component_type;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.reinit_with_data_idSpecified)
            {
                // Field 3 varint header is 0x18, so a reinit_with_data_id of 0 still writes 0x18
                // 0x00 when flagged.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.reinit_with_data_id, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MotionComponentModify. For the strings, a null read leaves the old value but still
        /// sets the flag, matching the other string readers here.
        /// </summary>
        private static global::bs.MotionComponentModify Read(global::bs.MotionComponentModify instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.MotionComponentModify instanceNew = new global::bs.MotionComponentModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        string motionType = reader.ReadString();
                        if (motionType != null) instance.motion_type = motionType;
                        instance.motion_typeSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.MotionComponentModify instanceNew = new global::bs.MotionComponentModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        string componentType = reader.ReadString();
                        if (componentType != null) instance.component_type = componentType;
                        instance.component_typeSpecified = true;
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            global::bs.MotionComponentModify instanceNew = new global::bs.MotionComponentModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.reinit_with_data_id = reader.ReadInt32();
                        instance.reinit_with_data_idSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.MotionComponentModify instanceNew = new global::bs.MotionComponentModify();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.MotionComponentModify instanceNew = new global::bs.MotionComponentModify();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes each panel name as a separate field 1 string with header 0x0A, in list order, so
        /// a reader rebuilds the list in the same order.
        /// </summary>
        private static void Write(global::bs.PreloadPanels instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.PreloadPanels)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.PreloadPanels), instance.GetType());
            List<string> panels = instance.panels;
            if (panels != null)
            {
                foreach(string eterm in panels)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(eterm, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads PreloadPanels. Only the repeated unpacked form exists for strings, since protobuf
        /// has no packed encoding for length-delimited values.
        /// </summary>
        private static global::bs.PreloadPanels Read(global::bs.PreloadPanels instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.PreloadPanels instanceNew = new global::bs.PreloadPanels();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        List<string> panels = instance.panels;
                        if(panels == null) panels = new List<string>();
                        int ecArray = reader.FieldNumber;
                        do
                        {
                            // Each pass reads one length-delimited string and keeps going while
                            // the next header is field 1 again.
                            panels.Add(reader.ReadString());
                        } while(reader.TryReadFieldHeader(ecArray));
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.PreloadPanels instanceNew = new global::bs.PreloadPanels();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.PreloadPanels instanceNew = new global::bs.PreloadPanels();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes PreLoadRes as a list of nested PreloadDic messages. Each is wrapped in its own
        /// length-delimited field 1 entry, opened and closed around the recursive Write.
        /// </summary>
        private static void Write(global::bs.PreLoadRes instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.PreLoadRes)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.PreLoadRes), instance.GetType());
            List<global::bs.PreLoadRes.PreloadDic> preload_dic = instance.preload_dic;
            if (preload_dic != null)
            {
                foreach(global::bs.PreLoadRes.PreloadDic echild in preload_dic)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(echild, writer);
                    {
                    Write(echild, writer);
                    }
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads PreLoadRes by decoding each field 1 entry as a fresh PreloadDic through the
        /// overload below, consuming consecutive entries in one run.
        /// </summary>
        private static global::bs.PreLoadRes Read(global::bs.PreLoadRes instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.PreLoadRes instanceNew = new global::bs.PreLoadRes();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        List<global::bs.PreLoadRes.PreloadDic> preload_dic = instance.preload_dic;
                        if(preload_dic == null) preload_dic = new List<global::bs.PreLoadRes.PreloadDic>();
                        int ecArray = reader.FieldNumber;
                        do
                        {
                            var token = ProtoReader.StartSubItem(reader);
                            global::bs.PreLoadRes.PreloadDic item = Read((global::bs.PreLoadRes.PreloadDic)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            preload_dic.Add(item);
                        } while(reader.TryReadFieldHeader(ecArray));
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.PreLoadRes instanceNew = new global::bs.PreLoadRes();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.PreLoadRes instanceNew = new global::bs.PreLoadRes();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes one PreloadDic: the optional res_type in field 1, then every res_list string as
        /// its own field 2 entry. The caller supplies the surrounding sub-item.
        /// </summary>
        private static void Write(global::bs.PreLoadRes.PreloadDic instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.PreLoadRes.PreloadDic)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.PreLoadRes.PreloadDic), instance.GetType());
            if (instance.res_typeSpecified)
            {
                // Field 1 varint header is 0x08. The flag alone decides presence, so a res_type of
                // 0 is written when flagged.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.res_type, writer);
            }
            List<string> res_list = instance.res_list;
            if (res_list != null)
            {
                foreach(string eterm in res_list)
                {
                    // Each string gets header 0x12, so a two-item res_list adds two separate field
                    // 2 entries after field 1.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(eterm, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads one PreloadDic inside the sub-item its caller opened. ReadFieldHeader therefore
        /// returns 0 at the end of that element, not at the end of the whole stream.
        /// </summary>
        private static global::bs.PreLoadRes.PreloadDic Read(global::bs.PreLoadRes.PreloadDic instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.PreLoadRes.PreloadDic instanceNew = new global::bs.PreLoadRes.PreloadDic();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        // res_type overwrites any earlier value, so if field 1 repeats, only its
                        // last value is kept.
                        instance.res_type = reader.ReadInt32();
                        instance.res_typeSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.PreLoadRes.PreloadDic instanceNew = new global::bs.PreLoadRes.PreloadDic();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        List<string> res_list = instance.res_list;
                        if(res_list == null) res_list = new List<string>();
                        int ecArray = reader.FieldNumber;
                        do
                        {
                            // Strings of consecutive field 2 entries are added in wire order.
                            res_list.Add(reader.ReadString());
                        } while(reader.TryReadFieldHeader(ecArray));
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.PreLoadRes.PreloadDic instanceNew = new global::bs.PreLoadRes.PreloadDic();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.PreLoadRes.PreloadDic instanceNew = new global::bs.PreLoadRes.PreloadDic();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes the two optional PvpSetup int32 values as varints in fields 1 and 2 whenever
        /// their Specified flags are set.
        /// </summary>
        private static void Write(global::bs.PvpSetup instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::bs.PvpSetup)) TypeModel.ThrowUnexpectedSubtype(typeof(global::bs.PvpSetup), instance.GetType());
            if (instance.friendly_colorSpecified)
            {
                // Header 0x08, then the varint. A friendly_color of 300 encodes as 0xAC 0x02,
                // since 300 = 0b100101100 is split into 7-bit groups, low group first.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.friendly_color, writer);
            }
            if (instance.hostile_colorSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.hostile_color, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads PvpSetup. Each color is decoded as an int32 varint, and the last occurrence of a
        /// field wins.
        /// </summary>
        private static global::bs.PvpSetup Read(global::bs.PvpSetup instance, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                        if(instance == null)
                        {
                            global::bs.PvpSetup instanceNew = new global::bs.PvpSetup();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.friendly_color = reader.ReadInt32();
                        instance.friendly_colorSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            global::bs.PvpSetup instanceNew = new global::bs.PvpSetup();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        instance.hostile_color = reader.ReadInt32();
                        instance.hostile_colorSpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            global::bs.PvpSetup instanceNew = new global::bs.PvpSetup();
                            ProtoReader.NoteObject(instanceNew, reader);
                            instance = instanceNew;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                global::bs.PvpSetup instanceNew = new global::bs.PvpSetup();
                ProtoReader.NoteObject(instanceNew, reader);
                instance = instanceNew;
            }
            return instance;
        }
        /// <summary>
        /// Writes an EventDelegate in field order 1 to 4: rig_id, ev, the method_name string and
        /// trigger_count. Each is gated by its Specified flag, and the string is also skipped when
        /// null.
        /// </summary>
        private static void Write(global::telrelor.EventDelegate instance, ProtoWriter writer)
        {
            if(instance.GetType()!=typeof(global::telrelor.EventDelegate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.EventDelegate), instance.GetType());
            if (instance.rig_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.rig_id, writer);
            }
            if (instance.evSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // ev is written as a plain int32 varint under header (2 << 3) | 0 = 0x10.
                ProtoWriter.WriteInt32(instance.ev, writer);
            }
            if (instance.method_nameSpecified)
            {
                string val = instance.method_name;
                if (val != null)
                {
                    // method_name uses the length-delimited header 0x1A. An empty but non-null
                    // string is still written, as 0x1A 0x00.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (instance.trigger_countSpecified)
            {
                // Field 4 varint has the header (4 << 3) | 0 = 0x20, so a trigger_count of 0 still
                // writes 0x20 0x00 when its flag is set.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.trigger_count, writer);
            }
            // Unknown fields captured when this EventDelegate was read are appended last, after
            // the four known fields.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
