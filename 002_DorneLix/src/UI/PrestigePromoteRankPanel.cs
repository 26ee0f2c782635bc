/*
 * Shows the step from the previous world prestige rank to the current one: both rank names, both
 * icons, and the current rank's first hero attribute bonus. OnVisible caches the player's world
 * prestige and the rank table. Open sets Show and then calls FreshData, which reads those cached
 * values.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class PrestigePromoteRankPanel : Panel
    {
        #region inspector
        public UILabel[] lb_rank_name;
        public UISprite[] sp_rank_;
        public UILabel lb_attr_desc;
        public UILabel lb_attr_num;
        public GameObject obj_close;
        #endregion

        /// <summary>
        /// Stays -1 until OnVisible runs.
        /// </summary>
        int current_prestige = -1;
        List<PrestigeRankRecord> rank_record = new List<PrestigeRankRecord>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close).onClick = (go) =>
            {
                Show = false;
            };
        }

        protected override void OnVisible()
        {
            current_prestige = PrestigeManager.Instance.WorldPrestige;
            rank_record = TableManager.Instance.prestige_rank_.RecordList;
        }

        public void Open()
        {
            Show = true;
            FreshData();
        }

        /// <summary>
        /// Matches a record by min &lt;= prestige &lt; max; with min 100 and max 200, a prestige of
        /// 200 falls to the next record. A match at index 0 has no previous rank, so the labels are
        /// left unchanged. last_icon holds the latest non-empty icon seen so far.
        /// </summary>
        public void FreshData()
        {
            string last_icon = string.Empty;
            for (int i = 0; i < rank_record.Count; i++)
            {
                if(current_prestige >= rank_record[i].prestige_min && current_prestige < rank_record[i].prestige_max)
                {
                    int last = i-1;
                    if(last >= 0)
                    {
                        lb_rank_name[0].text = StringTable.getValue(rank_record[last].name);
                        lb_rank_name[1].text = StringTable.getValue(rank_record[i].name);
                        sp_rank_[0].spriteName = last_icon;
                        // An empty icon on the current rank falls back to the previous rank's
                        // icon.
                        sp_rank_[1].spriteName = rank_record[i].icon == null || rank_record[i].icon == string.Empty ? last_icon : rank_record[i].icon;
                        SetAttr(rank_record[i]);
                    }
                }
                // Updated after the match check, so at match time last_icon still comes from an
                // earlier record.
                if (rank_record[i].icon != null && rank_record[i].icon != string.Empty)
                {
                    last_icon = rank_record[i].icon;
                }
            }
        }

        /// <summary>
        /// Reads only the first entry of hero_attr_add. A negative id uses the all-attributes text;
        /// otherwise the id indexes basic_property_up_names. A hero_attr_add_type of 1 appends "%".
        /// </summary>
        void SetAttr(PrestigeRankRecord Record)
        {
            string buff_name = string.Empty;

            List<PrestigeRankStruct.Hero_attr_add> hero_attr = Record.hero_attr_add;
            if (hero_attr[0].id < 0)
            {
                buff_name = string.Format(Locale.Text.prestige_upgrade_rank_all);
            }
            else
            {
                buff_name = string.Format(Locale.Text.prestige_upgrade_rank, Locale.Text.basic_property_up_names[hero_attr[0].id]);
            }

            lb_attr_desc.text = buff_name.ToString();
            lb_attr_num.text = string.Format(Locale.Text.prestige_upgrade_value, hero_attr[0].value, Record.hero_attr_add_type == 1 ? "%" : string.Empty);
        }
    }
}
