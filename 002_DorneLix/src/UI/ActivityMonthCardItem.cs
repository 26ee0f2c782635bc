/*
 * Displays one month-card offer in the month-card store list and reflects the player's ownership
 * of it. BindData stores the store item and keeps the object hidden when the data is invalid.
 * Otherwise it calls RefreshData, which joins the store item with its month-card table record and
 * with the player's card entry in BuyManager. From these it sets the name, price, icon, diamond
 * counts, the visible claim button and the remaining-days text. The card record and the remaining
 * days are kept in public fields that the owning page reads when the buy button is clicked, and
 * the object's name encodes recommendation and card id.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;
using proto;
using table;

namespace DorneLix.UI
{
    public class ActivityMonthCardItem : SlotTypeBase
    {
        public UILabel card_name;
        public TexturePoint icon_diamond;        
        public UISprite icon_card;
        public UISprite recommend_sprite;
        public GameObject btn_buy;
        public UILabel get_diamond_num;
        public UILabel need_money_num;
        public UILabel every_get_diamond_num;
        public UILabel month_user_days;
        public UILabel all_days_can_use;
        public GameObject get_diamond_btn ;
        public GameObject gray_get_btn ;        

        /// <summary>
        /// Table record for this card, set by RefreshData; null when the lookup finds nothing.
        /// </summary>
        [HideInInspector]
        public StoreMonthCardRecord store_month_card;
        /// <summary>
        /// Days the player has left on this card, 0 when it is not owned; the page saves it before
        /// a purchase.
        /// </summary>
        [HideInInspector]
        public int last_days;

        /// <summary>
        /// Write-only; installs the click handler on the buy button.
        /// </summary>
        public UIEventListener.VoidDelegate BuyClick
        {
            set { UIEventListener.Get(btn_buy).onClick = value; }
        }

        public UIEventListener.VoidDelegate GetDiamondClick
        {
            set { UIEventListener.Get(get_diamond_btn).onClick = value; }
        }

        public DiamondStoreItem Data
        {
            get
            {
                return (GridData as DiamondStoreItem);
            }
        }


        /// <summary>
        /// Hides the object first so invalid data stays hidden; returns whether the data was shown.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }
            
            RefreshData();

            return true;
        }

        private void RefreshData()
        {
            gameObject.SetActive(true);
            store_month_card = TableManager.Instance.store_month_card_.GetRecord(Data.month_card_id);
            // Card records switched off (is_on 0) are hidden and skip everything below, including
            // the renaming. The price is stored in hundredths, so 3000 shows as the price prefix
            // followed by 30.
            if(store_month_card != null)
            {
                if (store_month_card.is_on == 0)
                {                    
                    gameObject.SetActive(false);
                    return;
                }
                //显示推荐标志
                recommend_sprite.gameObject.SetActive(store_month_card.recommend == 1);
                //显示月卡名称
                card_name.text = DorneLix.Table.StringTable.getValue(store_month_card.name);
                // 显示购买消耗
                need_money_num.text = StoreDiamondDataManager.Instance.pricePrefix + (Data.price / 100.0f).ToString();
                //显示icon_card
                icon_card.spriteName = Data.icon;
                //显示每次可领取砖石                
                every_get_diamond_num.text = (store_month_card.every_day_cnt).ToString();
                get_diamond_num.text = (Data.cnt).ToString();
                //显示月卡有效期
                //判断玩家是否已买月卡
                bool has_buy_month_card = false;
                // These defaults apply when the player has no entry for this card: not bought, 0
                // days left, nothing claimed.
                last_days = 0;
                bool has_award = false;
                for (int i = 0; i < BuyManager.Instance.month_card_infos.Count; i++)
                {
                    if (Data.month_card_id == BuyManager.Instance.month_card_infos[i].id)
                    {
                        last_days = BuyManager.Instance.month_card_infos[i].effective_days;
                        has_buy_month_card = BuyManager.Instance.month_card_infos[i].has_buy;
                        has_award = BuyManager.Instance.month_card_infos[i].has_award;
                        break;
                    }
                }
                // Both buttons start hidden. An owned card shows the grey button when already
                // claimed with more than one day left, and the claim button when days remain and
                // nothing is claimed. A card claimed on its last day, or a card not owned, shows
                // neither.
                get_diamond_btn.SetActive(false);
                gray_get_btn.SetActive(false);
                if(has_buy_month_card)
                {
                    if(has_award && last_days > 1)
                    {
                        gray_get_btn.SetActive(true);
                    }
                    else if(last_days > 0 && !has_award)
                    {
                        get_diamond_btn.SetActive(true);
                    }                    
                }
                    
                // Type 0 shows the all_days_can_use label; other types show a remaining-days label
                // reset to its default colour and empty text.
                if(store_month_card.type == 0)
                {
                    all_days_can_use.gameObject.SetActive(true);
                    month_user_days.gameObject.SetActive(false);
                }
                else
                {
                    all_days_can_use.gameObject.SetActive(false );
                    month_user_days.gameObject.SetActive(true);
                    month_user_days.color = ColorExt.FromHex("5a388a");
                    month_user_days.text = string.Empty;
                    if(has_buy_month_card  )
                    {
                        // The warning colour applies with 1 to 5 days left, except on the last day
                        // once that day has been claimed.
                        if(last_days <= 5 && !(last_days == 1 && has_award))
                        {
                            if(last_days > 0)
                            {
                                month_user_days.color = ColorExt.FromHex("aa3924");
                            }
                        }
                        // On the last day after claiming, the full valid period is shown, as for
                        // an unbought card; otherwise the days left are shown, e.g. 3. An owned
                        // card with 0 days shows no text.
                        if(last_days >0)
                        {
                            if(last_days == 1 && has_award)
                            {
                                month_user_days.text = string.Format(DorneLix.Table.StringTable.getValue("D_MONTH_CARD_VALID_PERIOD"), store_month_card.valid_period);
                            }
                            else
                            {
                                month_user_days.text = string.Format(DorneLix.Table.StringTable.getValue("D_MONTH_CARD_LAST_VALID_PERIOD"), last_days);
                            }                           
                        }
                    }
                    else
                    {                        
                        month_user_days.text = string.Format(DorneLix.Table.StringTable.getValue("D_MONTH_CARD_VALID_PERIOD"), store_month_card.valid_period);
                    }
                }
                
            }
            // Names the object from a fixed prefix, "0" for a recommended card or "1" otherwise,
            // and the id padded to five digits; the D2 specifier has no effect on a string
            // argument. Example: recommended card 12 gives "ActivityMonthCardItem000012".
            if (store_month_card != null)
                name = string.Format("{0}{1:D2}{2:D5}", "ActivityMonthCardItem", store_month_card.recommend == 1 ? "0" : "1",  store_month_card.id);
            
        }
    }
}
