using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// 充值: the diamond store's products (month cards are sold on their own page), each with its
    /// diamonds, bonus and price; buying one orders it from the server, and the platform pays.
    /// </summary>
    public class RechargePanel : Panel
    {
        public GameObject closeBtn;
        public UIGrid grid;
        /// <summary>
        /// One product: a UILabel child named "cnt", one named "price", one named "add"; the
        /// object itself is the buy button.
        /// </summary>
        public GameObject slot_temp;

        private List<GameObject> mSlots = new List<GameObject>();

        protected override void OnEventSetup()
        {
            slot_temp.SetActive(false);
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
        }

        public void Open()
        {
            Show = true;
            RefreshBuyHoder();
        }

        /// <summary>
        /// Lays the products out again, after a buy changed their bonus.
        /// </summary>
        public void RefreshBuyHoder()
        {
            List<DiamondStoreItem> items = StoreDiamondDataManager.Instance.GetStoreItems();
            List<DiamondStoreItem> shown = new List<DiamondStoreItem>();
            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].month_card_id < 0 && items[i].display)
                    {
                        shown.Add(items[i]);
                    }
                }
            }
            for (int i = 0; i < Mathf.Max(shown.Count, mSlots.Count); i++)
            {
                if (i >= shown.Count)
                {
                    mSlots[i].SetActive(false);
                    continue;
                }
                if (i >= mSlots.Count)
                {
                    mSlots.Add(UICommon.InstantiatePrefabToHolder(slot_temp, grid.transform));
                }
                GameObject slot = mSlots[i];
                DiamondStoreItem item = shown[i];
                slot.SetActive(true);
                slot.transform.FindChild("cnt").GetComponent<UILabel>().text = item.cnt.ToString();
                slot.transform.FindChild("add").GetComponent<UILabel>().text = item.add_cnt > 0 ? "+" + item.add_cnt : string.Empty;
                slot.transform.FindChild("price").GetComponent<UILabel>().text = StoreDiamondDataManager.Instance.pricePrefix + (item.price / 100.0f).ToString("0.##");
                UIEventListener.Get(slot).onClick = (GameObject go) => { Buy(item); };
            }
            grid.Reposition();
        }

        private void Buy(DiamondStoreItem item)
        {
            if (!GlobalVars.Instance.OpenCharge)
            {
                UIManager.Instance.Notice(Locale.Text.D_CHARGE_NOT_OPEN);
                return;
            }
            if (SDKManager.Instance.GetPayType() != PayType.IOS_IAP)
            {
                UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kBuyDiamond);
            }
            SDKManager.Instance.loginRes.order_price = item.price / 100.0f;
            SDKManager.Instance.loginRes.order_id = item.id.ToString();
            SDKManager.Instance.loginRes.order_cnt = item.cnt.ToString();
            SDKManager.Instance.loginRes.order_productid = item.productid;
            MSG_CS_DiamondStoreBuyOrder msg = new MSG_CS_DiamondStoreBuyOrder();
            msg.id = item.id;
            NetworkManager.Instance.SendMessage(msg);
        }
    }
}
