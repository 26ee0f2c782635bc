/*
 * After a successful lucky box claim, refreshes the main panel's red points if it is visible.
 * Errors and a hidden main panel change nothing, and 0 is always returned.
 */
using proto;

using System;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DrawCardLuckyBoxGet))]
    public sealed class MSG_SC_DrawCardLuckyBoxGetHandler
    {
        public static Int32 Execute(proto.MSG_SC_DrawCardLuckyBoxGet message)
        {
            if(message.ret == ErrorCode.ERR_OK)
            {
                if (UIManager.Instance.IsPanelVisible<MainPanel>())
                {
                    UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
                }
            }
            return 0;
        }
    }
}
