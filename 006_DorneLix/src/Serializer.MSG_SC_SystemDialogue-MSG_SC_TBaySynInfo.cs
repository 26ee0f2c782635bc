/*
 * Encodes and decodes protobuf wire data for several server-to-client messages: a system dialogue,
 * a system tip, a waiting message, and the TBay box-award, invite-list (with its UserInfo entries)
 * and sync-info messages. Each Write method first rejects any runtime type other than the exact
 * message type. It then emits, in field-number order, each field whose Specified flag is set
 * (strings must also be non-null), nests child messages between StartSubItem and EndSubItem, and
 * ends with the instance's stored extension data. Each Read method loops over field headers until
 * none remain, creating the instance on the first field, setting each value with its Specified
 * flag, and recursing into the matching Read overload for nested messages. Fields it does not
 * recognise are kept as extension data so that a later Write emits them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Merges a SystemDialogue from the reader into instance, or into a new object when instance is
    /// null, and returns it. ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item, which stops the loop. A field that appears more than once overwrites the earlier
    /// value, except the int_params list, which grows.
    /// </summary>
    private static proto.MSG_SC_SystemDialogue Read(proto.MSG_SC_SystemDialogue instance, ProtoReader source)
    {
      // Declared outside the loop, so if field 8 appears again, a later valid value replaces the
      // earlier one.
      proto.SystemDialogueType dlg_type = new proto.SystemDialogueType();;
      int num;
      proto.MSG_SC_SystemDialogue msg_sc_SystemDialogue;
      // Fields may arrive in any order and may repeat. Each case handles one field number and
      // continues straight to the next header.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is created only once some field has been read. NoteObject registers it
            // with the reader for reference tracking, so it must run before any nested read can
            // refer back to it.
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            // A varint of 0 reads as false and any other value as true. The Specified flag is set
            // either way, so an explicit false can be told apart from an absent field.
            bool flag = source.ReadBoolean();
            instance.has_close = flag;
            instance.has_closeSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str1 = source.ReadString();
            // A null string is never stored, so an existing value is kept. The Specified flag is
            // still set to true.
            if (str1 != null)
              instance.left_btn_name = str1;
            instance.left_btn_nameSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            // The current left button data is passed in, so a second field 3 merges into the
            // existing object instead of replacing it. Read creates a new object when the current
            // one is null.
            proto.SystemDialogButtonData leftData1 = instance.left_btn_data;
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            // StartSubItem reads the length prefix and limits the nested Read to that many bytes.
            // EndSubItem then checks that the sub-message was consumed exactly.
            proto.SystemDialogButtonData leftData2 = Serializer.Read(leftData1, source);
            ProtoReader.EndSubItem(token1, source);
            if (leftData2 != null)
              instance.left_btn_data = leftData2;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str2 = source.ReadString();
            if (str2 != null)
              instance.right_btn_name = str2;
            instance.right_btn_nameSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            proto.SystemDialogButtonData rightData1 = instance.right_btn_data;
            SubItemToken token2 = ProtoReader.StartSubItem(source);
            proto.SystemDialogButtonData rightData2 = Serializer.Read(rightData1, source);
            ProtoReader.EndSubItem(token2, source);
            if (rightData2 != null)
              instance.right_btn_data = rightData2;
            continue;
          case 6:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str3 = source.ReadString();
            if (str3 != null)
              instance.title = str3;
            instance.titleSpecified = true;
            continue;
          case 7:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str4 = source.ReadString();
            if (str4 != null)
              instance.content = str4;
            instance.contentSpecified = true;
            continue;
          case 8:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            // Maps the wire number to the enum one case at a time: 0 to DLG_TYPE_OK, 1 to
            // CREATE_GUILD, 2 to ENTER_GAME, 3 to BUYMONTH_CARD, 4 to SWITCH_SERVER and 5 to
            // OK_CANCEL. Any other number, including negative ones, goes to ThrowEnumException.
            int num1 = source.ReadInt32();
            if (num1 != 0)
            {
              if (num1 != 1)
              {
                if (num1 != 2)
                {
                  if (num1 != 3)
                  {
                    if (num1 != 4)
                    {
                      if (num1 != 5)
                        source.ThrowEnumException(typeof (proto.SystemDialogueType), num1);
                      else
                        dlg_type = proto.SystemDialogueType.DLG_TYPE_OK_CANCEL;
                    }
                    else
                      dlg_type = proto.SystemDialogueType.DLG_TYPE_SWITCH_SERVER;
                  }
                  else
                    dlg_type = proto.SystemDialogueType.DLG_TYPE_BUYMONTH_CARD;
                }
                else
                  dlg_type = proto.SystemDialogueType.DLG_TYPE_ENTER_GAME;
              }
              else
                dlg_type = proto.SystemDialogueType.DLG_TYPE_CREATE_GUILD;
            }
            else
              dlg_type = proto.SystemDialogueType.DLG_TYPE_OK;
            // Stored only after the mapping above, so an unknown number never reaches the
            // instance, provided ThrowEnumException throws.
            instance.dlg_type = dlg_type;
            instance.dlg_typeSpecified = true;
            continue;
          case 9:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            // int_params accepts both repeated encodings. A wire type of String means packed: one
            // length-prefixed block of varints, with header (9<<3)|2 = 74. Any other wire type
            // means one varint per header, with header (9<<3)|0 = 72.
            List<int> int_params = instance.int_params;
            if (int_params == null)
              int_params = new List<int>();
            // Unpacked form: the value of the current header is read, then TryReadFieldHeader
            // consumes any directly following field-9 headers. A run of three elements is
            // therefore read in one pass through this case.
            if (source.WireType != WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                int_params.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            // Packed form: HasSubValue stays true until the length-limited block is used up. For
            // example, the bytes 74, 3, 1, 2, 3 add 1, 2 and 3.
            SubItemToken token3 = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              int_params.Add(source.ReadInt32());
            ProtoReader.EndSubItem(token3, source);
            continue;
          case 10:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag1 = source.ReadBoolean();
            instance.is_bubble = flag1;
            instance.is_bubbleSpecified = true;
            continue;
          // Unknown field numbers are copied with their raw bytes into the instance's extension
          // data instead of being skipped.
          default:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemDialogue();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // An empty message, or a sub-item of length 0, reaches this point with no fields read. A
      // fresh, registered instance is still returned, so the result is never null.
      if (instance == null)
      {
        msg_sc_SystemDialogue = new proto.MSG_SC_SystemDialogue();
        ProtoReader.NoteObject((object) msg_sc_SystemDialogue, source);
      }
      else
        msg_sc_SystemDialogue = instance;
      return msg_sc_SystemDialogue;
    }

    /// <summary>
    /// Encodes a SystemTip. The two enum fields are translated case by case into fixed wire
    /// numbers, so the mapping does not depend on the numeric values of the enum members.
    /// </summary>
    private static void Write(proto.MSG_SC_SystemTip instance, ProtoWriter dest)
    {
      // Subclasses are refused, because only this exact type's fields would be written.
      if (instance.GetType() != typeof (proto.MSG_SC_SystemTip))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_SystemTip), instance.GetType());
      // The header is written before the enum is checked. An unmapped value therefore throws after
      // the header has already gone to the writer.
      if (instance.typeSpecified)
      {
        proto.SystemTipType type = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (type)
        {
          // The value -1 is allowed here and written as a negative int32. By protobuf varint
          // rules, a negative int32 takes ten bytes on the wire.
          case (proto.SystemTipType)(-1):
            ProtoWriter.WriteInt32(-1, dest);
            break;
          case proto.SystemTipType.SYSTIP_TYPE_NORMAL:
            ProtoWriter.WriteInt32(0, dest);
            break;
          case proto.SystemTipType.SYSTIP_TYPE_ADVANCED:
            ProtoWriter.WriteInt32(1, dest);
            break;
          case proto.SystemTipType.SYSTIP_TYPE_CENTER_FLASH:
            ProtoWriter.WriteInt32(2, dest);
            break;
          default:
            ProtoWriter.ThrowEnumException(dest, (object) type);
            break;
        }
      }
      if (instance.chat_typeSpecified)
      {
        proto.ChatType chat_type = instance.chat_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        switch (chat_type)
        {
          case (proto.ChatType)(-1):
            ProtoWriter.WriteInt32(-1, dest);
            break;
          case proto.ChatType.CHAT_TYPE_ALL:
            ProtoWriter.WriteInt32(0, dest);
            break;
          case proto.ChatType.CHAT_TYPE_EQUIP:
            ProtoWriter.WriteInt32(1, dest);
            break;
          case proto.ChatType.CHAT_TYPE_THEME:
            ProtoWriter.WriteInt32(2, dest);
            break;
          case proto.ChatType.CHAT_TYPE_WEAPON:
            ProtoWriter.WriteInt32(3, dest);
            break;
          case proto.ChatType.CHAT_TYPE_SEAL:
            ProtoWriter.WriteInt32(4, dest);
            break;
          case proto.ChatType.CHAT_TYPE_AMAZING:
            ProtoWriter.WriteInt32(5, dest);
            break;
          default:
            ProtoWriter.ThrowEnumException(dest, (object) chat_type);
            break;
        }
      }
      // Content needs both the Specified flag and a non-null string. If either is missing, no
      // field-3 header is written at all.
      if (instance.contentSpecified)
      {
        string content = instance.content;
        if (content != null)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(content, dest);
        }
      }
      // Priority is a plain int32 varint with no range check, while fake is a bool written as a 0
      // or 1 varint.
      if (instance.prioritySpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.priority, dest);
      }
      if (instance.fakeSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(instance.fake, dest);
      }
      // Extension data captured by Read comes last, after the known fields. A tip that was read
      // and then written keeps its unknown fields.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a SystemTip, mirroring Write: -1, 0, 1 and 2 map to the SystemTip type values, and
    /// -1 through 5 map to chat types.
    /// </summary>
    private static proto.MSG_SC_SystemTip Read(proto.MSG_SC_SystemTip instance, ProtoReader source)
    {
      // Both enum temporaries live outside the loop, because each case assigns them only on a
      // valid number before copying them to the instance.
      proto.SystemTipType type = new proto.SystemTipType();
      proto.ChatType chat_type = new proto.ChatType();
      int num;
      proto.MSG_SC_SystemTip msg_sc_SystemTip;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        int num1;
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemTip();
              ProtoReader.NoteObject((object) instance, source);
            }
            // The value is read as a signed int32, so the ten-byte encoding of -1 that Write
            // produces decodes back to -1 here.
            num1 = source.ReadInt32();
            if (num1 != -1)
            {
              if (num1 != 0)
              {
                if (num1 != 1)
                {
                  if (num1 != 2)
                    source.ThrowEnumException(typeof (proto.SystemTipType), num1);
                  else
                    type = proto.SystemTipType.SYSTIP_TYPE_CENTER_FLASH;
                }
                else
                  type = proto.SystemTipType.SYSTIP_TYPE_ADVANCED;
              }
              else
                type = proto.SystemTipType.SYSTIP_TYPE_NORMAL;
            }
            else
              type = (proto.SystemTipType)(-1);
            instance.type = type;
            instance.typeSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemTip();
              ProtoReader.NoteObject((object) instance, source);
            }
            // num1 is shared with case 1. It holds only the raw number until it is mapped.
            num1 = source.ReadInt32();
            switch (num1)
            {
              case -1:
                chat_type = (proto.ChatType)(-1);
                break;
              case 0:
                chat_type = proto.ChatType.CHAT_TYPE_ALL;
                break;
              case 1:
                chat_type = proto.ChatType.CHAT_TYPE_EQUIP;
                break;
              case 2:
                chat_type = proto.ChatType.CHAT_TYPE_THEME;
                break;
              case 3:
                chat_type = proto.ChatType.CHAT_TYPE_WEAPON;
                break;
              case 4:
                chat_type = proto.ChatType.CHAT_TYPE_SEAL;
                break;
              case 5:
                chat_type = proto.ChatType.CHAT_TYPE_AMAZING;
                break;
              // Numbers outside -1..5, for example 6, are refused through ThrowEnumException
              // instead of being cast to the enum.
              default:
                source.ThrowEnumException(typeof (proto.ChatType), num1);
                break;
            }
            instance.chat_type = chat_type;
            instance.chat_typeSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemTip();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str = source.ReadString();
            if (str != null)
              instance.content = str;
            instance.contentSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemTip();
              ProtoReader.NoteObject((object) instance, source);
            }
            int num2 = source.ReadInt32();
            instance.priority = num2;
            instance.prioritySpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemTip();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag = source.ReadBoolean();
            instance.fake = flag;
            instance.fakeSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemTip();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        msg_sc_SystemTip = new proto.MSG_SC_SystemTip();
        ProtoReader.NoteObject((object) msg_sc_SystemTip, source);
      }
      else
        msg_sc_SystemTip = instance;
      return msg_sc_SystemTip;
    }

    /// <summary>
    /// Encodes a SystemWaitingMsg as six optional scalar fields. Four of them are bools,
    /// waiting_seconds is an int32 and waiting_msg is a string.
    /// </summary>
    private static void Write(proto.MSG_SC_SystemWaitingMsg instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_SC_SystemWaitingMsg))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_SystemWaitingMsg), instance.GetType());
      // Each block is independent. A message with no Specified flags set produces only its
      // extension data, which may be zero bytes.
      if (instance.openSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(instance.open, dest);
      }
      // A Specified but null waiting_msg is left out silently. Read would otherwise have produced
      // it only from a present string.
      if (instance.waiting_msgSpecified)
      {
        string waiting_msg = instance.waiting_msg;
        if (waiting_msg != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(waiting_msg, dest);
        }
      }
      if (instance.countdownSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(instance.countdown, dest);
      }
      if (instance.waiting_secondsSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.waiting_seconds, dest);
      }
      if (instance.timeout_hideSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(instance.timeout_hide, dest);
      }
      if (instance.can_cancelSpecified)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(instance.can_cancel, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a SystemWaitingMsg field by field. It keeps values that are already on a passed-in
    /// instance for any field missing from the stream.
    /// </summary>
    private static proto.MSG_SC_SystemWaitingMsg Read(proto.MSG_SC_SystemWaitingMsg instance, ProtoReader source)
    {
      int num;
      proto.MSG_SC_SystemWaitingMsg systemWaitingMsg;
      // No field here needs a type-specific check beyond reading the value, so each case only
      // stores the value and sets its Specified flag.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag = source.ReadBoolean();
            instance.open = flag;
            instance.openSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            string str = source.ReadString();
            if (str != null)
              instance.waiting_msg = str;
            instance.waiting_msgSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag1 = source.ReadBoolean();
            instance.countdown = flag1;
            instance.countdownSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            int num1 = source.ReadInt32();
            instance.waiting_seconds = num1;
            instance.waiting_secondsSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag2 = source.ReadBoolean();
            instance.timeout_hide = flag2;
            instance.timeout_hideSpecified = true;
            continue;
          case 6:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag3 = source.ReadBoolean();
            instance.can_cancel = flag3;
            instance.can_cancelSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new proto.MSG_SC_SystemWaitingMsg();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        systemWaitingMsg = new proto.MSG_SC_SystemWaitingMsg();
        ProtoReader.NoteObject((object) systemWaitingMsg, source);
      }
      else
        systemWaitingMsg = instance;
      return systemWaitingMsg;
    }

    /// <summary>
    /// The box-award message has no known fields. Only its extension data is written, and a new
    /// instance produces an empty body.
    /// </summary>
    private static void Write(proto.MSG_SC_TBayGetBoxAward instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_SC_TBayGetBoxAward))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_TBayGetBoxAward), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Every field number counts as unknown here. Each field that is read is stored as extension
    /// data, so its content survives a later Write.
    /// </summary>
    private static proto.MSG_SC_TBayGetBoxAward Read(proto.MSG_SC_TBayGetBoxAward instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        // Created inside the loop because there is no field switch. The object appears on the
        // first header of any number.
        if (instance == null)
        {
          instance = new proto.MSG_SC_TBayGetBoxAward();
          ProtoReader.NoteObject((object) instance, source);
        }
        source.AppendExtensionData((IExtensible) instance);
      }
      // With no fields present, a new instance is built and registered. The caller always receives
      // an object.
      if (instance == null)
      {
        proto.MSG_SC_TBayGetBoxAward tbayGetBoxAward = new proto.MSG_SC_TBayGetBoxAward();
        ProtoReader.NoteObject((object) tbayGetBoxAward, source);
        return tbayGetBoxAward;
      }
      return instance;
    }

    /// <summary>
    /// Encodes the invite list as repeated field 1. Each UserInfo is a length-prefixed sub-message
    /// written by the UserInfo overload.
    /// </summary>
    private static void Write(proto.MSG_SC_TBayGetInviteList instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_SC_TBayGetInviteList))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_TBayGetInviteList), instance.GetType());
      // A null list writes nothing for field 1. An empty list also writes nothing, because the
      // loop never runs.
      List<proto.MSG_SC_TBayGetInviteList.UserInfo> inited_user_list = instance.inited_user_list;
      if (inited_user_list != null)
      {
        // The enumerator is disposed in finally, so it is released even when a nested Write
        // throws.
        List<proto.MSG_SC_TBayGetInviteList.UserInfo>.Enumerator enumerator = inited_user_list.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            proto.MSG_SC_TBayGetInviteList.UserInfo userInfo = enumerator.Current;
            // StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
            // bytes are known. The header, StartSubItem, Write and EndSubItem must stay in this
            // order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) userInfo, dest);
            Serializer.Write(userInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes the invite list. Field 1 collects UserInfo entries and every other field number goes
    /// to extension data.
    /// </summary>
    private static proto.MSG_SC_TBayGetInviteList Read(proto.MSG_SC_TBayGetInviteList instance, ProtoReader source)
    {
      int num;
      proto.MSG_SC_TBayGetInviteList msgScTbayGetInviteList;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        // The if/else stands in for a switch with only one known case.
        if (num != 1)
        {
          if (instance == null)
          {
            instance = new proto.MSG_SC_TBayGetInviteList();
            ProtoReader.NoteObject((object) instance, source);
          }
          source.AppendExtensionData((IExtensible) instance);
        }
        else
        {
          if (instance == null)
          {
            instance = new proto.MSG_SC_TBayGetInviteList();
            ProtoReader.NoteObject((object) instance, source);
          }
          // Elements are added to the instance's existing list when it has one. Otherwise they go
          // into a list created here.
          List<proto.MSG_SC_TBayGetInviteList.UserInfo> inited_user_list = instance.inited_user_list;
          if (inited_user_list == null)
            inited_user_list = new List<proto.MSG_SC_TBayGetInviteList.UserInfo>();
          // The field number is saved so that TryReadFieldHeader takes in a run of adjacent
          // field-1 entries in one pass. A later field 1 separated by other fields enters this
          // branch again.
          int fieldNumber = source.FieldNumber;
          do
          {
            List<proto.MSG_SC_TBayGetInviteList.UserInfo> userInfoList = inited_user_list;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Null is passed, so each entry is built as a new UserInfo from its own sub-item
            // instead of merging with an earlier one.
            proto.MSG_SC_TBayGetInviteList.UserInfo userInfo = Serializer.Read((proto.MSG_SC_TBayGetInviteList.UserInfo) null, source);
            ProtoReader.EndSubItem(token, source);
            userInfoList.Add(userInfo);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        }
      }
      if (instance == null)
      {
        msgScTbayGetInviteList = new proto.MSG_SC_TBayGetInviteList();
        ProtoReader.NoteObject((object) msgScTbayGetInviteList, source);
      }
      else
        msgScTbayGetInviteList = instance;
      return msgScTbayGetInviteList;
    }

    /// <summary>
    /// Encodes one UserInfo: guid as an unsigned 64-bit varint in field 1, and is_online as a bool
    /// in field 2.
    /// </summary>
    private static void Write(proto.MSG_SC_TBayGetInviteList.UserInfo instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_SC_TBayGetInviteList.UserInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_TBayGetInviteList.UserInfo), instance.GetType());
      // A uint64 varint uses 7 bits per byte. A guid of 300, for example, is written as the two
      // bytes 172 and 2.
      if (instance.guidSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(instance.guid, dest);
      }
      if (instance.is_onlineSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(instance.is_online, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes one UserInfo. The list reader calls it inside a sub-item, so ReadFieldHeader returns
    /// 0 at the end of that entry's bytes.
    /// </summary>
    private static proto.MSG_SC_TBayGetInviteList.UserInfo Read(proto.MSG_SC_TBayGetInviteList.UserInfo instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBayGetInviteList.UserInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            ulong num1 = source.ReadUInt64();
            instance.guid = num1;
            instance.guidSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBayGetInviteList.UserInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            bool flag = source.ReadBoolean();
            instance.is_online = flag;
            instance.is_onlineSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBayGetInviteList.UserInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MSG_SC_TBayGetInviteList.UserInfo userInfo = new proto.MSG_SC_TBayGetInviteList.UserInfo();
        ProtoReader.NoteObject((object) userInfo, source);
        return userInfo;
      }
      return instance;
    }

    /// <summary>
    /// Encodes the TBay sync info: three optional scalars, then curr_tbay_data as a nested message.
    /// </summary>
    private static void Write(proto.MSG_SC_TBaySynInfo instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (proto.MSG_SC_TBaySynInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_TBaySynInfo), instance.GetType());
      // The version is written as an unsigned 32-bit varint, while open_times and assist_point are
      // signed int32 varints.
      if (instance.versionSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.version, dest);
      }
      if (instance.open_timesSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.open_times, dest);
      }
      if (instance.assist_pointSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.assist_point, dest);
      }
      // The nested data has no Specified flag. Whether it is sent depends only on whether it is
      // null.
      proto.MSG_SC_TBaySynInfo.TBayData curr_tbay_data = instance.curr_tbay_data;
      if (curr_tbay_data != null)
      {
        // Field 4 uses wire type String because a sub-message is length-prefixed, with header
        // (4<<3)|2 = 34.
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) curr_tbay_data, dest);
        Serializer.Write(curr_tbay_data, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes the TBay sync info. The nested TBayData is merged into any existing curr_tbay_data.
    /// </summary>
    private static proto.MSG_SC_TBaySynInfo Read(proto.MSG_SC_TBaySynInfo instance, ProtoReader source)
    {
      int num;
      proto.MSG_SC_TBaySynInfo msgScTbaySynInfo;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBaySynInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            // Read as uint32, which matches the unsigned encoding that Write uses for field 1.
            uint num1 = source.ReadUInt32();
            instance.version = num1;
            instance.versionSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBaySynInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            int num2 = source.ReadInt32();
            instance.open_times = num2;
            instance.open_timesSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBaySynInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            int num3 = source.ReadInt32();
            instance.assist_point = num3;
            instance.assist_pointSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBaySynInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            // Passing the current value lets repeated field-4 occurrences merge into one TBayData,
            // matching protobuf merge rules for embedded messages.
            proto.MSG_SC_TBaySynInfo.TBayData tbayData1 = instance.curr_tbay_data;
            SubItemToken token = ProtoReader.StartSubItem(source);
            proto.MSG_SC_TBaySynInfo.TBayData systemDialogButtonData2 = Serializer.Read(tbayData1, source);
            ProtoReader.EndSubItem(token, source);
            proto.MSG_SC_TBaySynInfo.TBayData tbayData2 = systemDialogButtonData2;
            // Assigned only when the nested Read returns an object. A non-null result is the
            // normal case, since Read creates one when needed.
            if (tbayData2 != null)
            {
              instance.curr_tbay_data = tbayData2;
              continue;
            }
            continue;
          default:
            if (instance == null)
            {
              instance = new proto.MSG_SC_TBaySynInfo();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // With no fields in the stream, a registered empty instance is returned. Callers get an
      // object even for a zero-length message.
      if (instance == null)
      {
        msgScTbaySynInfo = new proto.MSG_SC_TBaySynInfo();
        ProtoReader.NoteObject((object) msgScTbaySynInfo, source);
      }
      else
        msgScTbaySynInfo = instance;
      return msgScTbaySynInfo;
    }
  }
}
