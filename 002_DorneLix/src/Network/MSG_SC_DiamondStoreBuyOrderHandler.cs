/*
 * Handles the server's answer to a diamond order request and starts the platform payment. On
 * success, an App Store order is only recorded with an empty receipt and checked. Other pay types
 * copy role and order details into SDKManager.loginRes and then run LaunchPay. Its callback stores
 * the receipt under cp_order_id, marked cancelled on failure, saves receipts and asks
 * NetworkManager to check unverified orders. A failed order shows a notice unless the code is
 * ERR_ORDER_BUY_CONFLICT_OR_CANCEL.
 */
using proto;

using System;
using com.adjust.sdk;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DiamondStoreBuyOrder))] //钻石购买订单返回
    public sealed class MSG_SC_DiamondStoreBuyOrderHandler
    {
        public static Int32 Execute(proto.MSG_SC_DiamondStoreBuyOrder message)
        {
            // 关闭加载界面
            var curPayType = SDKManager.Instance.GetPayType();
            // PAY_MOLIBAO_GOOGLE_PAY skips both this hide and the show below; PAY_GOOGLE_IAB skips
            // only the show.
            if(curPayType != PayType.PAY_MOLIBAO_GOOGLE_PAY)
            {
                UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kBuyDiamond);
            }

            if (message.ret == ErrorCode.ERR_OK)
            {
                //显示加载界面
                if (curPayType != PayType.PAY_MOLIBAO_GOOGLE_PAY && curPayType != PayType.PAY_GOOGLE_IAB)
                {
                    UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kBuyDiamond);
                }

                // For App Store pay no SDK payment is launched here. An entry with an empty
                // receipt and isCancel false is added under cp_order_id, saved, and CheckReceipt
                // runs right away.
                if (curPayType == PayType.PAY_MOLIBAO_APPSTORE_PAY)
                {
                    SDKManager.BuyStoreReceipt _bsr = new SDKManager.BuyStoreReceipt();
                    _bsr.receipt = string.Empty; 
                    _bsr.receiptID = message.id;
                    _bsr.isCancel = false;
                    SDKManager.Instance.ordercpid_receipt_map.Add(message.cp_order_id, _bsr);
                    DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.Receipt);
                    NetworkManager.Instance.CheckReceipt();
                    return 0; 
                }
                // The role fields are string snapshots of UserManager's dynamic info, filled
                // before LaunchPay so the SDK call carries this order's data.
                SDKManager.Instance.loginRes.role_Name = UserManager.Instance.DynamicInfo.name;
                SDKManager.Instance.loginRes.role_Level = UserManager.Instance.DynamicInfo.level.ToString();
                SDKManager.Instance.loginRes.role_Diamond = UserManager.Instance.DynamicInfo.diamond.ToString();
                SDKManager.Instance.loginRes.role_VipLevel = UserManager.Instance.DynamicInfo.vip_level.ToString();
                SDKManager.Instance.loginRes.role_PartyName = string.Empty;
                // order_cp_id links the SDK payment to the server's order. The callback uses the
                // same cp_order_id as its receipt map key.
                SDKManager.Instance.loginRes.order_cp_id = message.cp_order_id;
                SDKManager.Instance.loginRes.sdk_params = message.sdk_params;
                if (message.sdk_params != null)
                {
                    foreach (var d in message.sdk_params)
                        Debug.Log("sdk param: " + d);
                }
                SDKManager.Instance.loginRes.order_url = LoginManager.Instance.ChargeCbUrl;
                SDKManager.Instance.loginRes.sdk_user_id = LoginManager.Instance.GSNewAccount;
                SDKManager.Instance.loginRes.sdk_app_user_id = NetworkManager.Instance.Guid.ToString();
                SDKManager.Instance.payResUnknown = false;
                Debug.Log("Begin LaunchPay");

                // pay_custominfo joins five cached role values with '|', in this order: id, name,
                // level, server id, server name.
                SDKManager.Instance.loginRes.pay_custominfo = string.Format("{0}|{1}|{2}|{3}|{4}",
                                                                            UserInfoCache.GetValue("role_id"),
                                                                            UserInfoCache.GetValue("role_name"),
                                                                            UserInfoCache.GetValue("role_level"),
                                                                            UserInfoCache.GetValue("role_server_id"),
                                                                            UserInfoCache.GetValue("role_server_name"));

                //open charge
                Adjust.trackEvent(AdjustToken.GetToken("adevent_OpenCharge"), "open charge and send msg to google or app store");
                // LaunchPay reports its outcome through the delegate. order_cnt and
                // order_productid are read from loginRes at the moment of this call.
                SDKManager.Instance.LaunchPay(
                    delegate (bool success, string receipt)
                    {
                        if (success)
                        {
                            // Under PAY_MOLIBAO_GOOGLE_PAY, the SDK's receipt is replaced by
                            // zone_id, device IMEI and the current timestamp cast to long, joined
                            // by underscores.
                            if (SDKManager.Instance.GetPayType() == PayType.PAY_MOLIBAO_GOOGLE_PAY) // 蛋疼的模拟订单
                            {
                                receipt = SDKManager.Instance.loginRes.zone_id + "_" + DeviceInfoManager.Instance.GetIMEI() + "_" + ((long)(GameClock.nowTS)).ToString();
                            }

                            // A receipt already stored for this cp_order_id is kept and only
                            // logged as an error; the new receipt is dropped.
                            if (SDKManager.Instance.ordercpid_receipt_map.ContainsKey(message.cp_order_id))
                            {
                                Debug.LogError("Error!Please check server,Client already have receipt order_cp_id =" + message.cp_order_id);
                            }
                            else
                            {
                                SDKManager.BuyStoreReceipt _bsr = new SDKManager.BuyStoreReceipt();
                                _bsr.receipt = receipt;
                                _bsr.receiptID = message.id;
                                _bsr.isCancel = false;
                                SDKManager.Instance.ordercpid_receipt_map.Add(message.cp_order_id, _bsr);
                            }
                            // Receipts are saved on both branches, then a success notice is shown.
                            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.Receipt);
                            UIManager.Instance.Notice(Locale.Text.pay_success, null);
                        }
                        else
                        {
                            // On failure the network loading circle is hidden and a cancelled
                            // entry is built. It carries payResUnknown, which was set to false
                            // before launch.
                            UIManager.Instance.Notice(Locale.Text.pay_fail, null);

                            UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kNetWork);
                            SDKManager.BuyStoreReceipt _bsr = new SDKManager.BuyStoreReceipt();
                            _bsr.receipt = receipt;
                            _bsr.receiptID = message.id;
                            _bsr.isCancel = true;         // Platform sdk is canceled. 
                            _bsr.resultUnknown = SDKManager.Instance.payResUnknown;
                            // Notify server to cancel order
                            if (!SDKManager.Instance.ordercpid_receipt_map.ContainsKey(message.cp_order_id))
                            {
                                // The entry is added and saved only when none exists for this
                                // cp_order_id; an existing entry is kept without a log.
                                SDKManager.Instance.ordercpid_receipt_map.Add(message.cp_order_id, _bsr);
                                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.Receipt);
                            }
                        }

                        // 检查是否有没有验证过的订单
                        NetworkManager.Instance.CheckReceipt();
                    },
                    SDKManager.Instance.loginRes.order_cnt,
                    SDKManager.Instance.loginRes.order_productid);
            }
            else
            {
                // ERR_ORDER_BUY_CONFLICT_OR_CANCEL fails silently; any other error shows
                // pay_order_fail.
                if (message.ret != ErrorCode.ERR_ORDER_BUY_CONFLICT_OR_CANCEL)
                    UIManager.Instance.Notice(Locale.Text.pay_order_fail, null);
            }
            return 0;
        }
    }
}
