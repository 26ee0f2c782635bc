/*
 * Shows one prestige rank row. BindData stores a RankData, and Refresh compares the world prestige
 * from PrestigeManager with the record's range. Ranks not yet reached are greyed out. Reached
 * ranks get their name coloured from the record's RGB values. The row whose [prestige_min,
 * prestige_max) range holds the current value is framed. Refresh then builds a rich-text attribute
 * line from the record's hero_attr_add entries and, for reached ranks, adds the running total of
 * bonuses up to this rank.
 */
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    class SlotPresitgeMilitaryRankItem : SlotTypeBase
    {
        /// <summary>
        /// Holds the full rank list plus this row's position, so Refresh can total the bonuses of
        /// earlier ranks.
        /// </summary>
        public class RankData
        {
            public List<table.PrestigeRankRecord> recordList_;
            public int record_index;
        }

        public UILabel lb_rank;

        public UILabel lb_max_num, lb_max_num_desc;

        public UISprite sp_badge;

        public UISprite sp_bg;

        public UILabel lb_attr_;

        public UISprite[] sp_stars;

        public GameObject obj_bg_frame;

        private table.PrestigeRankRecord Record { get { return Data.recordList_[Data.record_index]; } }

        private RankData Data { get { return GridData as RankData; } }

        /// <summary>
        /// Refreshes only when the indexed record is not null, yet always reports success.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            if (Record != null)
            {
                Refresh();
            }

            return true;
        }

        private void Refresh()
        {
            int now_rank = PrestigeManager.Instance.WorldPrestige;

            bool curRank = now_rank >= Record.prestige_min;

            if(!curRank)
            {
                lb_rank.color = Color.gray;
                lb_max_num.color = Color.gray;
                lb_attr_.color = Color.gray;
                lb_max_num_desc.color = Color.gray;
                
                for (int i = 0; i < sp_stars.Length; i++)
                {
                    sp_stars[i].color = Color.gray;
                }
            }
           else if (Record.color.Count >= 3)
            {
                // Colour components are stored 0–255 in the table; for example [255,128,0] gives
                // (1, 0.502, 0).
                Color color = new Color(Record.color[0] / 255.0f, Record.color[1] / 255.0f, Record.color[2] / 255.0f);

                lb_rank.color = color;
            }

            lb_max_num.text = Record.prestige_min.ToString();
            lb_rank.text = StringTable.getValue(Record.name);

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            List<table.PrestigeRankStruct.Hero_attr_add> heroAttrAdd = Record.hero_attr_add;
            // With no bonuses the second star is hidden.
            if(heroAttrAdd.Count == 0)
            {
                sp_stars[1].gameObject.SetActive(false);
            }

            if(now_rank >= Record.prestige_min && now_rank < Record.prestige_max)
            {
                obj_bg_frame.SetActive(true);
            }else{
                obj_bg_frame.SetActive(false);
            }

            string textColor = curRank ? Locale.Text.colorBrown : Locale.Text.colorWhrite;
            string valueColor = curRank ? Locale.Text.colorGreen : Locale.Text.colorWhrite;

            builder.AppendFormat(Locale.Text.prestige_rank_desc, textColor);
            for (int i = 0; i < heroAttrAdd.Count; i++)
            {
                if (i > 0)
                {
                    // The separator between entries is a comma wrapped in colour tags.
                    builder.AppendFormat("[{0}],[-]", textColor);
                }

                // A negative id uses the all-attributes format; otherwise id indexes
                // basic_property_up_names. hero_attr_add_type 1 appends "%".
                if (heroAttrAdd[i].id < 0)
                {//管个属性的情况下
                    builder.AppendFormat(Locale.Text.prestige_rank_attr_all, textColor, valueColor, heroAttrAdd[i].value, Record.hero_attr_add_type == 1 ? "%" : string.Empty);
                }
                else
                {
                    builder.AppendFormat(Locale.Text.prestige_rank_attr, textColor, Locale.Text.basic_property_up_names[heroAttrAdd[i].id], valueColor, heroAttrAdd[i].value, Record.hero_attr_add_type == 1 ? "%" : string.Empty); 
                }
            }

            if (now_rank >= Record.prestige_min)
            {
                // Sums every bonus value in list entries whose index is at most Record.id. For
                // example, Record.id 2 with entries valued 1, 2 and 3 gives 6.
                float totalAdd = 0f;
                for (int i = 0; i < Data.recordList_.Count; i++)
                {
                    if (i > Record.id)
                    {
                        break;
                    }

                    List<table.PrestigeRankStruct.Hero_attr_add> rankAttrAdd = Data.recordList_[i].hero_attr_add;
                    for (int k = 0; k < rankAttrAdd.Count; k++)
                    {
                        totalAdd += rankAttrAdd[k].value;
                    }
                }

                builder.AppendFormat(Locale.Text.prestige_rank_add_count, Locale.Text.colorBrown, totalAdd);
            }

            lb_attr_.text = builder.ToString();
            sp_badge.spriteName = Record.icon;

            gameObject.SetActive(true);
        }
    }
}
