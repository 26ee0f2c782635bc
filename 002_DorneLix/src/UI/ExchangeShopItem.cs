/*
 * Renders one row of an exchange shop and sends its buy request. BindData accepts a record of any
 * of seven store-table types and stores the first type that matches in GridData. The typed
 * accessors then let RefreshGoodsInfo and OnBuyClick branch on whichever one is non-null.
 * RefreshGoodsInfo fills the labels and decides between a buy button and a sold-out flag, using
 * counts and flags held by the matching manager singleton. OnBuyClick sends the request message
 * for that store and an analytics event through SendClickDataToSDK. CloneAward must have supplied
 * goods_grid_award before binding, or the award icon stays unbound and every buy click only shows
 * a notice.
 */
using UnityEngine;
using System.Linq;
using proto;
using DorneLix.Network;
using DorneLix.Table;
using System.Text;

namespace DorneLix.UI
{
    public class ExchangeShopItem : GridTypeBase
    {
        #region UI
        public UILabel goods_name;
        public GameObject goods_hoder;
        public GameObject goods_new_flag;
        public UILabel goods_detail;
        public GameObject goods_discount;
        public UILabel goods_need_diamond_num = null;
        public GameObject red_line;
        public UILabel discount_num;
        public UISprite goods_need_gold;
        public UILabel goods_need_gold_num;
        public GameObject goods_buy_btn;
        public GameObject good_buy_btn_text;
        public GameObject goods_solded_yet;
        /// <summary>
        /// Award icon created once by CloneAward under goods_hoder; it stays null until then, and
        /// OnBuyClick refuses to buy while it is null.
        /// </summary>
        GridAwardSquare goods_grid_award;
        #endregion

        #region Data
        /// <summary>
        /// Each of these seven accessors casts GridData with as, so the accessor for any other
        /// record type returns null; the if/else chains below use that null to tell which store
        /// this row belongs to.
        /// </summary>
        public table.StoreArenaRecord store_arena_record_data
        {
            get
            {
                return GridData as table.StoreArenaRecord;
            }
        }

        public table.StorePitRecord store_colosseum_record_data
        {
            get
            {
                return GridData as table.StorePitRecord;
            }
        }

        public table.GuildStoreRecord store_guild_record_data
        {
            get
            {
                return GridData as table.GuildStoreRecord;
            }
        }

        public table.StoreIslandRecord store_island_record_data
        {
            get
            {
                return GridData as table.StoreIslandRecord;
            }
        }

        public table.Store3v3Record store_3v3_record_data
        {
            get
            {
                return GridData as table.Store3v3Record;
            }
        }
        public table.StoreHomeRecord store_home_record_data
        {
            get
            {
                return GridData as table.StoreHomeRecord;
            }
        }
        public table.StoreItemRecord store_item_record_data
        {
            get
            {
                return GridData as table.StoreItemRecord;
            }
        }

        /// <summary>
        /// Read from the open ExchangeShopPanel on every access rather than stored here; it names
        /// the shop in SendClickDataToSDK.
        /// </summary>
        public ShopType shopType
        {
            get
            {
                return UIManager.Instance.GetPanel<ExchangeShopPanel>().shopType;
            }
        }
        /// <summary>
        /// Returns false when the row is not an arena record, so it cannot pass for other stores.
        /// With showTips set, a price above the player's PVP coin count also shows the shortage
        /// notice, for example price 300 against 250 coins.
        /// </summary>
        bool CanBuyArenaItem(int price, bool showTips)
        {
            if (store_arena_record_data != null)
            {
                //PVP币不足
                if (price > ArenaManager.Instance.PvpCoinNum)
                {
                    if (showTips)
                        UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_JJCTIPS012"));
                    return false;
                }
                return true;
            }
            
            return false;
        }

        #endregion
        #region Method

