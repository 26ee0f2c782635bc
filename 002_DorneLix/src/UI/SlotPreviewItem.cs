/*
 * Fills a single item preview cell from a SoltItemPreviewAdapter: the award icon, the name, and,
 * for most item types, a rarity caption and value. BindData always activates the cell and returns
 * false.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    class SlotPreviewItem: SlotTypeBase
    {
        public UIWidget script_widget_bg_;
        public GridAwardSquare award_;
        public UILabel name_text;  //道具名称
        public UILabel info_text;  // 属于多少撇路 类型 等
        public UILabel quality_text;  // 道具等级
        public GameObject obj_ratity;

        SoltItemPreviewAdapter data;
        public void Init()
        {
            if (award_ != null)
            {
                award_.SetDetailClick();
            }
        }

        public override bool BindData(object grid_data)
        {
            data = grid_data as SoltItemPreviewAdapter;
            gameObject.SetActive(true);
            ReFreshData();
            return false;
        }
        void ReFreshData()
        {
            award_.BindData(new GridAward.AwardInfo(data.type, data.id, data.cnt));
            name_text.text = data.name;
            if (data.type == 4 || data.type == 1 || data.type == 2)
            {
                obj_ratity.SetActive(false);
            }
            else
            {
                obj_ratity.SetActive(true);
                // An out-of-range rarity falls back to index 0 and is written back into the
                // adapter, so later reads of that adapter see 0.
                if (data.ratity < 0 || data.ratity >= ConstString.ratitys.Length)
                {
                    data.ratity = 0;
                }
                info_text.text = StringTable.getUiValue("D_UI_COMMON_56")+":";
                quality_text.text = ConstString.ratitys[data.ratity];
            }
        }
    }
}
