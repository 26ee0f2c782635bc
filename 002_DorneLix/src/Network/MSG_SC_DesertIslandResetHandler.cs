/*
 * Reacts to the desert island reset reply. Any error code returns at once. On success the desert
 * island panel is refreshed with FreshData(true). When is_reset is false, a hidden panel is also
 * opened; when it is true, only a panel already on screen is refreshed.
 */
using proto;

using System;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DesertIslandReset))] // 沙漠重置返回
    public sealed class MSG_SC_DesertIslandResetHandler
    {
        public static Int32 Execute(proto.MSG_SC_DesertIslandReset message)
        {
            if(message.ret != ErrorCode.ERR_OK)
            {
                return 0;
            }
            if(!message.is_reset)   //是首次
            {
                if (UIManager.Instance.IsPanelVisible<DesertIslandPanel>())
                {
                    UIManager.Instance.GetPanel<DesertIslandPanel>().FreshData(true);
                }
                else
                {
                    // The routine from AsyncGetPanel is handed to StartCoroutine below. Once the
                    // panel is available, the callback sets Show before filling it.
                    var wait =  UIManager.Instance.AsyncGetPanel<DesertIslandPanel>(
                            delegate(DorneLix.UI.Panel p)
                            {
                                ((DesertIslandPanel)(p)).Show = true;
                                ((DesertIslandPanel)p).FreshData(true);
                            });
                    UIManager.Instance.StartCoroutine(wait);
                }
            }
            else
            {
                if (UIManager.Instance.IsPanelVisible<DesertIslandPanel>())
                {
                    UIManager.Instance.GetPanel<DesertIslandPanel>().FreshData(true);
                }
            }
            return 0;
        }
    }
}
