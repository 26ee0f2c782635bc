/*
 * Shows one goblin-shop offer and handles buying it and opening its detail view. The panel calls
 * CloneAward once to create the award icon and hook up the buy button. It then calls
 * RefreshGoodsItem with the server's item info, which looks up the shop table record and fills the
 * price, currency icon, award and owned count. It also saves the ids and types that the click
 * handlers use later. A buy click shows a confirmation popup. Its OK button runs BuyItem, which
 * checks the matching balance before sending the buy request.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;

namespace DorneLix.UI
{
    public class GoblinMerchantItem : SlotTypeBase
    {
        public UILabel goods_name;
        public UILabel hero_soul_detail;
        public Transform awardHoder;
        public UILabel moneyNum;
        public UISprite moneyIcon;
        public GameObject buyBtn;
        public GameObject soldOut;

        /// <summary>
        /// The hidden ints are filled only by RefreshGoodsItem; the buy request and the detail view
        /// read them back, so they belong to the last bound offer.
        /// </summary>
        [HideInInspector]
        public int id;
        [HideInInspector]
        public int sub_id;
        [HideInInspector]
        public int grid_id;
        [HideInInspector]
        public int consume_type;
        [HideInInspector]
        public int type;
        [HideInInspector]
        public int store_item_id;

        private GridAwardSquare grid_award;

        private int awardNum;

        /// <summary>
        /// Runs its body only while grid_award is null. Later calls do nothing, so the buy handler
        /// is subscribed just once even though the panel calls this on every refresh.
        /// </summary>
        public void CloneAward(GameObject go)
        {
            if (grid_award == null)
            {
                grid_award = UICommon.InstantiatePrefabToHolder(go, awardHoder, 1.0f).GetComponent<GridAwardSquare>();
                // The drag forwarder lets a drag that starts on the icon scroll the parent list.
                if (grid_award.gameObject.GetComponent<UIDragScrollView>() == null)
                {
                    grid_award.gameObject.AddComponent<UIDragScrollView>();
                }
                UIEventListener.Get(buyBtn).onClick += OnBuyButtonOnClick;
            }
        }

        private void OnBuyButtonOnClick(GameObject go)
        {
            // Without an icon, or when the icon is flagged not clickable, only a notice is shown
            // and no popup opens.
            if (grid_award == null || !grid_award.award_can_click)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"), null);
                return;
            }
            List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
            btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, (GameObject go_) =>
            {
                BuyItem();
            }));
            btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, OnCancelButtonClick));
            // The price is parsed back from the moneyNum label text, which RefreshGoodsItem sets
            // from total_price. The item count comes from awardNum, so the confirmation text
            // reflects the last binding.
            string content = string.Format(StringTable.getValue("D_MERCHANT_TIPS015"), int.Parse(moneyNum.text), UserManager.Instance.MoneyName((MoneyType)consume_type), goods_name.text + "X" + awardNum);
            UIManager.Instance.PopupWindow(null, content, btnSetups);
        }

        private void OnCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        /// <summary>
        /// Exactly one branch can match, because consume_type holds a single value. The request
        /// sends id, sub_id and grid_id only when the balance in that currency covers the label
        /// price.
        /// </summary>
        private void BuyItem()
        {
            if (consume_type == TableConst.StoreGoblinMtterPriceTypeDefine.STORE_GOBLIN_MONEY_GOLD)
            {
                if (UserManager.Instance.DynamicInfo.gold < int.Parse(moneyNum.text))
                {
                    // When gold is short, the request is not sent; the manager's check is called
                    // with the price and the method returns.
                    UserManager.Instance.IsGoldEnough(int.Parse(moneyNum.text));
                    return;
                }
                else
                {
                    GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(id, sub_id, grid_id);
                }
            }

            if (consume_type == TableConst.StoreGoblinMtterPriceTypeDefine.STORE_GOBLIN_MONEY_DIAMOND)
            {
                if (UserManager.Instance.DynamicInfo.diamond < int.Parse(moneyNum.text))
                {
                    UserManager.Instance.IsDiamondEnough(int.Parse(moneyNum.text));
                    return;
                }
                else
                {
                    GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(id, sub_id, grid_id);
                }
            }

            if (consume_type == TableConst.StoreGoblinMtterPriceTypeDefine.STORE_GOBLIN_MONEY_SOUL_MONEY)
            {
                // Soul money has its own popup with Cancel and Go buttons instead of a manager
                // check.
                if (UserManager.Instance.DynamicInfo.soul_money < int.Parse(moneyNum.text))
                {
                    List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                    btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, OnCancelButtonClick));
                    btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_PrestigeMissionGo, OnGoClick));
                    UIManager.Instance.PopupWindow(null, StringTable.getValue("D_MERCHANT_TIPS006"), btnSetups);
                    return;
                }
                else
                {
                    GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(id, sub_id, grid_id);
                }
            }
        }

        private void OnGoClick(GameObject go)
        {
        }

        //查看物品详情
        private void OnShowPropDetail(GameObject go)
        {
            // Set as the icon's click handler in RefreshGoodsItem. Non-clickable icons are
            // ignored, and sold-out offers only show a notice.
            if (!grid_award.award_can_click)
            {
                return;
            }

            if (soldOut.activeSelf)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_MERCHANT_TIPS005"), null);
                return;
            }

            if (type == ServerCommonDefine.TYPE_PROP)
            {
                // Each detail panel is fetched asynchronously through a UIManager coroutine. Props
                // and equips open in drop mode with the store item id; hero souls and heroes share
                // the hero detail panel.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) =>
                {
                    (p as ItemDetailPanel).Open((uint)(store_item_id), ItemDetailPanelType.Drop);
                }, false, false));
            }
            else if (type == ServerCommonDefine.TYPE_EQUIP)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
                {
                    (p as EquipDetailPanel).Open((uint)(store_item_id), EquipDetailPanelOpenType.Drop);
                }, false, false));
            }
            else if (type == ServerCommonDefine.TYPE_HERO_SOUL || type == ServerCommonDefine.TYPE_HERO)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                {
                    (p as NewHeroDetailPanel).Open(store_item_id, false);
                }, false, false));
            }
        }

        public override bool BindData(object data)
        {
            // GridData is stored even when the cast fails, and the method then returns false
            // without touching the widgets.
            GridData = data;
            proto.GoblinStoreItemInfo info = data as proto.GoblinStoreItemInfo;
            if (info == null)
            {
                return false;
            }
            RefreshGoodsItem(info);
            return true;
        }

        public void RefreshGoodsItem(proto.GoblinStoreItemInfo itemInfo )
        {
            id = itemInfo.id;
            sub_id = itemInfo.sub_id;
            // The server's grid_id is cast to int so the buy request can pass it along with id and
            // sub_id.
            grid_id = (int)itemInfo.grid_id;
            hero_soul_detail.text = string.Empty;
            // can_buy decides which one shows, the buy button or the sold-out marker;
            // OnShowPropDetail later reads soldOut.activeSelf.
            if (itemInfo.can_buy == true)
            {
                buyBtn.gameObject.SetActive(true);
                soldOut.SetActive(false);
            }
            else
            {
                buyBtn.gameObject.SetActive(false);
                soldOut.SetActive(true);
            }
            // The table record is keyed by id and sub_id together. With no record, the whole item
            // is hidden and the price, award and ids after this point are not updated.
            StoreGoblinRecord record = TableManager.Instance.store_goblin_.GetRecord(StoreGoblinMeta.get_map_key(itemInfo.id,itemInfo.sub_id));
            if(record == null)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            moneyNum.text = record.total_price.ToString();
            consume_type = record.money_type;
            // The currency icon is picked by index: gold 0, diamond 1, soul money 2. Any other
            // money type clears the sprite.
            if (record.money_type == TableConst.StoreGoblinMtterPriceTypeDefine.STORE_GOBLIN_MONEY_GOLD)
            {
                moneyIcon.spriteName = Atlas.Sprite.goblin_icon_money[0];
            }
            else if (record.money_type == TableConst.StoreGoblinMtterPriceTypeDefine.STORE_GOBLIN_MONEY_DIAMOND)
            {
                moneyIcon.spriteName = Atlas.Sprite.goblin_icon_money[1];
            }
            else if (record.money_type == TableConst.StoreGoblinMtterPriceTypeDefine.STORE_GOBLIN_MONEY_SOUL_MONEY)
            {
                moneyIcon.spriteName = Atlas.Sprite.goblin_icon_money[2];
            }
            else
            {
                moneyIcon.spriteName = string.Empty;
            }
            // Resizes the widget to the chosen sprite's native size, since the three currency
            // icons may differ in size.
            moneyIcon.MakePixelPerfect();
            type = record.type;
            store_item_id = record.store_item_id;
            // Needs grid_award to exist already, so CloneAward must run before the first refresh,
            // as the panel does.
            grid_award.BindData(new GridAward.AwardInfo(type, record.store_item_id, record.store_item_cnt));
            grid_award.IconClick = OnShowPropDetail;
            grid_award.SetAwardName(goods_name, true);
            awardNum = record.store_item_cnt;
            hero_soul_detail.text = GoodsDetails(record.type, record.store_item_id);
        }

        //拥有该物品数量
        string GoodsDetails(int type, int id)
        {
            if (type == ServerCommonDefine.TYPE_PROP)
            {
                return string.Format(DorneLix.Locale.Text.goods_has_num, ItemManager.Instance.GetPropItemCountByID(id));
            }
            else if (type == ServerCommonDefine.TYPE_EQUIP)
            {
                return string.Format(DorneLix.Locale.Text.goods_has_num, ItemManager.Instance.GetEquipCountForId(id));
            }
            else if (type == ServerCommonDefine.TYPE_HERO_SOUL)
            {
                return string.Format(DorneLix.Locale.Text.goods_has_num, HeroManager.Instance.GetUserHeroSoulCntByID(id));
            }
            return string.Empty;
        }
        
    }
}
