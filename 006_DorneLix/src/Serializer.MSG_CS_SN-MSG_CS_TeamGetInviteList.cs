/*
 * Converts a group of message types in the proto namespace to and from the protocol buffer wire
 * format, using paired static Write and Read overloads on the partial Serializer model. Each Write
 * rejects subclasses and emits only fields whose Specified flag is set or whose reference is
 * non-null, in ascending field number. It then re-emits any stored unknown fields. Each Read loops
 * over field headers until the reader reports zero, creates the instance on first need, fills
 * known fields and flags, and keeps unknown fields as extension data. Nested messages are
 * bracketed by sub-item tokens around a recursive overload call.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DorneLix
{

    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Takes an existing instance to merge into, or null to build one. The caller must keep the
        /// returned reference, because a null input is replaced by a new object.
        /// </summary>
        private static proto.MSG_CS_SN Read(proto.MSG_CS_SN instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader gives the field number of the next tag and 0 once the message or the
            // enclosing sub-item ends, so the loop stops at the message boundary rather than
            // reading into whatever follows.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        // Creation is lazy and repeated in every branch, so the object is made
                        // once, on the first header of any kind. NoteObject registers the new
                        // instance with the reader as soon as it exists.
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SN(), source);
                        // An unrecognised field number is copied into the instance's extension
                        // storage instead of being dropped, so fields this schema does not define
                        // survive a later write of the same object.
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SN(), source);
                        var __pbn__sn = source.ReadString();
                        // A null from ReadString leaves any earlier value of sn in place, yet the
                        // flag below is still set, so presence is recorded even then.
                        if (__pbn__sn != null) instance.sn = __pbn__sn;
                        // Marks sn as received, which separates an empty string that was sent from
                        // a field that never arrived.
                        instance.snSpecified = true;
                        break;
                }
            // Reached when the input held no fields at all, for example a zero-length body. The
            // method then returns a fresh default instance, never null.
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SN(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_StoreItemBuy instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass could carry members this method never
            // writes, so ThrowUnexpectedSubtype fails the write instead of silently dropping them.
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_StoreItemBuy))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_StoreItemBuy), instance.GetType());
            // Fields are gated by their Specified flags, not by value, so an explicit zero still
            // goes out. With cntSpecified true and cnt 0, the output holds tag byte 0x10, which is
            // (2 << 3) | 0 for varint, followed by 0x00.
            if (instance.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // WriteInt32 uses a plain varint, so an id of 1 takes one byte while a negative id
                // such as -1 takes ten.
                ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.cntSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.cnt, dest);
            }
            // Unknown fields captured by Read are appended after the known fields, so an object
            // that was read and written back keeps fields this schema does not define.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_StoreItemBuy Read(proto.MSG_CS_StoreItemBuy instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_StoreItemBuy(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_StoreItemBuy(), source);
                        // If field 1 appears twice in the input, the second read overwrites id, so
                        // the last occurrence wins for this scalar.
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 2:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_StoreItemBuy(), source);
                        // ReadInt32 reads the varint back as a 32-bit value, so the ten-byte form
                        // of a negative number written above returns the same negative int.
                        instance.cnt = source.ReadInt32();
                        instance.cntSpecified = true;
                        break;
                }
            // An empty input again yields a default StoreItemBuy with both flags false, which a
            // caller can tell apart from id 0 and cnt 0 sent explicitly.
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_StoreItemBuy(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_SuitExchange instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_SuitExchange))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_SuitExchange), instance.GetType());
            if (instance.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            // cost_equip_grid is field 2 with tag byte 0x10, independent of id, so either, both or
            // neither may appear in the output.
            if (instance.cost_equip_gridSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.cost_equip_grid, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_SuitExchange Read(proto.MSG_CS_SuitExchange instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SuitExchange(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SuitExchange(), source);
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 2:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SuitExchange(), source);
                        // Without a field 2 in the input, cost_equip_grid keeps its default and
                        // its flag stays false, so the flags rather than the values show what was
                        // received.
                        instance.cost_equip_grid = source.ReadInt32();
                        instance.cost_equip_gridSpecified = true;
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SuitExchange(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_SystemDialogueRecycle instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_SystemDialogueRecycle))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_SystemDialogueRecycle), instance.GetType());
            // A nested message has no Specified flag. Its presence is the reference itself, so a
            // null btn_data writes nothing for field 1.
            if (instance.btn_data != null)
            {
                proto.SystemDialogButtonData val = instance.btn_data;
                // Field 1 uses the length-delimited wire type, tag byte 0x0A, which is (1 << 3) |
                // 2, because the nested message travels as a byte block with a length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-prefixed block, the overload for the nested type
                // writes its fields, and EndSubItem closes it so the length covers exactly those
                // bytes. The three calls must stay paired and in this order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// The only known field is a nested message, which is merged into an existing child when
        /// one is already attached.
        /// </summary>
        private static proto.MSG_CS_SystemDialogueRecycle Read(proto.MSG_CS_SystemDialogueRecycle instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SystemDialogueRecycle(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SystemDialogueRecycle(), source);
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. That is why the nested Read's header loop ends at the nested
                        // message's end instead of consuming the outer fields.
                        ProtoBuf.SubItemToken token_btn_data = ProtoBuf.ProtoReader.StartSubItem(source);
                        var __pbn__btn_data = instance.btn_data;
                        // An existing btn_data is merged in place, so a field 1 that appears twice
                        // combines both blocks into one object rather than replacing the first.
                        // Only when it is null does the nested Read build a new one.
                        if (__pbn__btn_data != null) Read(__pbn__btn_data, source);
                        else __pbn__btn_data = Read((proto.SystemDialogButtonData)null, source);
                        // EndSubItem hands the outer bounds back to the reader. Without it, the
                        // outer loop would keep reading inside the nested block's limits.
                        ProtoBuf.ProtoReader.EndSubItem(token_btn_data, source);
                        // The assignment matters only for a newly built child. In the merge case
                        // it stores the same reference again.
                        if (__pbn__btn_data != null) instance.btn_data = __pbn__btn_data;
                        break;
                }
            // A body with no field 1 returns an instance whose btn_data is left as the constructor
            // set it.
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_SystemDialogueRecycle(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TBayChallengeBox instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TBayChallengeBox))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TBayChallengeBox), instance.GetType());
            // box_guid is a 64-bit unsigned value written as a varint, so values up to 127 take
            // one byte and the largest take ten.
            if (instance.box_guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(instance.box_guid, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TBayChallengeBox Read(proto.MSG_CS_TBayChallengeBox instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayChallengeBox(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayChallengeBox(), source);
                        // ReadUInt64 matches the unsigned writer above, so the full 64-bit range
                        // round-trips without sign changes.
                        instance.box_guid = source.ReadUInt64();
                        instance.box_guidSpecified = true;
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayChallengeBox(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TBayChallengeMainStage instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TBayChallengeMainStage))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TBayChallengeMainStage), instance.GetType());
            // With no declared fields, the output holds only extension data that an earlier Read
            // stored, so a newly built instance encodes as zero bytes.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TBayChallengeMainStage Read(proto.MSG_CS_TBayChallengeMainStage instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    // Every header falls to the default branch, so any field in the input is kept
                    // as extension data. An empty body simply yields a new instance after the
                    // loop.
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayChallengeMainStage(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayChallengeMainStage(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TBayGetBoxAward instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TBayGetBoxAward))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TBayGetBoxAward), instance.GetType());
            // Like the message above, this one has no known fields, so only previously captured
            // unknown fields are written.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TBayGetBoxAward Read(proto.MSG_CS_TBayGetBoxAward instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayGetBoxAward(), source);
                        // Every incoming field is unknown here and is kept for re-emission rather
                        // than discarded.
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayGetBoxAward(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TBayGetInviteList instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TBayGetInviteList))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TBayGetInviteList), instance.GetType());
            // The body is empty unless an earlier Read captured unknown fields into this instance.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TBayGetInviteList Read(proto.MSG_CS_TBayGetInviteList instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayGetInviteList(), source);
                        // Any input field lands in extension storage, and an empty input gives a
                        // default instance.
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayGetInviteList(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TBayInvite instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TBayInvite))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TBayInvite), instance.GetType());
            // guid follows the same gated varint form as box_guid, with tag byte 0x08.
            if (instance.guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TBayInvite Read(proto.MSG_CS_TBayInvite instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayInvite(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayInvite(), source);
                        instance.guid = source.ReadUInt64();
                        instance.guidSpecified = true;
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TBayInvite(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TeamApply instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TeamApply))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamApply), instance.GetType());
            if (instance.team_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(instance.team_id, dest);
            }
            // For a string the flag alone is not enough. A set flag with a null password writes
            // nothing, while an empty string still writes tag 0x12 and length 0.
            if (instance.team_passwordSpecified)
            {
                string val = instance.team_password;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.team_guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // team_guid is field 3, tag byte 0x18, sent independently of the 32-bit team_id in
                // field 1.
                ProtoBuf.ProtoWriter.WriteUInt64(instance.team_guid, dest);
            }
            if (instance.hyper_linkSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // WriteBoolean sends 1 for true and 0 for false, so hyper_link false with its flag
                // set still takes two bytes: 0x20 0x00.
                ProtoBuf.ProtoWriter.WriteBoolean(instance.hyper_link, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TeamApply Read(proto.MSG_CS_TeamApply instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamApply(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamApply(), source);
                        // ReadUInt32 pairs with WriteUInt32 for field 1. A field number outside 1
                        // to 4 falls to the default branch and is kept as extension data.
                        instance.team_id = source.ReadUInt32();
                        instance.team_idSpecified = true;
                        break;
                    case 2:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamApply(), source);
                        var __pbn__team_password = source.ReadString();
                        // As with sn, a null result keeps any earlier password but still records
                        // the field as present.
                        if (__pbn__team_password != null) instance.team_password = __pbn__team_password;
                        instance.team_passwordSpecified = true;
                        break;
                    case 3:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamApply(), source);
                        instance.team_guid = source.ReadUInt64();
                        instance.team_guidSpecified = true;
                        break;
                    case 4:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamApply(), source);
                        instance.hyper_link = source.ReadBoolean();
                        instance.hyper_linkSpecified = true;
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamApply(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TeamAutoMatch instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TeamAutoMatch))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamAutoMatch), instance.GetType());
            // custom is written before ready because fields go out in ascending number order. Read
            // does not depend on that order, since it dispatches on each header as it arrives.
            if (instance.custom != null)
            {
                proto.TeamCustomInfo val = instance.custom;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.readySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.ready, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TeamAutoMatch Read(proto.MSG_CS_TeamAutoMatch instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamAutoMatch(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamAutoMatch(), source);
                        ProtoBuf.SubItemToken token_custom = ProtoBuf.ProtoReader.StartSubItem(source);
                        var __pbn__custom = instance.custom;
                        // Same merge-or-create rule as btn_data: repeated custom blocks merge into
                        // one TeamCustomInfo.
                        if (__pbn__custom != null) Read(__pbn__custom, source);
                        else __pbn__custom = Read((proto.TeamCustomInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token_custom, source);
                        if (__pbn__custom != null) instance.custom = __pbn__custom;
                        break;
                    case 2:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamAutoMatch(), source);
                        instance.ready = source.ReadBoolean();
                        instance.readySpecified = true;
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamAutoMatch(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TeamCancelMatch instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TeamCancelMatch))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamCancelMatch), instance.GetType());
            // No known fields, so the output is only stored extension data and is empty for a
            // fresh instance.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TeamCancelMatch Read(proto.MSG_CS_TeamCancelMatch instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCancelMatch(), source);
                        // Every field is routed to extension storage, and an empty body returns a
                        // new default instance.
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCancelMatch(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TeamCreate instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TeamCreate))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamCreate), instance.GetType());
            if (instance.custom != null)
            {
                proto.TeamCustomInfo val = instance.custom;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.team_nameSpecified)
            {
                string val = instance.team_name;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // The four bool options are fields 3 to 6, with tag bytes 0x18, 0x20, 0x28 and 0x30.
            // Each is sent only when its own flag is set, so a message can carry join_last_team
            // alone.
            if (instance.need_passwordSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.need_password, dest);
            }
            if (instance.readySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.ready, dest);
            }
            if (instance.auto_startSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.auto_start, dest);
            }
            if (instance.join_last_teamSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.join_last_team, dest);
            }
            // Extension data follows field 6, the last of this type's known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static proto.MSG_CS_TeamCreate Read(proto.MSG_CS_TeamCreate instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        ProtoBuf.SubItemToken token_custom = ProtoBuf.ProtoReader.StartSubItem(source);
                        var __pbn__custom = instance.custom;
                        if (__pbn__custom != null) Read(__pbn__custom, source);
                        else __pbn__custom = Read((proto.TeamCustomInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token_custom, source);
                        // custom is merged into an existing TeamCustomInfo exactly as in the
                        // auto-match read, so a second block adds to the first.
                        if (__pbn__custom != null) instance.custom = __pbn__custom;
                        break;
                    case 2:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        var __pbn__team_name = source.ReadString();
                        if (__pbn__team_name != null) instance.team_name = __pbn__team_name;
                        instance.team_nameSpecified = true;
                        break;
                    case 3:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        instance.need_password = source.ReadBoolean();
                        instance.need_passwordSpecified = true;
                        break;
                    case 4:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        instance.ready = source.ReadBoolean();
                        instance.readySpecified = true;
                        break;
                    case 5:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        instance.auto_start = source.ReadBoolean();
                        instance.auto_startSpecified = true;
                        break;
                    case 6:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
                        // The boolean fields share one shape: read, store, set the flag. A
                        // repeated field 6 keeps the last value read.
                        instance.join_last_team = source.ReadBoolean();
                        instance.join_last_teamSpecified = true;
                        break;
                }
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_TeamCreate(), source);
            return instance;
        }

        private static void Write(proto.MSG_CS_TeamGetInviteList instance, ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_CS_TeamGetInviteList))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamGetInviteList), instance.GetType());
            // real_time and refresh are independent flags. With both set and both true, the body
            // is the four bytes 0x08 0x01 0x10 0x01.
            if (instance.real_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.real_time, dest);
            }
            if (instance.refreshSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.refresh, dest);
            }
            // Extension data goes after field 2, the last of this type's known fields, so stored
            // unknown fields trail the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
