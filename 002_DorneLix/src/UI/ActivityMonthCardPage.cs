/*
 * Shows the month-card store page: a scroll list of enabled month-card offers, buy and claim
 * handlers, and a popup confirming a renewal. OnStart marks the page as seen and sets panel
 * depths. OnRefresh filters the diamond store items down to enabled month cards, binds one
 * ActivityMonthCardItem per card and then checks for a renewal. OnBuyClick saves the card's
 * remaining days and id in ActivityManager before sending a buy order. ShowContinueBuySuccess
 * compares those saved values with the refreshed days to decide on the popup, then clears them.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using table;

namespace DorneLix.UI
{
    public class ActivityMonthCardPage : ActivityNormalCSharp
    {
        public ContainerScrollView container_scroll_view;
        public GameObject slot_temp;
        public GameObject continue_success_tips;
        public UILabel day_old;
        public UILabel day_new;
        public GameObject box_close;

        public override void OnStart()
        {
            // Set before RefreshTab so the tab refresh sees the page as viewed.
            UserManager.Instance.has_looked_month_card = true;
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab();
            }

            container_scroll_view.Init(slot_temp);
            // The list panel sits 3 above the parent panel and the renewal popup 4 above it, so
            // the popup covers the list.
            container_scroll_view.script_view.panel.depth = transform.parent.GetComponent<UIPanel>().depth + 3;
            continue_success_tips.GetComponent<UIPanel>().depth = transform.parent.GetComponent<UIPanel>().depth + 4;
            UIEventListener.Get(box_close).onClick += CloseContinueSuccess;
            continue_success_tips.gameObject.SetActive(false);
        }

        private void CloseContinueSuccess(GameObject go)
        {
            continue_success_tips.gameObject.SetActive(false);
        }

        private void ShowContinueBuySuccess()
        {
            // Acts only after a purchase of a card that still had days left; -1 is the cleared id
            // set below.
            if(ActivityManager.Instance.buy_month_card_old_last_day > 0 && ActivityManager.Instance.buy_month_card_id >= 0)
            {
                int ls_day_buy_month = 0;
                for (int i = 0; i < BuyManager.Instance.month_card_infos.Count; i++)
                {
                    if (ActivityManager.Instance.buy_month_card_id == BuyManager.Instance.month_card_infos[i].id)
                    {
                        ls_day_buy_month = BuyManager.Instance.month_card_infos[i].effective_days;
                        break;
                    }
                }
                // Shows the popup only if the days grew, e.g. from 3 before the purchase to 33
                // after.
                if (ls_day_buy_month > ActivityManager.Instance.buy_month_card_old_last_day)
                {
                    day_old.text = ActivityManager.Instance.buy_month_card_old_last_day.ToString() + Locale.Text.day;
                    day_new.text = ls_day_buy_month.ToString() + Locale.Text.day;
                    continue_success_tips.gameObject.SetActive(true);

                }
            }
            // Cleared in every case, so the popup appears at most once per purchase.
            ActivityManager.Instance.buy_month_card_old_last_day = 0;
            ActivityManager.Instance.buy_month_card_id = -1;
        }

        public override void OnRefresh()
        {
            container_scroll_view.HideAll();
            // Ends equal to the number of kept cards and decides the grid cell width.
            int count = 0;
            List<DiamondStoreItem> lists = StoreDiamondDataManager.Instance.GetStoreItems();
            List<DiamondStoreItem> lists_temp = new List<DiamondStoreItem>();
            if (lists == null)
            {
                return;
            }
            // Keeps store items that are month cards (id not negative), have a table record and
            // are switched on.
            for (int i = 0; i < lists.Count; i++)
            {
                if(lists[i].month_card_id < 0)
                {
                    continue;
                }
                StoreMonthCardRecord record = TableManager.Instance.store_month_card_.GetRecord(lists[i].month_card_id);
                if(record == null)
                {
                    continue;
                }
                if(record.is_on == 0)
                {
                    continue;
                }
                //滚动框中增加一项
                lists_temp.Add(lists[i]);
                count++;                
            }
            for (int i = 0; i < lists_temp.Count; i++)
            {
                if (lists_temp[i].month_card_id < 0)
                {
                    continue;
                }             
                // Elements are keyed by list position, so existing ones are reused and rebound on
                // each refresh.
                ActivityMonthCardItem item = container_scroll_view.GetElement<ActivityMonthCardItem>(i.ToString());
                if (item == null)
                {
                    item = container_scroll_view.NewElement<ActivityMonthCardItem>(i.ToString());
                }
                item.BindData(lists_temp[i]);
                item.BuyClick = OnBuyClick;
                item.GetDiamondClick = OnGetDiamondClick;                
            }
            // Exactly three cards get a 191 cell width; any other count gets 285.
            container_scroll_view.script_grid.cellWidth = (count == 3) ? 191 : 285;            
            container_scroll_view.Reposition();
            // Runs on every refresh, so the popup appears once the BuyManager data shows more days
            // than were saved at purchase.
            ShowContinueBuySuccess();
        }
        /// <summary>
        /// 点击购买
        /// </summary>
        /// <param name="go"></param>
        private void OnBuyClick(GameObject go)
        {
            // A purchase is refused with a notice while charging is closed, or when the player's
            // VIP level is below the card's limit.
            if (GlobalVars.Instance.OpenCharge)
            {
                ActivityMonthCardItem item = go.GetComponentInParent<ActivityMonthCardItem>();
                if (item != null)
                {
                    //判断vip等级
                    if(UserManager.Instance.DynamicInfo.vip_level >= item.store_month_card.vip_level_limit)
                    {
                        // The loading mask is shown for every pay type except iOS in-app purchase.
                        if (SDKManager.Instance.GetPayType() != PayType.IOS_IAP)
                        {
                            UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kBuyDiamond);
                        }
                        // Saved so a later refresh can detect a renewal in ShowContinueBuySuccess.
                        ActivityManager.Instance.buy_month_card_old_last_day = item.last_days;
                        ActivityManager.Instance.buy_month_card_id = item.store_month_card.id;
                        // NOTE: SDK发送请求之前需要改写这张图
                        SDKManager.Instance.loginRes.order_price = item.Data.price/100.0f;

                        // The order price was converted from hundredths, e.g. 3000 to 30; the id,
                        // count and product id are written as strings before the order message is
                        // sent.
                        SDKManager.Instance.loginRes.order_id = item.Data.id.ToString();
                        SDKManager.Instance.loginRes.order_cnt = item.Data.cnt.ToString();
                        SDKManager.Instance.loginRes.order_productid = item.Data.productid.ToString();
                        MSG_CS_DiamondStoreBuyOrder msg = new MSG_CS_DiamondStoreBuyOrder();
                        msg.id = item.Data.id;
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    else
                    {
                        UIManager.Instance.Notice(string.Format(Locale.Text.buy_month_card_vip_limit, item.store_month_card.vip_level_limit));
                    }
                }
            }
            else
            {
                UIManager.Instance.Notice(Locale.Text.D_CHARGE_NOT_OPEN);
            }           
        }

        /// <summary>
        /// 领取砖石
        /// </summary>
        /// <param name="go"></param>
        private void OnGetDiamondClick(GameObject go)
        {
            // Sends the claim for the owning card; nothing is sent without a valid item and a card
            // record.
            if(go != null)
            {
                ActivityMonthCardItem item = go.transform.GetComponentInParent<ActivityMonthCardItem>();
                if(item != null && item.Valid)
                {
                    if (item.store_month_card != null)
                    {                        
                        BuyManager.Instance.Send_MSG_CS_MonthCardGetAward(item.store_month_card.id);
                    }                    
                }
            }
        }        
    }
}
