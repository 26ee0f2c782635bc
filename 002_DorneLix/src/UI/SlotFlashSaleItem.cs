/*
 * Renders one flash-sale entry in a list. A FlashSaleAdapter carries either an activity store item
 * or a beginner store record, and the store item is used when both are set. The store path shows a
 * discount figure computed from the two prices and a sold-out state looked up by goods_index. The
 * beginner path has no discount; it shows the buy button only once the entry's day has been
 * reached, and otherwise shows a gray button that gives a notice. grid_award_item must be assigned
 * before BindData, which SlotFlashSaleRoot.SetupPrefabGameObject does.
 */
using UnityEngine;
using table;
using DorneLix.Locale;
using proto;



namespace DorneLix.UI
{
    /// <summary>
    /// Holds the data for one sale entry: StoreItem or store_beginner_record, plus goods_index,
    /// which is used to look up the store item's bought flag.
    /// </summary>
    public class FlashSaleAdapter
    {
        public ActivityStoreConfigStruct.Items StoreItem;
        public StoreBeginnerRecord store_beginner_record;
        public int goods_index;
    }

    public class SlotFlashSaleItem : SlotTypeBase
    {
        public UILabel script_goods_name;
        public GameObject script_unusual;
        public GameObject script_discount;
        public UILabel script_discound_num;
        public Transform script_item_hoder;
        public UILabel script_buy_times;
        public GameObject[] gold_type;
        public GameObject[] btn_gold_type;
        public UILabel script_gold_old_num;
        public UILabel script_gold_new_num;
        public BtnYellow script_btn_buy;
        public BtnYellow script_btn_not;
        public UISprite script_sold_out;
        [HideInInspector]
        public GridAwardSquare grid_award_item;

        private ActivityStoreConfigStruct.Items store_flash_sale_items = null;
        private StoreBeginnerRecord store_begginner_record = null;

        public UIEventListener.VoidDelegate BtnClick { set { script_btn_buy.BtnClick = value; } }
        public FlashSaleAdapter StoreItemData { get { return GridData as FlashSaleAdapter; } }
        public override bool Valid { get { return (GridData != null
            && ((store_flash_sale_items != null) || (store_begginner_record != null))
            ); } }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // Both sources are cleared first, so data left from an earlier bind cannot keep Valid
            // true for new data.
            store_flash_sale_items = null;
            store_begginner_record = null;
            if (StoreItemData != null)
            {
                store_flash_sale_items = StoreItemData.StoreItem;
                store_begginner_record = StoreItemData.store_beginner_record;
            }

            // The slot is hidden until one of the branches below turns it back on.
            gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }

            if (store_flash_sale_items != null)
            {
                gameObject.SetActive(true);
                grid_award_item.BindData(new GridAward.AwardInfo(store_flash_sale_items.type, store_flash_sale_items.id, store_flash_sale_items.cnt));
                grid_award_item.SetDetailClick();
                grid_award_item.SetAwardName(script_goods_name);
                // A flag of 2 shows the unusual marker and a flag of 1 shows the discount marker;
                // any other value shows neither.
                script_unusual.gameObject.SetActive(store_flash_sale_items.flag == 2 ? true : false);
                script_discount.gameObject.SetActive(store_flash_sale_items.flag == 1? true: false);

                // The discount is price * 10 / display_price. For example, 80 over 100 gives 8.0,
                // shown as "8"; 75 over 100 gives 7.5, shown as "7.5"; 2 over 3 gives 6.666…,
                // which "f1" rounds to "6.7".
                double double_label = (double)store_flash_sale_items.price * 10 / (double)store_flash_sale_items.display_price;
                int discount_label = 0;
                if (double_label % 1 == 0)
                {
                    discount_label = (int)double_label;
                    script_discound_num.text = string.Format(Locale.Text.flash_sale_diacount, discount_label.ToString());
                }
                else
                {
                    script_discound_num.text = string.Format(Locale.Text.flash_sale_diacount, double_label.ToString("f1"));
                }

                for (int i = 0; i < gold_type.Length; ++i)
                {
                    // The currency index selects a single icon and a single button icon. A money
                    // value outside the array range shows none, and btn_gold_type needs at least
                    // as many entries as gold_type.
                    gold_type[i].gameObject.SetActive(store_flash_sale_items.money == i);
                    btn_gold_type[i].gameObject.SetActive(store_flash_sale_items.money == i);
                }
                script_gold_old_num.text = store_flash_sale_items.display_price.ToString();
                script_gold_new_num.text = store_flash_sale_items.price.ToString();

                bool has_buy_flag = ActivityManager.Instance.GetFlashSaleHasBuyFlag(StoreItemData.goods_index);
                // A bought item shows the sold-out sprite in place of the buy button.
                script_sold_out.gameObject.SetActive(has_buy_flag);
                script_btn_buy.gameObject.SetActive(!has_buy_flag);

                script_buy_times.gameObject.SetActive(false);

            }
            else if (store_begginner_record != null)
            {
                gameObject.SetActive(true);
                script_goods_name.text = UICommon.GetAwardName(store_begginner_record.type, store_begginner_record.id);
                grid_award_item.BindData(new GridAward.AwardInfo(store_begginner_record.type, store_begginner_record.id, store_begginner_record.cnt));
                grid_award_item.SetDetailClick();
                grid_award_item.SetAwardName(script_goods_name);
                script_unusual.gameObject.SetActive(false);
                script_discount.gameObject.SetActive(false);

                for (int i = 0; i < gold_type.Length; ++i)
                {
                    gold_type[i].gameObject.SetActive(store_begginner_record.money == i);
                    btn_gold_type[i].gameObject.SetActive(store_begginner_record.money == i);
                }
                script_gold_old_num.text = store_begginner_record.display_price.ToString();
                script_gold_new_num.text = store_begginner_record.price.ToString();

                // The bought flag is looked up with the record's day minus one.
                bool has_buy_flag = BeginnerMissionManager.Instance.GetBeginnerMissionFlashSaleHasBuyFlag(store_begginner_record.day - 1);
                script_sold_out.gameObject.SetActive(has_buy_flag);

                // Both buttons are hidden first, so a sold-out entry shows only the sold-out
                // sprite.
                script_btn_buy.gameObject.SetActive(false);
                script_btn_not.gameObject.SetActive(false);
                if (!has_buy_flag)
                {
                    // Entries whose day is at most the current beginner day are buyable. A later
                    // day, for example day 5 while on day 3, gets the gray button labelled with
                    // its day.
                    if (store_begginner_record.day <= BeginnerMissionManager.Instance.CurrentDay)
                    {
                        script_btn_buy.gameObject.SetActive(true);
                        script_btn_not.gameObject.SetActive(false);
                    }
                    else
                    {
                        script_btn_buy.gameObject.SetActive(false);
                        script_btn_not.gameObject.SetActive(true);
                        script_btn_not.LabelText = string.Format(Locale.Text.flash_scale_day_can_buy, store_begginner_record.day);
                        // Assigning onClick replaces the earlier handler, so binding the same slot
                        // again does not add more notices.
                        UIEventListener.Get(script_btn_not.gameObject).onClick = OnGrayBtnClick;
                    }
                }

                script_buy_times.gameObject.SetActive(false);
            }

            return true;
        }

        private void OnGrayBtnClick(GameObject go)
        {
            // Reads the record from the current binding when clicked, so the notice shows the day
            // of the data bound last.
            UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS08"), store_begginner_record.day), null);
        }

    }
}
