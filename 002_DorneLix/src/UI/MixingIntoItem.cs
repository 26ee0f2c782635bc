/*
 * Scroll-list slot that displays one exchange record: diamonds spent, gold received and, when
 * greater than one, a multiplier label.
 */
using DorneLix;
using DorneLix.UI;
using proto;

namespace DorneLix.UI
{
    using table;
    using UnityEngine;

    /// <summary>
    /// 兑换记录
    /// </summary>
    sealed class MixingIntoItem : SlotTypeBase
    {
        public UILabel diamond_num;
        public UILabel gold_num;
        public UILabel crit;

        public MoneyBuyInfo Data
        {
            get { return GridData as MoneyBuyInfo; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The slot is hidden before validation so an entry that fails Valid stays hidden and
            // BindData returns false.
            gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }

            gameObject.SetActive(true);
            ShowData();

            return true;
        }

        private void ShowData()
        {
            diamond_num.text = Data.diamond.ToString();
            gold_num.text = Data.gold.ToString();
            // A multiple of 1 or less hides the multiplier label; for example 2 shows it with the
            // formatted multiple.
            if (Data.multiple > 1)
            {
                crit.gameObject.SetActive(true);
                crit.text = string.Format(Locale.Text.mixing_info_multiple, Data.multiple);
            }
            else
            {
                crit.gameObject.SetActive(false);
            }
        }

    }
}
