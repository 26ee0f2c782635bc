/*
 * Processes a diamond purchase result. On success it reports revenue to Adjust when the item is
 * known, hides the loading circle and refreshes the recharge and activity panels. It then resets
 * the order's receipt, sends an SDK data point and saves receipts. On failure it reloads the
 * receipt data from disk.
 */
using proto;

using System;
using com.adjust.sdk;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DiamondStoreBuy))] //钻石购买返回
    public sealed class MSG_SC_DiamondStoreBuyHandler
    {
		public static int retry = 0; 
        public static Int32 Execute(proto.MSG_SC_DiamondStoreBuy message)
        {
            if (message.ret == ErrorCode.ERR_OK)
            {
                // A negative diamond_id skips revenue tracking, as does an ID with no matching
                // store item. The item's price is the amount reported.
                if (message.diamond_id >= 0)
                {
                    var item = StoreDiamondDataManager.Instance.GetStoreItemByID(message.diamond_id);
                    if (item != null)
                    {
                        Adjust.trackEventSetRevenue(AdjustToken.GetToken("adevent_TotalCharge"),
                                                    item.price, string.Empty,
                                                    "charge success");
                    }
                }
                if(SDKManager.Instance.GetPayType() != PayType.PAY_MOLIBAO_GOOGLE_PAY)
                {
                    UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kBuyDiamond);
                }

                //现在充值成功是isVip 加1 奖励-》monthcard 刷新 RefreshBuyHoder
                if(UIManager.Instance.IsPanelVisible<RechargePanel>())
                {
                    UIManager.Instance.GetPanel<RechargePanel>().RefreshBuyHoder();
                }

                //如果PageId是月卡界面  月卡成功-》monthcard 刷新 FreshCurrentPage
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>() && !UIManager.Instance.IsPanelVisible<RechargePanel>())
                {
                    var anp = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                    int pageId = anp.GetCurrentPageID();
                    // VIP and month card pages refresh their tab and current page. The month card
                    // page then refreshes its tab again and clears the pending month card purchase
                    // state: last day 0, id -1.
                    if(pageId == ActivityManager.EActivityID.VIP || pageId == ActivityManager.EActivityID.MONTH_CARD)
                    {
                        anp.RefreshTab(false);
                        anp.FreshCurrentPage();
                    }
                    if (pageId == ActivityManager.EActivityID.MONTH_CARD)
                    {
                        anp.RefreshTab(false);
                        ActivityManager.Instance.buy_month_card_old_last_day = 0; 
                        ActivityManager.Instance.buy_month_card_id = -1;
                    }
                }

               
                // Here true is passed for a completed purchase, where the cancel handler passes
                // false. Receipts are saved to disk afterwards so the reset persists.
                SDKManager.Instance.ResetReceipt(message.cp_order_id, true);
                //sdk 发送购买成功
                SDKManager.Instance.SendAvidlyData(3, BaseSDKManager.AvidlyPoint.SEVEN, NetworkManager.Instance.Guid.ToString());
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
