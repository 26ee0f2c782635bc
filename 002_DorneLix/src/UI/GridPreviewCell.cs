/*
 * Shows one prestige exchange item as an award icon with its coloured name. Binding null hides the
 * cell; otherwise the cell activates and redraws from the record's item type, id and count.
 */
using UnityEngine;
using table;


namespace DorneLix.UI
{
    public class GridPreviewCell : MonoBehaviour
    {
        public GridAward award_;
        public UILabel lb_name;
        PrestigeExchangeItemRecord record_;
        public PrestigeExchangeItemRecord ExchangeItemRecord
        {
            get { return record_; }
        }
        public void BindData(PrestigeExchangeItemRecord record)
        {
            record_ = record;
            if (record_ != null)
            {
                gameObject.SetActive(true);
                FreshData();
            }
            else gameObject.SetActive(false);
        }

        void FreshData()
        {
            GridAward.AwardInfo info = new GridAward.AwardInfo(ExchangeItemRecord.item_type, ExchangeItemRecord.item_id, ExchangeItemRecord.item_num);
            award_.BindData(info);
            // The name is read from the award grid after binding, then coloured to match the award
            // info.
            lb_name.text = award_.GetGridAwardName();
            UICommon.SetAwardColor(info, lb_name);
        }
    }
}
