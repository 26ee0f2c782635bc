/*
 * Turns a server dialogue request into UI. Title, content and both button names are localized
 * first. Each button whose name was sent becomes a BtnSetup carrying its data, left before right.
 * Without a dialogue type the result is a plain popup. Otherwise the type selects a bubble or
 * popup notice, a diamond check, the gold or power panel, a flash message, or an on-screen notice
 * naming an unknown type.
 */
using proto;
using DorneLix.UI;
using System.Collections.Generic;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_SystemDialogue))]
    public sealed class MSG_SC_SystemDialogueHandler
    {
        public static int Execute(proto.MSG_SC_SystemDialogue message)
        {
            message.right_btn_name = Localization.Instance.ParseDic(message.right_btn_name);
            message.left_btn_name = Localization.Instance.ParseDic(message.left_btn_name);
            message.title = Localization.Instance.ParseDic(message.title);
            message.content = Localization.Instance.ParseDic(message.content);
            // The list can hold zero, one or two buttons, and it is built even for types that
            // never use it.
            List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
            if (message.left_btn_nameSpecified)
            {
                btn_list.Add(new PopupWindowPanel.BtnSetup(
                        message.left_btn_name,
                        message.left_btn_data));
            }
            if (message.right_btn_nameSpecified)
            {
                btn_list.Add(new PopupWindowPanel.BtnSetup(
                        message.right_btn_name,
                        message.right_btn_data));
            }

            if (!message.dlg_typeSpecified)
            {
                UIManager.Instance.PopupWindow(message.title, message.content, btn_list);
                return (int)ErrorCode.Success;
            }

            switch (message.dlg_type)
            {
            case SystemDialogueType.kNoticeMessage:
                // A bubble is used only when is_bubble is both present and true; otherwise the
                // same popup as the untyped case appears.
                if(message.is_bubbleSpecified && message.is_bubble)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BubbleTipsPanel>((p) =>
                    {
                        (p as BubbleTipsPanel).Open(btn_list, message.title, message.content);
                    }));
                }
                else
                {
                    UIManager.Instance.PopupWindow(message.title, message.content, btn_list);
                }
                break;
            case SystemDialogueType.kUnlockPowerOutput: // 弃用
                break;
            case SystemDialogueType.kUseDiamonCost:
                // Only the first int parameter is passed to IsDiamondEnough, together with true;
                // with no parameters nothing happens.
                if (message.int_params.Count > 0)
                {
                    UserManager.Instance.IsDiamondEnough(message.int_params[0], true);
                }
                
                break;
            case SystemDialogueType.kUseGoldCost:
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GetGoldPanel>((p) =>
                {
                    (p as GetGoldPanel).Open();
                }));
                break;
            case SystemDialogueType.kFlashMessage:
                UIManager.Instance.LightPopupWindow(message.content);
                break;
            case SystemDialogueType.kAddPower:
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AddPowerPanel>((p) =>
                {
                    (p as AddPowerPanel).Open();
                }));
                break;
            default:
                // Unknown types are not ignored: a notice with the type's name is shown.
                UIManager.Instance.Notice("invalid dialogue type " + message.dlg_type.ToString());
                break;
            }
			
            return (int)ErrorCode.Success;
        }        
    }
}