        /// <summary>
        /// Runs from the buy button handler set in BindData, and first needs an award icon that
        /// reports award_can_click. The branches follow the same order as the accessors, so only
        /// the first non-null record type is bought. Apart from the arena coin check and the
        /// colosseum stage check, no other client check runs before the message is sent.
        /// </summary>
        void OnBuyClick()
        {
            if (goods_grid_award == null || ! goods_grid_award.award_can_click)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
                return;
            }

            if (store_arena_record_data != null)
            {
                // The price is parsed back from the label that RefreshGoodsInfo filled with
                // total_price, so that refresh must have run before a click.
                if (CanBuyArenaItem(short.Parse(goods_need_gold_num.text), true))
                {
                    SendClickDataToSDK(store_arena_record_data.id);
                    var send_data = new MSG_CS_ArenaStoreBuy();
                    send_data.id = store_arena_record_data.id;
                    NetworkManager.Instance.SendMessage(send_data, true);
                }
            } 
            else if (store_colosseum_record_data != null)
            {
                // A positive buy_condition names a stage that must already have been battled; if
                // it hasn't, the click returns without any notice.
                if (store_colosseum_record_data.buy_condition > 0)
                {
                    if (!ColosseumManager.Instance.StageHasBattle(store_colosseum_record_data.buy_condition))
                        return;
                }

                SendClickDataToSDK(store_colosseum_record_data.store_item_id);
                var send_data = new MSG_CS_PitStoreBuy();
                send_data.id = store_colosseum_record_data.id;
                NetworkManager.Instance.SendMessage(send_data, true);
            }
            else if (store_guild_record_data != null)
            {
                // The analytics event is skipped for a guild row with no goods, but the buy
                // request is still sent, keyed by the record id as goods_index.
                if (store_guild_record_data.goods.Count > 0)
                {
                    SendClickDataToSDK(store_guild_record_data.goods[0].id);
                }
                var send_data = new MSG_CS_GuildStoreBuy();
                send_data.goods_index = store_guild_record_data.id;
                NetworkManager.Instance.SendMessage(send_data, true);
            }
            else if (store_island_record_data != null)
            {
                SendClickDataToSDK(store_island_record_data.store_item_id);
                var send_data = new MSG_CS_IslandStoreBuy();
                send_data.id = store_island_record_data.id;
                NetworkManager.Instance.SendMessage(send_data, true);
            }
            else if (store_3v3_record_data != null)
            {
                SendClickDataToSDK(store_3v3_record_data.store_item_id);
                var send_data = new proto.MSG_CS_3V3StoreBuy();
                send_data.id = store_3v3_record_data.id;
                NetworkManager.Instance.SendMessage(send_data, true);
            }
            else if(store_home_record_data != null)
            {
                SendClickDataToSDK(store_home_record_data.store_item_id);
                var send_data = new proto.MSG_CS_HomeStoreBuy();
                send_data.id = store_home_record_data.id;
                NetworkManager.Instance.SendMessage(send_data, true);
            }
            else if(store_item_record_data != null)
            {
                SendClickDataToSDK(store_item_record_data.id);
                var send_data = new proto.MSG_CS_StoreItemBuy();
                send_data.id = store_item_record_data.id;
                // The store-item request always asks for once_buy_max_num units, the same count
                // the award icon shows.
                send_data.cnt = store_item_record_data.once_buy_max_num;
                NetworkManager.Instance.SendMessage(send_data, true);
            }
        }

        /// <summary>
        /// Tries each record type in a fixed order and keeps the first cast that succeeds. Input
        /// matching none leaves GridData null, so every accessor returns null and no refresh branch
        /// runs. Always returns true.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data as table.StoreArenaRecord;

            if (GridData == null)
                GridData = grid_data as table.StorePitRecord;

            if (GridData == null)
                GridData = grid_data as table.GuildStoreRecord;

            if (GridData == null)
                GridData = grid_data as table.StoreIslandRecord;

            if (GridData == null)
                GridData = grid_data as table.Store3v3Record;

            if (GridData == null)
                GridData = grid_data as table.StoreHomeRecord;

