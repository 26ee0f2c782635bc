/*
 * Handles the server's kick message. The text is localized in place and the circle loading is
 * hidden, then the kick type selects which popup to show. While a scene is loading, the message is
 * stored in cache_kick_message and the method returns early. ClearCache later either replays the
 * stored message through Execute or discards it. Kick types with no case show nothing.
 */
using System.Collections.Generic;

using DorneLix;
using DorneLix.Adam;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_Kick))]
    public sealed class MSG_SC_KickHandler
    {
        /// <summary>
        /// Holds at most one deferred kick, so a second kick during loading replaces the first.
        /// </summary>
        public static MSG_SC_Kick cache_kick_message = null;

        /// <summary>
        /// With exe_before_clear true, the cached kick is executed before the field is set to null.
        /// If nothing is cached, the call does nothing.
        /// </summary>
        public static void ClearCache(bool exe_before_clear)
        {
            if (cache_kick_message != null)
            {
                if (exe_before_clear)
                {
                    Execute(cache_kick_message);
                }

                cache_kick_message = null;
            }
        }

        public static int Execute(MSG_SC_Kick message)
        {
            message.msg = Locale.Localization.Instance.ParseDic(message.msg);
            // The loading circle is hidden before the loading check, so even a deferred kick
            // clears it at once.
            UI.UIManager.Instance.HideCircleLoading(UI.CirclePanel.MaskType.kNum);

            if (Scene.SceneManager.isLoading)
            {
                // 把消息记录下来，等场景加载后再执行
                cache_kick_message = message;
                return Errors.RE_SUCC;
            }

            switch (message.type)
            {
                case KickType.KICK_ANOTHER_LOGIN:
                    {
                        // The account change option is used only when the field was actually sent
                        // and is true. Otherwise the reconnect window is shown.
                        if (message.enable_change_accountSpecified && message.enable_change_account)
                        {
                            UI.UIManager.Instance.PopupQuitBBSWindow(true, true, message.msg);
                        }
                        else
                        {
                            UI.UIManager.Instance.PopupReconnectWindow(true, true, message.msg);
                        }
                    }
                    break;

                case KickType.KICK_QUIT:
                    {
                        // Unlike the other reconnect popups, quit passes false for both flags.
                        UI.UIManager.Instance.PopupReconnectWindow(false, false, message.msg);
                    }
                    break;

                case KickType.KIKK_ANOTHER_CHANGE_PLATFORM:
                    {
                        // This case ignores the server text and shows the local reconnect_replace
                        // string.
                        UI.UIManager.Instance.PopupQuitLoginWindow(true, true, Locale.Text.reconnect_replace);
                    }
                    break;

                case KickType.KICK_CHANGE_PLATFORM:
                    {
                        UI.UIManager.Instance.PopupQuitLoginWindow(true, false, message.msg);
                    }
                    break;

                case KickType.KICK_KEY_INVALID:
                    {
                        UI.UIManager.Instance.PopupQuitBBSWindow(true, true, message.msg);
                    }
                    break;

                case KickType.KICK_RECONNECT_TIMEOUT:
                    {
                        UI.UIManager.Instance.PopupReconnectWindow(true, true, message.msg);
                    }
                    break;

                case KickType.KICK_MOVE_KEY_SUCCESS:
                    {
                        // A successful key move loads the start scene, then shows a confirmation
                        // whose title and tips come from string table keys. Its single OK button
                        // has an empty callback.
                        Scene.SceneManager.Instance.Load<Scene.StartScene>();
                        var btns = new System.Collections.Generic.List<UI.PopupWindowPanel.BtnSetup>();
                        btns.Add(new UI.PopupWindowPanel.BtnSetup(Locale.Text.s_OK, (go) =>
                        {
                            // do nothing
                        }, true));

                        UI.UIManager.Instance.ReconnectPopupWindow(Table.StringTable.getValue("D_MOVE_KEY_SUCCESS"),
                            Table.StringTable.getValue("D_MOVE_KEY_SUCCESS_TIPS"),
                            btns);
                    }
                    break;
            }

            return Errors.RE_SUCC;
        }
    }

}
