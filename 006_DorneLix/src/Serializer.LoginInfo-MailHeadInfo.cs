/*
 * Reads and writes three protobuf messages, LoginInfo, MailAttachmentInfo and MailHeadInfo, as
 * static methods on a partial Serializer that derives from protobuf-net's TypeModel. Each Read
 * pulls field headers from a ProtoReader until the message ends. It creates its object lazily and
 * registers it with NoteObject, maps enum numbers through explicit switches that throw on any
 * unlisted number, and sets a Specified flag beside each value it stores. Unrecognised fields are
 * kept as extension data. Each Write refuses subtypes, emits only fields whose Specified flag is
 * set in ascending field order, and then appends the stored extension data, so unknown fields
 * survive a read followed by a write. The methods share no state, and everything flows through the
 * reader or writer argument.
 */
namespace DorneLix{
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a LoginInfo, merging into instance when one is given. The object is created only
        /// when the first field arrives, and an empty stream still yields a new, empty LoginInfo,
        /// never null.
        /// </summary>
        private static proto.LoginInfo Read(proto.LoginInfo instance, ProtoBuf.ProtoReader source)
        {
            // These hold the last mapped enum value; each case overwrites them before use, and an
            // unknown number throws before the assignment is reached.
            proto.AccountType tag_account_type = default(proto.AccountType);
            proto.PayType tag_pay_type = default(proto.PayType);
            proto.OsType tag_os_type = default(proto.OsType);
            // num holds only the field number; the wire type read from the same header stays
            // inside the reader for the typed Read call that follows in each case.
            int num;
            // ReadFieldHeader returns zero at the end of the message or group, which ends the
            // loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Each case repeats the same null check and creation before touching instance,
                // because any field can be the first in the stream. A case that skipped it would
                // throw a NullReferenceException whenever its field arrived first and no instance
                // was passed in.
                switch (num)
                {
                    // Field 1 is a string. If it occurs twice in one message, the second value
                    // overwrites the first, so the last occurrence wins, as with every scalar
                    // field in this method.
                    case 1:
                        // The instance is created lazily and registered with NoteObject before any
                        // field is set, so reference tracking inside the reader sees the same
                        // object the fields go into.
                        if ((object)instance == null)
                        {
                            // A plain new LoginInfo is used, so whatever defaults its constructor
                            // sets remain in place for every field the stream does not carry.
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            // Assigning the new object to the parameter makes every later case,
                            // and the final return, work on this one object instead of creating
                            // another per field.
                            instance = here_LoginInfoInstance;
                        }
                        // ReadString consumes the whole length-delimited payload, so the reader is
                        // at the next header afterwards whether or not the value is then stored.
                        string here_account = source.ReadString();
                        // A null read keeps the value already on the instance, but the Specified
                        // flag below is still set.
                        if (here_account != null)
                        {
                            instance.account = here_account;
                        }
                        // Specified flags are only ever set in this method, never cleared, so
                        // merging a message without field 1 into an instance that already has it
                        // leaves both the old account and its flag in place.
                        instance.accountSpecified = true;
                        break;
                    // Field 2, sign, is the only bytes field in LoginInfo and the only field here
                    // whose repeats accumulate instead of overwriting.
                    case 2:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // AppendBytes adds to the bytes already in sign, so a repeated field 2, or
                        // a merge into an instance that already has sign, joins the byte arrays
                        // rather than replacing them.
                        byte[] here_signAppendBytes = ProtoBuf.ProtoReader.AppendBytes(instance.sign, source);
                        // Example: if the instance already holds a 3-byte sign and the stream
                        // carries a 2-byte field 2, the array stored back is 5 bytes long, with
                        // the old bytes first. The null check leaves sign untouched when no array
                        // comes back.
                        if (here_signAppendBytes != null)
                        {
                            instance.sign = here_signAppendBytes;
                        }
                        // signSpecified is set unconditionally after the read, including for a
                        // zero-length payload, so an empty sign still counts as present.
                        instance.signSpecified = true;
                        break;
                    // Field 3, account_type, arrives as an int and becomes an AccountType only
                    // through the switch below, never through a direct cast of the wire number.
                    case 3:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // Only numbers listed below are accepted; anything else, including 39
                        // which has no case, throws through ThrowEnumException.
                        int here_account_type = source.ReadInt32();
                        // The mapping is by explicit case, so wire numbers and members line up
                        // only as listed here. Any value above 60 or below -1 lands in default, as
                        // do the gaps in the list.
                        switch (here_account_type)
                        {
                            // -1 is accepted and kept as a raw enum value through an unchecked
                            // cast, although it is not among the named members handled here.
                            case -1:
                                // The cast keeps -1 as the numeric value stored in account_type,
                                // so code reading that field must be ready for -1 as well as the
                                // listed members.
                                tag_account_type = unchecked((proto.AccountType)(-1));
                                break;
                            case 0:
                                tag_account_type = proto.AccountType.ACCOUNT_UNITY;
                                break;
                            case 1:
                                tag_account_type = proto.AccountType.ACCOUNT_APPLE;
                                break;
                            case 2:
                                tag_account_type = proto.AccountType.ACCOUNT_TEST;
                                break;
                            case 3:
                                tag_account_type = proto.AccountType.ACCOUNT_FYKSO;
                                break;
                            case 4:
                                tag_account_type = proto.AccountType.ACCOUNT_NANDA;
                                break;
                            case 5:
                                tag_account_type = proto.AccountType.ACCOUNT_PPSO;
                                break;
                            case 6:
                                tag_account_type = proto.AccountType.ACCOUNT_NOONE;
                                break;
                            case 7:
                                tag_account_type = proto.AccountType.ACCOUNT_NLQHSO;
                                break;
                            case 8:
                                tag_account_type = proto.AccountType.ACCOUNT_XYSO;
                                break;
                            case 9:
                                tag_account_type = proto.AccountType.ACCOUNT_SDK8SO;
                                break;
                            case 10:
                                tag_account_type = proto.AccountType.ACCOUNT_SQR;
                                break;
                            case 11:
                                tag_account_type = proto.AccountType.ACCOUNT_MEINIU;
                                break;
                            case 12:
                                tag_account_type = proto.AccountType.ACCOUNT_XY;
                                break;
                            case 13:
                                tag_account_type = proto.AccountType.ACCOUNT_QH9669;
                                break;
                            case 14:
                                tag_account_type = proto.AccountType.ACCOUNT_JINLI;
                                break;
                            case 15:
                                tag_account_type = proto.AccountType.ACCOUNT_ZTGNB;
                                break;
                            case 16:
                                tag_account_type = proto.AccountType.ACCOUNT_TCYY;
                                break;
                            case 17:
                                tag_account_type = proto.AccountType.ACCOUNT_QH3Q;
                                break;
                            case 18:
                                tag_account_type = proto.AccountType.ACCOUNT_WZWY;
                                break;
                            case 19:
                                tag_account_type = proto.AccountType.ACCOUNT_MG;
                                break;
                            case 20:
                                tag_account_type = proto.AccountType.ACCOUNT_CXXX;
                                break;
                            case 21:
                                tag_account_type = proto.AccountType.ACCOUNT_DB;
                                break;
                            case 22:
                                tag_account_type = proto.AccountType.ACCOUNT_KAKAO;
                                break;
                            case 23:
                                tag_account_type = proto.AccountType.ACCOUNT_LINE;
                                break;
                            case 24:
                                tag_account_type = proto.AccountType.ACCOUNT_WECHAT;
                                break;
                            case 25:
                                tag_account_type = proto.AccountType.ACCOUNT_QQ;
                                break;
                            case 26:
                                tag_account_type = proto.AccountType.ACCOUNT_FACEBOOK;
                                break;
                            case 27:
                                tag_account_type = proto.AccountType.ACCOUNT_GOOGLE;
                                break;
                            case 28:
                                tag_account_type = proto.AccountType.ACCOUNT_NAVER;
                                break;
                            case 29:
                                tag_account_type = proto.AccountType.ACCOUNT_BAIDU;
                                break;
                            case 30:
                                tag_account_type = proto.AccountType.ACCOUNT_LB;
                                break;
                            case 31:
                                tag_account_type = proto.AccountType.ACCOUNT_WBM;
                                break;
                            case 32:
                                tag_account_type = proto.AccountType.ACCOUNT_WJFCM;
                                break;
                            case 33:
                                tag_account_type = proto.AccountType.ACCOUNT_BLACK;
                                break;
                            case 34:
                                tag_account_type = proto.AccountType.ACCOUNT_DIANXIN;
                                break;
                            case 35:
                                tag_account_type = proto.AccountType.ACCOUNT_TENCENT;
                                break;
                            case 36:
                                tag_account_type = proto.AccountType.ACCOUNT_JUEWU;
                                break;
                            case 37:
                                tag_account_type = proto.AccountType.ACCOUNT_OPPO;
                                break;
                            case 38:
                                tag_account_type = proto.AccountType.ACCOUNT_HUAWEI;
                                break;
                            case 40:
                                tag_account_type = proto.AccountType.ACCOUNT_APPLE_SERVER;
                                break;
                            case 41:
                                tag_account_type = proto.AccountType.ACCOUNT_ZSHY;
                                break;
                            case 42:
                                tag_account_type = proto.AccountType.ACCOUNT_DBPC;
                                break;
                            case 43:
                                tag_account_type = proto.AccountType.ACCOUNT_ZBW;
                                break;
                            case 44:
                                tag_account_type = proto.AccountType.ACCOUNT_XIAOMI;
                                break;
                            case 45:
                                tag_account_type = proto.AccountType.ACCOUNT_VIVO;
                                break;
                            // The list steps from 45 to 47, so wire 46 has no case and reaches
                            // default, where it throws just like an out-of-range number.
                            case 47:
                                tag_account_type = proto.AccountType.AT_KUAIYOU;
                                break;
                            case 48:
                                tag_account_type = proto.AccountType.AT_Oversea;
                                break;
                            case 49:
                                tag_account_type = proto.AccountType.AT_U9;
                                break;
                            case 50:
                                tag_account_type = proto.AccountType.AT_User;
                                break;
                            case 51:
                                tag_account_type = proto.AccountType.AT_YYH;
                                break;
                            case 52:
                                tag_account_type = proto.AccountType.AccountType_9130;
                                break;
                            case 53:
                                tag_account_type = proto.AccountType.AccountType_Elmero_SDK;
                                break;
                            case 54:
                                tag_account_type = proto.AccountType.AccountType_FWL_SDK;
                                break;
                            case 55:
                                tag_account_type = proto.AccountType.AccountType_U8SDk;
                                break;
                            case 56:
                                tag_account_type = proto.AccountType.AccountType_Wan853Sdk;
                                break;
                            case 57:
                                tag_account_type = proto.AccountType.AccountType_Xiuxian;
                                break;
                            case 58:
                                tag_account_type = proto.AccountType.NO_SDK;
                                break;
                            case 59:
                                tag_account_type = proto.AccountType.OVERSEA_SERVERSIDE;
                                break;
                            case 60:
                                tag_account_type = proto.AccountType.WEB;
                                break;
                            // ThrowEnumException throws and ends the whole Read. Fields already
                            // set on a caller-supplied instance before this point stay set, so a
                            // failed merge can leave that instance partly updated.
                            default:
                                source.ThrowEnumException(typeof(proto.AccountType), here_account_type);
                                break;
                        }
                        // This line is reached only after a successful mapping. A repeated field 3
                        // overwrites account_type, so the last valid occurrence wins.
                        instance.account_type = tag_account_type;
                        instance.account_typeSpecified = true;
                        break;
                    // Field 5, pay_type, follows the same pattern as field 3, with its own enum
                    // and its own list of accepted numbers.
                    case 5:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // Payment channel numbers 0 to 40 and -1 are accepted; any other number
                        // throws.
                        int here_pay_type = source.ReadInt32();
                        // Unlike account_type, this list has no gaps, so every number from 0 to 40
                        // maps. For example, 36 gives PT_NO, while 41 reaches default.
                        switch (here_pay_type)
                        {
                            // -1 is kept as a raw PayType value, as with account_type.
                            case -1:
                                tag_pay_type = unchecked((proto.PayType)(-1));
                                break;
                            case 0:
                                tag_pay_type = proto.PayType.PT_APPLE;
                                break;
                            case 1:
                                tag_pay_type = proto.PayType.PT_ALIBABA;
                                break;
                            case 2:
                                tag_pay_type = proto.PayType.PT_UC;
                                break;
                            case 3:
                                tag_pay_type = proto.PayType.PT_DANGZAI;
                                break;
                            case 4:
                                tag_pay_type = proto.PayType.PT_YIJIE;
                                break;
                            case 5:
                                tag_pay_type = proto.PayType.PT_TENGXUN;
                                break;
                            case 6:
                                tag_pay_type = proto.PayType.PT_TAOBAO;
                                break;
                            case 7:
                                tag_pay_type = proto.PayType.PT_VIVO;
                                break;
                            case 8:
                                tag_pay_type = proto.PayType.PT_OPPO;
                                break;
                            case 9:
                                tag_pay_type = proto.PayType.PT_HUAWEI;
                                break;
                            case 10:
                                tag_pay_type = proto.PayType.PT_YIXUN;
                                break;
                            case 11:
                                tag_pay_type = proto.PayType.PT_BAIDU;
                                break;
                            case 12:
                                tag_pay_type = proto.PayType.PT_ZALO;
                                break;
                            case 13:
                                tag_pay_type = proto.PayType.PT_KAIXIENG;
                                break;
                            case 14:
                                tag_pay_type = proto.PayType.PT_TOHE;
                                break;
                            case 15:
                                tag_pay_type = proto.PayType.PT_HAIMA;
                                break;
                            case 16:
                                tag_pay_type = proto.PayType.PT_WANDOUJIA;
                                break;
                            case 17:
                                tag_pay_type = proto.PayType.PT_HONOR;
                                break;
                            case 18:
                                tag_pay_type = proto.PayType.PT_JUWAI;
                                break;
                            case 19:
                                tag_pay_type = proto.PayType.PT_WANYUN;
                                break;
                            case 20:
                                tag_pay_type = proto.PayType.PT_WANBA;
                                break;
                            case 21:
                                tag_pay_type = proto.PayType.PT_WECHAT;
                                break;
                            case 22:
                                tag_pay_type = proto.PayType.PT_FACEBOOK;
                                break;
                            case 23:
                                tag_pay_type = proto.PayType.PT_GOOGLE;
                                break;
                            case 24:
                                tag_pay_type = proto.PayType.PT_LINE;
                                break;
                            case 25:
                                tag_pay_type = proto.PayType.PT_MIBI;
                                break;
                            case 26:
                                tag_pay_type = proto.PayType.PT_MMMYQD;
                                break;
                            case 27:
                                tag_pay_type = proto.PayType.PT_WZWY_WX;
                                break;
                            case 28:
                                tag_pay_type = proto.PayType.PT_WZWY_ZFB;
                                break;
                            case 29:
                                tag_pay_type = proto.PayType.PT_WJ_WX;
                                break;
                            case 30:
                                tag_pay_type = proto.PayType.PT_WJ_ZFB;
                                break;
                            case 31:
                                tag_pay_type = proto.PayType.PT_QQ_QQ;
                                break;
                            case 32:
                                tag_pay_type = proto.PayType.PT_QQ_WX;
                                break;
                            case 33:
                                tag_pay_type = proto.PayType.PT_QQ_ZFB;
                                break;
                            case 34:
                                tag_pay_type = proto.PayType.PT_1979;
                                break;
                            case 35:
                                tag_pay_type = proto.PayType.PT_DB;
                                break;
                            case 36:
                                tag_pay_type = proto.PayType.PT_NO;
                                break;
                            case 37:
                                tag_pay_type = proto.PayType.PT_JW_WX;
                                break;
                            case 38:
                                tag_pay_type = proto.PayType.PT_JW_ZFB;
                                break;
                            case 39:
                                tag_pay_type = proto.PayType.PT_ZFB_HOT;
                                break;
                            case 40:
                                tag_pay_type = proto.PayType.PT_APPLE_DIRECT;
                                break;
                            // Reaching default throws, so pay_type and pay_typeSpecified below are
                            // never set from an unmapped number.
                            default:
                                source.ThrowEnumException(typeof(proto.PayType), here_pay_type);
                                break;
                        }
                        // A repeated field 5 overwrites pay_type, and only the last accepted value
                        // remains.
                        instance.pay_type = tag_pay_type;
                        instance.pay_typeSpecified = true;
                        break;
                    // Field 6, os_type, is the enum with the shortest accepted list in LoginInfo.
                    case 6:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // Only -1, 0, 1 and 2 are accepted; any other OS number throws.
                        int here_os_type = source.ReadInt32();
                        // Example: a wire value of 2 is stored as OT_ANDROID, while 3 or -2
                        // reaches default and throws.
                        switch (here_os_type)
                        {
                            // -1 is stored by casting, the same way as in fields 3 and 5.
                            case -1:
                                tag_os_type = unchecked((proto.OsType)(-1));
                                break;
                            case 0:
                                tag_os_type = proto.OsType.OT_UNITY;
                                break;
                            case 1:
                                tag_os_type = proto.OsType.OT_IOS;
                                break;
                            case 2:
                                tag_os_type = proto.OsType.OT_ANDROID;
                                break;
                            default:
                                source.ThrowEnumException(typeof(proto.OsType), here_os_type);
                                break;
                        }
                        // os_type is independent of the string os in field 20; neither is derived
                        // from the other or checked against it.
                        instance.os_type = tag_os_type;
                        instance.os_typeSpecified = true;
                        break;
                    // Field 7 uses the same string pattern as field 1: a null read keeps the old
                    // value, and the flag is always set.
                    case 7:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_account_ex = source.ReadString();
                        if (here_account_ex != null)
                        {
                            instance.account_ex = here_account_ex;
                        }
                        instance.account_exSpecified = true;
                        break;
                    // Field 8, channel_no, is an int and, in this code, has no link to the string
                    // channel in field 24; each has its own Specified flag.
                    case 8:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // channel_no is stored as read, with no range check.
                        instance.channel_no = source.ReadInt32();
                        // channel_noSpecified is set even when the value read is zero, so a zero
                        // that was sent stays distinguishable from an absent field 8.
                        instance.channel_noSpecified = true;
                        break;
                    // Fields 9 to 25 are all strings read the same way. A new string field added
                    // here needs its own case with the creation block, the null check and its
                    // Specified flag, or it falls into default and is kept as extension data
                    // instead.
                    case 9:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_uaid = source.ReadString();
                        if (here_uaid != null)
                        {
                            instance.uaid = here_uaid;
                        }
                        instance.uaidSpecified = true;
                        break;
                    case 10:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_uwid = source.ReadString();
                        if (here_uwid != null)
                        {
                            instance.uwid = here_uwid;
                        }
                        instance.uwidSpecified = true;
                        break;
                    case 11:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_app_name = source.ReadString();
                        if (here_app_name != null)
                        {
                            instance.app_name = here_app_name;
                        }
                        instance.app_nameSpecified = true;
                        break;
                    case 12:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_telecom_oper = source.ReadString();
                        if (here_telecom_oper != null)
                        {
                            instance.telecom_oper = here_telecom_oper;
                        }
                        instance.telecom_operSpecified = true;
                        break;
                    case 13:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_network = source.ReadString();
                        if (here_network != null)
                        {
                            instance.network = here_network;
                        }
                        instance.networkSpecified = true;
                        break;
                    case 14:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_client_version = source.ReadString();
                        if (here_client_version != null)
                        {
                            instance.client_version = here_client_version;
                        }
                        instance.client_versionSpecified = true;
                        break;
                    case 15:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_mobile = source.ReadString();
                        if (here_mobile != null)
                        {
                            instance.mobile = here_mobile;
                        }
                        instance.mobileSpecified = true;
                        break;
                    case 16:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_device_token = source.ReadString();
                        if (here_device_token != null)
                        {
                            instance.device_token = here_device_token;
                        }
                        instance.device_tokenSpecified = true;
                        break;
                    case 17:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_mac = source.ReadString();
                        if (here_mac != null)
                        {
                            instance.mac = here_mac;
                        }
                        instance.macSpecified = true;
                        break;
                    case 18:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_imei = source.ReadString();
                        if (here_imei != null)
                        {
                            instance.imei = here_imei;
                        }
                        instance.imeiSpecified = true;
                        break;
                    case 19:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_idfa = source.ReadString();
                        if (here_idfa != null)
                        {
                            instance.idfa = here_idfa;
                        }
                        instance.idfaSpecified = true;
                        break;
                    case 20:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // Strings are stored with no trimming, length limit or validation, so
                        // field 20 keeps exactly what arrived, unlike the checked enum in field 6.
                        string here_os = source.ReadString();
                        if (here_os != null)
                        {
                            instance.os = here_os;
                        }
                        instance.osSpecified = true;
                        break;
                    case 21:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_osversion = source.ReadString();
                        if (here_osversion != null)
                        {
                            instance.osversion = here_osversion;
                        }
                        instance.osversionSpecified = true;
                        break;
                    case 22:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_phonetype = source.ReadString();
                        if (here_phonetype != null)
                        {
                            instance.phonetype = here_phonetype;
                        }
                        instance.phonetypeSpecified = true;
                        break;
                    case 23:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_adjust_id = source.ReadString();
                        if (here_adjust_id != null)
                        {
                            instance.adjust_id = here_adjust_id;
                        }
                        instance.adjust_idSpecified = true;
                        break;
                    case 24:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_channel = source.ReadString();
                        if (here_channel != null)
                        {
                            instance.channel = here_channel;
                        }
                        instance.channelSpecified = true;
                        break;
                    case 25:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        string here_screen_resolution = source.ReadString();
                        if (here_screen_resolution != null)
                        {
                            instance.screen_resolution = here_screen_resolution;
                        }
                        instance.screen_resolutionSpecified = true;
                        break;
                    case 26:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // md_id and appid below are plain ints with no range check.
                        instance.md_id = source.ReadInt32();
                        // Example: a varint 7 in field 26 stores md_id 7 and sets md_idSpecified,
                        // and a repeated field 26 overwrites it.
                        instance.md_idSpecified = true;
                        break;
                    case 27:
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        instance.appid = source.ReadInt32();
                        instance.appidSpecified = true;
                        break;
                    // Unlisted field numbers, including 4, which LoginInfo does not map, are
                    // stored as extension data on the instance so they can be written back
                    // unchanged.
                    default:
                        // The instance is created even when only unknown fields arrive, because
                        // the extension data needs an object to hold it.
                        if ((object)instance == null)
                        {
                            proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                            instance = here_LoginInfoInstance;
                        }
                        // AppendExtensionData reads the current field's payload and keeps it with
                        // its header; protobuf-net requires the target type to implement
                        // IExtensible for this call.
                        source.AppendExtensionData(instance);
                        break;
                };
            }
            // Reached when no field was read at all; the caller always gets an instance back.
            if ((object)instance == null)
            {
                // This path runs only for a message with no fields and no instance supplied, so
                // the returned object carries nothing but its constructor defaults.
                proto.LoginInfo here_LoginInfoInstance = new proto.LoginInfo();
                ProtoBuf.ProtoReader.NoteObject(here_LoginInfoInstance, source);
                instance = here_LoginInfoInstance;
            }
            // A caller that passes an instance gets the same reference back with fields merged in.
            // A caller that passes null must use the returned object, since the parameter change
            // is not seen outside.
            return instance;
        }
        /// <summary>
        /// Writes a MailAttachmentInfo as up to three varint fields followed by any stored
        /// extension data. instance must not be null, because GetType below dereferences it.
        /// Example: with type 2, id 1005 and num 3 all specified, the output is field 1 = 2, field
        /// 2 = 1005, field 3 = 3, in that order. With numSpecified false, field 3 is left out even
        /// if num holds a value.
        /// </summary>
        private static void Write(proto.MailAttachmentInfo instance, ProtoBuf.ProtoWriter dest)
        {
            // Only an exact MailAttachmentInfo is written; a derived type throws here rather than
            // being written without its extra members.
            if (((object)instance).GetType() != typeof(proto.MailAttachmentInfo))
            {
                // ThrowUnexpectedSubtype throws, so nothing at all is written for a subtype, not
                // even field 1.
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MailAttachmentInfo), ((object)instance).GetType());
            }
            // Each field goes out only when its Specified flag is set, so an explicit zero and an
            // absent field stay distinct on the wire.
            if (instance.typeSpecified)
            {
                // The header carries WireType.Variant, and the matching case in the
                // MailAttachmentInfo Read takes it back with ReadInt32.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // A negative int is written as a ten-byte varint because it is sign-extended to 64
                // bits; for example, -1 takes ten bytes while 1 takes one.
                ProtoBuf.ProtoWriter.WriteInt32(instance.type, dest);
            }
            if (instance.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                // id and num follow the same size rule: values 0 to 127 take one byte, and 128 to
                // 16383 take two, so id 1005 takes two.
                ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.num, dest);
            }
            // Unknown fields kept on read are written back after the known ones, so a message that
            // passes through this client keeps fields it does not understand.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MailAttachmentInfo, creating it only when the first field arrives or at the end
        /// if none did. type, id and num are plain ints with no range check.
        /// </summary>
        private static proto.MailAttachmentInfo Read(proto.MailAttachmentInfo instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // Fields may arrive in any order, and each pass through the loop handles exactly one
            // header and its payload.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Fields 1 to 3 map to type, id and num; any other number goes to default.
                switch (num)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            // The object is constructed, noted with the reader and assigned before
                            // any field is set, the same order used for LoginInfo.
                            proto.MailAttachmentInfo here_MailAttachmentInfoInstance = new proto.MailAttachmentInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailAttachmentInfoInstance, source);
                            instance = here_MailAttachmentInfoInstance;
                        }
                        // A repeated field 1 overwrites type, so the last occurrence wins; the
                        // same holds for id and num.
                        instance.type = source.ReadInt32();
                        instance.typeSpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            proto.MailAttachmentInfo here_MailAttachmentInfoInstance = new proto.MailAttachmentInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailAttachmentInfoInstance, source);
                            instance = here_MailAttachmentInfoInstance;
                        }
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            proto.MailAttachmentInfo here_MailAttachmentInfoInstance = new proto.MailAttachmentInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailAttachmentInfoInstance, source);
                            instance = here_MailAttachmentInfoInstance;
                        }
                        instance.num = source.ReadInt32();
                        instance.numSpecified = true;
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            proto.MailAttachmentInfo here_MailAttachmentInfoInstance = new proto.MailAttachmentInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailAttachmentInfoInstance, source);
                            instance = here_MailAttachmentInfoInstance;
                        }
                        // Unknown fields are kept on the instance and written back by Write.
                        source.AppendExtensionData(instance);
                        break;
                };
            }
            // An empty message still returns a new instance, never null.
            if ((object)instance == null)
            {
                proto.MailAttachmentInfo here_MailAttachmentInfoInstance = new proto.MailAttachmentInfo();
                ProtoBuf.ProtoReader.NoteObject(here_MailAttachmentInfoInstance, source);
                instance = here_MailAttachmentInfoInstance;
            }
            // The returned object is the merge target when one was passed in, otherwise the object
            // created above.
            return instance;
        }
        /// <summary>
        /// Writes MailHeadInfo fields 1 to 4 in order, each only when its Specified flag is set,
        /// and then the extension data. instance must not be null. Fields 2 and 3 are enums
        /// translated back to wire numbers by the switches below, which must stay in step with the
        /// switches in Read.
        /// </summary>
        private static void Write(proto.MailHeadInfo instance, ProtoBuf.ProtoWriter dest)
        {
            // Only an exact MailHeadInfo is written; any subtype throws instead of losing its
            // extra members.
            if (((object)instance).GetType() != typeof(proto.MailHeadInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MailHeadInfo), ((object)instance).GetType());
            }
            // With mail_idSpecified false, field 1 is left out entirely, even when mail_id is
            // non-zero.
            if (instance.mail_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // mail_id is written as an unsigned varint, so the full ulong range survives; a
                // value above long.MaxValue takes the full ten bytes.
                ProtoBuf.ProtoWriter.WriteUInt64(instance.mail_id, dest);
            }
            if (instance.typeSpecified)
            {
                // The field header goes out before the value is checked, so when an unknown
                // MailType throws, the writer already holds a header with no value after it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                // Enum members are mapped to fixed wire numbers here rather than cast, so the wire
                // stays 0, 1, 2 even if the enum's own values are reordered.
                switch (instance.type)
                {
                    // Example: MT_SYSTEM goes out as 1, and Read maps 1 back to MT_SYSTEM, so a
                    // round trip keeps the member.
                    case proto.MailType.MT_NORMAL:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.MailType.MT_SYSTEM:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.MailType.MT_ACTIVITY:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        // This throws, so a MailHeadInfo whose type holds an unlisted value cannot
                        // be written. If mail_idSpecified was set, field 1 is already in the
                        // writer by then.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.type);
                        break;
                }
            }
            if (instance.statusSpecified)
            {
                // As with type, the header is written before an unknown MailStatus throws.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // These two numbers are the only ones Read accepts for field 3, so any status
                // written here reads back without an enum error.
                switch (instance.status)
                {
                    case proto.MailStatus.MS_UNREAD:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.MailStatus.MS_READED:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.status);
                        break;
                }
            }
            if (instance.unget_attachement_numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // unget_attachement_num goes out unmapped; a negative count becomes a ten-byte
                // varint, as with any negative value passed to WriteInt32.
                ProtoBuf.ProtoWriter.WriteInt32(instance.unget_attachement_num, dest);
            }
            // Unknown fields picked up on read are written back last, after fields 1 to 4.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MailHeadInfo. Unlike LoginInfo, the enums here have no -1 case, so only the
        /// listed numbers are accepted.
        /// </summary>
        private static proto.MailHeadInfo Read(proto.MailHeadInfo instance, ProtoBuf.ProtoReader source)
        {
            // These hold the mapped enum value; an unknown number throws before it would be
            // stored.
            proto.MailType tag_type = default(proto.MailType);
            proto.MailStatus tag_status = default(proto.MailStatus);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Each known case creates the instance on demand before storing its value, so
                // whichever of fields 1 to 4 arrives first allocates the object.
                switch (num)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            proto.MailHeadInfo here_MailHeadInfoInstance = new proto.MailHeadInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailHeadInfoInstance, source);
                            instance = here_MailHeadInfoInstance;
                        }
                        // mail_id is read as an unsigned 64-bit varint, matching WriteUInt64 in
                        // Write.
                        instance.mail_id = source.ReadUInt64();
                        // A repeated field 1 overwrites mail_id, and the last value wins.
                        instance.mail_idSpecified = true;
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            proto.MailHeadInfo here_MailHeadInfoInstance = new proto.MailHeadInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailHeadInfoInstance, source);
                            instance = here_MailHeadInfoInstance;
                        }
                        // The wire number and the MailType member are tied only through this
                        // switch and the one in Write. Editing one list without the other breaks
                        // the round trip, for example by writing a member that Read then rejects.
                        int here_type = source.ReadInt32();
                        // Only 0, 1 and 2 are valid mail types; any other number throws.
                        switch (here_type)
                        {
                            case 0:
                                tag_type = proto.MailType.MT_NORMAL;
                                break;
                            case 1:
                                tag_type = proto.MailType.MT_SYSTEM;
                                break;
                            case 2:
                                tag_type = proto.MailType.MT_ACTIVITY;
                                break;
                            default:
                                // Throwing here aborts the whole Read; a supplied instance keeps
                                // any fields set earlier in the stream, such as mail_id.
                                source.ThrowEnumException(typeof(proto.MailType), here_type);
                                break;
                        }
                        // Reached only after a mapped value; a repeated field 2 overwrites type.
                        instance.type = tag_type;
                        instance.typeSpecified = true;
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            proto.MailHeadInfo here_MailHeadInfoInstance = new proto.MailHeadInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailHeadInfoInstance, source);
                            instance = here_MailHeadInfoInstance;
                        }
                        int here_status = source.ReadInt32();
                        // Only 0 and 1 are valid statuses; any other number throws.
                        switch (here_status)
                        {
                            case 0:
                                tag_status = proto.MailStatus.MS_UNREAD;
                                break;
                            case 1:
                                tag_status = proto.MailStatus.MS_READED;
                                break;
                            default:
                                // Example: a status of 2 lands here and throws, even though field
                                // 2 accepts 2 as a mail type.
                                source.ThrowEnumException(typeof(proto.MailStatus), here_status);
                                break;
                        }
                        instance.status = tag_status;
                        instance.statusSpecified = true;
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            proto.MailHeadInfo here_MailHeadInfoInstance = new proto.MailHeadInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailHeadInfoInstance, source);
                            instance = here_MailHeadInfoInstance;
                        }
                        // unget_attachement_num is stored as read; a negative value is not
                        // rejected.
                        instance.unget_attachement_num = source.ReadInt32();
                        instance.unget_attachement_numSpecified = true;
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            proto.MailHeadInfo here_MailHeadInfoInstance = new proto.MailHeadInfo();
                            ProtoBuf.ProtoReader.NoteObject(here_MailHeadInfoInstance, source);
                            instance = here_MailHeadInfoInstance;
                        }
                        // Unknown fields are kept on the instance and written back by Write.
                        source.AppendExtensionData(instance);
                        break;
                };
            }
            // An empty message still returns a new MailHeadInfo, never null.
            if ((object)instance == null)
            {
                proto.MailHeadInfo here_MailHeadInfoInstance = new proto.MailHeadInfo();
                ProtoBuf.ProtoReader.NoteObject(here_MailHeadInfoInstance, source);
                instance = here_MailHeadInfoInstance;
            }
            // Returns the caller's instance with the fields merged in, or the object created above
            // when none was passed.
            return instance;
        }
    }
}
