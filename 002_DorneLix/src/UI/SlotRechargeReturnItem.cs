/*
 * Shows one recharge-return reward as an award icon with a name. The amount is shown as item 1 of
 * the kAwardEbo type, and the icon, name style, background and marker reflect the adapter's
 * get_award_type.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Locale;
namespace DorneLix.UI
{
    /// <summary>
    /// Holds one reward entry: its claim state, the award amount, and day_num.
    /// </summary>
    public class ReturnItemAdapter
    {
        public eGetAward get_award_type;
        public int award_num;
        public int day_num;
    }
    public class SlotRechargeReturnItem : SlotTypeBase
    {
        public GridAward grid_award;
        public UILabel award_name;
        public UISprite get_yet_sprite;
        public GameObject can_get_bg;


        public ReturnItemAdapter return_item_adapter { get { return GridData as ReturnItemAdapter; } }
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            gameObject.SetActive(false);
            // If Valid fails, the slot stays hidden and binding reports false.
            if (!Valid)
            {
                return false;
            }

            gameObject.SetActive(true);
            RefreshData();
            return true;
        }

        void RefreshData()
        {
            // The icon is drawn gray only in the can_not_get state.
            grid_award.IfGary = (return_item_adapter.get_award_type == eGetAward.can_not_get);

            grid_award.BindData(new GridAward.AwardInfo((int)eAwardType.kAwardEbo, 1, return_item_adapter.award_num));
            UICommon.SetName(grid_award, award_name);




            // In the has_get state, the name label is set to the default brown colour and loses
            // its text effect.
            if (return_item_adapter.get_award_type == eGetAward.has_get)
            {
                award_name.color = ColorConst.brown_default_color;
                award_name.effectStyle = UILabel.Effect.None;
            }

            // At most one of these shows: the highlight background for can_get, or the claimed
            // sprite for has_get.
            can_get_bg.gameObject.SetActive(return_item_adapter.get_award_type == eGetAward.can_get);
            get_yet_sprite.gameObject.SetActive(return_item_adapter.get_award_type == eGetAward.has_get);
        }
    }
}
