/*
 * Protobuf-net write and read routines on the partial Serializer type model for one disk record
 * type, three message types and three enums. Each message Write checks that the object is exactly
 * the declared type, writes only fields whose Specified flag is set under fixed field numbers, and
 * then appends any unknown-field data kept from an earlier read. The matching Read loops over
 * field headers, creates and registers the target object on the first field it sees, and returns a
 * new empty instance when the stream holds no fields. Each enum pair maps named members to fixed
 * integers written as field 1, and maps them back. For both messages and enums, the writer and
 * reader must use the same numbers, or data will not survive a round trip.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Serializes a UserTransportFriend as up to two varint fields followed by any extension data;
    /// writes no length prefix or end marker of its own.
    /// </summary>
    private static void Write(disk_data.UserTransportFriend obj, ProtoWriter writer)
    {
      // Compares the exact runtime type, so any subclass instance is rejected rather than written
      // with fields this routine does not know about.
      if((object)obj.GetType() != (object)typeof (disk_data.UserTransportFriend))
        ThrowUnexpectedSubtype(typeof (disk_data.UserTransportFriend), obj.GetType());
      // A field whose Specified flag is false is left out entirely, even if its value is non-zero,
      // so the reader leaves that field at its default and its flag false.
      if(obj.invitee_guidSpecified)
      {
        // Field 1 as a varint: for example, a guid of 300 is written as the header byte for field
        // 1 followed by the two varint bytes for 300.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteUInt64(obj.invitee_guid, writer);
      }
      if(obj.create_timeSpecified)
      {
        // Field 2 is written as an unsigned 32-bit varint, so the reader must also read it with
        // ReadUInt32 to get the same value back.
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.create_time, writer);
      }
      // Writes back unrecognised fields that Read stored through AppendExtensionData, so fields
      // this code does not know about still survive a read and write cycle.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads into the given object, or into a new instance if obj is null. Repeated occurrences of
    /// a field overwrite earlier values, so the last one in the stream wins.
    /// </summary>
    private static disk_data.UserTransportFriend Read(disk_data.UserTransportFriend obj, ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns zero or less at the end of the current message, which ends the
      // loop; each case uses continue to go back for the next header.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // The object is created only when the first field arrives. Each case repeats this
            // check because any field number may come first.
            if(obj == null)
            {
              var obj1 = new disk_data.UserTransportFriend();
              // Registers the new instance with the reader before any of its fields are filled in,
              // so the reader knows about the object that is being built.
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            ulong num1 = reader.ReadUInt64();
            obj.invitee_guid = num1;
            // Setting the flag marks the field as present, so a later Write will emit it even if
            // the value read was zero.
            obj.invitee_guidSpecified = true;
            continue;
          case 2:
            if(obj == null)
            {
              var obj1 = new disk_data.UserTransportFriend();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num2 = reader.ReadUInt32();
            obj.create_time = num2;
            obj.create_timeSpecified = true;
            continue;
          // Field numbers not handled above are stored on the object as extension data instead of
          // being skipped, so Write can emit them again.
          default:
            if(obj == null)
            {
              var obj1 = new disk_data.UserTransportFriend();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            reader.AppendExtensionData(obj);
            continue;
        }
      }

      // Reached when the message had no fields at all. The caller still gets a registered,
      // default-valued instance rather than null.
      if(obj == null)
      {
        var obj1 = new disk_data.UserTransportFriend();
        ProtoReader.NoteObject(obj1, reader);
        obj = obj1;
      }

      return obj;
    }

    /// <summary>
    /// Writes the enum wrapped as field 1 holding its integer. For example, kAccountReturnBusy is
    /// written as field 1 with value 4.
    /// </summary>
    private static void Write(proto.AccountReturnState obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
      // The raw value -1 is tested before the named members and is written as -1. As a negative
      // Int32 varint, it takes ten bytes on the wire; Read maps -1 back to kAccountReturnNull.
      if((int) obj == -1)
        ProtoWriter.WriteInt32(-1, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnInvalid)
        ProtoWriter.WriteInt32(0, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnSuc)
        ProtoWriter.WriteInt32(1, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnErrorParam)
        ProtoWriter.WriteInt32(2, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnSignError)
        ProtoWriter.WriteInt32(3, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnBusy)
        ProtoWriter.WriteInt32(4, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnErrorAppid)
        ProtoWriter.WriteInt32(5, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnAlreadyBindOtherAccount)
        ProtoWriter.WriteInt32(6, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnThirdPartySignError)
        ProtoWriter.WriteInt32(7, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnCreateMainPlayerDataError)
        ProtoWriter.WriteInt32(8, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnLoadMainPlayerDataError)
        ProtoWriter.WriteInt32(9, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnAccountBindOnOtherAccount)
        ProtoWriter.WriteInt32(10, writer);
      else if(obj == proto.AccountReturnState.kAccountReturnConnectLoginServerError)
        ProtoWriter.WriteInt32(11, writer);
      else
        ProtoWriter.ThrowEnumException(writer, (object) obj);
    }

    /// <summary>
    /// The inverse of the Write above. Each integer from -1 to 11 selects one member, and any other
    /// integer is reported through the reader's enum exception.
    /// </summary>
    private static proto.AccountReturnState Read(proto.AccountReturnState obj, ProtoReader reader)
    {
      proto.AccountReturnState ret;
      // Reads the integer payload only; the field header has already been consumed by the caller
      // before this runs.
      int value = reader.ReadInt32();
      switch (value)
      {
        case -1:
          ret = proto.AccountReturnState.kAccountReturnNull;
          break;
        case 0:
          ret = proto.AccountReturnState.kAccountReturnInvalid;
          break;
        case 1:
          ret = proto.AccountReturnState.kAccountReturnSuc;
          break;
        case 2:
          ret = proto.AccountReturnState.kAccountReturnErrorParam;
          break;
        case 3:
          ret = proto.AccountReturnState.kAccountReturnSignError;
          break;
        case 4:
          ret = proto.AccountReturnState.kAccountReturnBusy;
          break;
        case 5:
          ret = proto.AccountReturnState.kAccountReturnErrorAppid;
          break;
        case 6:
          ret = proto.AccountReturnState.kAccountReturnAlreadyBindOtherAccount;
          break;
        case 7:
          ret = proto.AccountReturnState.kAccountReturnThirdPartySignError;
          break;
        case 8:
          ret = proto.AccountReturnState.kAccountReturnCreateMainPlayerDataError;
          break;
        case 9:
          ret = proto.AccountReturnState.kAccountReturnLoadMainPlayerDataError;
          break;
        case 10:
          ret = proto.AccountReturnState.kAccountReturnAccountBindOnOtherAccount;
          break;
        case 11:
          ret = proto.AccountReturnState.kAccountReturnConnectLoginServerError;
          break;
        default:
          // Values outside -1 to 11, for example 12, go through the reader's enum exception
          // instead of being cast to an undefined member.
          reader.ThrowEnumException(typeof (proto.AccountReturnState), value);
          // C# needs ret to be definitely assigned on this path, because the compiler cannot tell
          // that the call above does not return normally.
          ret = default(proto.AccountReturnState);
          break;
      }
      return ret;
    }

    /// <summary>
    /// Same scheme as AccountReturnState: field 1 followed by a fixed integer per member. The
    /// integers 39 and 46 are never written, because no member maps to them.
    /// </summary>
    private static void Write(proto.AccountType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
      // A raw -1 is written before any named member is checked, and Read turns -1 into
      // kAccountNull.
      if((int) obj == -1)
        ProtoWriter.WriteInt32(-1, writer);
      else if(obj == proto.AccountType.ACCOUNT_GUEST)
        ProtoWriter.WriteInt32(0, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST)
        ProtoWriter.WriteInt32(1, writer);
      else if(obj == proto.AccountType.ACCOUNT_EVDEVO)
        ProtoWriter.WriteInt32(2, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_DEVELOP)
        ProtoWriter.WriteInt32(3, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_OFFICIAL)
        ProtoWriter.WriteInt32(4, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_DEVELOP_ITOOLS)
        ProtoWriter.WriteInt32(5, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_OFFICIAL_ITOOLS)
        ProtoWriter.WriteInt32(6, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_DEVELOP_NGUI_TOOLS)
        ProtoWriter.WriteInt32(7, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_OFFICIAL_NGUI_TOOLS)
        ProtoWriter.WriteInt32(8, writer);
      else if(obj == proto.AccountType.ACCOUNT_RENRILIX)
        ProtoWriter.WriteInt32(9, writer);
      else if(obj == proto.AccountType.ACCOUNT_GUEST_FORCE)
        ProtoWriter.WriteInt32(10, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_FACEBOOK_EXPERIENCE)
        ProtoWriter.WriteInt32(11, writer);
      else if(obj == proto.AccountType.ACCOUNT_QUANEVO_FACEBOOK_OFFICIAL)
        ProtoWriter.WriteInt32(12, writer);
      else if(obj == proto.AccountType.ACCOUNT_QQ_QUANEVO)
        ProtoWriter.WriteInt32(13, writer);
      else if(obj == proto.AccountType.ACCOUNT_WECHAT_QUANEVO)
        ProtoWriter.WriteInt32(14, writer);
      else if(obj == proto.AccountType.ACCOUNT_PLATFORM_OFFICIAL)
        ProtoWriter.WriteInt32(15, writer);
      else if(obj == proto.AccountType.ACCOUNT_GOOGLE_FACEBOOK)
        ProtoWriter.WriteInt32(16, writer);
      else if(obj == proto.AccountType.ACCOUNT_BAIDU_FACEBOOK)
        ProtoWriter.WriteInt32(17, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST20)
        ProtoWriter.WriteInt32(18, writer);
      else if(obj == proto.AccountType.ACCOUNT_TAPTAP)
        ProtoWriter.WriteInt32(19, writer);
      else if(obj == proto.AccountType.ACCOUNT_GUEST_PATCH)
        ProtoWriter.WriteInt32(20, writer);
      else if(obj == proto.AccountType.ACCOUNT_FISH)
        ProtoWriter.WriteInt32(21, writer);
      else if(obj == proto.AccountType.ACCOUNT_NEW_PATCH)
        ProtoWriter.WriteInt32(22, writer);
      else if(obj == proto.AccountType.ACCOUNT_NEW_EVDEVO)
        ProtoWriter.WriteInt32(23, writer);
      else if(obj == proto.AccountType.ACCOUNT_FISH_EXT)
        ProtoWriter.WriteInt32(24, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST1)
        ProtoWriter.WriteInt32(25, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST2)
        ProtoWriter.WriteInt32(26, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST3)
        ProtoWriter.WriteInt32(27, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST4)
        ProtoWriter.WriteInt32(28, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST5)
        ProtoWriter.WriteInt32(29, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST6)
        ProtoWriter.WriteInt32(30, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST7)
        ProtoWriter.WriteInt32(31, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST8)
        ProtoWriter.WriteInt32(32, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST9)
        ProtoWriter.WriteInt32(33, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST10)
        ProtoWriter.WriteInt32(34, writer);
      else if(obj == proto.AccountType.ACCOUNT_TEST11)
        ProtoWriter.WriteInt32(35, writer);
      else if(obj == proto.AccountType.ACCOUNT_PLATFORM_GUEST)
        ProtoWriter.WriteInt32(36, writer);
      else if(obj == proto.AccountType.ACCOUNT_QT)
        ProtoWriter.WriteInt32(37, writer);
      else if(obj == proto.AccountType.ACCOUNT_JALLAVIO)
        ProtoWriter.WriteInt32(38, writer);
      else if(obj == proto.AccountType.ACCOUNT_SPEED)
        ProtoWriter.WriteInt32(40, writer);
      else if(obj == proto.AccountType.ACCOUNT_JALVILIA)
        ProtoWriter.WriteInt32(41, writer);
      else if(obj == proto.AccountType.ACCOUNT_NAO)
        ProtoWriter.WriteInt32(42, writer);
      else if(obj == proto.AccountType.ACCOUNT_GALBETIX)
        ProtoWriter.WriteInt32(43, writer);
      else if(obj == proto.AccountType.ACCOUNT_CALVIZA)
        ProtoWriter.WriteInt32(44, writer);
      else if(obj == proto.AccountType.ACCOUNT_GOOGLE_ON_FENDARO)
        ProtoWriter.WriteInt32(45, writer);
      else if(obj == proto.AccountType.AT_KUAIYOU)
        ProtoWriter.WriteInt32(47, writer);
      else if(obj == proto.AccountType.AT_Oversea)
        ProtoWriter.WriteInt32(48, writer);
      else if(obj == proto.AccountType.AT_U9)
        ProtoWriter.WriteInt32(49, writer);
      else if(obj == proto.AccountType.AT_User)
        ProtoWriter.WriteInt32(50, writer);
      else if(obj == proto.AccountType.AT_YYH)
        ProtoWriter.WriteInt32(51, writer);
      else if(obj == proto.AccountType.AccountType_9130)
        ProtoWriter.WriteInt32(52, writer);
      else if(obj == proto.AccountType.AccountType_Elmero_SDK)
        ProtoWriter.WriteInt32(53, writer);
      else if(obj == proto.AccountType.AccountType_FWL_SDK)
        ProtoWriter.WriteInt32(54, writer);
      else if(obj == proto.AccountType.AccountType_U8SDk)
        ProtoWriter.WriteInt32(55, writer);
      else if(obj == proto.AccountType.AccountType_Wan853Sdk)
        ProtoWriter.WriteInt32(56, writer);
      else if(obj == proto.AccountType.AccountType_Xiuxian)
        ProtoWriter.WriteInt32(57, writer);
      else if(obj == proto.AccountType.NO_SDK)
        ProtoWriter.WriteInt32(58, writer);
      else if(obj == proto.AccountType.OVERSEA_SERVERSIDE)
        ProtoWriter.WriteInt32(59, writer);
      else if(obj == proto.AccountType.WEB)
        ProtoWriter.WriteInt32(60, writer);
      else
        ProtoWriter.ThrowEnumException(writer, (object) obj);
    }

    /// <summary>
    /// Maps the integers -1 to 60 back to members, with 39 and 46 excepted. These two values, and
    /// any integer outside the range, end in the enum exception.
    /// </summary>
    private static proto.AccountType Read(proto.AccountType obj, ProtoReader reader)
    {
      proto.AccountType ret;
      int value = reader.ReadInt32();
      switch (value)
      {
        case -1:
          ret = proto.AccountType.kAccountNull;
          break;
        case 0:
          ret = proto.AccountType.ACCOUNT_GUEST;
          break;
        case 1:
          ret = proto.AccountType.ACCOUNT_TEST;
          break;
        case 2:
          ret = proto.AccountType.ACCOUNT_EVDEVO;
          break;
        case 3:
          ret = proto.AccountType.ACCOUNT_QUANEVO_DEVELOP;
          break;
        case 4:
          ret = proto.AccountType.ACCOUNT_QUANEVO_OFFICIAL;
          break;
        case 5:
          ret = proto.AccountType.ACCOUNT_QUANEVO_DEVELOP_ITOOLS;
          break;
        case 6:
          ret = proto.AccountType.ACCOUNT_QUANEVO_OFFICIAL_ITOOLS;
          break;
        case 7:
          ret = proto.AccountType.ACCOUNT_QUANEVO_DEVELOP_NGUI_TOOLS;
          break;
        case 8:
          ret = proto.AccountType.ACCOUNT_QUANEVO_OFFICIAL_NGUI_TOOLS;
          break;
        case 9:
          ret = proto.AccountType.ACCOUNT_RENRILIX;
          break;
        case 10:
          ret = proto.AccountType.ACCOUNT_GUEST_FORCE;
          break;
        case 11:
          ret = proto.AccountType.ACCOUNT_QUANEVO_FACEBOOK_EXPERIENCE;
          break;
        case 12:
          ret = proto.AccountType.ACCOUNT_QUANEVO_FACEBOOK_OFFICIAL;
          break;
        case 13:
          ret = proto.AccountType.ACCOUNT_QQ_QUANEVO;
          break;
        case 14:
          ret = proto.AccountType.ACCOUNT_WECHAT_QUANEVO;
          break;
        case 15:
          ret = proto.AccountType.ACCOUNT_PLATFORM_OFFICIAL;
          break;
        case 16:
          ret = proto.AccountType.ACCOUNT_GOOGLE_FACEBOOK;
          break;
        case 17:
          ret = proto.AccountType.ACCOUNT_BAIDU_FACEBOOK;
          break;
        case 18:
          ret = proto.AccountType.ACCOUNT_TEST20;
          break;
        case 19:
          ret = proto.AccountType.ACCOUNT_TAPTAP;
          break;
        case 20:
          ret = proto.AccountType.ACCOUNT_GUEST_PATCH;
          break;
        case 21:
          ret = proto.AccountType.ACCOUNT_FISH;
          break;
        case 22:
          ret = proto.AccountType.ACCOUNT_NEW_PATCH;
          break;
        case 23:
          ret = proto.AccountType.ACCOUNT_NEW_EVDEVO;
          break;
        case 24:
          ret = proto.AccountType.ACCOUNT_FISH_EXT;
          break;
        case 25:
          ret = proto.AccountType.ACCOUNT_TEST1;
          break;
        case 26:
          ret = proto.AccountType.ACCOUNT_TEST2;
          break;
        case 27:
          ret = proto.AccountType.ACCOUNT_TEST3;
          break;
        case 28:
          ret = proto.AccountType.ACCOUNT_TEST4;
          break;
        case 29:
          ret = proto.AccountType.ACCOUNT_TEST5;
          break;
        case 30:
          ret = proto.AccountType.ACCOUNT_TEST6;
          break;
        case 31:
          ret = proto.AccountType.ACCOUNT_TEST7;
          break;
        case 32:
          ret = proto.AccountType.ACCOUNT_TEST8;
          break;
        case 33:
          ret = proto.AccountType.ACCOUNT_TEST9;
          break;
        case 34:
          ret = proto.AccountType.ACCOUNT_TEST10;
          break;
        case 35:
          ret = proto.AccountType.ACCOUNT_TEST11;
          break;
        case 36:
          ret = proto.AccountType.ACCOUNT_PLATFORM_GUEST;
          break;
        case 37:
          ret = proto.AccountType.ACCOUNT_QT;
          break;
        case 38:
          ret = proto.AccountType.ACCOUNT_JALLAVIO;
          break;
        // The integer 39 has no case, so it falls through to the default and throws; 40 is the
        // next integer mapped.
        case 40:
          ret = proto.AccountType.ACCOUNT_SPEED;
          break;
        case 41:
          ret = proto.AccountType.ACCOUNT_JALVILIA;
          break;
        case 42:
          ret = proto.AccountType.ACCOUNT_NAO;
          break;
        case 43:
          ret = proto.AccountType.ACCOUNT_GALBETIX;
          break;
        case 44:
          ret = proto.AccountType.ACCOUNT_CALVIZA;
          break;
        case 45:
          ret = proto.AccountType.ACCOUNT_GOOGLE_ON_FENDARO;
          break;
        // The integer 46 is skipped in the same way, so the mapping resumes at 47.
        case 47:
          ret = proto.AccountType.AT_KUAIYOU;
          break;
        case 48:
          ret = proto.AccountType.AT_Oversea;
          break;
        case 49:
          ret = proto.AccountType.AT_U9;
          break;
        case 50:
          ret = proto.AccountType.AT_User;
          break;
        case 51:
          ret = proto.AccountType.AT_YYH;
          break;
        case 52:
          ret = proto.AccountType.AccountType_9130;
          break;
        case 53:
          ret = proto.AccountType.AccountType_Elmero_SDK;
          break;
        case 54:
          ret = proto.AccountType.AccountType_FWL_SDK;
          break;
        case 55:
          ret = proto.AccountType.AccountType_U8SDk;
          break;
        case 56:
          ret = proto.AccountType.AccountType_Wan853Sdk;
          break;
        case 57:
          ret = proto.AccountType.AccountType_Xiuxian;
          break;
        case 58:
          ret = proto.AccountType.NO_SDK;
          break;
        case 59:
          ret = proto.AccountType.OVERSEA_SERVERSIDE;
          break;
        case 60:
          ret = proto.AccountType.WEB;
          break;
        // Any unlisted integer, for example 39, 46 or 61, is reported here instead of producing an
        // undefined enum value.
        default:
          reader.ThrowEnumException(typeof (proto.AccountType), value);
          ret = default(proto.AccountType);
          break;
      }
      return ret;
    }

    /// <summary>
    /// Serializes an AchieveAwardInfo as up to three unsigned varint fields, numbered 1 to 3, then
    /// its extension data.
    /// </summary>
    private static void Write(proto.AchieveAwardInfo obj, ProtoWriter writer)
    {
      if((object)obj.GetType() != (object)typeof (proto.AchieveAwardInfo))
        ThrowUnexpectedSubtype(typeof (proto.AchieveAwardInfo), obj.GetType());
      // Each of the three fields is written only when its own Specified flag is true, so any
      // subset of them can appear in the output.
      if(obj.idSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.id, writer);
      }
      if(obj.award_flagsSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.award_flags, writer);
      }
      // Field 3 uses the same unsigned 32-bit varint encoding as the two fields before it.
      if(obj.award_pkg_flagsSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.award_pkg_flags, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Rebuilds an AchieveAwardInfo field by field. Each field it reads also sets the matching
    /// Specified flag, so a later Write emits exactly the fields that were present.
    /// </summary>
    private static proto.AchieveAwardInfo Read(proto.AchieveAwardInfo obj, ProtoReader reader)
    {
      int fieldNumber;
      // Fields can arrive in any order. The loop does not expect them in the order 1, 2, 3.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(obj == null)
            {
              var obj1 = new proto.AchieveAwardInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num1 = reader.ReadUInt32();
            obj.id = num1;
            obj.idSpecified = true;
            continue;
          case 2:
            if(obj == null)
            {
              var obj1 = new proto.AchieveAwardInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num2 = reader.ReadUInt32();
            obj.award_flags = num2;
            obj.award_flagsSpecified = true;
            continue;
          case 3:
            if(obj == null)
            {
              var obj1 = new proto.AchieveAwardInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num3 = reader.ReadUInt32();
            obj.award_pkg_flags = num3;
            obj.award_pkg_flagsSpecified = true;
            continue;
          default:
            if(obj == null)
            {
              var obj1 = new proto.AchieveAwardInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // An empty message still produces an instance, and all three of its Specified flags are
      // false.
      if(obj == null)
      {
        var obj1 = new proto.AchieveAwardInfo();
        ProtoReader.NoteObject(obj1, reader);
        obj = obj1;
      }

      return obj;
    }

    /// <summary>
    /// Writes an AchieveInfo: three unsigned varints, then a length-delimited byte field 4, then
    /// extension data.
    /// </summary>
    private static void Write(proto.AchieveInfo obj, ProtoWriter writer)
    {
      if((object)obj.GetType() != (object)typeof (proto.AchieveInfo))
        ThrowUnexpectedSubtype(typeof (proto.AchieveInfo), obj.GetType());
      if(obj.idSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.id, writer);
      }
      if(obj.cntSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.cnt, writer);
      }
      if(obj.cnt_extSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
        ProtoWriter.WriteUInt32(obj.cnt_ext, writer);
      }
      // Field 4 needs both its Specified flag and a non-null array. If the flag is set but the
      // array is null, nothing is written, and the reader will see the field as absent.
      if(obj.sub_award_flagsSpecified)
      {
        byte[] numArray = obj.sub_award_flags;
        if(numArray != null)
        {
          // WireType.String here means the length-delimited wire type, which protobuf uses for raw
          // bytes as well as text. An empty array is still written, as a zero length prefix.
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          ProtoWriter.WriteBytes(numArray, writer);
        }
      }
      // Extension data always comes after the known fields, whatever order they were read in.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads an AchieveInfo. Fields 1 to 3 overwrite the current values, and field 4 is combined
    /// with any bytes already held by the object.
    /// </summary>
    private static proto.AchieveInfo Read(proto.AchieveInfo obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(obj == null)
            {
              var obj1 = new proto.AchieveInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num1 = reader.ReadUInt32();
            obj.id = num1;
            obj.idSpecified = true;
            continue;
          case 2:
            if(obj == null)
            {
              var obj1 = new proto.AchieveInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num2 = reader.ReadUInt32();
            obj.cnt = num2;
            obj.cntSpecified = true;
            continue;
          case 3:
            if(obj == null)
            {
              var obj1 = new proto.AchieveInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            uint num3 = reader.ReadUInt32();
            obj.cnt_ext = num3;
            obj.cnt_extSpecified = true;
            continue;
          case 4:
            if(obj == null)
            {
              var obj1 = new proto.AchieveInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            // AppendBytes takes the current array and the incoming length-delimited payload. If
            // field 4 appears twice, the result holds the bytes from both occurrences.
            var numArray = ProtoReader.AppendBytes(obj.sub_award_flags, reader);
            // A null result leaves the existing array in place, but the field is still marked as
            // specified on the next line.
            if(numArray != null)
              obj.sub_award_flags = numArray;
            obj.sub_award_flagsSpecified = true;
            continue;
          default:
            if(obj == null)
            {
              var obj1 = new proto.AchieveInfo();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // With no fields in the stream, the result is a new instance with sub_award_flags left at
      // its default.
      if(obj == null)
      {
        var obj1 = new proto.AchieveInfo();
        ProtoReader.NoteObject(obj1, reader);
        obj = obj1;
      }

      return obj;
    }

    /// <summary>
    /// Only two members are accepted: PVE is written as 0 and PVP as 1, each inside field 1. Unlike
    /// the account enums, this Write has no -1 case.
    /// </summary>
    private static void Write(proto.ActivityBattleType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
      if(obj == proto.ActivityBattleType.ACTIVITY_BATTLE_PVE)
        ProtoWriter.WriteInt32(0, writer);
      else if(obj == proto.ActivityBattleType.ACTIVITY_BATTLE_PVP)
        ProtoWriter.WriteInt32(1, writer);
      else
        ProtoWriter.ThrowEnumException(writer, (object) obj);
    }

    /// <summary>
    /// Accepts only 0 and 1; any other integer, including -1, goes to the enum exception.
    /// </summary>
    private static proto.ActivityBattleType Read(proto.ActivityBattleType obj, ProtoReader reader)
    {
      proto.ActivityBattleType ret;
      int value = reader.ReadInt32();
      switch (value)
      {
        case 0:
          ret = proto.ActivityBattleType.ACTIVITY_BATTLE_PVE;
          break;
        case 1:
          ret = proto.ActivityBattleType.ACTIVITY_BATTLE_PVP;
          break;
        default:
          reader.ThrowEnumException(typeof (proto.ActivityBattleType), value);
          // This assignment satisfies definite assignment after the exception call; it is not a
          // fallback value.
          ret = default(proto.ActivityBattleType);
          break;
      }
      return ret;
    }

    /// <summary>
    /// Writes an ActivityCommand: an optional signed command id as field 1, then each parameter as
    /// its own field 2 entry.
    /// </summary>
    private static void Write(proto.ActivityCommand obj, ProtoWriter writer)
    {
      if((object)obj.GetType() != (object)typeof (proto.ActivityCommand))
        ThrowUnexpectedSubtype(typeof (proto.ActivityCommand), obj.GetType());
      // cmd_id is written with WriteInt32, so a negative id takes ten bytes on the wire. This
      // matches the reader's ReadInt32.
      if(obj.cmd_idSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.cmd_id, writer);
      }
      // The list is not guarded by a Specified flag. A null list and an empty list both produce no
      // field 2 entries.
      var cmdParams = obj.cmd_params;
      if (cmdParams != null)
      {
        // Parameters are written unpacked, each with its own header. Three values, for example,
        // produce three separate field 2 entries in list order.
        foreach(long num in cmdParams)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
          ProtoWriter.WriteInt64(num, writer);
        }
      }
      // Unknown fields kept from a previous read are written after the parameter entries.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads an ActivityCommand. Field 2 is accepted both unpacked, with one header per value, and
    /// packed, as one length-delimited block.
    /// </summary>
    private static proto.ActivityCommand Read(proto.ActivityCommand obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(obj == null)
            {
              var obj1 = new proto.ActivityCommand();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            // A later field 1 overwrites the earlier cmd_id, and its flag is set to true.
            var num = reader.ReadInt32();
            obj.cmd_id = num;
            obj.cmd_idSpecified = true;
            continue;
          case 2:
            if(obj == null)
            {
              var obj1 = new proto.ActivityCommand();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            // Values are added to the object's existing list when there is one, so parameters read
            // here follow any entries already in it.
            var cmdParams = obj.cmd_params ?? new List<long>();
            // A varint wire type means the unpacked form. A length-delimited wire type means the
            // packed form that the else branch reads.
            if(reader.WireType != WireType.String)
            {
              // The field number is saved so the loop below can keep consuming headers only while
              // they are for this same field.
              var fieldNumber1 = reader.FieldNumber;
              // Reads one value, then peeks at the next header. TryReadFieldHeader consumes it
              // only if it is field 2 again, so an unpacked run is read in one pass and any other
              // header is left for the outer loop.
              do
              {
                var num1 = reader.ReadInt64();
                cmdParams.Add(num1);
              }
              while (reader.TryReadFieldHeader(fieldNumber1));
            }
            else
            {
              // Enters the length-delimited block. HasSubValue reads varint values until the
              // block's length is used up.
              var subItemToken = ProtoReader.StartSubItem(reader);
              // For example, the block bytes 01 02 03 give three iterations, which add 1, 2 and 3.
              while(ProtoReader.HasSubValue(WireType.Varint, reader))
              {
                var num1 = reader.ReadInt64();
                cmdParams.Add(num1);
              }
              // The token from StartSubItem must be passed back here, so the reader resumes at the
              // byte after the packed block.
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            continue;
          // Unknown field numbers, including ones that appear between runs of field 2, are kept as
          // extension data.
          default:
            if(obj == null)
            {
              var obj1 = new proto.ActivityCommand();
              ProtoReader.NoteObject(obj1, reader);
              obj = obj1;
            }

            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // A message with no fields yields a new instance whose cmd_id flag is false and whose
      // parameter list is left at its default.
      if(obj == null)
      {
        var obj1 = new proto.ActivityCommand();
        ProtoReader.NoteObject(obj1, reader);
        obj = obj1;
      }

      return obj;
    }
  }
}
