/*
 * Static protobuf-net routines that encode guild and hero message objects to the wire format and
 * decode them back, one Write and one Read per message type where both appear. Each Write first
 * rejects subclasses, then emits each field whose Specified flag is set in ascending field-number
 * order, and finally re-emits any stored unknown fields. Each Read pulls field headers until the
 * reader returns 0, creating the target object only when it is first needed and registering it
 * with the reader. Known field numbers fill a member and set its Specified flag. Any other field
 * number is kept as extension data, so a Read followed by a Write round-trips fields this model
 * does not know.
 */
namespace DorneLix {

    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Merges the fields of one message into instance, or into a new object when instance is
        /// null, and returns that object. A field that does not appear on the wire leaves the
        /// existing member and its Specified flag as they were, so passing a populated instance
        /// gives merge rather than replace behaviour.
        /// </summary>
        private static proto.MSG_CS_GuildKick Read(proto.MSG_CS_GuildKick instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns the next field number and 0 once the message ends, so an
            // empty payload never enters the loop.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        // The object is created only on the first field that needs it, and
                        // NoteObject registers it with the reader before any member is filled.
                        if (instance == null) {
                            proto.MSG_CS_GuildKick created = new proto.MSG_CS_GuildKick();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // If field 1 appears twice, the second value overwrites the first; the
                        // last occurrence wins.
                        instance.member_guid = reader.ReadUInt64();
                        instance.member_guidSpecified = true;
                        // continue skips the unknown-field handling below, which is reached only
                        // when no case matched.
                        continue;
                    }
                }
                // Any field number other than 1 lands here, so an unknown first field still
                // creates the object before its data is stored.
                if (instance == null) {
                    proto.MSG_CS_GuildKick created = new proto.MSG_CS_GuildKick();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                // The unknown field's raw data is stored on the instance instead of being dropped,
                // which lets a later Write emit it again.
                reader.AppendExtensionData(instance);
            }

