/*
 * Hands the diamond store list message to StoreDiamondDataManager.ParseData and returns 0; no
 * panel is refreshed here.
 */
using proto;

using System;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DiamondStoreList))] // 钻石商店
    public sealed class MSG_SC_DiamondStoreListHandler
    {
        public static Int32 Execute(proto.MSG_SC_DiamondStoreList message)
        {
            StoreDiamondDataManager.Instance.ParseData(message);
            return 0;
        }
    }
}