            if (GridData == null)
                GridData = grid_data as table.StoreItemRecord;
            // Hidden here; RefreshGoodsInfo turns it back on, except for a guild record with no
            // goods.
            this.gameObject.SetActive(false);

            // Assigning onClick replaces any earlier handler, so binding the same row again does
            // not stack purchase calls.
            UIEventListener.Get(goods_buy_btn).onClick = delegate(GameObject go)
            {
                OnBuyClick();
            };
     
            RefreshGoodsInfo();

            return true;
        }

        /// <summary>
        /// Formats the player's current owned count into goods_has_num for props, equipment and
        /// hero souls. Any other item type yields an empty string, which leaves the detail label
        /// blank.
        /// </summary>
        string GoodsDetails(int type, int id)
        {
            if (type == (int)ITEM_BIGTYPE.PROP)
            {
                return string.Format(DorneLix.Locale.Text.goods_has_num, ItemManager.Instance.GetPropItemCountByID(id));
            }
            else if (type == (int)ITEM_BIGTYPE.EQUIP)
            {
                return string.Format(DorneLix.Locale.Text.goods_has_num, ItemManager.Instance.GetEquipCountForId(id));
            }
            else if (type == (int)ITEM_BIGTYPE.HERO_SOUL)
            {
                return string.Format(DorneLix.Locale.Text.goods_has_num, HeroManager.Instance.GetUserHeroSoulCntByID(id));
            }
            return string.Empty;
        }

        /// <summary>
        /// Does nothing once an award icon exists, so repeated calls keep the first instance. The
        /// added UIDragScrollView lets a drag that starts on the icon still scroll the surrounding
        /// list.
        /// </summary>
        public void CloneAward(GameObject go)
        {
            if (goods_grid_award == null)
            {
                goods_grid_award = UICommon.InstantiatePrefabToHolder(go, goods_hoder.transform).GetComponent<GridAwardSquare>();
                if (goods_grid_award.GetComponent<UIDragScrollView>() == null)
                {
                    goods_grid_award.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        /// <summary>
        /// Resets the discount badge, diamond label and red line and shows the button text, because
        /// only the store-item branch turns them on or off again. Without this reset, values from
        /// an earlier binding of this row would carry over. Each branch then picks a sprite from
        /// Atlas.Sprite.exchang_gold_name by a fixed index from 0 to 6 and sets the price, the
        /// detail text and the button state.
        /// </summary>
        private void RefreshGoodsInfo()
        {
            this.gameObject.SetActive(true);
            goods_discount.SetActive(false);
            goods_need_diamond_num.gameObject.SetActive(false);
            red_line.SetActive(false);
            good_buy_btn_text.SetActive(true);
            if (store_arena_record_data != null)
            {
                var arena_store_data = store_arena_record_data;
                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(arena_store_data.type, 
                                                                                    arena_store_data.store_item_id, 
                                                                                    arena_store_data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[0];
                goods_need_gold_num.text = arena_store_data.total_price.ToString();

                // With a purchase cap, the detail shows the remaining count: cap 5 with 2 already
                // bought shows 3. Without a cap it shows how many the player owns.
                if (arena_store_data.total_buy_times > 0)
                    goods_detail.text = string.Format(DorneLix.Locale.Text.pit_item_left_times, arena_store_data.total_buy_times - ArenaManager.Instance.StoreGoodsBuyTimes[store_arena_record_data.id]);
                else
                    goods_detail.text = GoodsDetails(arena_store_data.type, arena_store_data.store_item_id);

                //设置购买按钮是否可用
                //超出竞技场排名
                if(ArenaManager.Instance.IfStoreGoodsBuy((uint)store_arena_record_data.id))
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(true);
                    this.gameObject.SetActive(true);
                    return;
                }
                else if (arena_store_data.rank_limit > 0)
                {
                    // A rank worse than rank_limit, or a rank of 0, hides the button without
                    // showing sold-out: with limit 100, rank 150 hides it and rank 80 shows it.
                    if (ArenaManager.Instance._arena_info.rank > arena_store_data.rank_limit || ArenaManager.Instance._arena_info.rank == 0)
                    {
                        goods_buy_btn.SetActive(false);
                        this.gameObject.SetActive(true);
                    }
                    else
                    {
                        goods_buy_btn.SetActive(true);
                    }
                }
                else
                {
                    goods_buy_btn.SetActive(true);
                }
                goods_solded_yet.SetActive(false);
                this.gameObject.SetActive(true);
            }
            else if (store_colosseum_record_data != null)
            {
                var colosseum_store_data = store_colosseum_record_data;
                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(colosseum_store_data.type, colosseum_store_data.store_item_id, colosseum_store_data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[1];
                goods_need_gold_num.text = colosseum_store_data.total_price.ToString();

                // The colosseum state is read from PitStoreItems by record id, for both the
                // remaining-count text and the can_buy flag.
                if (colosseum_store_data.total_buy_times > 0)
                    goods_detail.text = string.Format(DorneLix.Locale.Text.pit_item_left_times, colosseum_store_data.total_buy_times - ColosseumManager.Instance.PitStoreItems[store_colosseum_record_data.id].buy_times);
                else
                    goods_detail.text = GoodsDetails(colosseum_store_data.type, colosseum_store_data.store_item_id);

                if (ColosseumManager.Instance.PitStoreItems[store_colosseum_record_data.id].can_buy)
                {
                    goods_buy_btn.SetActive(true);
                    goods_solded_yet.SetActive(false);
                }
                else
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(true);
                }
                this.gameObject.SetActive(true);
            }
            else if (store_guild_record_data != null)
            {
                var guild_store_data = store_guild_record_data;

                // When the guild level is too low, the detail shows the required level and the
                // award icon is bound with a count of 0 instead of the real quantity.
                bool isLevelLack = GuildManager.Instance.GuildLevel() < guild_store_data.level;
                if (isLevelLack)
                {
                    goods_detail.text = string.Format(DorneLix.Locale.Text.guild_store_level_lack, guild_store_data.level);
                }
                else
                {
                    if (guild_store_data.goods.Count > 0)
                    {
                        goods_detail.text = GoodsDetails(guild_store_data.goods[0].type, guild_store_data.goods[0].id);
                    }
                    else
                    {
                        goods_detail.text = string.Empty;
                    }
                }

                //设置购买按钮是否可用
                if (GuildManager.Instance.DynamicInfo.base_info.contribution >= store_guild_record_data.contribution_limit)
                {
                    if (GuildManager.Instance.CanBuyStoreGoods(store_guild_record_data.id))
                    {
                        goods_buy_btn.SetActive(true);
                        goods_solded_yet.SetActive(false);
                    }
                    else
                    {
                        goods_buy_btn.SetActive(false);
                        goods_solded_yet.SetActive(true);
                    }
                }
                else
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(false);
                }

                // Only the first entry of goods is shown and priced. A record with no goods hides
                // the whole row, even though the button state above was already set.
                if (guild_store_data.goods.Count > 0)
                {
                    var guild_store_goods = guild_store_data.goods[0];
                    goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[2];
                    if (goods_grid_award != null)
                    {
                        goods_grid_award.BindData(new GridAward.AwardInfo(guild_store_goods.type, guild_store_goods.id, isLevelLack ? 0 : guild_store_goods.num));
                        goods_grid_award.SetDetailClick();
                        goods_grid_award.SetAwardName(goods_name, true);
                    }
                    goods_need_gold_num.text = guild_store_goods.cost.ToString();

                    this.gameObject.SetActive(true);
                }
                else
                {
                    this.gameObject.SetActive(false);
                }
            }
            else if (store_island_record_data != null)
            {
                var island_store_data = store_island_record_data;
                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(island_store_data.type,
                   island_store_data.store_item_id,
                   island_store_data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[3];
                goods_need_gold_num.text = island_store_data.total_price.ToString();

                if (island_store_data.total_buy_times > 0)
                    goods_detail.text = string.Format(DorneLix.Locale.Text.pit_item_left_times,
                        island_store_data.total_buy_times - DesertIslandManager.Instance.island_store_items[store_island_record_data.id].buy_times);
                else
                    goods_detail.text = GoodsDetails(island_store_data.type, island_store_data.store_item_id);

                //设置购买按钮是否可用
                if (DesertIslandManager.Instance.SynInfo.total_win_times >= island_store_data.com_times_limit)
                {
                    if (!DesertIslandManager.Instance.island_store_items[store_island_record_data.id].can_buy)
                    {
                        goods_buy_btn.SetActive(false);
                        goods_solded_yet.SetActive(true);
                    }
                    else
                    {
                        goods_buy_btn.SetActive(true);
                        goods_solded_yet.SetActive(false);
                    }
                }
                else
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(false);
                }

                this.gameObject.SetActive(true);
            }
            else if (store_3v3_record_data != null)
            {
                var match_point_store_data = store_3v3_record_data;
                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(match_point_store_data.type,
                                                        match_point_store_data.store_item_id,
                                                        match_point_store_data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[4];
                goods_need_gold_num.text = match_point_store_data.total_price.ToString();

                if (match_point_store_data.total_buy_times > 0)
                {
                    // store_3v3_items is indexed by the record id, so the remaining-count text is
                    // written only when that id is inside the list. Otherwise the label keeps
                    // whatever text it had before.
                    if (BuyManager.Instance.store_3v3_items != null 
                        && store_3v3_record_data.id < BuyManager.Instance.store_3v3_items.Count)
                    {
                        goods_detail.text = string.Format(DorneLix.Locale.Text.pit_item_left_times,
                            match_point_store_data.total_buy_times - BuyManager.Instance.store_3v3_items[store_3v3_record_data.id].buy_times);
                    }
                }
                else
                    goods_detail.text = GoodsDetails(match_point_store_data.type, match_point_store_data.store_item_id);

                //是否满足竞技场段位要求=》是否可购买
                goods_buy_btn.SetActive(false);
                goods_solded_yet.SetActive(false);

                table.MatchPointLevelRecord match_point_level = TeamManager.Instance.PvpPointRecord(UserManager.Instance.DynamicInfo.match_point);
                // The player's match-point level record id must reach mp_level_limit: with a limit
                // of 3, level id 2 keeps the row locked and id 3 unlocks it.
                if (match_point_level != null && match_point_level.id >= match_point_store_data.mp_level_limit
                    && BuyManager.Instance.store_3v3_items != null && store_3v3_record_data.id < BuyManager.Instance.store_3v3_items.Count)
                {
                    if (BuyManager.Instance.store_3v3_items[store_3v3_record_data.id].can_buy)
                    {
                        goods_buy_btn.SetActive(true);
                    }
                    else
                    {
                        goods_solded_yet.SetActive(true);
                    }
                }

                this.gameObject.SetActive(true);
            }
            else if (store_home_record_data != null)
            {
                var home_store_data = store_home_record_data;
                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(home_store_data.type,
                                                        home_store_data.store_item_id,
                                                        home_store_data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[5];
                goods_need_gold_num.text = home_store_data.total_price.ToString();

                if (home_store_data.total_buy_times > 0)
                {
                    if (BuyManager.Instance.store_home_items != null
                        && store_home_record_data.id < BuyManager.Instance.store_home_items.Count)
                    {
                        goods_detail.text = string.Format(DorneLix.Locale.Text.pit_item_left_times,
                            home_store_data.total_buy_times - BuyManager.Instance.store_home_items[store_home_record_data.id].buy_times);
                    }
                }
                else
                    goods_detail.text = GoodsDetails(home_store_data.type, home_store_data.store_item_id);

                goods_buy_btn.SetActive(false);
                goods_solded_yet.SetActive(false);

                // Home rows use the same id-as-index bounds check as the 3v3 store, but with no
                // level requirement.
                if (BuyManager.Instance.store_home_items != null && store_home_record_data.id < BuyManager.Instance.store_home_items.Count)
                {
                    if (BuyManager.Instance.store_home_items[store_home_record_data.id].can_buy)
                    {
                        goods_buy_btn.SetActive(true);
                    }
                    else
                    {
                        goods_solded_yet.SetActive(true);
                    }
                }

                this.gameObject.SetActive(true);
            }
            else if (store_item_record_data != null)
            {
                var store_item_data = store_item_record_data;
                if (goods_grid_award != null)
                {
                    // Store-item records carry no item type, so the award is always bound as a
                    // prop with once_buy_max_num as its count.
                    goods_grid_award.BindData(new GridAward.AwardInfo((int)ITEM_BIGTYPE.PROP, store_item_data.id, store_item_data.once_buy_max_num));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[6];
                int cur_num = 0;

                // Store items swap the button text for the diamond price label.
                // goods_need_gold_num still shows the undiscounted buy_price, and red_line is
                // turned on next to it only when a discount applies.
                good_buy_btn_text.SetActive(false);
                goods_need_diamond_num.gameObject.SetActive(true);
                //最终价格：如果有折扣，则以折扣价做购买使用，无折扣则以购买价格为最终价格
                if (store_item_data.discount_price > 0)//打折
                {
                    cur_num = store_item_data.discount_price;
                    goods_discount.SetActive(true);
                    // The percentage is the share taken off buy_price: discount 80 on price 100
                    // gives (1 − 0.8) × 100 = 20, shown as "20% OFF".
                    discount_num.text = string.Format("{0:00}% OFF", (1 - (float)store_item_data.discount_price / store_item_data.buy_price) * 100);
                    red_line.SetActive(true);

                }
                else//没有折扣
                {
                    cur_num = store_item_data.buy_price;
                    red_line.SetActive(false);
                }

                goods_need_diamond_num.text = cur_num.ToString();
                goods_need_gold_num.text = store_item_data.buy_price.ToString();

                goods_detail.text = GoodsDetails((int)ITEM_BIGTYPE.PROP, store_item_data.id);
                goods_buy_btn.SetActive(false);
                goods_solded_yet.SetActive(false);

                // Any matching entry with buy_times above 0 marks the row sold and stops the scan,
                // and each non-matching entry shows the button. An empty list also shows the
                // button. A null list leaves both controls hidden.
                if (BuyManager.Instance.discount_store_items != null)
                {
                    for (var i = 0; i < BuyManager.Instance.discount_store_items.Count; i++)
                    {
                        if (BuyManager.Instance.discount_store_items[i].id == store_item_data.id && BuyManager.Instance.discount_store_items[i].buy_times > 0)
                        {
                            goods_solded_yet.SetActive(true);
                            goods_buy_btn.SetActive(false);
                            break;
                        }
                        else
                        {
                            goods_buy_btn.SetActive(true);
                            goods_solded_yet.SetActive(false);
                        }
                    }

                    if (BuyManager.Instance.discount_store_items.Count <= 0)
                        goods_buy_btn.SetActive(true);

                }
                this.gameObject.SetActive(true);

            }
        }
        #endregion

        /// <summary>
        /// Builds one pipe-separated string from fixed markers, the current shop type's enum name
        /// with "_blackShop" appended, and the item id, then reports it as a Begin point of the
        /// BLACK_SHOP function. For id 12 it ends in "_blackShop|I|12".
        /// </summary>
        void SendClickDataToSDK(int id)
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("M|0|");
            builder.Append("G|0|");
            builder.Append("S|");
            builder.Append(System.Enum.GetName(typeof(ShopType), shopType));
            builder.Append("_blackShop");
            //column4
            builder.Append("|I|");
            builder.Append(id);

            SDKManager.Instance.SendAvidlyData((int)BaseSDKManager.AvidlyFunc.BLACK_SHOP, BaseSDKManager.AvidlyPoint.Begin, builder.ToString());
        }
    }
}
