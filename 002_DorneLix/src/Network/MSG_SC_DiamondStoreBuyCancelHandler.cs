/*
 * Handles the server's confirmation of a cancelled diamond order. On success the order's receipt
 * is reset through SDKManager and the receipts are saved to disk. On failure the saved receipts
 * are read back from disk.
 */
using proto;

using System;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DiamondStoreBuyCancel))] // 取消订单确认
    public sealed class MSG_SC_DiamondStoreBuyCancelHandler
    {
        public static Int32 Execute(proto.MSG_SC_DiamondStoreBuyCancel message)
        {
            // The buy-diamond loading circle is hidden for every pay type except
            // PAY_MOLIBAO_GOOGLE_PAY.
            if(SDKManager.Instance.GetPayType() != PayType.PAY_MOLIBAO_GOOGLE_PAY)
            {
                UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kBuyDiamond);
            }
           
            if (message.ret == ErrorCode.ERR_OK)
            { // 取消订单成功
                SDKManager.Instance.ResetReceipt(message.cp_order_id, false);
                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.Receipt);
            }
            else
            { 
                DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.Receipt);
            }
            return 0;
        }
    }
}
