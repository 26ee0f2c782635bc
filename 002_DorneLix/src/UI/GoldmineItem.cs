/*
 * Shows one gold-mine diamond reward row: icon, required level, diamond amount and the button or
 * grey overlay matching the row's claim state. The caller sets get_type before BindData, because
 * RefreshAward reads it. The click properties replace the listener on the claim button or on the
 * greyed not-yet-claimable overlay.
 */
using proto;
using table;
using UnityEngine;
using DorneLix.Table;
namespace DorneLix.UI
{
    public class GoldmineItem : SlotTypeBase
    {
        public UISprite icon_bg;
        public TexturePoint icon;
        public UILabel need_level;
        public UILabel give_diamond_num;
        public GameObject get_award_btn;
        public GameObject can_get_red;
        public GameObject gray_can_not_get;
        public GameObject gray_get_yet;

        [HideInInspector]
        public GoldMineAward get_type;

        /// <summary>
        /// Assigns the claim button's onClick with '=', so setting it again replaces the earlier
        /// handler.
        /// </summary>
        public UIEventListener.VoidDelegate GetBtnClick { set { UIEventListener.Get(get_award_btn).onClick = value; } }

        public UIEventListener.VoidDelegate GetBtnGrayClick { set { UIEventListener.Get(gray_can_not_get).onClick = value; } }

        public GoldMineGetDiamondRecord gold_mine_get_diamond_record { get { return GridData as GoldMineGetDiamondRecord; } }

        /// <summary>
        /// Data that is not a GoldMineGetDiamondRecord hides the row and returns false. Otherwise
        /// the row is shown and filled.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            if (gold_mine_get_diamond_record == null)
            {
                this.gameObject.SetActive(false);
                return false;
            }
            this.gameObject.SetActive(true);

            RefreshAward();
            return true;
        }

        void RefreshAward()
        {
            icon.SetIcon(gold_mine_get_diamond_record.icon, true, true);
            need_level.text = gold_mine_get_diamond_record.need_level.ToString() + DorneLix.Locale.Text.level;
            give_diamond_num.text = gold_mine_get_diamond_record.can_get_diamond_num.ToString();

            // can_get and can_get_now both show the claim button. can_get_now also shows the
            // red dot.
            get_award_btn.SetActive(get_type == GoldMineAward.can_get || get_type == GoldMineAward.can_get_now);
            can_get_red.SetActive(get_type == GoldMineAward.can_get_now);
            // Each remaining state shows its own grey overlay, so only can_get_now shows the claim
            // button together with the red dot.
            gray_can_not_get.SetActive(get_type == GoldMineAward.can_not_get);
            gray_get_yet.SetActive(get_type == GoldMineAward.get_yet);
        }
    }
}
