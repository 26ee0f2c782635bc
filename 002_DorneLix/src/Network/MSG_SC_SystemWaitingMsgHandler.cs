/*
 * Opens or closes the waiting spinner panel at the server's request. When open is true, the panel
 * loads asynchronously. Unless a popup window is already visible, it then opens either with a
 * countdown or with the waiting text. If a popup is visible, the newly loaded panel is unloaded
 * instead. When open is false, the panel is closed. CheckWaitingVisible polls until the panel
 * appears, then closes it.
 */
using proto;
using DorneLix.UI;
using System.Collections;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_SystemWaitingMsg))]
    public sealed class MSG_SC_SystemWaitingMsgHandler
    {
        public static int Execute(proto.MSG_SC_SystemWaitingMsg message)
        {
            Debug.LogWarning("recv cmd 205 = " + message.open);
            if (message.open)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CircleWaitPanel>((p) =>
                    {
                        CircleWaitPanel panel = null;
                        panel = p as CircleWaitPanel;
                        // A visible popup takes precedence, so the spinner is unloaded rather than
                        // shown on top of it.
                        if (!UIManager.Instance.IsPanelVisible<PopupWindowPanel>())
                        {
                            Debug.LogWarning("recv cmd 205 OPEN");
                            if (message.countdown)
                            {
                                panel.Open(string.Empty);
                                panel.CountDown(message.waiting_msg, message.waiting_seconds, message.timeout_hide, message.can_cancel);
                            }
                            else
                            {
                                panel.Open(message.waiting_msg);
                            }
                        }
                        else
                        {
                            UIManager.Instance.UnLoadPanel<CircleWaitPanel>();
                        }
                    }));
            }
            else
            {
                UIManager.Instance.ClosePanel<CircleWaitPanel>();
            }
			
            return (int)ErrorCode.Success;
        }

        public static IEnumerator CheckWaitingVisible()
        {
            // Polls up to 100 times, waiting 0.05 s after each check that finds the panel hidden,
            // about 5 s in all. It stops as soon as the panel is visible, and in either case the
            // panel is then closed.
            int times = 100;
            while (times > 0)
            {

                times--;
                if (!UIManager.Instance.IsPanelVisible<CircleWaitPanel>())
                {
                    Debug.LogWarning("recv cmd 205 visibale false");
                    yield return new WaitForSeconds(0.05f);
                }
                else
                {
                    Debug.LogWarning("recv cmd 205 visibale true");
                    break;
                }
            }
            UIManager.Instance.ClosePanel<CircleWaitPanel>();
        }
    }
}
