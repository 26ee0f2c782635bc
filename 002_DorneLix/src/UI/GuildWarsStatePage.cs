/*
 * Shows the guild-war ranking list and the chosen guild's details. HandlerRankingMessage stores
 * the incoming ranking message, and ShowData builds one RankData per entry with a title taken from
 * the rank table record. ShowData then passes the list to the scroll container, which is set up
 * once in infinite mode, and selects the first item. Selecting a guild moves the shared `selected`
 * highlight under its row, fills the detail labels and asks GuildManager for that guild's best war
 * members. RefreshHeros fills the fixed hero slots from a member list.
 */
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Table;
using GCGame;
using System;
using System.Collections.Generic;

namespace DorneLix.UI
{
    /// <summary>
    /// Holds no ranking data beyond the last message, so each new message rebuilds the whole list.
    /// </summary>
    public class GuildWarsStatePage : MonoBehaviour
    {
        //联盟的Icon
        public UISprite icon;

        //联盟的名称
        public UILabel guildName;

        //联盟ID
        public UILabel guildID;

        //联盟积分
        public UILabel guildIntegral;

        //联盟排名
        public UILabel guildRank;

        //联盟参战次数
        public UILabel guildPlayTimes;

        //配置的英雄位置
        public GuildWarsStateGuildHeroItem[] playerItems;

        //联盟列表
        public ContainerScrollView containerScrollView;

        //联盟cell的详情gameObject
        public GameObject guildItem;        
		
        /// <summary>
        /// A single highlight object that is re-parented under whichever guild row is selected.
        /// </summary>
        public GameObject selected;
    
        /// <summary>
        /// Template handed to each hero slot's CloneHeroMain in RefreshHeros.
        /// </summary>
        [HideInInspector]
        public GameObject gridMainHeroTemp;

        private List<RankInfo> rank_info_list = new List<RankInfo>();

        /// <summary>
        /// Guards the one-time container setup in ShowData.
        /// </summary>
        private bool have_infinte_rank_guild = false;

        /// <summary>
        /// Latest ranking message; ShowData reads the rank id and entries from it.
        /// </summary>
        private MSG_SC_RankList rank_message_;

        //当前选择的联盟排名
        public int selectedRankNum;

        //接收排行榜消息
        public void HandlerRankingMessage(MSG_SC_RankList message)
        {
            // Stored before ShowData runs, because ShowData reads the field rather than the
            // parameter.
            rank_message_ = message;
            
            rank_info_list = message.info.rank_list;

            ShowData();
        }

        //展示数据
        private void ShowData()
        {
            //初始化联盟列表
            if (!have_infinte_rank_guild)
            {
                // Container setup, callbacks and infinite mode happen only on the first call;
                // later messages only replace the data list.
                containerScrollView.Init(guildItem, 1f, 0, 0);
                containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackGuild;  
                containerScrollView.InfiniteElemenetSortFunc = InfiniteElementSort;
                containerScrollView.SetInfiniteMode();
                have_infinte_rank_guild = true;
            }

            // With no message yet, the container is set up but left without data.
            if (rank_message_ == null)
                return;

            // A rank id with no table record leaves the list showing its previous contents.
            table.RankListRecord rankRecord = TableManager.Instance.rank_list_.GetRecord(rank_message_.rank_id);
            if (rankRecord == null)
            {
                return;
            }

            // if_icon above zero makes the title the record's icon name; otherwise the title is
            // the localized content string.
            bool hasIcon = rankRecord.if_icon > 0;
            string title = hasIcon ? rankRecord.icon : StringTable.getValue(rankRecord.content);

            List<object> list = new List<object>();
            for (int ix = 0; ix < rank_message_.info.rank_list.Count; ++ix)
            {
                // Every entry shares the same title, record and icon flag; ix is its position in
                // the message and QUERY_GUILD marks it as a guild ranking.
                RankData eleData = new RankData(rank_message_.info.rank_list[ix], title, rank_message_.info.rank_list[ix].rank, hasIcon, rankRecord, ix, RankQueryType.QUERY_GUILD);
                list.Add(eleData);
            }

            // Replaces the container's data; row order comes from InfiniteElementSort.
            containerScrollView.SetDataList(list, 0);

            // Selects the first row automatically, so details and the member request follow each
            // refresh without a click.
            OpenGuildClick(containerScrollView.GetFirstItem());
        }

