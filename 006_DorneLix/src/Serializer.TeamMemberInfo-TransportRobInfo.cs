/*
 * Converts several message types in the proto namespace to and from the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter. Each Read overload loops over field headers
 * and dispatches on the field number. It creates its target lazily and registers it with the
 * reader, and it hands nested messages to the matching Read or Write overload on Serializer
 * between StartSubItem and EndSubItem. The Write overloads reject subclasses, emit a field only
 * when its Specified flag is set or its reference is non-null, and finish by appending stored
 * extension data. Enum overloads accept a fixed range of integers and raise through
 * ThrowEnumException for any other value; all state lives in the reader or writer passed in.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006, IDE0079, IDE1006
using System.Collections.Generic;

namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Fills obj in place, or a new TeamMemberInfo when obj is null, from the current message
		/// in source. A non-null obj is merged into: fields absent from the input keep their old
		/// values. Recognised fields run from 1 to 9; any other number is kept as extension data,
		/// and the method returns once ReadFieldHeader reports no more fields.
		/// </summary>
		private static global::proto.TeamMemberInfo Read(global::proto.TeamMemberInfo obj, global::ProtoBuf.ProtoReader source)
        {
            // Used only while field 4 is handled. Every path in that branch assigns it before it
            // is copied into obj.confirm, so a value from an earlier field 4 never leaks into a
            // later one.
            global::proto.TeamConfirmState confirmState = default;
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order, and a scalar field that appears twice ends
            // up holding the later value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                ulong num2;
                int num3;
                // The nested tests map field numbers to members: 1 guid, 2 ready, 3 offline, 4
                // confirm, 5 name, 6 level, 7 showheroid, 8 heros, 9 match_point. Anything else
                // falls to the innermost branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag;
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
                                                    // Every branch creates the object only when the
                                                    // first field arrives. NoteObject registers the new
                                                    // instance with the reader before it is filled, as
                                                    // protobuf-net requires for objects it tracks.
                                                    if (obj == null)
                                                    {
                                                        global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                        obj = created;
                                                    }
                                                    // An unrecognised field, for example number 12, is
                                                    // stored on obj's extension data rather than
                                                    // skipped. A later write that appends extension data
                                                    // can then emit it again.
                                                    source.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                        obj = created;
                                                    }
                                                    // Field 9. Setting match_pointSpecified records that
                                                    // the field was present, so a received 0 stays
                                                    // distinct from a missing value.
                                                    num3 = source.ReadInt32();
                                                    obj.match_point = num3;
                                                    obj.match_pointSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                    obj = created;
                                                }
                                                // Field 8 is repeated. Entries are appended after
                                                // whatever obj.heros already holds, so merging into
                                                // an existing object keeps its earlier heroes.
                                                List<global::proto.BasicUserLineUpHeroInfo> list = obj.heros ?? new List<global::proto.BasicUserLineUpHeroInfo>();
                                                // The field number is kept so that the loop below
                                                // can consume a run of consecutive field-8 entries
                                                // in one pass.
                                                num3 = source.FieldNumber;
                                                // TryReadFieldHeader moves on only when the next
                                                // header is also field 8; otherwise it leaves that
                                                // header for the outer loop. Three adjacent field-8
                                                // entries give three additions here. A field-8 entry
                                                // that comes after a field 9 re-enters this branch
                                                // and appends again.
                                                do
                                                {
                                                    List<global::proto.BasicUserLineUpHeroInfo> list2 = list;
                                                    // Each hero entry is length-delimited. StartSubItem
                                                    // limits reading to that entry, and passing null
                                                    // makes the nested Read build a fresh
                                                    // BasicUserLineUpHeroInfo. EndSubItem then checks
                                                    // that the entry's end was reached before the next
                                                    // header is read.
                                                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                    global::proto.BasicUserLineUpHeroInfo heroInfo = Read((global::proto.BasicUserLineUpHeroInfo)null, source);
                                                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                                                    list2.Add(heroInfo);
                                                }
                                                while (source.TryReadFieldHeader(num3));
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            // Field 7 is read as a 32-bit varint into showheroid
                                            // and flagged as present.
                                            num3 = source.ReadInt32();
                                            obj.showheroid = num3;
                                            obj.showheroidSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // Field 6 is read as a 32-bit varint into level and
                                        // flagged as present.
                                        num3 = source.ReadInt32();
                                        obj.level = num3;
                                        obj.levelSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // Field 5. A null string leaves the previous name in place,
                                    // yet nameSpecified is still set because the field was seen on
                                    // the wire.
                                    string text = source.ReadString();
                                    if (text != null)
                                    {
                                        obj.name = text;
                                    }
                                    obj.nameSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // Field 4 is an enum sent as an int32. The raw value maps to
                                // TeamConfirmState only for 0, 1 or 2. For example, a wire value
                                // of 2 becomes (TeamConfirmState)2, while 5 reaches
                                // ThrowEnumException.
                                num3 = source.ReadInt32();
                                if (num3 != 0)
                                {
                                    if (num3 == 1)
                                    {
                                        confirmState = (global::proto.TeamConfirmState)1;
                                    }
                                    else if (num3 == 2)
                                    {
                                        confirmState = (global::proto.TeamConfirmState)2;
                                    }
                                    else
                                    {
                                        // Values outside 0 to 2 are reported as an enum error for
                                        // TeamConfirmState, and the offending number is passed
                                        // along with the type.
                                        source.ThrowEnumException(typeof(global::proto.TeamConfirmState), num3);
                                        confirmState = default(global::proto.TeamConfirmState);
                                    }
                                }
                                else
                                {
                                    confirmState = (global::proto.TeamConfirmState)0;
                                }
                                obj.confirm = confirmState;
                                obj.confirmSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 3 is read as a varint boolean into offline and flagged as
                            // present.
                            flag = source.ReadBoolean();
                            obj.offline = flag;
                            obj.offlineSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 2 is read as a varint boolean into ready and flagged as present.
                        obj.ready = source.ReadBoolean();
                        obj.readySpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 1 is an unsigned 64-bit varint, so guid values above long.MaxValue
                    // pass through without a sign change.
                    num2 = source.ReadUInt64();
                    obj.guid = num2;
                    obj.guidSpecified = true;
                }
            }
            // When the message has no fields at all, for example a zero-length sub-item, no branch
            // ran, so an empty TeamMemberInfo with every Specified flag false is created here. The
            // method therefore never returns null.
            if (obj == null)
            {
                global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            return obj;
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Writes a TeamOperType as field 1 with a varint value. Only the values 0 to 8 are
		/// accepted; each one is written as its own integer.
		/// </summary>
		private static void Write(global::proto.TeamOperType obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Zero takes the separate branch below. Any other value is matched one by one; for
            // example, (TeamOperType)5 writes the field-1 header followed by the varint 5.
            if (obj != 0)
            {
                if (obj == (global::proto.TeamOperType)1)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                }
                else if (obj == (global::proto.TeamOperType)2)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                }
                else if (obj == (global::proto.TeamOperType)3)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                }
                else if (obj == (global::proto.TeamOperType)4)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                }
                else if (obj == (global::proto.TeamOperType)5)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                }
                else if (obj == (global::proto.TeamOperType)6)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                }
                else if (obj == (global::proto.TeamOperType)7)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                }
                else if (obj == (global::proto.TeamOperType)8)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                }
                else
                {
                    // Any value outside 0 to 8, such as 9, is reported through ThrowEnumException
                    // with the writer and the offending value.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                }
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            }
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Reads a TeamOperType from the varint at the reader's current position. No field header
		/// is read here, so the caller must already have positioned source on the value. The obj
		/// argument plays no part in the result.
		/// </summary>
		private static global::proto.TeamOperType Read(global::proto.TeamOperType obj, global::ProtoBuf.ProtoReader source)
        {
            global::proto.TeamOperType result = default;
            // The raw int32 is mapped back only for 0 to 8. A wire value of 3 returns
            // (TeamOperType)3, while -1 or 9 goes to ThrowEnumException.
            int num = source.ReadInt32();
            if (num != 0)
            {
                if (num == 1)
                {
                    result = (global::proto.TeamOperType)1;
                }
                else if (num == 2)
                {
                    result = (global::proto.TeamOperType)2;
                }
                else if (num == 3)
                {
                    result = (global::proto.TeamOperType)3;
                }
                else if (num == 4)
                {
                    result = (global::proto.TeamOperType)4;
                }
                else if (num == 5)
                {
                    result = (global::proto.TeamOperType)5;
                }
                else if (num == 6)
                {
                    result = (global::proto.TeamOperType)6;
                }
                else if (num == 7)
                {
                    result = (global::proto.TeamOperType)7;
                }
                else if (num == 8)
                {
                    result = (global::proto.TeamOperType)8;
                }
                else
                {
                    // Reports an integer outside the accepted range as an enum error for
                    // TeamOperType, passing the number read.
                    source.ThrowEnumException(typeof(global::proto.TeamOperType), num);
                    result = default(global::proto.TeamOperType);
                }
            }
            else
            {
                result = (global::proto.TeamOperType)0;
            }
            return result;
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Writes a TeamState as field 1 with a varint value. It accepts 0 to 4, and any other
		/// value goes to ThrowEnumException.
		/// </summary>
		private static void Write(global::proto.TeamState obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // For example, (TeamState)3 writes the field-1 header and then the varint 3, while
            // (TeamState)7 raises through ThrowEnumException.
            if (obj != 0)
            {
                if (obj == (global::proto.TeamState)1)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                }
                else if (obj == (global::proto.TeamState)2)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                }
                else if (obj == (global::proto.TeamState)3)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                }
                else if (obj == (global::proto.TeamState)4)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                }
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            }
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Reads a TeamState from the varint at the current position without reading a header
		/// first. The value maps back only for 0 to 4; a value of 4 returns (TeamState)4 and 5
		/// raises.
		/// </summary>
		private static global::proto.TeamState Read(global::proto.TeamState obj, global::ProtoBuf.ProtoReader source)
        {
            global::proto.TeamState result = default;
            int num = source.ReadInt32();
            if (num != 0)
            {
                if (num == 1)
                {
                    result = (global::proto.TeamState)1;
                }
                else if (num == 2)
                {
                    result = (global::proto.TeamState)2;
                }
                else if (num == 3)
                {
                    result = (global::proto.TeamState)3;
                }
                else if (num == 4)
                {
                    result = (global::proto.TeamState)4;
                }
                else
                {
                    // Any integer outside 0 to 4 is reported as an enum error for TeamState.
                    source.ThrowEnumException(typeof(global::proto.TeamState), num);
                    result = default(global::proto.TeamState);
                }
            }
            else
            {
                result = (global::proto.TeamState)0;
            }
            return result;
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Writes a TR message: position as nested field 1, rotation as field 2, then any stored
		/// extension data.
		/// </summary>
		private static void Write(global::proto.TR obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only an exact TR is accepted. An instance of a derived type raises
            // ThrowUnexpectedSubtype, because this writer emits only TR's own fields and would
            // silently drop the rest.
            if (((object)obj).GetType() != typeof(global::proto.TR))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TR), ((object)obj).GetType());
            }
            // Position is emitted only when non-null, as a length-delimited sub-message.
            // StartSubItem and EndSubItem bracket the nested Write so that the writer can record
            // the sub-message's length.
            global::proto.V3 position = obj.position;
            if (position != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(position, dest);
                Write(position, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
            // Rotation goes out as Fixed32, which is always four bytes for a float, and only when
            // rotationSpecified is set. A flagged 0.0 is therefore still written.
            if (obj.rotationSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.rotation, dest);
            }
            // Extension data kept from an earlier read is appended after the known fields, so
            // unrecognised fields survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Fills obj, or a new TR, from the current message. Field 1 is position and field 2 is
		/// rotation; all other numbers become extension data. An input with no fields still returns
		/// a new empty TR.
		/// </summary>
		private static global::proto.TR Read(global::proto.TR obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (obj == null)
                        {
                            global::proto.TR created = new global::proto.TR();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::proto.TR created = new global::proto.TR();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 2 is read as a 32-bit float, matching the Fixed32 wire type used
                        // by the writer above.
                        obj.rotation = source.ReadSingle();
                        obj.rotationSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.TR created = new global::proto.TR();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // The existing position is handed to the nested Read so that the incoming
                    // sub-message merges into it instead of replacing it. obj.position is
                    // overwritten only when the nested Read returns a non-null result.
                    global::proto.V3 value = obj.position;
                    global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::proto.V3 readPosition = Read(value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
                    global::proto.V3 newPosition = readPosition;
                    if (newPosition != null)
                    {
                        obj.position = newPosition;
                    }
                }
            }
            // Ensures a non-null result even when the message contained no fields.
            if (obj == null)
            {
                global::proto.TR created = new global::proto.TR();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            return obj;
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Writes a TransportCarryInfo. Scalar fields 1 to 4, 7, 9 and 10 are each written only
		/// when their Specified flag is set. The lists in fields 5 and 6 are written one element at
		/// a time, and lineup goes in field 8 as a sub-message.
		/// </summary>
		private static void Write(global::proto.TransportCarryInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::proto.TransportCarryInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TransportCarryInfo), ((object)obj).GetType());
            }
            // The Specified flag, not the value, decides presence. An id of 0 with idSpecified
            // true is written, while an id of 42 with the flag false is not.
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.goods_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.goods_id, dest);
            }
            if (obj.random_award_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.random_award_id, dest);
            }
            if (obj.money_robbed_numSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.money_robbed_num, dest);
            }
            // Field 5 is written unpacked, with one header per element. A list of [3, 7] produces
            // field 5 = 3 and then field 5 = 7. A null or empty list writes nothing.
            List<int> goods_item_robbed_num = obj.goods_item_robbed_num;
            if (goods_item_robbed_num != null)
            {
                List<int>.Enumerator enumerator = goods_item_robbed_num.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
            // Field 6 uses the same unpacked layout: each element in random_item_robbed_num gets
            // its own field-6 header.
            List<int> random_item_robbed_num = obj.random_item_robbed_num;
            if (random_item_robbed_num != null)
            {
                List<int>.Enumerator enumerator = random_item_robbed_num.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current2 = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
                }
            }
            // Field 7 is written as an int32 varint only when expire_timeSpecified is set.
            if (obj.expire_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.expire_time, dest);
            }
            // Lineup is emitted only when non-null, as the length-delimited field 8 with its
            // length recorded by StartSubItem and EndSubItem.
            global::proto.PVPLineUpMetaInfo lineup = obj.lineup;
            if (lineup != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(lineup, dest);
                Write(lineup, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
            if (obj.hp_addSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.hp_add, dest);
            }
            // Field 10 is written as a varint boolean, so true takes one byte holding 1.
            if (obj.has_robbedSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.has_robbed, dest);
            }
            // Unrecognised fields from an earlier read are appended after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Fills obj, or a new TransportCarryInfo, from the current message. Each handled branch
		/// ends with continue to go straight to the next header. Fields 5 and 6 accept both packed
		/// and unpacked integer lists, so input from either writer style decodes the same way.
		/// </summary>
		private static global::proto.TransportCarryInfo Read(global::proto.TransportCarryInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                List<int> list;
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
                                                    if (num != 10)
                                                    {
                                                        // A field number outside 1 to 10 is stored as
                                                        // extension data on obj.
                                                        if (obj == null)
                                                        {
                                                            global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                            obj = created;
                                                        }
                                                        source.AppendExtensionData(obj);
                                                        continue;
                                                    }
                                                    if (obj == null)
                                                    {
                                                        global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                        obj = created;
                                                    }
                                                    // Field 10 is read as a boolean into has_robbed and
                                                    // flagged as present.
                                                    obj.has_robbed = source.ReadBoolean();
                                                    obj.has_robbedSpecified = true;
                                                    continue;
                                                }
                                                if (obj == null)
                                                {
                                                    global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                    obj = created;
                                                }
                                                // Field 9 is read as an int32 varint into hp_add and
                                                // flagged as present.
                                                num2 = source.ReadInt32();
                                                obj.hp_add = num2;
                                                obj.hp_addSpecified = true;
                                                continue;
                                            }
                                            if (obj == null)
                                            {
                                                global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            // The current lineup is passed to the nested Read so
                                            // that field 8 merges into it. The member is replaced
                                            // only when a non-null result comes back.
                                            global::proto.PVPLineUpMetaInfo value = obj.lineup;
                                            global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                            global::proto.PVPLineUpMetaInfo readLineup = Read(value, source);
                                            global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
                                            global::proto.PVPLineUpMetaInfo newLineup = readLineup;
                                            if (newLineup != null)
                                            {
                                                obj.lineup = newLineup;
                                            }
                                            continue;
                                        }
                                        if (obj == null)
                                        {
                                            global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // Field 7 is read as an int32 varint into expire_time and
                                        // flagged as present.
                                        num2 = source.ReadInt32();
                                        obj.expire_time = num2;
                                        obj.expire_timeSpecified = true;
                                        continue;
                                    }
                                    if (obj == null)
                                    {
                                        global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // New field-6 values are appended after the existing contents
                                    // of random_item_robbed_num, never replacing them.
                                    list = obj.random_item_robbed_num ?? new List<int>();
                                    // WireType.String marks a packed block: one length prefix
                                    // followed by bare varints. HasSubValue keeps reading while
                                    // bytes remain in that block. A packed block holding 1, 2, 3
                                    // and three separate field-6 varints both add the same three
                                    // numbers.
                                    if (source.WireType == global::ProtoBuf.WireType.String)
                                    {
                                        global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                        {
                                            list.Add(source.ReadInt32());
                                        }
                                        global::ProtoBuf.ProtoReader.EndSubItem(value3, source);
                                    }
                                    else
                                    {
                                        // In unpacked form each number has its own header. The
                                        // loop takes the current value, then keeps going while the
                                        // next header is also field 6.
                                        num2 = source.FieldNumber;
                                        do
                                        {
                                            list.Add(source.ReadInt32());
                                        }
                                        while (source.TryReadFieldHeader(num2));
                                    }
                                    continue;
                                }
                                if (obj == null)
                                {
                                    global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // Field 5 mirrors field 6: values are appended to
                                // goods_item_robbed_num, with packed or unpacked input chosen by
                                // the wire type.
                                list = obj.goods_item_robbed_num ?? new List<int>();
                                if (source.WireType == global::ProtoBuf.WireType.String)
                                {
                                    global::ProtoBuf.SubItemToken value4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                    {
                                        list.Add(source.ReadInt32());
                                    }
                                    global::ProtoBuf.ProtoReader.EndSubItem(value4, source);
                                }
                                else
                                {
                                    num2 = source.FieldNumber;
                                    do
                                    {
                                        list.Add(source.ReadInt32());
                                    }
                                    while (source.TryReadFieldHeader(num2));
                                }
                                continue;
                            }
                            if (obj == null)
                            {
                                global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 4 is read as an int32 varint into money_robbed_num and flagged
                            // as present.
                            num2 = source.ReadInt32();
                            obj.money_robbed_num = num2;
                            obj.money_robbed_numSpecified = true;
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 3 is read as an int32 varint into random_award_id and flagged
                            // as present.
                            num2 = source.ReadInt32();
                            obj.random_award_id = num2;
                            obj.random_award_idSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 2 is read as an int32 varint into goods_id and flagged as present.
                        num2 = source.ReadInt32();
                        obj.goods_id = num2;
                        obj.goods_idSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 1 is read as an int32 varint into id and flagged as present.
                    num2 = source.ReadInt32();
                    obj.id = num2;
                    obj.idSpecified = true;
                }
            }
            // An input with no fields still yields a fresh object with every Specified flag false.
            if (obj == null)
            {
                global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            return obj;
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060

		#pragma warning disable CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
		/// <summary>
		/// Writes a TransportRobInfo using fields 1 to 13 in ascending order, followed by extension
		/// data. Only an exact TransportRobInfo is accepted; a derived type raises
		/// ThrowUnexpectedSubtype.
		/// </summary>
		private static void Write(global::proto.TransportRobInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::proto.TransportRobInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TransportRobInfo), ((object)obj).GetType());
            }
            // Field 1 holds guid as an unsigned 64-bit varint, written only when guidSpecified is
            // set.
            if (obj.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
            }
            // Name needs both its flag and a non-null value. A flagged null name writes no header,
            // so no empty field 2 appears.
            if (obj.nameSpecified)
            {
                string name = obj.name;
                if (name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(name, dest);
                }
            }
            // Show_hero has no Specified flag: a non-null reference alone puts it in field 3 as a
            // length-delimited sub-message.
            global::proto.BasicUserShowHeroInfo show_hero = obj.show_hero;
            if (show_hero != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(show_hero, dest);
                Write(show_hero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
            // Lineup is likewise written as field 4 whenever the reference is non-null.
            global::proto.PVPLineUpMetaInfo lineup = obj.lineup;
            if (lineup != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(lineup, dest);
                Write(lineup, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            }
            // Field 5 holds is_enemy as a varint boolean, written only when flagged.
            if (obj.is_enemySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_enemy, dest);
            }
            // Field 6 holds goods_level as an int32 varint, gated by goods_levelSpecified.
            if (obj.goods_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.goods_level, dest);
            }
            // Field 7 holds goods_id. Note that the same member sits in field 2 in
            // TransportCarryInfo, so the numbers are not shared between the two messages.
            if (obj.goods_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.goods_id, dest);
            }
            // Field 8 holds random_award_id, written only when its flag is set.
            if (obj.random_award_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.random_award_id, dest);
            }
            // Field 9 holds money_robbed_num, written only when its flag is set.
            if (obj.money_robbed_numSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.money_robbed_num, dest);
            }
            // Field 10 is unpacked: each element gets its own header, so [2, 0] writes two
            // field-10 entries including the zero. A null list writes nothing.
            List<int> goods_item_robbed_num = obj.goods_item_robbed_num;
            if (goods_item_robbed_num != null)
            {
                List<int>.Enumerator enumerator = goods_item_robbed_num.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
            // Field 11 writes random_item_robbed_num in the same unpacked layout.
            List<int> random_item_robbed_num = obj.random_item_robbed_num;
            if (random_item_robbed_num != null)
            {
                List<int>.Enumerator enumerator = random_item_robbed_num.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current2 = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
                }
            }
            // Field 12 holds carry_id as an int32 varint, written only when carry_idSpecified is
            // set.
            if (obj.carry_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.carry_id, dest);
            }
            // Field 13 holds main_hero_index. It is written only when flagged, so an index of 0 is
            // sent when set explicitly and omitted otherwise.
            if (obj.main_hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.main_hero_index, dest);
            }
            // Stored extension data goes last, after field 13.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
		#pragma warning restore CS0612, CS0618, CS1573, CS1591, CS8081, IDE0060
	}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006, IDE0079, IDE1006
