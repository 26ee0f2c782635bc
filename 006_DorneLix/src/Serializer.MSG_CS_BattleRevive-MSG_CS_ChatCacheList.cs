/*
 * Converts several client-to-server message types to and from the protobuf wire format through
 * paired static Write and Read overloads on a partial TypeModel. Every Write shown rejects any
 * runtime type other than the exact message class. It emits only fields whose Specified flag is
 * set, or whose reference is non-null, and then appends any stored unknown-field data. Every Read
 * loops over field headers until the reader returns zero and creates the target lazily so a
 * caller-supplied instance is merged into, setting each value together with its Specified flag.
 * Nested messages are bracketed by StartSubItem/EndSubItem and handed to the overload for the
 * inner type, and the account-type field goes through explicit enum-to-integer switch tables in
 * both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes up to two int32 fields, numbered 1 and 2, then any preserved extension data.
        /// Field order on the wire follows the order of these blocks.
        /// </summary>
        private static void Write(global::proto.MSG_CS_BattleRevive obj, ProtoWriter writer)
        {
            // Compares exact Type objects rather than using "is", so a subclass instance throws
            // instead of being written with only the base fields. The same guard opens every Write
            // in this class.
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_BattleRevive))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_BattleRevive), obj.GetType());
            // The Specified flag, not the value, decides presence: a flagged 0 is still written,
            // and an unflagged nonzero value is silently omitted.
            if (obj.hero_pos_indexSpecified)
            {
                // Varint header for field 1 is (1 << 3) | 0 = 0x08, so a flagged hero_pos_index of
                // 3 encodes as bytes 0x08 0x03.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                // WriteInt32 uses plain varint encoding, so a negative value is sign-extended to
                // 64 bits and takes ten bytes on the wire.
                ProtoWriter.WriteInt32(obj.hero_pos_index, writer);
            }
            if (obj.revive_timesSpecified)
            {
                // Field 2 with varint wire type gives header byte (2 << 3) | 0 = 0x10.
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.revive_times, writer);
            }
            // Emits the unknown fields that Read's default branch stored on this object, so a
            // read-then-write round trip keeps fields this code does not know about.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Merges wire data into obj when one is passed, or builds a new instance when obj is null,
        /// and returns whichever instance received the data. The return value is never null.
        /// </summary>
        private static global::proto.MSG_CS_BattleRevive Read(
          global::proto.MSG_CS_BattleRevive obj,
          ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message, or at the end of the current
            // length-delimited sub-item, which ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created only when a field arrives and is registered
                        // through NoteObject before any member is assigned, so the reader's object
                        // tracking sees it from the start.
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BattleRevive(), reader);
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // so the final value on the wire wins.
                        obj.hero_pos_index = reader.ReadInt32();
                        // Setting the flag here is what makes the value survive a later Write;
                        // without it the field would be dropped on re-serialisation.
                        obj.hero_pos_indexSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BattleRevive(), reader);
                        obj.revive_times = reader.ReadInt32();
                        obj.revive_timesSpecified = true;
                        continue;
                    // Any field number other than 1 and 2 lands here.
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BattleRevive(), reader);
                        // Unknown fields are stored on the object as extension data rather than
                        // skipped, which is what the Write method's final AppendExtensionData call
                        // replays.
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            // Input with no fields at all, for example an empty sub-item, still yields a fresh
            // default instance rather than null.
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BattleRevive(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the account-type enum as field 1 through an explicit member-to-integer table and
        /// the sign bytes as field 2, then extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CS_BindAccount obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_BindAccount))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_BindAccount), obj.GetType());
            // The enum is written only when its flag is set, and the whole table below runs only
            // in that case.
            if (obj.bind_atSpecified)
            {
                // The value is copied to a local so the switch and the error path report the same
                // value.
                global::proto.AccountType bindAt = obj.bind_at;
                // The header is written before the switch, so the default branch throws after the
                // header is already in the writer's output.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                // Explicit table from enum member to wire integer. For example, the member in the
                // fourth case is written as 2, and the first member is written as -1. Read keeps
                // the inverse table, so any change here must be mirrored there.
                switch (bindAt)
                {
                    case global::proto.AccountType.ACCOUNT_TYPE_DEMO:
                        // -1 is a negative int32, so this encoding takes ten bytes after the
                        // header byte 0x08.
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_GUEST:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_NORMAL:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_MAX:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_GM:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_TEST:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_YSDK:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_UC:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_XIAOMI:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_WDJ:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_WIFI:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_WDJWY:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_VIVO:
                        ProtoWriter.WriteInt32(11, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_KUYOU:
                        ProtoWriter.WriteInt32(12, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_BAIDU:
                        ProtoWriter.WriteInt32(13, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_PPS:
                        ProtoWriter.WriteInt32(14, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_HUAWEI:
                        ProtoWriter.WriteInt32(15, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_GUEST_POINT:
                        ProtoWriter.WriteInt32(16, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_OPPO:
                        ProtoWriter.WriteInt32(17, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_YYB:
                        ProtoWriter.WriteInt32(18, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_KUAISHOU:
                        ProtoWriter.WriteInt32(19, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_WECHAT:
                        ProtoWriter.WriteInt32(20, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_TAPTAP:
                        ProtoWriter.WriteInt32(21, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_LIANYUN:
                        ProtoWriter.WriteInt32(22, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_M4399:
                        ProtoWriter.WriteInt32(23, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_YIJIE:
                        ProtoWriter.WriteInt32(24, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_QQ:
                        ProtoWriter.WriteInt32(25, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_XIAONIDOU:
                        ProtoWriter.WriteInt32(26, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_HUAZENG:
                        ProtoWriter.WriteInt32(27, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_BILIBILI:
                        ProtoWriter.WriteInt32(28, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_7K7K:
                        ProtoWriter.WriteInt32(29, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_ACFUN:
                        ProtoWriter.WriteInt32(30, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_DOUYIN:
                        ProtoWriter.WriteInt32(31, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_SELF:
                        ProtoWriter.WriteInt32(32, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_MISSFOODCOM:
                        ProtoWriter.WriteInt32(33, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_HUAWEIGP:
                        ProtoWriter.WriteInt32(34, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_CHANGDOU:
                        ProtoWriter.WriteInt32(35, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_HEWEIPOA:
                        ProtoWriter.WriteInt32(36, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_TAPTAPH5:
                        ProtoWriter.WriteInt32(37, writer);
                        break;
                    // The table stops at 38 here and resumes at 40, so no member is ever written
                    // as 39.
                    case global::proto.AccountType.ACCOUNT_TYPE_JINGQI:
                        ProtoWriter.WriteInt32(38, writer);
                        break;
                    // The next value written is 40; 39 is not produced by any case.
                    case global::proto.AccountType.ACCOUNT_TYPE_YIRU:
                        ProtoWriter.WriteInt32(40, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_XIMALAYA:
                        ProtoWriter.WriteInt32(41, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_ONESTORMBOX:
                        ProtoWriter.WriteInt32(42, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_Wesingnearby:
                        ProtoWriter.WriteInt32(43, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_NOTE:
                        ProtoWriter.WriteInt32(44, writer);
                        break;
                    case global::proto.AccountType.ACCOUNT_TYPE_WESING10KSONGCHALLENGE:
                        // The table jumps from 45 to 47 in the next case, so 46 is never written.
                        ProtoWriter.WriteInt32(45, writer);
                        break;
                    // Resumes at 47 after the skipped 46.
                    case global::proto.AccountType.AT_KUAIYOU:
                        ProtoWriter.WriteInt32(47, writer);
                        break;
                    case global::proto.AccountType.AT_Oversea:
                        ProtoWriter.WriteInt32(48, writer);
                        break;
                    case global::proto.AccountType.AT_U9:
                        ProtoWriter.WriteInt32(49, writer);
                        break;
                    case global::proto.AccountType.AT_User:
                        ProtoWriter.WriteInt32(50, writer);
                        break;
                    case global::proto.AccountType.AT_YYH:
                        ProtoWriter.WriteInt32(51, writer);
                        break;
                    case global::proto.AccountType.AccountType_9130:
                        ProtoWriter.WriteInt32(52, writer);
                        break;
                    case global::proto.AccountType.AccountType_Elmero_SDK:
                        ProtoWriter.WriteInt32(53, writer);
                        break;
                    case global::proto.AccountType.AccountType_FWL_SDK:
                        ProtoWriter.WriteInt32(54, writer);
                        break;
                    case global::proto.AccountType.AccountType_U8SDk:
                        ProtoWriter.WriteInt32(55, writer);
                        break;
                    case global::proto.AccountType.AccountType_Wan853Sdk:
                        ProtoWriter.WriteInt32(56, writer);
                        break;
                    case global::proto.AccountType.AccountType_Xiuxian:
                        ProtoWriter.WriteInt32(57, writer);
                        break;
                    case global::proto.AccountType.NO_SDK:
                        ProtoWriter.WriteInt32(58, writer);
                        break;
                    case global::proto.AccountType.OVERSEA_SERVERSIDE:
                        ProtoWriter.WriteInt32(59, writer);
                        break;
                    // Last entry in the table: the highest value written is 60.
                    case global::proto.AccountType.WEB:
                        ProtoWriter.WriteInt32(60, writer);
                        break;
                    // Any enum value with no case, such as an integer cast to the enum type,
                    // throws instead of writing a number the reader could not map back.
                    default:
                        ProtoWriter.ThrowEnumException(writer, bindAt);
                        break;
                }
            }
            // Field 2 needs both the Specified flag and a non-null array; a flagged null array
            // writes nothing, so on the reading side the flag stays false.
            if (obj.signSpecified)
            {
                // The array reference is copied to a local so the null check and the write use the
                // same reference.
                byte[] sign = obj.sign;
                if (sign != null)
                {
                    // Length-delimited header for field 2 is (2 << 3) | 2 = 0x12, followed by a
                    // varint length and the raw bytes. An empty non-null array is written as 0x12
                    // 0x00.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteBytes(sign, writer);
                }
            }
            // Replays the unknown fields captured during an earlier Read of this object.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads field 1 through the inverse enum table and field 2 as raw bytes, merging into obj
        /// or a new instance.
        /// </summary>
        private static global::proto.MSG_CS_BindAccount Read(
          global::proto.MSG_CS_BindAccount obj,
          ProtoReader reader)
        {
            // Holds the enum value while it is decoded. The default here is never stored, because
            // every path that reaches the assignment below has set it in the switch, and the one
            // path that does not throws first.
            global::proto.AccountType bindAt = new global::proto.AccountType();
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Field 1 handles both the wire value and its translation back to an enum
                    // member.
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BindAccount(), reader);
                        // The raw wire integer; a ten-byte varint for -1 decodes back to -1 here.
                        int value = reader.ReadInt32();
                        // Inverse of the table in Write: each wire integer maps back to the member
                        // that writes it. For example, 0 yields the member in the second case.
                        switch (value)
                        {
                            case -1:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_DEMO;
                                break;
                            case 0:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_GUEST;
                                break;
                            case 1:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_NORMAL;
                                break;
                            case 2:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_MAX;
                                break;
                            case 3:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_GM;
                                break;
                            case 4:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_TEST;
                                break;
                            case 5:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_YSDK;
                                break;
                            case 6:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_UC;
                                break;
                            case 7:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_XIAOMI;
                                break;
                            case 8:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_WDJ;
                                break;
                            case 9:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_WIFI;
                                break;
                            case 10:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_WDJWY;
                                break;
                            case 11:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_VIVO;
                                break;
                            case 12:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_KUYOU;
                                break;
                            case 13:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_BAIDU;
                                break;
                            case 14:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_PPS;
                                break;
                            case 15:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_HUAWEI;
                                break;
                            case 16:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_GUEST_POINT;
                                break;
                            case 17:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_OPPO;
                                break;
                            case 18:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_YYB;
                                break;
                            case 19:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_KUAISHOU;
                                break;
                            case 20:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_WECHAT;
                                break;
                            case 21:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_TAPTAP;
                                break;
                            case 22:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_LIANYUN;
                                break;
                            case 23:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_M4399;
                                break;
                            case 24:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_YIJIE;
                                break;
                            case 25:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_QQ;
                                break;
                            case 26:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_XIAONIDOU;
                                break;
                            case 27:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_HUAZENG;
                                break;
                            case 28:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_BILIBILI;
                                break;
                            case 29:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_7K7K;
                                break;
                            case 30:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_ACFUN;
                                break;
                            case 31:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_DOUYIN;
                                break;
                            case 32:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_SELF;
                                break;
                            case 33:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_MISSFOODCOM;
                                break;
                            case 34:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_HUAWEIGP;
                                break;
                            case 35:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_CHANGDOU;
                                break;
                            case 36:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_HEWEIPOA;
                                break;
                            case 37:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_TAPTAPH5;
                                break;
                            // After 38 the next case is 40, so a received 39 falls through to the
                            // default branch and throws.
                            case 38:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_JINGQI;
                                break;
                            case 40:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_YIRU;
                                break;
                            case 41:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_XIMALAYA;
                                break;
                            case 42:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_ONESTORMBOX;
                                break;
                            case 43:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_Wesingnearby;
                                break;
                            case 44:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_NOTE;
                                break;
                            // After 45 the next case is 47, so a received 46 also reaches the
                            // default branch and throws.
                            case 45:
                                bindAt = global::proto.AccountType.ACCOUNT_TYPE_WESING10KSONGCHALLENGE;
                                break;
                            case 47:
                                bindAt = global::proto.AccountType.AT_KUAIYOU;
                                break;
                            case 48:
                                bindAt = global::proto.AccountType.AT_Oversea;
                                break;
                            case 49:
                                bindAt = global::proto.AccountType.AT_U9;
                                break;
                            case 50:
                                bindAt = global::proto.AccountType.AT_User;
                                break;
                            case 51:
                                bindAt = global::proto.AccountType.AT_YYH;
                                break;
                            case 52:
                                bindAt = global::proto.AccountType.AccountType_9130;
                                break;
                            case 53:
                                bindAt = global::proto.AccountType.AccountType_Elmero_SDK;
                                break;
                            case 54:
                                bindAt = global::proto.AccountType.AccountType_FWL_SDK;
                                break;
                            case 55:
                                bindAt = global::proto.AccountType.AccountType_U8SDk;
                                break;
                            case 56:
                                bindAt = global::proto.AccountType.AccountType_Wan853Sdk;
                                break;
                            case 57:
                                bindAt = global::proto.AccountType.AccountType_Xiuxian;
                                break;
                            case 58:
                                bindAt = global::proto.AccountType.NO_SDK;
                                break;
                            case 59:
                                bindAt = global::proto.AccountType.OVERSEA_SERVERSIDE;
                                break;
                            case 60:
                                bindAt = global::proto.AccountType.WEB;
                                break;
                            // Any integer outside the table aborts the whole Read, rather than
                            // storing an unknown value or keeping it as extension data.
                            default:
                                // The enum type and the offending value are passed so the thrown
                                // error can name both.
                                reader.ThrowEnumException(typeof (global::proto.AccountType), value);
                                break;
                        }
                        // Runs only after a successful mapping, so the value and its flag are
                        // always set together.
                        obj.bind_at = bindAt;
                        obj.bind_atSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BindAccount(), reader);
                        // AppendBytes adds the incoming bytes onto any existing obj.sign instead
                        // of replacing it. If obj already holds {1,2} and the wire carries {3},
                        // the result is {1,2,3}. Repeated field 2 entries therefore concatenate as
                        // well.
                        byte[] sign = ProtoReader.AppendBytes(obj.sign, reader);
                        // A null result leaves the existing array in place.
                        if (sign != null)
                            obj.sign = sign;
                        // The flag is set even if the array stayed null, but Write skips a null
                        // array regardless of the flag.
                        obj.signSpecified = true;
                        continue;
                    // Any field number other than 1 and 2 is kept as extension data.
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BindAccount(), reader);
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            // Empty input yields a new instance with both flags false.
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BindAccount(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a single optional int32, day, as field 1, then extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CS_BuyBeginnerItem obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_BuyBeginnerItem))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_BuyBeginnerItem), obj.GetType());
            // Only a flagged day is written. For example, a flagged day of 7 encodes as 0x08 0x07.
            if (obj.daySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.day, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads field 1 into day; any other field is kept as extension data, and an empty message
        /// gives a new instance.
        /// </summary>
        private static global::proto.MSG_CS_BuyBeginnerItem Read(
          global::proto.MSG_CS_BuyBeginnerItem obj,
          ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BuyBeginnerItem(), reader);
                        // A repeated field 1 overwrites day, so the last occurrence wins.
                        obj.day = reader.ReadInt32();
                        // The flag is set together with the value so that Write emits it again.
                        obj.daySpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BuyBeginnerItem(), reader);
                        // Unknown fields are kept for replay by Write.
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            // Returns a fresh instance with the flag false when no field was read.
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_BuyBeginnerItem(), reader);
            return obj;
        }

        /// <summary>
        /// Writes two optional int32 fields: show_hero_id as field 1 and weapon_id as field 2.
        /// </summary>
        private static void Write(global::proto.MSG_CS_ChangeHero obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_ChangeHero))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_ChangeHero), obj.GetType());
            // Each field is gated on its own flag, so either one can be sent alone.
            if (obj.show_hero_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.show_hero_id, writer);
            }
            if (obj.weapon_idSpecified)
            {
                // Header byte 0x10 for field 2 varint, so a flagged weapon_id of 5 encodes as 0x10
                // 0x05.
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.weapon_id, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads show_hero_id from field 1 and weapon_id from field 2, merging into obj or a new
        /// instance.
        /// </summary>
        private static global::proto.MSG_CS_ChangeHero Read(
          global::proto.MSG_CS_ChangeHero obj,
          ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHero(), reader);
                        obj.show_hero_id = reader.ReadInt32();
                        // The flag is set along with the value so the value is re-emitted on
                        // write.
                        obj.show_hero_idSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHero(), reader);
                        obj.weapon_id = reader.ReadInt32();
                        // The same value-plus-flag pairing applies to weapon_id.
                        obj.weapon_idSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHero(), reader);
                        // Fields other than 1 and 2 go to extension data.
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHero(), reader);
            return obj;
        }

        /// <summary>
        /// Writes issue_seq as field 1 and battlefield_id as field 2, both optional int32 varints.
        /// </summary>
        private static void Write(global::proto.MSG_CS_ChangeHostAck obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_ChangeHostAck))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_ChangeHostAck), obj.GetType());
            if (obj.issue_seqSpecified)
            {
                // Header 0x08; a flagged issue_seq of 300 encodes as 0x08 0xAC 0x02 because 300
                // needs two varint bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.issue_seq, writer);
            }
            if (obj.battlefield_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.battlefield_id, writer);
            }
            // Preserved unknown fields are appended after the known ones.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads the two int32 fields back with their flags; the last occurrence of each field
        /// wins.
        /// </summary>
        private static global::proto.MSG_CS_ChangeHostAck Read(
          global::proto.MSG_CS_ChangeHostAck obj,
          ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHostAck(), reader);
                        // Plain varint decode, matching WriteInt32 in the Write method.
                        obj.issue_seq = reader.ReadInt32();
                        obj.issue_seqSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHostAck(), reader);
                        obj.battlefield_id = reader.ReadInt32();
                        obj.battlefield_idSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHostAck(), reader);
                        // Unknown fields are kept on the object for the next Write.
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeHostAck(), reader);
            return obj;
        }

        /// <summary>
        /// Writes four optional int32 fields numbered 1 to 4, in the order scene_id, room_id,
        /// show_hero_id, weapon_id.
        /// </summary>
        private static void Write(global::proto.MSG_CS_ChangeScene obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_ChangeScene))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_ChangeScene), obj.GetType());
            if (obj.scene_idSpecified)
            {
                // The headers for fields 1 to 4 with varint wire type are 0x08, 0x10, 0x18 and
                // 0x20.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.scene_id, writer);
            }
            if (obj.room_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.room_id, writer);
            }
            if (obj.show_hero_idSpecified)
            {
                // Field number 3 here differs from the same-named member's number 1 in the
                // ChangeHero message, so the numbers must be kept per message type.
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.show_hero_id, writer);
            }
            if (obj.weapon_idSpecified)
            {
                // Field 4 header is (4 << 3) | 0 = 0x20.
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
                ProtoWriter.WriteInt32(obj.weapon_id, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads the four int32 fields by number, setting each flag alongside its value.
        /// </summary>
        private static global::proto.MSG_CS_ChangeScene Read(
          global::proto.MSG_CS_ChangeScene obj,
          ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeScene(), reader);
                        // The field number alone selects the member, so the numbers here must
                        // match those used by Write.
                        obj.scene_id = reader.ReadInt32();
                        obj.scene_idSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeScene(), reader);
                        obj.room_id = reader.ReadInt32();
                        obj.room_idSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeScene(), reader);
                        // Field 3 maps to show_hero_id in this message, as in Write.
                        obj.show_hero_id = reader.ReadInt32();
                        obj.show_hero_idSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeScene(), reader);
                        // Field 4 maps to weapon_id, matching the Write side.
                        obj.weapon_id = reader.ReadInt32();
                        obj.weapon_idSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeScene(), reader);
                        // Unknown fields are kept as extension data.
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            // Empty input still returns a new instance with all four flags false.
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ChangeScene(), reader);
            return obj;
        }

        /// <summary>
        /// Writes one nested message as field 1, then extension data. The nested field has no
        /// Specified flag, so a null reference is the only way to leave it out.
        /// </summary>
        private static void Write(global::proto.MSG_CS_Chat obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_Chat))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_Chat), obj.GetType());
            // The reference is copied once so the null check and the nested write use the same
            // object.
            global::proto.ChatMsg msg = obj.msg;
            if (msg != null)
            {
                // A nested message uses the length-delimited wire type: the header is (1 << 3) | 2
                // = 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and returns a token; EndSubItem with
                // the same token closes it and fixes the length, so every start must be matched by
                // exactly one end.
                SubItemToken token = ProtoWriter.StartSubItem((object) msg, writer);
                // Overload resolution on the argument type sends this to the Write for the nested
                // message type.
                DorneLix.Serializer.Write(msg, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data of the outer message is written after the closed sub-item.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads field 1 as a nested message, merging into the existing nested object when there is
        /// one.
        /// </summary>
        private static global::proto.MSG_CS_Chat Read(
          global::proto.MSG_CS_Chat obj,
          ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_Chat(), reader);
                        // The current nested object, possibly null, is passed down so its existing
                        // values are merged with the incoming ones rather than discarded.
                        global::proto.ChatMsg msg = obj.msg;
                        // StartSubItem limits the reader to the length-prefixed span, so the
                        // nested Read's loop stops at the sub-item's end rather than consuming the
                        // outer fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::proto.ChatMsg chatMsg = DorneLix.Serializer.Read(msg, reader);
                        // Closing the sub-item with its token restores the outer message's reading
                        // limits before the loop reads the next header.
                        ProtoReader.EndSubItem(token, reader);
                        global::proto.ChatMsg instance = chatMsg;
                        // The nested result replaces obj.msg only when non-null; both branches
                        // then continue to the next field.
                        if (instance != null)
                        {
                            obj.msg = instance;
                            continue;
                        }
                        continue;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::proto.MSG_CS_Chat(), reader);
                        // Fields other than 1 are kept as extension data.
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            // A message with no fields returns a new instance whose msg stays at its default.
            if (obj == null)
                ProtoReader.NoteObject(obj = new global::proto.MSG_CS_Chat(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a list of nested messages as repeated field 1, one length-delimited entry per
        /// element, then extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CS_ChatCacheList obj, ProtoWriter writer)
        {
            if((object) obj.GetType() != (object) typeof (global::proto.MSG_CS_ChatCacheList))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.MSG_CS_ChatCacheList), obj.GetType());
            // The list reference is read once so that the null check and the iteration use the
            // same list.
            List<global::proto.ChatSeq> seqlist = obj.seqlist;
            // A null list and an empty list both write nothing, so the two cases look identical on
            // the wire.
            if (seqlist != null)
            {
                // Each element gets its own 0x0A header and length prefix rather than one packed
                // block, so element order on the wire follows list order.
                foreach (global::proto.ChatSeq instance in seqlist)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // Every element has its own start/end pair, so each length prefix covers
                    // exactly one element.
                    SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
                    // Resolves to the Write overload for the element's type.
                    DorneLix.Serializer.Write(instance, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Stored unknown fields follow all list entries.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
    }
}
