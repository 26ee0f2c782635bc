/*
 * Offers three ways to refill energy: ask friends, buy it, or use an energy item the player holds.
 * RefreshData checks the item ids listed in the global record G_ENERGY_ITEM_ID against the
 * inventory, then shows either the use-item button or the "no item" tip. It runs on Open and again
 * whenever a quick-buy finish event arrives, so the buttons follow the inventory after a purchase.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;
using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    public class AddPowerPanel : Panel
    {
        public GameObject[] btns;
        public GameObject hasNonePropTips;
        
        private bool canUseProp;
        protected override void OnEventSetup()
        {
            // Button order is fixed: index 0 asks friends, 1 buys and 2 uses an item; with fewer
            // than three entries no click is wired, while RefreshData still expects index 2 to
            // exist.
            if (btns.Length >= 3)
            {
                UIEventListener.Get(btns[0]).onClick = FriendClick;
                UIEventListener.Get(btns[1]).onClick = BuyClick;
                UIEventListener.Get(btns[2]).onClick = UsePropClick;    
            }
            // Subscribed here and removed in OnDestroy, so the handler lives as long as the panel
            // object.
            Adam.GameEvent.Subscribe((int)proto.GameEventType.BUY_QUICK_FINISH, OnQuickBuyFinish);
        }

	    protected override void OnDestroy()
	    {
            Adam.GameEvent.Unsubscribe((int)proto.GameEventType.BUY_QUICK_FINISH, OnQuickBuyFinish);
	    }

        private void OnQuickBuyFinish(int e, params object[] p)
        {
            RefreshData(); 
        }
 
         public void Open()
         {
             Show = true;
            RefreshData();    
         }

        private void RefreshData() {
            canUseProp = false;
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_ENERGY_ITEM_ID");
            if (record != null)
            {
                // canUseProp becomes true if any listed id has a count above zero; the loop keeps
                // running after the first hit.
                for (int i = 0; i < record.r_int.Count; i++)
                {
                    if (ItemManager.Instance.GetPropItemCountByID(record.r_int[i]) > 0)
                    {
                        canUseProp = true;
                    }
                }
            }
            btns[2].gameObject.SetActive(canUseProp);
            hasNonePropTips.gameObject.SetActive(!canUseProp);
        }

        private void FriendClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SocialContactAskPowerPanel>(p =>
            {
                (p as SocialContactAskPowerPanel).Open();
            }));
        }
        
        private void BuyClick(GameObject go)
        {      
            // Buying energy sends the quick-buy request with 0 and an empty list, so no item id is
            // attached.
            List<long> ValueInfo = new List<long>();
            BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType.E_LOGIC_BUY_ENERGY, 0, ValueInfo);
        }

        private void UsePropClick(GameObject go) {
            if (canUseProp)
            {
                List<long> ValueInfo = new List<long>();
                GlobalRecord record = TableManager.Instance.global_.GetRecord("G_ENERGY_ITEM_ID");
                if (record != null)
                {
                    // Only the first held id in table order is sent, one item per click; for
                    // example, ids [A, B] with none of A and two of B sends [B].
                    for (int i = 0; i < record.r_int.Count; i++)
                    {
                        if (ItemManager.Instance.GetPropItemCountByID(record.r_int[i]) > 0)
                        {
                            ValueInfo.Add(record.r_int[i]);
                            BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType.E_LOGIC_BUY_ENERGY, 0, ValueInfo);
                            break;
                        }
                    }
                }
            }
        }
        
    }
}
