/*
 * Drives the guild ranking tab. A ranking message from the server becomes a list of RankData rows
 * in an infinite scroll container, and clicking a row highlights it and shows that guild in the
 * shared information panel. The container is set up once, on the first FreshRankList call, and the
 * have_infinte_rank_guild flag stops later refreshes from setting it up again. After each refresh
 * the first item is selected. The sort function moves the player's own guild to the top.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using Locale = DorneLix.Locale.Text;
using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    public class MyGuildRankPage : MonoBehaviour
    {
        public MyGuildSameInformation sameInformation;
        public ContainerScrollView _rank_slot_container;
        public GameObject obj_rank_guild_item;
        public GameObject selected;

        private List<proto.RankInfo> rank_info_list = new List<proto.RankInfo>();
        /// <summary>
        /// Set once the scroll container has been initialised and given its callbacks.
        /// </summary>
        private bool have_infinte_rank_guild;
        private MSG_SC_RankList rank_message_;
        /// <summary>
        /// Rank of the highlighted row. It stays 0 until a row is selected.
        /// </summary>
        public int selectedRankNum = 0;
        public void HandlerRankingMessage(MSG_SC_RankList message)
        {
            rank_message_ = message;
            rank_info_list = message.info.rank_list;
            FreshRankList();
        }

        public void FreshRankList()
        {
            // Container setup runs before the null check on the message, so a call made before any
            // message arrives still prepares the container.
            if ( !have_infinte_rank_guild )
            {
                _rank_slot_container.Init( obj_rank_guild_item , 1f , 0 ,0  );
                _rank_slot_container.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackGuild;
                _rank_slot_container.InfiniteElemenetSortFunc = InfiniteElementSort;
                _rank_slot_container.SetInfiniteMode();
                have_infinte_rank_guild = true;
            }
            if ( rank_message_ == null )
            {
                return;
            }
            var rankRecord = TableManager.Instance.rank_list_.GetRecord(rank_message_.rank_id);
            if(rankRecord == null) { return;}
            // When the rank table record flags an icon, every row gets the record's icon.
            // Otherwise every row gets the localized content text in the same slot.
            var if_icon = rankRecord.if_icon > 0;
            var headIcon = ( if_icon ? rankRecord.icon : StringTable.getValue(rankRecord.content));
            var rank_list = new List<object>();
            for ( var i = 0; i < rank_message_.info.rank_list.Count; ++i )
            {
                // Each row carries its list index i as well as the rank the server sent.
                var rank_data = new RankData( rank_message_.info.rank_list[ i ], headIcon , rank_message_.info.rank_list[i].rank , if_icon , rankRecord , i , RankQueryType.Guild);
                rank_list.Add( rank_data );
            }
            _rank_slot_container.SetDataList( rank_list );
            // Selects the first row so the detail panel is filled straight after a refresh.
            OpenGuildClick(_rank_slot_container.GetFirstItem() );
        }
        private void ResetSelectedLightposition( GameObject go )
        {
            RankingGuildItem guildMemberList = go.GetComponentInParent<RankingGuildItem>();
            if (guildMemberList!=null)
            {
                selectedRankNum = guildMemberList.Data.rank;
                selected.SetActive(true);
                // Moves the single shared highlight under the clicked row so that it follows that
                // row.
                selected.gameObject.transform.parent = go.transform;
                selected.gameObject.transform.localPosition = Vector3.zero;
            }else
            {
                selected.SetActive(false); 
            }
        }
        private void InfiniteElementNewCallbackGuild(ContainerElementTypeBase element)
        {
            RankingGuildItem guildItem = (RankingGuildItem)element;
            if (guildItem != null)
            {
                // Rows created by the infinite container send their click to OpenGuildClick.
                guildItem.BtnClick = OpenGuildClick;
            }
        }
        private void OpenGuildClick( GameObject go )
        {
            RankingGuildItem guildMemberList = go.GetComponentInParent<RankingGuildItem>();
            if (guildMemberList!=null)
            {
                ResetSelectedLightposition( guildMemberList.gameObject );
                sameInformation.ShowData( guildMemberList.Data );
            }
        }

        private int InfiniteElementSort(object x, object y)
        {
            RankData grida = x as RankData;
            RankData gridb = y as RankData;
            // The player's own guild is mapped to rank 0 so it sorts ahead of rank 1. Example: the
            // own guild at rank 5 against another guild at rank 1 compares 0 with 1, so the own
            // guild comes first.
            var rank1 = GuildManager.Instance.GuildGuid() == grida.info.guid ? 0 : grida.info.rank;
            var rank2 = GuildManager.Instance.GuildGuid() == gridb.info.guid ? 0 : gridb.info.rank;
            return rank1.CompareTo(rank2);
        }
    }
}
