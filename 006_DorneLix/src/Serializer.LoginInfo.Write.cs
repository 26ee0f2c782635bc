/*
 * Encodes a proto.LoginInfo into protocol buffer wire format through a protobuf-net ProtoWriter,
 * as one part of the partial Serializer class derived from TypeModel. Write first refuses any
 * runtime type other than LoginInfo itself. It then emits fields in ascending field-number order
 * from 1 to 27 and finishes by appending the object's extension data. Each field is guarded by its
 * matching Specified flag, and string and byte-array fields are also skipped when null. The three
 * enum fields go through explicit switch tables that choose the integer written for each member.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
					/// <summary>
					/// Writes only into dest and reads nothing from it. obj must be non-null
					/// because its type is read first, and dest must already be positioned for this
					/// message's body, since no outer header or length prefix is written here.
					/// </summary>
					private static void Write(global::proto.LoginInfo obj, ProtoWriter dest)
					{
					// This is an exact type comparison, so a derived instance is refused rather
					// than written with only LoginInfo's fields. ThrowUnexpectedSubtype raises
					// before any byte reaches dest.
					if (obj.GetType() != typeof(global::proto.LoginInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.LoginInfo), obj.GetType());
					// Field 1 uses the length-delimited wire type, so the header is the single
					// byte (1 << 3) | 2 = 0x0A, followed by the UTF-8 length and bytes; "abc"
					// becomes 0A 03 61 62 63. A true Specified flag with a null value writes
					// nothing, whereas an empty string still writes 0A 00.
					if (obj.accountSpecified){ {  string __t0 = obj.account; if(__t0 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t0, dest);
					}}}
					// The bytes are written unchanged behind a length prefix: a three-byte sign
					// gives 12 03 followed by those three bytes, with tag 0x12 being (2 << 3) | 2.
					if (obj.signSpecified){ {  byte[] __t1 = obj.sign; if(__t1 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteBytes(__t1, dest);
					}}}
					// Enum fields have no null case, so only account_typeSpecified decides whether
					// field 3 appears; INVALID_TYPE is still written, as -1.
					if (obj.account_typeSpecified){ {  proto.AccountType __t2 = obj.account_type;
					
								// The header goes out before the value is matched, so an
								// account_type missing from the switch leaves the byte 0x18 in
								// dest when ThrowEnumException raises.
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
								// The integer written comes from this table, not from the CLR
								// value of the enum member, so renumbering proto.AccountType's
								// members alone does not change the bytes, while a member with no
								// case here throws. The written numbers run from -1 to 38, then
								// jump to 40 through 45, so no member is written as 39.
								switch(__t2)
								{
									// WriteInt32 with a negative number on a varint field
									// sign-extends it to 64 bits, so -1 takes ten bytes rather
									// than one; the other cases here are between 0 and 45, so each
									// fits in a single byte.
									case proto.AccountType.INVALID_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
									case proto.AccountType.GUEST: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
									case proto.AccountType.GAMECENTER: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
									case proto.AccountType.FACEBOOK: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
									case proto.AccountType.TWITTER: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
									case proto.AccountType.UWB: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
									case proto.AccountType.UNITY: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
									case proto.AccountType.GAMESPARKS: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
									case proto.AccountType.APPLEID: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
									case proto.AccountType.GOOGLE: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
									case proto.AccountType.WEIXIN: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
									case proto.AccountType.QQ: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
									case proto.AccountType.SINA: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
									case proto.AccountType.GYE: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
									case proto.AccountType.GUANYING: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
									case proto.AccountType.BDPS: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
									case proto.AccountType.LENOVO: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
									case proto.AccountType.MEILIZHIBO: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
									case proto.AccountType.AIXIANGQI: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
									case proto.AccountType.CADALY: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
									case proto.AccountType.CALL18: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
									case proto.AccountType.DPPS: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
									case proto.AccountType.FYGAME: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
									case proto.AccountType.GIONEE: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
									case proto.AccountType.HDMM: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
									case proto.AccountType.HEIXIU: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
									case proto.AccountType.HONGMO: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
									case proto.AccountType.HUPULIVE: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
									case proto.AccountType.HUYA: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
									case proto.AccountType.IFENGLIVE: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
									case proto.AccountType.INEWS: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
									case proto.AccountType.LEHUO: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
									case proto.AccountType.LETV: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
									case proto.AccountType.LIANYI: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
									case proto.AccountType.LICAISHI: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
									case proto.AccountType.LIVESUITE: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
									case proto.AccountType.LTGOO: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
									case proto.AccountType.M2: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
									case proto.AccountType.FENGBEI: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
									case proto.AccountType.JIEBAN: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
									case proto.AccountType.MLSS: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
									case proto.AccountType.MEIPAI: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
									case proto.AccountType.MOMO: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
									case proto.AccountType.NETEASE: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
									case proto.AccountType.NINIZHIBO: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
									case proto.AccountType.PAOPAO: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
									default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __t2); break;
								}}}
					// pay_type is gated the same way as account_type; field number 4 sits between
					// this field and field 3 and is not written by this method.
					if (obj.pay_typeSpecified){ {  proto.PayType __t3 = obj.pay_type;
					
								// The header byte is (5 << 3) | 0 = 0x28, and it is already in
								// dest if the switch below reaches its default branch.
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
								switch(__t3)
								{
									// As with INVALID_TYPE above, this -1 is written as a ten-byte
									// varint. The PayType table then maps its members to 0 through
									// 40 with no gap.
									case proto.PayType.PAY_TYPE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
									case proto.PayType.CYBER: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
									case proto.PayType.UNICOM: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
									case proto.PayType.MOBILE: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
									case proto.PayType.ALIPAY: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
									case proto.PayType.WEIXIN: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
									case proto.PayType.UT: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
									case proto.PayType.ANDROIDMARKET: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
									case proto.PayType.HUAWEI: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
									case proto.PayType.XIAOMI: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
									case proto.PayType.OPPO: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
									case proto.PayType.VIVO: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
									case proto.PayType.DOKAPAY: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
									case proto.PayType.MYCARD: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
									case proto.PayType.ANZHIYI: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
									case proto.PayType.AOBAO: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
									case proto.PayType.BAIDU: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
									case proto.PayType.BDUNION: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
									case proto.PayType.DANGLE: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
									case proto.PayType.FLYPPIZHU: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
									case proto.PayType.FYGAME: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
									case proto.PayType.HAIMAWAI: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
									case proto.PayType.IFENG: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
									case proto.PayType.JIANWAN: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
									case proto.PayType.JIUXIANLIU: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
									case proto.PayType.KUWEN: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
									case proto.PayType.L1: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
									case proto.PayType.L2: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
									case proto.PayType.M2: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
									case proto.PayType.MEIZU: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
									case proto.PayType.P91: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
									case proto.PayType.PPS: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
									case proto.PayType.PYWABEI: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
									case proto.PayType.QIHOO: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
									case proto.PayType.QUYOUXI: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
									case proto.PayType.SAMSUNG: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
									case proto.PayType.TBP: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
									case proto.PayType.TFD: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
									case proto.PayType.TJXUNQU: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
									case proto.PayType.TONGBU: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
									case proto.PayType.APPLEID: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
									case proto.PayType.FENGBEI: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
									default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __t3); break;
								}}}
					if (obj.os_typeSpecified){ {  proto.OsType __t4 = obj.os_type;
					
								// With header byte 0x30, ANDROID is written as 30 01 and IOS as 30
								// 00; the zero value still appears because only os_typeSpecified
								// decides whether the field is written.
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
								switch(__t4)
								{
									case proto.OsType.OS_TYPE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
									case proto.OsType.IOS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
									case proto.OsType.ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
									case proto.OsType.WINDOWS_PHONE: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
									// Any OsType value outside the four cases above, such as an
									// integer cast to the enum, reaches ThrowEnumException after
									// 0x30 is written.
									default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __t4); break;
								}}}
					// account_ex is field 7 and follows the enum fields; as with the other
					// strings, an empty value is written with length 0 while a null one is
					// omitted.
					if (obj.account_exSpecified){ {  string __t5 = obj.account_ex; if(__t5 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t5, dest);
					}}}
					// Integer fields have no null check, so once channel_noSpecified is true a
					// zero value is still written, as 40 00. Positive values use varint groups of
					// seven bits: 300 becomes 40 AC 02, since 300 & 0x7F = 0x2C gains the
					// continuation bit to make 0xAC, and 300 >> 7 = 2 follows.
					if (obj.channel_noSpecified){ {  int __t8 = obj.channel_no;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(__t8, dest);
					}}
					// Fields 9 through 15 repeat the same guarded string pattern. Each has a
					// one-byte header, because (number << 3) | 2 stays below 128 for field numbers
					// up to 15, for example 122 for field 15.
					if (obj.uaidSpecified){ {  string __t9 = obj.uaid; if(__t9 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t9, dest);
					}}}
					if (obj.uwidSpecified){ {  string __t10 = obj.uwid; if(__t10 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t10, dest);
					}}}
					if (obj.app_nameSpecified){ {  string __t11 = obj.app_name; if(__t11 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t11, dest);
					}}}
					if (obj.telecom_operSpecified){ {  string __t12 = obj.telecom_oper; if(__t12 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t12, dest);
					}}}
					if (obj.networkSpecified){ {  string __t13 = obj.network; if(__t13 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t13, dest);
					}}}
					if (obj.client_versionSpecified){ {  string __t14 = obj.client_version; if(__t14 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t14, dest);
					}}}
					if (obj.mobileSpecified){ {  string __t15 = obj.mobile; if(__t15 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t15, dest);
					}}}
					// From field 16 on, the header needs two varint bytes: (16 << 3) | 2 = 130,
					// written as 82 01. Each string from here through field 25 therefore costs one
					// more byte of framing than the fields above.
					if (obj.device_tokenSpecified){ {  string __t16 = obj.device_token; if(__t16 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t16, dest);
					}}}
					if (obj.macSpecified){ {  string __t17 = obj.mac; if(__t17 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t17, dest);
					}}}
					if (obj.imeiSpecified){ {  string __t18 = obj.imei; if(__t18 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t18, dest);
					}}}
					if (obj.idfaSpecified){ {  string __t19 = obj.idfa; if(__t19 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t19, dest);
					}}}
					if (obj.osSpecified){ {  string __t20 = obj.os; if(__t20 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t20, dest);
					}}}
					if (obj.osversionSpecified){ {  string __t21 = obj.osversion; if(__t21 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t21, dest);
					}}}
					if (obj.phonetypeSpecified){ {  string __t22 = obj.phonetype; if(__t22 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t22, dest);
					}}}
					if (obj.adjust_idSpecified){ {  string __t23 = obj.adjust_id; if(__t23 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t23, dest);
					}}}
					if (obj.channelSpecified){ {  string __t24 = obj.channel; if(__t24 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t24, dest);
					}}}
					if (obj.screen_resolutionSpecified){ {  string __t25 = obj.screen_resolution; if(__t25 != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(__t25, dest);
					}}}
					// md_id and appid are signed 32-bit values. The header for field 26 is 208,
					// written as D0 01, and a negative value here also takes ten bytes, just as
					// the enum value -1 does.
					if (obj.md_idSpecified){ {  int __t26 = obj.md_id;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(__t26, dest);
					}}
					if (obj.appidSpecified){ {  int __t27 = obj.appid;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(__t27, dest);
					}}
					// Runs after the known fields, so whatever the object holds as extension data
					// is appended behind field 27 rather than interleaved with them. The cast
					// requires LoginInfo to implement IExtensible and raises InvalidCastException
					// otherwise.
					global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);}
    }
}