        /// <summary>
        /// Sort key: the player's own guild is 0, an unranked guild (rank 0) is 9999, any other
        /// guild uses its rank. For example, own guild, rank 3 and rank 0 sort as own, 3, unranked.
        /// </summary>
        private int InfiniteElementSort(object x, object y)
        {
            RankData info1 = x as RankData;
            RankData info2 = y as RankData;

            int c1 = (GuildManager.Instance.GuildGuid() == info1.info.guid) ? 0 : (info1.info.rank == 0 ? 9999 : info1.info.rank);
            int c2 = (GuildManager.Instance.GuildGuid() == info2.info.guid) ? 0 : (info2.info.rank == 0 ? 9999 : info2.info.rank);
            return c1.CompareTo(c2);
        }

        /// <summary>
        /// Runs for each newly created row and routes its button click to OpenGuildClick. The
        /// explicit cast throws for a row of another type; a null element passes through and is
        /// skipped.
        /// </summary>
        private void InfiniteElementNewCallbackGuild(ContainerElementTypeBase element)
        {
            RankingGuildItem newElement = (RankingGuildItem)element;

            if (newElement != null)
            {
                newElement.BtnClick = OpenGuildClick;
            }
        }

        //打开联盟详情
        private void OpenGuildClick(GameObject go)
        {
            // GetFirstItem can give null when the list is empty, so selection stops here.
            if(go == null)
                return;
            // Searches parents, so a click on a child widget still finds its row.
            RankingGuildItem item = go.GetComponentInParent<RankingGuildItem>();
            if(item != null)
            {
                // The highlight moves before the data checks, so a row with no data is still
                // highlighted.
                ResetSelectedLightposition(item.gameObject);

                if (item.Data == null)
                    return;

                // Labels are filled before the guid_info check, so the rank label updates even
                // when no request is sent.
                ShowSelectedGuildDetail(item.Data);
                if(item.Data.info == null)
                    return;
                if(item.Data.info.guid_info == null)
                    return;

                // Requests the guild's best war members by guild_id; RefreshHeros can then fill
                // the hero slots.
                GuildManager.Instance.SendMSG_CS_GuildWarBestMember(item.Data.info.guid_info.guild_id);
            }    
        }

        /// <summary>
        /// Records the chosen rank and parents the highlight to the row, with local position zero
        /// so it sits on the row's origin. If no row component is found, the highlight is hidden
        /// instead.
        /// </summary>
        private void ResetSelectedLightposition(GameObject go)
        {	
            RankingGuildItem item = go.GetComponentInParent<RankingGuildItem>();
            if(item!=null)
            {
                if (item.Data != null)
                    selectedRankNum = item.Data.rank;
                selected.SetActive(true);
                selected.gameObject.transform.parent = go.transform;
                selected.gameObject.transform.localPosition = Vector3.zero;
            }
            else
            {
                selected.SetActive(false);
            }
        }

        //展示选择的联盟的详情
        public void ShowSelectedGuildDetail(RankData rankData)
        {
            //名次
            guildRank.text = rankData.rank.ToString();
            //界面信息
            if (rankData.info.guid_info == null)
                return;
            // The guild's sign number is converted to a sprite name by GuildManager.
            icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)rankData.info.guid_info.sign);
            guildName.text = rankData.info.guid_info.name;
            //联盟信息
            guildID.text = rankData.info.guid_info.guild_id.ToString();
            // Fills the integral label from war_point and the play-times label from war_win_times.
            guildIntegral.text = rankData.info.guid_info.war_point.ToString();
            guildPlayTimes.text = rankData.info.guid_info.war_win_times.ToString();
        }

        //刷新界面元素
        public void RefreshHeros(List<GuildMemberInfo> member_infos)
        {
            // Every slot gets a hero clone. Slots past the end of member_infos are refreshed with
            // null, and members beyond the slot count are not shown. For example, three slots and
            // two members give two filled slots and one null slot.
            for (int ix = 0; ix < playerItems.Length;ix++)
            {
                playerItems[ix].CloneHeroMain(gridMainHeroTemp);

                //刷新界面成员
                if (ix < member_infos.Count)
				{
					playerItems[ix].RefreshHero(member_infos[ix]);
				}
				else
				{
					playerItems[ix].RefreshHero(null);
				}
            }
        }
    }
}
