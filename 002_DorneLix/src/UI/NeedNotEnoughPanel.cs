/*
 * Panel shown when the player lacks an item or currency. Open stores the id, award type, required
 * amount and an externally supplied owned count. RefreshData then fills the name and owned count
 * from the source that type uses, shows an icon in a grid award square instantiated from a loaded
 * prefab, and lists where the resource can be obtained. For prop items that have both a store
 * record and store state, it also offers a quick purchase sized by need, per-purchase limit,
 * affordable diamonds and remaining purchase allowance, which FastBuyClick sends to the buy
 * manager.
 */
using System;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{
    using DorneLix.Table;
    using table;

    /// <summary>
    /// 缺少界面起始界面
    /// </summary>
    sealed class NeedNotEnoughPanel : Panel
    {
        public UILabel lb_item_count;
        public UILabel lb_item_name;
        /// <summary>
        /// Prefab loaded in OnLoadRes and instantiated once under tf_icon_pos in OnEventSetup.
        /// </summary>
        private GameObject obj_grid_award_;
        public Transform tf_icon_pos;
        public ContainerScrollView container_scroll_view_;
        public GameObject slot_template_;

        //坐骑碎片快速购买
        public GameObject material_fast_buy;
        public UILabel lb_fast_buy_need_diamond_num;
        public UILabel lb_fast_buy_need_prop_num;
        public GameObject fast_buy_go_to;

        /// <summary>
        /// Set only by the prop-item branch of RefreshData when the store record and store info
        /// both exist.
        /// </summary>
        private bool can_fast_buy_flag = false;
        private int fast_buy_need_diamond_num;
        /// <summary>
        /// Starts as the amount passed to Open and is overwritten by RefreshData with the clamped
        /// purchase count that FastBuyClick sends.
        /// </summary>
        private int fast_buy_need_prop_num;
        /// <summary>
        /// Owned count passed to Open; only the home-resource branch displays it.
        /// </summary>
        private int has_num = 0;//拥有的道具数

        private int _item_id;
        private AwardType _type;

        private GridAwardSquare grid_award_;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The resource was queued in OnLoadRes; if loading yielded nothing, grid_award_ stays
            // null and RefreshData skips the icon.
            obj_grid_award_ = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            slot_template_.SetActive(false);
            UIEventListener.Get(fast_buy_go_to).onClick += FastBuyClick;
            container_scroll_view_.Init(slot_template_);
            container_scroll_view_.SetCanScrollFlag(container_scroll_view_.script_can_scroll_flag);

            if (obj_grid_award_ != null)
            {
                grid_award_ = UICommon.InstantiatePrefabToHolder(obj_grid_award_,
                tf_icon_pos.transform, 1.0f, 0, 0).GetComponent<GridAwardSquare>();
            }
        }

        private void FastBuyClick(GameObject go)
        {
            var store_record = TableManager.Instance.store_items_.GetRecord(_item_id);
            var item_info = BuyManager.Instance.GetStoreItemInfo(_item_id);
            if (store_record == null || item_info == null)
                return;

            int total_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_record);//0为vip没关系设置。-1为没限制

            // An unlimited item sends the prepared count directly; otherwise the count is capped
            // by the purchases left.
            if (total_times == -1)
            {
                BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(_item_id, fast_buy_need_prop_num);
            }
            else
            {
                // Example: a limit of 10 with 7 already bought leaves 3, so a prepared count of 5
                // is sent as 3 and a count of 2 as 2; none left shows the max-times notice.
                int can_buy_times = total_times - item_info.buy_times;
                if (can_buy_times > 0)
                {
                    BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(_item_id, can_buy_times > fast_buy_need_prop_num ? fast_buy_need_prop_num : can_buy_times);
                }
                else
                {
                    UIManager.Instance.Notice(DorneLix.Locale.Text.quick_buy_max_times_tips);
                }
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        public void Open(int itemid, AwardType type, int need_prop_num = 0, int has_num_ = 0)
        {
            _item_id = itemid;
            // The item id is also stored on HyperlinkSystem's static field before the panel is
            // shown.
            HyperlinkSystem.itemId = itemid;
            _type = type;
            fast_buy_need_prop_num = need_prop_num;
            has_num = has_num_;
            // RefreshData reads only the fields set above, so Open must assign them before it
            // runs.
            base.Show = true;

            RefreshData();
        }

        public void RefreshData()
        {
            // The quick-buy block is hidden by default and only the prop-item branch can show it
            // again.
            material_fast_buy.gameObject.SetActive(false);
            switch (_type)
            {
                case AwardType.AWARD_TYPE_HERO:
                    HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(_item_id);
                    // A missing record in any branch returns early, which also skips the output
                    // list and the icon binding below.
                    if (hero_record == null)
                        return;

                    // For the player's own main hero, the player name is used in place of the
                    // table name.
                    if (_item_id == UserManager.Instance.GetMainHeroID())
                    {
                        lb_item_name.text = UserManager.Instance.DynamicInfo.name + Text.s_HeroListTabSoul;
                    }
                    else
                    {
                        lb_item_name.text = StringTable.getValue(hero_record.name) + Text.s_HeroListTabSoul;
                    }

                    var SoulCount = HeroManager.Instance.GetUserHeroSoulCntByID(_item_id);
                    lb_item_count.text = SoulCount.ToString();
                    break;
                case AwardType.AWARD_TYPE_PROP_ITEM:
                    var store_record = TableManager.Instance.store_items_.GetRecord(_item_id);
                    var item_info = BuyManager.Instance.GetStoreItemInfo(_item_id);
                    int max_can_buy = 0;
                    can_fast_buy_flag = false;
                    if (store_record != null && item_info != null)
                    {
                        int total_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_record);
                        
                        // For an unlimited item total_times is -1, so this difference is only
                        // applied below when total_times is not -1.
                        max_can_buy =  total_times - item_info.buy_times;
                        if (fast_buy_need_prop_num > 0)
                        {
                            // The count is the smallest of the requested amount, the table's
                            // per-purchase maximum and what the diamond balance covers; example:
                            // need 8, maximum 5, 300 diamonds at price 100 gives min(min(8,5),3) =
                            // 3.
                            fast_buy_need_prop_num = Math.Min(
                                Math.Min(fast_buy_need_prop_num, store_record.once_buy_max_num),
                                UserManager.Instance.DynamicInfo.diamond / store_record.buy_price);
                        }
                        else
                        {
                            // With no requested amount, the count starts from the per-purchase
                            // maximum instead.
                            fast_buy_need_prop_num = Math.Min(store_record.once_buy_max_num,
                                UserManager.Instance.DynamicInfo.diamond / store_record.buy_price);
                        }
                        if (total_times != -1)
                            fast_buy_need_prop_num = Math.Min(fast_buy_need_prop_num, max_can_buy);
                        // Zero or negative results, such as from too few diamonds, are raised to 1
                        // so the offer always names at least one item.
                        fast_buy_need_prop_num = fast_buy_need_prop_num > 0 ? fast_buy_need_prop_num : 1;
                        // The displayed diamond cost is price times count, e.g. 100 × 3 = 300.
                        fast_buy_need_diamond_num = store_record.buy_price * fast_buy_need_prop_num;
                        can_fast_buy_flag = true;
                    }

                    if (can_fast_buy_flag)
                    {
                        material_fast_buy.gameObject.SetActive(true);
                        lb_fast_buy_need_diamond_num.text = fast_buy_need_diamond_num.ToString();
                        lb_fast_buy_need_prop_num.text = string.Format(Text.need_not_enough_fast_buy, fast_buy_need_prop_num);
                    }

                    // A missing prop record returns after the quick-buy block has already been
                    // shown.
                    var prop_record = TableManager.Instance.prop_item_.GetRecord(_item_id);
                    if (prop_record == null)
                        return;
                    lb_item_name.text = StringTable.getValue(prop_record.name);
                    lb_item_count.text = ItemManager.Instance.GetPropItemCountByID(_item_id).ToString();
                    break;
                case AwardType.AWARD_TYPE_EQUIP_ITEM:
                    var equip_record = TableManager.Instance.equip_item_.GetRecord(_item_id);
                    if (equip_record == null)
                        return;
                    lb_item_name.text = StringTable.getValue(equip_record.name);

                    int num = 0;
                    // Equipment count is the number of valid, not-removed equip entries whose item
                    // id matches.
                    foreach (EquipItemAdapter itr in ItemManager.Instance.Equips.Values)
                    {
                        if (itr == null || !itr.Valid)
                            continue;
                        if (itr.Info.remove_flag == true)
                            continue;

                        if (itr.Info.equip_item_id ==  _item_id)
                        {
                            num++;
                        }
                    }
                    lb_item_count.text = num.ToString();
                    break;
                case AwardType.AWARD_TYPE_HOME_RESOURCE_DEFINE:
                    var resource_record = TableManager.Instance.home_resource_define_.GetRecord(_item_id);
                    if (resource_record == null)
                        return;
                    lb_item_name.text = StringTable.getValue(resource_record.name);
                    // Home resources show the count handed to Open rather than querying a manager.
                    lb_item_count.text = has_num.ToString();
                    break;
                case AwardType.AWARD_TYPE_GOLD:
                    // Currency names come from fixed positions in the localized icon-name array.
                    lb_item_name.text = Locale.Text.icon[1];
                    lb_item_count.text = UserManager.Instance.DynamicInfo.gold.ToString();
                    break;
                case AwardType.AWARD_TYPE_DIAMOND:
                    lb_item_name.text = Locale.Text.icon[0];
                    lb_item_count.text = UserManager.Instance.DynamicInfo.diamond.ToString();
                    break;
                case AwardType.AWARD_TYPE_GUILD_COIN:
                    lb_item_name.text = Locale.Text.icon[4];
                    lb_item_count.text = GuildManager.Instance.GuildCoin.ToString();
                    break;
                case AwardType.AWARD_TYPE_ARENA_COIN:
                    lb_item_name.text = Locale.Text.icon[2];
                    lb_item_count.text = ArenaManager.Instance.PvpCoinNum.ToString();
                    break;
                case AwardType.AWARD_TYPE_NEW_KINGDOM_COIN:
                    lb_item_name.text = Locale.Text.icon[17];
                    lb_item_count.text = DesertIslandManager.Instance.Coin.ToString();
                    break;
                case AwardType.AWARD_TYPE_FRIENDLINESS:
                    lb_item_name.text = UICommon.GetAwardName((int)_type, _item_id);
                    lb_item_count.text = UserManager.Instance.DynamicInfo.friend_value.ToString();
                    break;
                // Unlisted award types leave both labels unchanged but still get the output list
                // and icon.
                default:
                    break;
            }

            ShowOutput((int)_type, _item_id);

            if (grid_award_ != null)
            {
                var award = new GridAward.AwardInfo((int)_type, _item_id, 0);
                grid_award_.BindData(award);
            }
        }

        /// <summary>
        /// 资源输出列表
        /// </summary>
        private void ShowOutput(int award_type, int id)
        {
            container_scroll_view_.HideAll();
            if (award_type == (int)AwardType.AWARD_TYPE_FRIENDLINESS)
            {
                // Friendliness uses id 0 when looking up output, so every friendliness entry
                // shares one record.
                id = 0;
            }
            // The record key combines award type and id; with no record the list stays hidden.
            var item = TableManager.Instance.resource_output_.GetRecord(
                TableMetaInfo.ResourceOutputMeta.get_map_key(award_type, id));
            if (item == null) return;

            // j numbers slots continuously across the three source lists: explore outputs first,
            // then activity outputs, then plain descriptions. For example, 2 explore entries and 1
            // activity entry use keys 0, 1 and 2.
            int j = 0;
            for (int i = 0; i < item.explore_output.Count; i++)
            {
                var slot = container_scroll_view_.GetElement<SlotNeedNotEnoughItem>(j.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotNeedNotEnoughItem>(j.ToString());
                }
                slot.BindData(item.explore_output[i]);
                // A three-digit index is appended to the slot's existing name, e.g. "002" for the
                // third slot.
                slot.name += string.Format("{0:D3}", j);
                j++;
            }
            for (int i = 0; i < item.activity_output.Count; i++)
            {
                var slot = container_scroll_view_.GetElement<SlotNeedNotEnoughItem>(j.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotNeedNotEnoughItem>(j.ToString());
                }
                slot.BindData(item.activity_output[i]);
                slot.name += string.Format("{0:D3}", j);
                j++;
            }
            for (int i = 0; i < item.normal_des.Count; i++)
            {
                var slot = container_scroll_view_.GetElement<SlotNeedNotEnoughItem>(j.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotNeedNotEnoughItem>(j.ToString());
                }
                slot.BindData(item.normal_des[i]);
                slot.name += string.Format("{0:D3}", j);
                j++;
            }
            container_scroll_view_.Reposition(true, true);

        }

        protected override void OnInvisible()
        {
        }
    }
}
