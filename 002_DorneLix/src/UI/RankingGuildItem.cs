/*
 * Fills one row of a guild ranking list from the RankData it is bound to. BindData stores the data
 * and hides the row; the row is shown and filled only when it is Valid. FreshData updates the
 * selection marker of a parent GuildWarsStatePage or MyGuildRankPage when the marker sits under
 * this row, sets a medal for ranks 1 to 3 or a plain rank badge otherwise, and fills optional
 * labels only when they are assigned.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    using table;
    public class RankingGuildItem : SlotTypeBase
    {
        public enum GuildRankFromFunc
        {
            RANKING,
            GUILD,
        }

        #region inspector

        public UILabel lb_rank;
        public UISprite icon;
        public UILabel lb_guild_name;
        public UILabel lb_guild_level;
        public GameObject obj_first;
        public GameObject obj_second;
        public GameObject obj_three;
        public GameObject obj_rank_others;
        public GameObject btn_click;
        public UIWidget widget;
        public UILabel lb_guild_power_text;
        public UILabel lb_guild_power;
        public UILabel lb_leader_name;
        public UILabel lb_win_times;
        public UILabel lb_integral;
        #endregion

        public RankData Data { get { return this.GridData as RankData; } }

        /// <summary>
        /// Assigns with =, so each set replaces any earlier click handler.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick { set { UIEventListener.Get(btn_click).onClick = value; } }
        public GuildRankFromFunc FromFunc { get; set; }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }

        /// <summary>
        /// Returns true even for invalid data, leaving the row inactive.
        /// </summary>
        public override bool BindData(object data)
        {
            this.GridData = data;
            this.gameObject.SetActive(false);
            if (this.Valid)
            {
                this.gameObject.SetActive(true);
                this.FreshData();
            }
            return true;
        }

        void FreshData()
        {
            GuildWarsStatePage page = this.gameObject.GetComponentInParent<GuildWarsStatePage>();
            // The page's selected marker is one object. Its active state is set here only when it
            // is currently under this row, based on whether the page's selected rank equals this
            // row's rank.
            if (page != null && page.selected.transform.IsChildOf(this.gameObject.transform))
            {
                page.selected.SetActive(page.selectedRankNum == this.Data.rank);
            }

            MyGuildRankPage myguildpage = this.gameObject.GetComponentInParent<MyGuildRankPage>();
            if (myguildpage != null && myguildpage.selected.transform.IsChildOf(this.gameObject.transform))
            {
                myguildpage.selected.SetActive(myguildpage.selectedRankNum == this.Data.rank);
            }

            lb_guild_name.text = this.Data.info.name;
            lb_guild_level.text = string.Format(Locale.Text.level_string, this.Data.info.level);

            obj_first.SetActive(this.Data.rank == 1);
            obj_second.SetActive(this.Data.rank == 2);
            obj_three.SetActive(this.Data.rank == 3);
            // Rank 0 also uses the plain badge, so both rank 0 and rank 7 show the number in
            // lb_rank.
            obj_rank_others.gameObject.SetActive(this.Data.rank > 3 || this.Data.rank == 0);
            lb_rank.text = this.Data.rank.ToString();

            if (lb_guild_power_text != null)
            {
                // Appends a full-width colon after the content text.
                lb_guild_power_text.text = Data.content + "：";
            }
            if (lb_guild_power != null)
            {
                lb_guild_power.text = this.Data.info.score.ToString();
            }

            // Without guid_info, the icon and the guild-war labels keep whatever they last showed.
            if (this.Data.info.guid_info != null)
            {
                icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)this.Data.info.guid_info.sign);
                if (lb_leader_name != null)
                {
                    lb_leader_name.text = this.Data.info.guid_info.chief_name;
                }
                if (lb_win_times != null)
                {
                    lb_win_times.text = this.Data.info.guid_info.war_win_times.ToString();
                }
                // Uses Unity's bool conversion, which is false for an unassigned or destroyed
                // label.
                if (lb_integral)
                {
                    lb_integral.text = this.Data.info.guid_info.war_point.ToString();
                }
            }

        }
    }
}
