/*
 * Handles the server's reply to claiming a desert island reward by refreshing whichever of the two
 * desert island panels is visible. Closed panels are left alone, and 0 is always returned.
 */
using proto;

using System;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DesertIslandAward))] // 沙漠领取礼包返回
    public sealed class MSG_SC_DesertIslandAwardHandler
    {
        public static Int32 Execute(proto.MSG_SC_DesertIslandAward message)
        {
            if (UIManager.Instance.IsPanelVisible<DesertIslandRewardPanel>())
            {
                UIManager.Instance.GetPanel<DesertIslandRewardPanel>().FreshData();
            }
            if (UIManager.Instance.IsPanelVisible<DesertIslandPanel>())
            {
                UIManager.Instance.GetPanel<DesertIslandPanel>().FreshData(false);
            }
               
            return 0;
        }
    }
}
