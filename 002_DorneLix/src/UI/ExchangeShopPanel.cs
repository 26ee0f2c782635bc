/*
 * Open records the shop type and fills an infinite-mode scroll view with the shop's records
 * through SetDataList. Each cell the view creates gets its own award square, copied from the
 * loaded template. RefreshPages may be called at any time but does nothing while the panel is
 * hidden, so updates to a closed shop wait for the next Open. The discount shop comes from
 * BuyManager's current items rather than a fixed table.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 兑换商店: the goods of one shop (arena, pit, guild, island, 3v3, home or the discount shop)
    /// as ExchangeShopItem cells; each cell buys through its own store message.
    /// </summary>
    public class ExchangeShopPanel : Panel
    {
        public GameObject closeBtn;
        public ContainerScrollView containerScrollView;
        public ExchangeShopItem slotItem;

        private GameObject awardTemp;

        /// <summary>
        /// The shop shown; the cells read it for their analytics label.
        /// </summary>
        public ShopType shopType { get; private set; }

        protected override void OnLoadRes()
        {
            AddLoadRes(Prefabs.Common.GridAwardSquare, ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes(Prefabs.Common.GridAwardSquare) as GameObject;
            // Closing only hides the panel; shopType keeps its last value.
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
            containerScrollView.Init(slotItem.gameObject, 1f);
            // Every element the view creates gets its award square here, from the awardTemp loaded
            // above.
            containerScrollView.InfiniteElementNewCallbackEvent = (ContainerElementTypeBase element) =>
            {
                (element as ExchangeShopItem).CloneAward(awardTemp);
            };
            containerScrollView.SetInfiniteMode();
        }

        public void Open(ShopType type)
        {
            // Set before Show, because RefreshPages reads it and also needs Show to be true.
            shopType = type;
            Show = true;
            RefreshPages();
        }

        /// <summary>
        /// Lists the shop's goods again, after a buy, a refresh or a change of the player's data.
        /// </summary>
        public void RefreshPages(object param = null)
        {
            // A hidden panel ignores refreshes; Open refreshes again when it shows.
            if (!Show)
            {
                return;
            }
            containerScrollView.HideAll();
            // Goods builds a new list on each call, so the view always gets the current records.
            containerScrollView.SetDataList(Goods(shopType));
        }

        private static List<object> Goods(ShopType type)
        {
            List<object> list = new List<object>();
            switch (type)
            {
                case ShopType.Arena:
                    list.AddRange(TableManager.Instance.store_arena_.RecordList);
                    break;
                case ShopType.Pit:
                    list.AddRange(TableManager.Instance.store_pit_.RecordList);
                    break;
                case ShopType.Guild:
                    list.AddRange(TableManager.Instance.guild_store_.RecordList);
                    break;
                case ShopType.Island:
                    list.AddRange(TableManager.Instance.store_island_.RecordList);
                    break;
                case ShopType.Activity3v3:
                    list.AddRange(TableManager.Instance.store_3v3_.RecordList);
                    break;
                case ShopType.Home:
                    list.AddRange(TableManager.Instance.store_home_.RecordList);
                    break;
                // Lists only discount items whose id is found in store_items_, in BuyManager's
                // order. Unknown ids are skipped, and a null list gives an empty shop.
                case ShopType.Discount:
                    if (BuyManager.Instance.discount_store_items != null)
                    {
                        for (int i = 0; i < BuyManager.Instance.discount_store_items.Count; i++)
                        {
                            table.StoreItemRecord record = TableManager.Instance.store_items_.GetRecord(BuyManager.Instance.discount_store_items[i].id);
                            if (record != null)
                            {
                                list.Add(record);
                            }
                        }
                    }
                    break;
            }
            // A type without a case yields an empty list, and the view shows nothing.
            return list;
        }
    }
}
