/*
 * One row of extra mission awards: a name, a not-taking-part marker and a grid of award icons. The
 * grid is grown from a template and reused across BindData calls, so Init must supply that
 * template before the first BindData.
 */
using DorneLix.Network;
using proto;
using DorneLix.Table;
using System.Collections.Generic;
using System;
using Table = table;

namespace DorneLix.UI
{
    class GuildMissionExtraAwardItem : UnityEngine.MonoBehaviour
    {
        public UILabel lb_name;
        public UILabel lb_name_not_take_part;
        public UIGrid gr_award_pos;

        private UnityEngine.GameObject gridAwardTemplate;
        private List<GridAward> awardItems = new List<GridAward>();

        public GuildMissionExtraAwardItem()
        {
        }

        public void Init(UnityEngine.GameObject objTemplate)
        {
            gridAwardTemplate = objTemplate;
        }

        /// <summary>
        /// Award slots are created lazily, one per record award, and kept. Slots left over from a
        /// longer earlier bind are hidden, not destroyed. Rows where the mission has not started or
        /// the player did not take part are grayed.
        /// </summary>
        public void BindData(string name,bool ifStart,bool ifTakePart, bool isfinish, int award_rate, table.GuildMissionAwardRecord record)
        {
            List<table.GuildMissionAwardStruct.Add_award> record_awards = record.add_award;

            this.lb_name.text = name;
            lb_name_not_take_part.gameObject.SetActive(!ifStart || !ifTakePart);
            for (int i = 0; i < record_awards.Count; i++)
            {
                if (awardItems.Count == i)
                {
                    awardItems.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, gr_award_pos.transform).GetComponent<GridAward>());
                    gr_award_pos.Reposition();
                }

                // Unfinished missions show a count of 1. Finished ones scale the base number by
                // award_rate percent, truncate it and keep at least 1. For example, num 7 at rate
                // 150 gives 10.5, shown as 10; num 1 at rate 50 gives 0.5, which truncates to 0
                // and is raised to 1.
                int display_num = 0;
                if (!isfinish)
                {
                    display_num = 1;
                }else
                {
                    float show_num_param = record_awards[i].num * (award_rate / 100.0f);
                    display_num = Math.Max((int)show_num_param, 1);
                }
                awardItems[i].IfGary = !ifStart || !ifTakePart;
                awardItems[i].BindData(new GridAward.AwardInfo(record_awards[i].type, record_awards[i].id, display_num));
            }

            for (int i = record_awards.Count; i < awardItems.Count; i++)
            {
                awardItems[i].gameObject.SetActive(false);
            }
            this.gameObject.SetActive(true);
        }

    }
}