            // Reached with a null instance only when the loop saw no fields at all; the caller
            // then gets a fresh object with default members rather than null.
            if (instance == null) {
                proto.MSG_CS_GuildKick created = new proto.MSG_CS_GuildKick();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// GuildLog has no known fields, so the only output is whatever extension data an earlier
        /// Read stored on this object.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildLog message, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted; a subclass instance throws here instead of being
            // written with just the base type's fields.
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildLog)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildLog), ((object)message).GetType());
            }
            // Unknown fields kept from a previous Read are written back after the known ones,
            // keeping them intact across a round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every incoming field of GuildLog is unknown to this model, so each one is kept as
        /// extension data; an empty payload yields a new empty object.
        /// </summary>
        private static proto.MSG_CS_GuildLog Read(proto.MSG_CS_GuildLog instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    proto.MSG_CS_GuildLog created = new proto.MSG_CS_GuildLog();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildLog created = new proto.MSG_CS_GuildLog();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Same shape as the GuildLog writer: exact-type check, then only stored extension data is
        /// emitted.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildMass message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildMass)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMass), ((object)message).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// No field number is recognised, so all incoming fields go to extension data and nothing
        /// sets a member directly.
        /// </summary>
        private static proto.MSG_CS_GuildMass Read(proto.MSG_CS_GuildMass instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    proto.MSG_CS_GuildMass created = new proto.MSG_CS_GuildMass();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildMass created = new proto.MSG_CS_GuildMass();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes only the stored extension data for GuildMassInfo, after the same exact-type check
        /// used by every writer here.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildMassInfo message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildMassInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMassInfo), ((object)message).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Like the other field-less readers, this returns a new or the passed object holding only
        /// preserved unknown fields.
        /// </summary>
        private static proto.MSG_CS_GuildMassInfo Read(proto.MSG_CS_GuildMassInfo instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    proto.MSG_CS_GuildMassInfo created = new proto.MSG_CS_GuildMassInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildMassInfo created = new proto.MSG_CS_GuildMassInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes mission_id as field 1 only when its Specified flag is set, then appends stored
        /// extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildMissionAwardList message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildMissionAwardList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMissionAwardList), ((object)message).GetType());
            }

            // An unset flag omits the field entirely, so a reader on the other side keeps its own
            // default rather than receiving an explicit 0.
            if (message.mission_idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Encoded as a varint after header byte 0x08 (field 1 shifted left by three, wire
                // type 0); for mission_id 5 the bytes are 0x08 0x05. A negative value is
                // sign-extended and takes ten bytes.
                ProtoBuf.ProtoWriter.WriteInt32(message.mission_id, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 fills mission_id; every other field number is preserved as extension data.
        /// </summary>
        private static proto.MSG_CS_GuildMissionAwardList Read(proto.MSG_CS_GuildMissionAwardList instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildMissionAwardList created = new proto.MSG_CS_GuildMissionAwardList();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // Setting the Specified flag right after the value means a Read-then-Write
                        // round trip emits field 1 again, even when the value read was 0.
                        instance.mission_id = reader.ReadInt32();
                        instance.mission_idSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildMissionAwardList created = new proto.MSG_CS_GuildMissionAwardList();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildMissionAwardList created = new proto.MSG_CS_GuildMissionAwardList();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes bulletin as a length-delimited string in field 1 when it is marked specified and
        /// not null.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildModifyBulletin message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildModifyBulletin)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildModifyBulletin), ((object)message).GetType());
            }

            // Both conditions must hold: a Specified flag with a null string writes nothing, not
            // even the header, so no half-written field appears.
            if (message.bulletinSpecified) {
                string bulletin = message.bulletin;
                if (bulletin != null) {
                    // Header byte for field 1 with wire type String is 0x0A; the string follows as
                    // a length prefix plus UTF-8 bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(bulletin, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_CS_GuildModifyBulletin Read(proto.MSG_CS_GuildModifyBulletin instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildModifyBulletin created = new proto.MSG_CS_GuildModifyBulletin();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // A null result is not assigned, so in that case the member keeps whatever
                        // value it already had.
                        string bulletin = reader.ReadString();
                        if (bulletin != null) {
                            instance.bulletin = bulletin;
                        }

                        // The flag is set even when the string was not assigned, so a later Write
                        // decides by the null check alone whether the field is emitted.
                        instance.bulletinSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildModifyBulletin created = new proto.MSG_CS_GuildModifyBulletin();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildModifyBulletin created = new proto.MSG_CS_GuildModifyBulletin();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Same pattern as the bulletin writer, for declaration in field 1: written only when
        /// specified and non-null.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildModifyDeclaration message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildModifyDeclaration)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildModifyDeclaration), ((object)message).GetType());
            }

            if (message.declarationSpecified) {
                string declaration = message.declaration;
                // Skipping null keeps the writer from emitting a header with no payload behind it.
                if (declaration != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(declaration, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_CS_GuildModifyDeclaration Read(proto.MSG_CS_GuildModifyDeclaration instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildModifyDeclaration created = new proto.MSG_CS_GuildModifyDeclaration();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        string declaration = reader.ReadString();
                        // Only a non-null string replaces the current declaration; an empty string
                        // is a real value and is assigned.
                        if (declaration != null) {
                            instance.declaration = declaration;
                        }

                        // Marked specified regardless of the null check above, matching the
                        // bulletin reader.
                        instance.declarationSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildModifyDeclaration created = new proto.MSG_CS_GuildModifyDeclaration();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildModifyDeclaration created = new proto.MSG_CS_GuildModifyDeclaration();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes member_guid as field 1 and title as field 2, each only when its own Specified
        /// flag is set, so either can be sent alone.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildModifyTitle message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildModifyTitle)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildModifyTitle), ((object)message).GetType());
            }

            // member_guid is written unsigned, so the full 64-bit range encodes without sign
            // extension; large values take up to ten bytes.
            if (message.member_guidSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(message.member_guid, writer);
            }

            if (message.titleSpecified) {
                // Field 2 varint header byte is 0x10; for title 3 the bytes are 0x10 0x03.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.title, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Fields 1 and 2 may arrive in either order or be repeated; each case creates the object
        /// if needed, and the last occurrence of each number wins.
        /// </summary>
        private static proto.MSG_CS_GuildModifyTitle Read(proto.MSG_CS_GuildModifyTitle instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildModifyTitle created = new proto.MSG_CS_GuildModifyTitle();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        instance.member_guid = reader.ReadUInt64();
                        instance.member_guidSpecified = true;
                        continue;
                    }
                    // Field 2 repeats the lazy creation because it may be the first field in the
                    // payload.
                    case 2: {
                        if (instance == null) {
                            proto.MSG_CS_GuildModifyTitle created =
                                new proto.MSG_CS_GuildModifyTitle();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        instance.title = reader.ReadInt32();
                        instance.titleSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildModifyTitle created = new proto.MSG_CS_GuildModifyTitle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildModifyTitle created = new proto.MSG_CS_GuildModifyTitle();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// GuildQuit carries no known fields; the writer only checks the exact type and re-emits
        /// stored extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildQuit message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildQuit)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildQuit), ((object)message).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// All incoming fields are preserved as extension data; with no fields the result is a new
        /// default object.
        /// </summary>
        private static proto.MSG_CS_GuildQuit Read(proto.MSG_CS_GuildQuit instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    proto.MSG_CS_GuildQuit created = new proto.MSG_CS_GuildQuit();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildQuit created = new proto.MSG_CS_GuildQuit();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes join_condition as field 1 using a fixed enum-to-number table and join_level_limit
        /// as field 2, each gated by its Specified flag.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildSetting message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildSetting)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildSetting), ((object)message).GetType());
            }
            if (message.join_conditionSpecified) {
                proto.GuildJoinCondition joinCondition = message.join_condition;
                // The header is written before the value is checked, so an unmapped enum value
                // throws after field 1's header is already in the output.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                proto.GuildJoinCondition condition = joinCondition;
                // The mapping is explicit rather than a cast: AutoJoin is written as 0, NeedApply
                // as 1 and Reject as 2, whatever the enum's underlying numbers are.
                if (condition != proto.GuildJoinCondition.AutoJoin) {
                    if (condition != proto.GuildJoinCondition.NeedApply) {
                        if (condition != proto.GuildJoinCondition.Reject) {
                            // Any value outside the three known members, such as one produced by
                            // casting an arbitrary integer, raises an enum exception instead of
                            // being written.
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, condition);
                        }
                        else {
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        }
                    }
                    else {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    }
                }
                else {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                }
            }

            // join_level_limit is a plain int32 varint; level 30 encodes as 0x10 0x1E.
            if (message.join_level_limitSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.join_level_limit, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 is turned back into the enum through the inverse of the writer's table, and
        /// field 2 is read as int32; other numbers become extension data.
        /// </summary>
        private static proto.MSG_CS_GuildSetting Read(proto.MSG_CS_GuildSetting instance, global::ProtoBuf.ProtoReader reader) {
            // Declared once outside the loop and overwritten by each field-1 occurrence before it
            // is assigned to the instance.
            global::proto.GuildJoinCondition joinCondition = default(global::proto.GuildJoinCondition);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildSetting created = new proto.MSG_CS_GuildSetting();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // The wire number is read as int32 and only then mapped, so the stored
                        // enum never depends on the enum's underlying values.
                        int rawValue = reader.ReadInt32();
                        // Inverse of the writer: 0 gives AutoJoin, 1 NeedApply, 2 Reject; for
                        // example a wire value of 1 sets join_condition to NeedApply.
                        switch (rawValue) {
                            case 0:
                                joinCondition = global::proto.GuildJoinCondition.AutoJoin;
                                break;
                            case 1:
                                joinCondition = global::proto.GuildJoinCondition.NeedApply;
                                break;
                            case 2:
                                joinCondition = global::proto.GuildJoinCondition.Reject;
                                break;
                            default:
                                // Any other number, for example 3, raises an enum exception
                                // through the reader rather than storing an unnamed enum value.
                                reader.ThrowEnumException(typeof(global::proto.GuildJoinCondition), rawValue);
                                break;
                        }

                        // Only reached after one of the three mapped cases, so the member always
                        // holds a named enum value when set here.
                        instance.join_condition = joinCondition;
                        instance.join_conditionSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null) {
                            proto.MSG_CS_GuildSetting created = new proto.MSG_CS_GuildSetting();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // Repeated field-2 entries overwrite each other; the last one read is
                        // kept.
                        instance.join_level_limit = reader.ReadInt32();
                        instance.join_level_limitSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildSetting created = new proto.MSG_CS_GuildSetting();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildSetting created = new proto.MSG_CS_GuildSetting();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes goods_index as field 1 varint when specified, followed by stored extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildStoreBuy message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildStoreBuy)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildStoreBuy), ((object)message).GetType());
            }

            if (message.goods_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // A negative index is sign-extended on the wire and costs ten bytes; 2 encodes as
                // 0x08 0x02.
                ProtoBuf.ProtoWriter.WriteInt32(message.goods_index, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 fills goods_index; anything else is kept as extension data.
        /// </summary>
        private static proto.MSG_CS_GuildStoreBuy Read(proto.MSG_CS_GuildStoreBuy instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildStoreBuy created = new proto.MSG_CS_GuildStoreBuy();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // The value is taken as read with no range check, so negative or
                        // out-of-range indexes pass through unchanged.
                        instance.goods_index = reader.ReadInt32();
                        instance.goods_indexSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildStoreBuy created = new proto.MSG_CS_GuildStoreBuy();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildStoreBuy created = new proto.MSG_CS_GuildStoreBuy();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// GuildStoreRefresh has no known fields; only the exact-type check and stored extension
        /// data are written.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildStoreRefresh message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildStoreRefresh)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildStoreRefresh), ((object)message).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every field is unknown here and preserved; an empty payload returns a new default
        /// object.
        /// </summary>
        private static proto.MSG_CS_GuildStoreRefresh Read(proto.MSG_CS_GuildStoreRefresh instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    proto.MSG_CS_GuildStoreRefresh created = new proto.MSG_CS_GuildStoreRefresh();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildStoreRefresh created = new proto.MSG_CS_GuildStoreRefresh();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes guild_id as field 1 int32 varint when its Specified flag is set.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildWarBestMember message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildWarBestMember)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildWarBestMember), ((object)message).GetType());
            }
            // An unset flag means no bytes at all for field 1, not a zero value.
            if (message.guild_idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.guild_id, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 sets guild_id and its flag; other field numbers are preserved as extension data.
        /// </summary>
        private static proto.MSG_CS_GuildWarBestMember Read(proto.MSG_CS_GuildWarBestMember instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildWarBestMember created = new proto.MSG_CS_GuildWarBestMember();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // A later duplicate of field 1 replaces this value.
                        instance.guild_id = reader.ReadInt32();
                        instance.guild_idSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildWarBestMember created = new proto.MSG_CS_GuildWarBestMember();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildWarBestMember created = new proto.MSG_CS_GuildWarBestMember();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes guid as field 1 using the signed 64-bit varint encoding.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildWarEncourage message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildWarEncourage)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildWarEncourage), ((object)message).GetType());
            }
            if (message.guidSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Signed rather than unsigned 64-bit: a negative guid takes ten bytes, and the
                // reader below must use the matching signed read to get the same value back.
                ProtoBuf.ProtoWriter.WriteInt64(message.guid, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 is decoded as signed 64-bit, matching the writer above, so a guid of -1
        /// round-trips as -1.
        /// </summary>
        private static proto.MSG_CS_GuildWarEncourage Read(proto.MSG_CS_GuildWarEncourage instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_GuildWarEncourage created = new proto.MSG_CS_GuildWarEncourage();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        instance.guid = reader.ReadInt64();
                        instance.guidSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_GuildWarEncourage created = new proto.MSG_CS_GuildWarEncourage();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildWarEncourage created = new proto.MSG_CS_GuildWarEncourage();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// GuildWarLog carries no known fields; the writer emits only stored extension data after
        /// the exact-type check.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildWarLog message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_GuildWarLog)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildWarLog), ((object)message).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// All incoming fields go to extension data, keeping them for a later Write.
        /// </summary>
        private static proto.MSG_CS_GuildWarLog Read(proto.MSG_CS_GuildWarLog instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    proto.MSG_CS_GuildWarLog created = new proto.MSG_CS_GuildWarLog();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_GuildWarLog created = new proto.MSG_CS_GuildWarLog();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes hero_index as field 1 int32 varint when specified, then stored extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_HeroAutoLevelUp message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_HeroAutoLevelUp)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HeroAutoLevelUp), ((object)message).GetType());
            }
            // Omitted entirely when the flag is unset, so a receiver cannot tell an unset index
            // from one that was never part of the message.
            if (message.hero_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.hero_index, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 sets hero_index and marks it specified; any other field number is preserved.
        /// </summary>
        private static proto.MSG_CS_HeroAutoLevelUp Read(proto.MSG_CS_HeroAutoLevelUp instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_HeroAutoLevelUp created = new proto.MSG_CS_HeroAutoLevelUp();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // No bounds check on the index; whatever int32 arrives is stored.
                        instance.hero_index = reader.ReadInt32();
                        instance.hero_indexSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_HeroAutoLevelUp created = new proto.MSG_CS_HeroAutoLevelUp();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_HeroAutoLevelUp created = new proto.MSG_CS_HeroAutoLevelUp();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Same layout as the auto-level-up writer: hero_index in field 1 as an int32 varint, gated
        /// by its flag.
        /// </summary>
        private static void Write(proto.MSG_CS_HeroChangeShowHero message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_HeroChangeShowHero)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HeroChangeShowHero), ((object)message).GetType());
            }

            if (message.hero_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // hero_index 7 encodes as 0x08 0x07.
                ProtoBuf.ProtoWriter.WriteInt32(message.hero_index, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes field 1 into hero_index and preserves all other fields as extension data.
        /// </summary>
        private static proto.MSG_CS_HeroChangeShowHero Read(proto.MSG_CS_HeroChangeShowHero instance, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            proto.MSG_CS_HeroChangeShowHero created =
                                new proto.MSG_CS_HeroChangeShowHero();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }

                        // Repeated occurrences overwrite; the last hero_index read is the one
                        // kept.
                        instance.hero_index = reader.ReadInt32();
                        instance.hero_indexSpecified = true;
                        continue;
                    }
                }
                if (instance == null) {
                    proto.MSG_CS_HeroChangeShowHero created = new proto.MSG_CS_HeroChangeShowHero();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }

                reader.AppendExtensionData(instance);
            }

            if (instance == null) {
                proto.MSG_CS_HeroChangeShowHero created = new proto.MSG_CS_HeroChangeShowHero();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            return instance;
        }

        /// <summary>
        /// Writes id as field 1 using the unsigned 32-bit varint encoding when specified.
        /// </summary>
        private static void Write(proto.MSG_CS_HeroSummon message, global::ProtoBuf.ProtoWriter writer) {
            if (((object)message).GetType() != typeof(proto.MSG_CS_HeroSummon)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HeroSummon), ((object)message).GetType());
            }
            if (message.idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Unsigned, so no sign extension applies: values up to 127 take one byte and the
                // largest takes five; id 200 encodes as 0x08 0xC8 0x01.
                ProtoBuf.ProtoWriter.WriteUInt32(message.id, writer);
            }

            // Unknown fields kept from an earlier read of this object are written last, after
            // field 1.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
