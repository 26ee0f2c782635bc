/*
 * Binds a row that shows one text either in an active label or an inactive label. The choice
 * follows the adapter's is_active flag. BindData hides the row, returns false when Valid fails,
 * and otherwise shows it with the right label. The adapter's is_show_effect is not read here.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class HeroTalentGetPowerAdapter
    {
        public bool is_active;
        public string text_;
        public bool is_show_effect;
    }

    public class HeroTalentGetPower : SlotTypeBase
    {
        public UILabel detail;
        public UILabel inactve_detail;

        public HeroTalentGetPowerAdapter Data
        {
            get { return GridData as HeroTalentGetPowerAdapter; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            gameObject.SetActive(false);

            if (!Valid) return false;

            Refresh();

            return true;
        }

        private void Refresh()
        {
            gameObject.SetActive(true);

            // Only one label is visible at a time, and only that one receives the text.
            detail.gameObject.SetActive(Data.is_active);
            inactve_detail.gameObject.SetActive(!Data.is_active);

            if (Data.is_active)
            {
                detail.text = Data.text_;
            }
            else
            {
                inactve_detail.text = Data.text_;
            }
        }
    }
}
