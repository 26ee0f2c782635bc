/*
 * Encodes two guild message types and three enums to and from the protocol buffer wire format, as
 * static members of a partial protobuf-net TypeModel. The Write methods emit each member whose
 * matching Specified flag is set, as a numbered field in ascending order, and then append any
 * unknown fields kept from an earlier read. The Read methods loop over field headers until the
 * reader reports the end of the message. They dispatch on the field number, create the target
 * object lazily, and set each value together with its Specified flag. Unrecognised numbers go into
 * extension data. Enums travel as int32 varints through explicit value tables, and a value outside
 * a table raises an enum exception in either direction. The join-condition table appears both
 * inside the GuildDetail routines and in the standalone enum routines, so the two copies must
 * change together.
 */
namespace DorneLix {
    using ProtoBuf;
    using ProtoBuf.Meta;
using proto;
    
    
    public sealed partial class Serializer : TypeModel {
        
        /// <summary>
        /// Serializes obj into the writer's current message, and obj must be non-null because
        /// GetType is called on it first. A member is written only when its Specified flag is true.
        /// A member left at zero but flagged is still sent, while an unflagged member is omitted
        /// even when it holds a non-zero value.
        /// </summary>
        private static void Write(GuildDetail obj, ProtoWriter writer) {
            // Only the exact GuildDetail type is accepted. An instance of a subclass is rejected
            // here rather than being written without its extra members.
            if ((object.ReferenceEquals(obj.GetType(), typeof(GuildDetail)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(GuildDetail), obj.GetType());
            }
            // The tag is (field << 3) | wire type. For field 1 as a varint this gives 8, so a
            // guild_id of 5 encodes as the two bytes 0x08 0x05.
            if (obj.guild_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.guild_id, writer);
            }
            // guild_guid is a 64-bit unsigned value written as an unsigned varint. It takes
            // between one and ten bytes depending on its magnitude, with seven payload bits per
            // byte.
            if (obj.guild_guidSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                ProtoWriter.WriteUInt64(obj.guild_guid, writer);
            }
            // Strings need both the flag and a non-null value, so a flagged null name is skipped
            // and a reader sees the field as absent. A name of "ab" becomes tag 0x1A ((3 << 3) |
            // 2), then a length byte of 2, then its UTF-8 bytes.
            if (obj.nameSpecified) {
                string val16 = obj.name;
                if ((val16 != null)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val16, writer);
                }
            }
            // Signed int32 members are written as plain varints, not zigzag. A negative level such
            // as -1 is sign-extended and takes ten bytes on the wire, while small positive values
            // take one.
            if (obj.levelSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if (obj.flourishSpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.flourish, writer);
            }
            if (obj.declarationSpecified) {
                string val19 = obj.declaration;
                if ((val19 != null)) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(val19, writer);
                }
            }
            if (obj.chief_nameSpecified) {
                string val20 = obj.chief_name;
                if ((val20 != null)) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(val20, writer);
                }
            }
            // join_condition is sent as a wire number through the table Allow 0, LevelLimit 1,
            // Forbid 2. This is the same table the standalone GuildJoinCondition routines use
            // further down.
            if (obj.join_conditionSpecified) {
                GuildJoinCondition val21 = obj.join_condition;
                // The header is written before the value is checked against the table. An unmapped
                // enum value therefore fails only after field 8's tag is already in the output.
                ProtoWriter.WriteFieldHeader(8, WireType.Varint, writer);
                GuildJoinCondition val22 = val21;
                if ((val22 == GuildJoinCondition.Allow)) {
                    ProtoWriter.WriteInt32(0, writer);
                }
                else {
                    if ((val22 == GuildJoinCondition.LevelLimit)) {
                        ProtoWriter.WriteInt32(1, writer);
                    }
                    else {
                        if ((val22 == GuildJoinCondition.Forbid)) {
                            ProtoWriter.WriteInt32(2, writer);
                        }
                        else {
                            // Any value outside the three mapped members ends here, such as an
                            // integer 7 cast to the enum, and the write is aborted by the enum
                            // exception.
                            ProtoWriter.ThrowEnumException(writer, val22);
                        }
                    }
                }
            }
            if (obj.join_level_limitSpecified) {
                ProtoWriter.WriteFieldHeader(9, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.join_level_limit, writer);
            }
            if (obj.member_countSpecified) {
                ProtoWriter.WriteFieldHeader(10, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.member_count, writer);
            }
            if (obj.rankSpecified) {
                ProtoWriter.WriteFieldHeader(11, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.rank, writer);
            }
            // sign, war_point, activity_win_times and war_win_times are unsigned 32-bit values
            // written with WriteUInt32. A value above int.MaxValue, such as 3000000000, therefore
            // encodes in five bytes without sign extension.
            if (obj.signSpecified) {
                ProtoWriter.WriteFieldHeader(12, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.sign, writer);
            }
            if (obj.war_pointSpecified) {
                ProtoWriter.WriteFieldHeader(13, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.war_point, writer);
            }
            if (obj.activity_win_timesSpecified) {
                ProtoWriter.WriteFieldHeader(14, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.activity_win_times, writer);
            }
            if (obj.war_win_timesSpecified) {
                ProtoWriter.WriteFieldHeader(15, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.war_win_times, writer);
            }
            // Field 16 is the first number here whose tag needs two bytes. The tag (16 << 3) | 0
            // is 128, which encodes as 0x80 0x01.
            if (obj.war_rankSpecified) {
                ProtoWriter.WriteFieldHeader(16, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.war_rank, writer);
            }
            // Unknown fields captured by an earlier Read on this object are written again after
            // the known ones. Field numbers this code does not handle can thus survive a
            // read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields until ReadFieldHeader returns zero at the end of the current message,
        /// merging them into obj. When obj is non-null, members absent from the stream keep their
        /// existing values and flags. When obj is null, an instance is created on the first field
        /// and registered with the reader through NoteObject before any member is set.
        /// </summary>
        private static GuildDetail Read(GuildDetail obj, ProtoReader reader) {
            // val31 is declared outside the loop and is only assigned from a mapped wire value. An
            // unmapped number never reaches the store into join_condition, because the enum
            // exception comes first.
            GuildJoinCondition val31 = default(GuildJoinCondition);
            int num13;
            // If the same field number appears more than once, each occurrence overwrites the
            // previous one. The last value wins, as protobuf expects for scalar fields.
            while (((num13 = reader.ReadFieldHeader()) > 0)) {
                if ((num13 == 1)) {
                    // This lazy creation block repeats in every branch so that obj exists before
                    // any member is assigned, whichever field arrives first.
                    if ((obj == null)) {
                        obj = new GuildDetail();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // guild_id is read as an int32. A ten-byte negative varint written by Write
                    // decodes back to the same negative number.
                    obj.guild_id = reader.ReadInt32();
                    obj.guild_idSpecified = true;
                }
                else {
                    if ((num13 == 2)) {
                        if ((obj == null)) {
                            obj = new GuildDetail();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // guild_guid is read with ReadUInt64, the counterpart of WriteUInt64 in
                        // Write. Field numbers and value widths must stay paired identically in
                        // both methods, or values are misread.
                        obj.guild_guid = reader.ReadUInt64();
                        obj.guild_guidSpecified = true;
                    }
                    else {
                        if ((num13 == 3)) {
                            if ((obj == null)) {
                                obj = new GuildDetail();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            // If ReadString returns null, the current name is left in place, yet
                            // nameSpecified is still set to true.
                            string val9 = reader.ReadString();
                            if ((val9 != null)) {
                                obj.name = val9;
                            }
                            obj.nameSpecified = true;
                        }
                        else {
                            if ((num13 == 4)) {
                                if ((obj == null)) {
                                    obj = new GuildDetail();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                obj.level = reader.ReadInt32();
                                obj.levelSpecified = true;
                            }
                            else {
                                if ((num13 == 5)) {
                                    if ((obj == null)) {
                                        obj = new GuildDetail();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    obj.flourish = reader.ReadInt32();
                                    obj.flourishSpecified = true;
                                }
                                else {
                                    if ((num13 == 6)) {
                                        if ((obj == null)) {
                                            obj = new GuildDetail();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        string val10 = reader.ReadString();
                                        if ((val10 != null)) {
                                            obj.declaration = val10;
                                        }
                                        obj.declarationSpecified = true;
                                    }
                                    else {
                                        if ((num13 == 7)) {
                                            if ((obj == null)) {
                                                obj = new GuildDetail();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            string val11 = reader.ReadString();
                                            if ((val11 != null)) {
                                                obj.chief_name = val11;
                                            }
                                            obj.chief_nameSpecified = true;
                                        }
                                        else {
                                            if ((num13 == 8)) {
                                                if ((obj == null)) {
                                                    obj = new GuildDetail();
                                                    ProtoReader.NoteObject(obj, reader);
                                                }
                                                // Wire values map back as 0 to Allow, 1 to
                                                // LevelLimit and 2 to Forbid. Any other number, such
                                                // as 3, raises the enum exception instead of storing
                                                // an unknown condition.
                                                int num7 = reader.ReadInt32();
                                                if ((num7 == 0)) {
                                                    val31 = GuildJoinCondition.Allow;
                                                }
                                                else {
                                                    if ((num7 == 1)) {
                                                        val31 = GuildJoinCondition.LevelLimit;
                                                    }
                                                    else {
                                                        if ((num7 == 2)) {
                                                            val31 = GuildJoinCondition.Forbid;
                                                        }
                                                        else {
                                                            reader.ThrowEnumException(typeof(GuildJoinCondition), num7);
                                                        }
                                                    }
                                                }
                                                // The value and its Specified flag are stored only
                                                // after a successful mapping. For an unmapped number
                                                // both stay untouched, because the exception is
                                                // raised before this point.
                                                obj.join_condition = val31;
                                                obj.join_conditionSpecified = true;
                                            }
                                            else {
                                                if ((num13 == 9)) {
                                                    if ((obj == null)) {
                                                        obj = new GuildDetail();
                                                        ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    obj.join_level_limit = reader.ReadInt32();
                                                    obj.join_level_limitSpecified = true;
                                                }
                                                else {
                                                    if ((num13 == 10)) {
                                                        if ((obj == null)) {
                                                            obj = new GuildDetail();
                                                            ProtoReader.NoteObject(obj, reader);
                                                        }
                                                        obj.member_count = reader.ReadInt32();
                                                        obj.member_countSpecified = true;
                                                    }
                                                    else {
                                                        if ((num13 == 11)) {
                                                            if ((obj == null)) {
                                                                obj = new GuildDetail();
                                                                ProtoReader.NoteObject(obj, reader);
                                                            }
                                                            obj.rank = reader.ReadInt32();
                                                            obj.rankSpecified = true;
                                                        }
                                                        else {
                                                            if ((num13 == 12)) {
                                                                if ((obj == null)) {
                                                                    obj = new GuildDetail();
                                                                    ProtoReader.NoteObject(obj, reader);
                                                                }
                                                                // sign and the counters after it use ReadUInt32,
                                                                // matching the unsigned writes. A value such as
                                                                // 3000000000 comes back intact rather than as a
                                                                // negative int.
                                                                obj.sign = reader.ReadUInt32();
                                                                obj.signSpecified = true;
                                                            }
                                                            else {
                                                                if ((num13 == 13)) {
                                                                    if ((obj == null)) {
                                                                        obj = new GuildDetail();
                                                                        ProtoReader.NoteObject(obj, reader);
                                                                    }
                                                                    obj.war_point = reader.ReadUInt32();
                                                                    obj.war_pointSpecified = true;
                                                                }
                                                                else {
                                                                    if ((num13 == 14)) {
                                                                        if ((obj == null)) {
                                                                            obj = new GuildDetail();
                                                                            ProtoReader.NoteObject(obj, reader);
                                                                        }
                                                                        obj.activity_win_times = reader.ReadUInt32();
                                                                        obj.activity_win_timesSpecified = true;
                                                                    }
                                                                    else {
                                                                        if ((num13 == 15)) {
                                                                            if ((obj == null)) {
                                                                                obj = new GuildDetail();
                                                                                ProtoReader.NoteObject(obj, reader);
                                                                            }
                                                                            obj.war_win_times = reader.ReadUInt32();
                                                                            obj.war_win_timesSpecified = true;
                                                                        }
                                                                        else {
                                                                            if ((num13 == 16)) {
                                                                                if ((obj == null)) {
                                                                                    obj = new GuildDetail();
                                                                                    ProtoReader.NoteObject(obj, reader);
                                                                                }
                                                                                obj.war_rank = reader.ReadInt32();
                                                                                obj.war_rankSpecified = true;
                                                                            }
                                                                            else {
                                                                                // Any field number not listed above, for example 17,
                                                                                // is kept as extension data on obj rather than
                                                                                // dropped. Write can then emit it again through
                                                                                // AppendExtensionData.
                                                                                if ((obj == null)) {
                                                                                    obj = new GuildDetail();
                                                                                    ProtoReader.NoteObject(obj, reader);
                                                                                }
                                                                                reader.AppendExtensionData(obj);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A message with no fields at all, such as an empty byte sequence, still yields a
            // newly constructed GuildDetail rather than null.
            if ((obj == null)) {
                obj = new GuildDetail();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the enum wrapped as field 1 of a message, using the table Culture -1,
        /// ResourceItem 0, Diamond 1.
        /// </summary>
        private static void Write(GuildDonateType obj, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            if ((obj == GuildDonateType.Culture)) {
                // Culture maps to -1. As an int32 varint this is sign-extended to ten bytes: 0xFF
                // repeated nine times, then 0x01.
                ProtoWriter.WriteInt32(-1, writer);
            }
            else {
                if ((obj == GuildDonateType.ResourceItem)) {
                    ProtoWriter.WriteInt32(0, writer);
                }
                else {
                    if ((obj == GuildDonateType.Diamond)) {
                        ProtoWriter.WriteInt32(1, writer);
                    }
                    else {
                        // Any other value, including an integer cast into the enum, aborts with an
                        // enum exception. No value bytes are written, although the field-1 header
                        // already is.
                        ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads one int32 from the field the reader is currently on and maps it back through the
        /// inverse table. Unlike Write, it reads no field header itself, and the result depends
        /// only on the stream.
        /// </summary>
        private static GuildDonateType Read(GuildDonateType obj, ProtoReader reader) {
            GuildDonateType val3 = default(GuildDonateType);
            int num2 = reader.ReadInt32();
            // -1 is tested first. A ten-byte -1 written by Write decodes back to -1 through
            // ReadInt32, so the round trip for Culture holds.
            if ((num2 == -1)) {
                val3 = GuildDonateType.Culture;
            }
            else {
                if ((num2 == 0)) {
                    val3 = GuildDonateType.ResourceItem;
                }
                else {
                    if ((num2 == 1)) {
                        val3 = GuildDonateType.Diamond;
                    }
                    else {
                        // Numbers outside -1 to 1, such as 2, raise the enum exception. The
                        // initial default in val3 is therefore never returned for an unmapped
                        // number.
                        reader.ThrowEnumException(typeof(GuildDonateType), num2);
                    }
                }
            }
            return val3;
        }
        
        /// <summary>
        /// Follows the same pattern as the GuildDetail writer, but with GuildInfo's own numbering:
        /// 1 to 8, then 13 to 19. No members are assigned fields 9 to 12.
        /// </summary>
        private static void Write(GuildInfo obj, ProtoWriter writer) {
            // obj must be non-null, since GetType is called on it before any field is written.
            if ((object.ReferenceEquals(obj.GetType(), typeof(GuildInfo)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(GuildInfo), obj.GetType());
            }
            if (obj.guild_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.guild_id, writer);
            }
            // name is field 2 here but field 3 in GuildDetail. Bytes produced for one type cannot
            // be read as the other without members landing in the wrong places.
            if (obj.nameSpecified) {
                string val18 = obj.name;
                if ((val18 != null)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(val18, writer);
                }
            }
            if (obj.levelSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if (obj.flourishSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.flourish, writer);
            }
            if (obj.member_countSpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.member_count, writer);
            }
            if (obj.signSpecified) {
                ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.sign, writer);
            }
            if (obj.chief_nameSpecified) {
                string val23 = obj.chief_name;
                if ((val23 != null)) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(val23, writer);
                }
            }
            if (obj.declarationSpecified) {
                string val24 = obj.declaration;
                if ((val24 != null)) {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(val24, writer);
                }
            }
            // The jump from field 8 to field 13 leaves a gap. When the GuildInfo reader meets
            // numbers 9 to 12, it passes them into extension data.
            if (obj.war_pointSpecified) {
                ProtoWriter.WriteFieldHeader(13, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.war_point, writer);
            }
            if (obj.activity_win_timesSpecified) {
                ProtoWriter.WriteFieldHeader(14, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.activity_win_times, writer);
            }
            if (obj.war_win_timesSpecified) {
                ProtoWriter.WriteFieldHeader(15, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(obj.war_win_times, writer);
            }
            // combat_power and active_member_count belong only to GuildInfo among the two message
            // types handled here.
            if (obj.combat_powerSpecified) {
                ProtoWriter.WriteFieldHeader(16, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.combat_power, writer);
            }
            if (obj.rankSpecified) {
                ProtoWriter.WriteFieldHeader(17, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.rank, writer);
            }
            if (obj.war_rankSpecified) {
                ProtoWriter.WriteFieldHeader(18, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.war_rank, writer);
            }
            if (obj.active_member_countSpecified) {
                ProtoWriter.WriteFieldHeader(19, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.active_member_count, writer);
            }
            // Re-emits unknown fields stored by an earlier Read, after all known members, so they
            // can round-trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Runs the same merge loop as the GuildDetail reader over GuildInfo's numbers. Members
        /// absent from the stream keep their prior values, and since no enum member is read, no
        /// mapping table appears.
        /// </summary>
        private static GuildInfo Read(GuildInfo obj, ProtoReader reader) {
            int num13;
            while (((num13 = reader.ReadFieldHeader()) > 0)) {
                if ((num13 == 1)) {
                    if ((obj == null)) {
                        obj = new GuildInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.guild_id = reader.ReadInt32();
                    obj.guild_idSpecified = true;
                }
                else {
                    if ((num13 == 2)) {
                        if ((obj == null)) {
                            obj = new GuildInfo();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // A null from ReadString keeps the previous name but still marks
                        // nameSpecified as true.
                        string val15 = reader.ReadString();
                        if ((val15 != null)) {
                            obj.name = val15;
                        }
                        obj.nameSpecified = true;
                    }
                    else {
                        if ((num13 == 3)) {
                            if ((obj == null)) {
                                obj = new GuildInfo();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            obj.level = reader.ReadInt32();
                            obj.levelSpecified = true;
                        }
                        else {
                            if ((num13 == 4)) {
                                if ((obj == null)) {
                                    obj = new GuildInfo();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                obj.flourish = reader.ReadInt32();
                                obj.flourishSpecified = true;
                            }
                            else {
                                if ((num13 == 5)) {
                                    if ((obj == null)) {
                                        obj = new GuildInfo();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    obj.member_count = reader.ReadInt32();
                                    obj.member_countSpecified = true;
                                }
                                else {
                                    if ((num13 == 6)) {
                                        if ((obj == null)) {
                                            obj = new GuildInfo();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.sign = reader.ReadUInt32();
                                        obj.signSpecified = true;
                                    }
                                    else {
                                        if ((num13 == 7)) {
                                            if ((obj == null)) {
                                                obj = new GuildInfo();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            string val16 = reader.ReadString();
                                            if ((val16 != null)) {
                                                obj.chief_name = val16;
                                            }
                                            obj.chief_nameSpecified = true;
                                        }
                                        else {
                                            if ((num13 == 8)) {
                                                if ((obj == null)) {
                                                    obj = new GuildInfo();
                                                    ProtoReader.NoteObject(obj, reader);
                                                }
                                                string val17 = reader.ReadString();
                                                if ((val17 != null)) {
                                                    obj.declaration = val17;
                                                }
                                                obj.declarationSpecified = true;
                                            }
                                            else {
                                                // Numbers 9 to 12 fail every test and reach the
                                                // final else. For example, a field 9 varint sent to
                                                // this reader is stored as extension data on obj
                                                // rather than assigned to any member.
                                                if ((num13 == 13)) {
                                                    if ((obj == null)) {
                                                        obj = new GuildInfo();
                                                        ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    obj.war_point = reader.ReadUInt32();
                                                    obj.war_pointSpecified = true;
                                                }
                                                else {
                                                    if ((num13 == 14)) {
                                                        if ((obj == null)) {
                                                            obj = new GuildInfo();
                                                            ProtoReader.NoteObject(obj, reader);
                                                        }
                                                        obj.activity_win_times = reader.ReadUInt32();
                                                        obj.activity_win_timesSpecified = true;
                                                    }
                                                    else {
                                                        if ((num13 == 15)) {
                                                            if ((obj == null)) {
                                                                obj = new GuildInfo();
                                                                ProtoReader.NoteObject(obj, reader);
                                                            }
                                                            obj.war_win_times = reader.ReadUInt32();
                                                            obj.war_win_timesSpecified = true;
                                                        }
                                                        else {
                                                            if ((num13 == 16)) {
                                                                if ((obj == null)) {
                                                                    obj = new GuildInfo();
                                                                    ProtoReader.NoteObject(obj, reader);
                                                                }
                                                                // combat_power is a signed int32 at field 16, the
                                                                // same number GuildDetail uses for war_rank.
                                                                obj.combat_power = reader.ReadInt32();
                                                                obj.combat_powerSpecified = true;
                                                            }
                                                            else {
                                                                if ((num13 == 17)) {
                                                                    if ((obj == null)) {
                                                                        obj = new GuildInfo();
                                                                        ProtoReader.NoteObject(obj, reader);
                                                                    }
                                                                    obj.rank = reader.ReadInt32();
                                                                    obj.rankSpecified = true;
                                                                }
                                                                else {
                                                                    if ((num13 == 18)) {
                                                                        if ((obj == null)) {
                                                                            obj = new GuildInfo();
                                                                            ProtoReader.NoteObject(obj, reader);
                                                                        }
                                                                        obj.war_rank = reader.ReadInt32();
                                                                        obj.war_rankSpecified = true;
                                                                    }
                                                                    else {
                                                                        if ((num13 == 19)) {
                                                                            if ((obj == null)) {
                                                                                obj = new GuildInfo();
                                                                                ProtoReader.NoteObject(obj, reader);
                                                                            }
                                                                            obj.active_member_count = reader.ReadInt32();
                                                                            obj.active_member_countSpecified = true;
                                                                        }
                                                                        else {
                                                                            // Unlisted numbers, such as 20, are captured through
                                                                            // AppendExtensionData and written back out by the
                                                                            // GuildInfo Write method.
                                                                            if ((obj == null)) {
                                                                                obj = new GuildInfo();
                                                                                ProtoReader.NoteObject(obj, reader);
                                                                            }
                                                                            reader.AppendExtensionData(obj);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // An empty message still yields a newly constructed GuildInfo rather than null.
            if ((obj == null)) {
                obj = new GuildInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Wraps the join-condition enum as field 1. Its table must stay identical to the inline
        /// one in the GuildDetail writer for field 8.
        /// </summary>
        private static void Write(GuildJoinCondition obj, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            if ((obj == GuildJoinCondition.Allow)) {
                ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == GuildJoinCondition.LevelLimit)) {
                    ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == GuildJoinCondition.Forbid)) {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        // An unmapped value aborts after the field-1 header has already been
                        // written.
                        ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Decodes an int32 from the current field with the inverse table: 0 gives Allow, 1 gives
        /// LevelLimit and 2 gives Forbid. Like the GuildDonateType reader, it reads no header
        /// itself.
        /// </summary>
        private static GuildJoinCondition Read(GuildJoinCondition obj, ProtoReader reader) {
            GuildJoinCondition val3 = default(GuildJoinCondition);
            int num2 = reader.ReadInt32();
            if ((num2 == 0)) {
                val3 = GuildJoinCondition.Allow;
            }
            else {
                if ((num2 == 1)) {
                    val3 = GuildJoinCondition.LevelLimit;
                }
                else {
                    if ((num2 == 2)) {
                        val3 = GuildJoinCondition.Forbid;
                    }
                    else {
                        // Numbers outside 0 to 2 raise the enum exception, so val3's initial
                        // default is never returned for them.
                        reader.ThrowEnumException(typeof(GuildJoinCondition), num2);
                    }
                }
            }
            return val3;
        }
        
        /// <summary>
        /// Wraps the join-request enum as field 1, using the table Reject 0, Accept 1, IgnoreThis
        /// 2. Any other value aborts after the header has been written.
        /// </summary>
        private static void Write(GuildJoinRequest obj, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            if ((obj == GuildJoinRequest.Reject)) {
                ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == GuildJoinRequest.Accept)) {
                    ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == GuildJoinRequest.IgnoreThis)) {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Inverse of the writer's table. A wire value of 1 yields Accept, while 3 or -1 raises the
        /// enum exception.
        /// </summary>
        private static GuildJoinRequest Read(GuildJoinRequest obj, ProtoReader reader) {
            GuildJoinRequest val3 = default(GuildJoinRequest);
            int num2 = reader.ReadInt32();
            if ((num2 == 0)) {
                val3 = GuildJoinRequest.Reject;
            }
            else {
                if ((num2 == 1)) {
                    val3 = GuildJoinRequest.Accept;
                }
                else {
                    if ((num2 == 2)) {
                        val3 = GuildJoinRequest.IgnoreThis;
                    }
                    else {
                        reader.ThrowEnumException(typeof(GuildJoinRequest), num2);
                    }
                }
            }
            return val3;
        }
    }
}
