/*
 * Shows leaderboards. It builds one tab per class_type from the rank list records flagged
 * show_in_client, and asks the server for a list whenever the tab or the server/friend scope
 * changes. Open, SwitchRankList and the two scope toggles set the list id and scope and then call
 * RankListSwithQuest. The reply comes back through the HandleRankListMsg event into FreshData,
 * which shows the panel, fills the player's own line, and loads either the player container or the
 * guild container. Ids 13, 14, 15, 16 and 100 get special handling in FreshData.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix.Network;
using proto;
using DorneLix.MessageBox;
using DorneLix.Adam;
using DorneLix.UIStoryPlayer;
using DorneLix.Missions;

namespace DorneLix.UI
{
    using StringTable = DorneLix.Table.StringTable;
    sealed class RankingPanel : Panel
    {
        #region inspector
        public GameObject tab_template_;
        public GameObject slot_template_;
        public GameObject slot_template_quild;
        public UITable table_tb_ = null;
        public UIScrollView scroll_view_tb_ = null;
        public ContainerScrollView container_scroll_view;
        public ContainerScrollView container_scroll_view_guild;
        public Transform tf_scroll_flag;
        
        public UILabel lb_content_my_;
        public UILabel lb_content_num;
        public TexturePoint tp_content_icon;
        public UILabel lb_icon_num;

        public GameObject obj_content;
        //我排名
        public UILabel lb_rank_num;
        public UILabel lb_rank_num_desc;

        public GameObject obj_server_toggle_;
        public GameObject obj_friend_toggle_;

        //竞技场pvp等级
        public Transform pvp_level_hoder;
        public UILabel pvp_level_name;

        public ButtonTips button_tips_;

        public GameObject obj_none;
        #endregion
        /// <summary>
        /// The scope sent with each request. Open and a guild rank id reset it to server.
        /// </summary>
        private proto.RankQueryType rank_quary_type_ = proto.RankQueryType.RANK_SERVER;

        /// <summary>
        /// The rank list id sent in the next request.
        /// </summary>
        private int show_rank_list_id_ = 0;

        //排行TAB列表 
        private Dictionary<int, List<int>> tab_dic_ = new Dictionary<int, List<int>>();
        private List<GameObject> tab_list = new List<GameObject>();
        private GameObject grid_hero_temp;
        private GameObject pvpLevelIconTemp;

        //pvp等级勋章显示
        private PvpLevelIcon pvpLevelIcon = null;

        /// <summary>
        /// Maps class_type to record ids in table order. Each list's first id is the tab's default
        /// list.
        /// </summary>
        Dictionary<int, List<int>> TabDictionary
        {
            get { return tab_dic_; }
        }
        /// <summary>
        /// tab_group_ holds one tab per class_type, keyed by its first record id. tab_total_group
        /// holds server (0) and friend (1).
        /// </summary>
        private TabGroup tab_group_ = new TabGroup();
        private TabGroup tab_total_group = new TabGroup();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Team/pvp_level_icon", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Both prefabs must be loaded before any slot is created, since
            // InfiniteElementNewCallback uses them.
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            pvpLevelIconTemp = GetLoadRes("Prefabs_UI/Team/pvp_level_icon") as GameObject;

            container_scroll_view.Init(slot_template_);
            container_scroll_view.SetCanScrollFlag(tf_scroll_flag);

            container_scroll_view.InfiniteElementNewCallbackEvent = this.InfiniteElementNewCallback;
            container_scroll_view.SetInfiniteMode();

            container_scroll_view_guild.Init(slot_template_quild);
            container_scroll_view_guild.SetCanScrollFlag(tf_scroll_flag);
            container_scroll_view_guild.SetInfiniteMode();

            tab_total_group.AddTab(new TabGroup.Tab(obj_server_toggle_, OnServerClick, 0));
            tab_total_group.AddTab(new TabGroup.Tab(obj_friend_toggle_, OnFriendClick, 1));
            // Removed again in OnDestroy.
            GameEvent.Subscribe(GameEvent.HandleRankListMsg, FreshData);
            List<RankListRecord> record_list = DorneLix.TableManager.Instance.rank_list_.RecordList;

            foreach(RankListRecord record in record_list)
            {
                if(record.show_in_client == 1)
                {
                    List<int> tabs = null;
                    TabDictionary.TryGetValue(record.class_type, out tabs);
                    if(tabs == null)
                    {
                        tabs = new List<int>();
                        TabDictionary.Add(record.class_type, tabs);
                    }
                    tabs.Add(record.id);
                }
            }
            foreach ( var tab in TabDictionary)
            {
                GameObject go = UICommon.InstantiatePrefabToHolder(tab_template_, table_tb_.transform);
                go.gameObject.SetActive(true);
                tab_list.Add(go);

                // FindRecordColumnID gives the record's index in the table, or 1000 if the id is
                // missing.
                int columnID = FindRecordColumnID(record_list, tab.Value[0]);
                // Zero-padding to 12 digits makes the names order numerically as text:
                // slot000000000007 comes before slot000000000012.
                go.name = string.Format("slot{0:D12}", columnID);

                go.GetComponent<RankingTab>().Init(tab.Value);
                tab_group_.AddTab(new TabGroup.Tab(go, tab.Value[0]));
            }
            table_tb_.Reposition();
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.HandleRankListMsg, FreshData);
            base.OnDestroy();
        }

        int FindRecordColumnID(List<RankListRecord> record_list, int id)
        {
            for (int i = 0; i < record_list.Count; i++)
            {
                if (record_list[i].id == id)
                    return i;
            }
            return 1000;
        }
        /// <summary>
        /// Each new player slot gets the hero square prefab and its own pvp level icon.
        /// </summary>
        private void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotRankingItem dataItem = element as SlotRankingItem;
            dataItem.SetupPrefabGameObject(grid_hero_temp);
            dataItem.ClonePvpLevel(pvpLevelIconTemp);
        }

        /// <summary>
        /// A request is sent only when the scope actually changes.
        /// </summary>
        void OnFriendClick(GameObject go)
        {
            if(rank_quary_type_ != proto.RankQueryType.RANK_FRIEND)
            {
                rank_quary_type_ = proto.RankQueryType.RANK_FRIEND;
                RankListSwithQuest();
            }
        }

        void OnServerClick(GameObject go)
        {
            if (rank_quary_type_ != proto.RankQueryType.RANK_SERVER)
            {
                rank_quary_type_ = proto.RankQueryType.RANK_SERVER;
                RankListSwithQuest();
            }
        }

        /// <summary>
        /// Sorts by descending score.
        /// </summary>
        int SortByScore(RankInfo x, RankInfo y)
        {
            return -x.score.CompareTo(y.score);
        }

        /// <summary>
        /// A rank of 0 or less counts as 99999, so unranked entries go last. Ranks 0, 2, 1 sort as
        /// 1, 2, 0.
        /// </summary>
        int SortByRank(RankInfo x, RankInfo y)
        {
            int xx = x.rank > 0 ? x.rank : 99999;
            int yy = y.rank > 0 ? y.rank : 99999;
            return xx.CompareTo(yy);
        }

        void RankListSwithQuest()
        {
            proto.MSG_CS_RankList req = new proto.MSG_CS_RankList();
            req.rank_id = show_rank_list_id_;
            req.query_type = rank_quary_type_;
            NetworkManager.Instance.SendMessage(req);
        }

        public void SwitchRankList(int id)
        {
            show_rank_list_id_ = id;

            // List 13 is always requested with server scope.
            if(id == 13 && rank_quary_type_ != proto.RankQueryType.RANK_SERVER)
            {
                rank_quary_type_ = proto.RankQueryType.RANK_SERVER;
            }

            RankListSwithQuest();
        }
        /// <summary>
        /// The icon is created once and reused on later replies.
        /// </summary>
        public void ClonePvpLevel(GameObject go)
        {
            if (pvpLevelIcon == null)
            {
                pvpLevelIcon = UICommon.InstantiatePrefabToHolder(go, pvp_level_hoder).GetComponent<PvpLevelIcon>();
            }
        }

        /// <summary>
        /// Event handler. p[0] must be an MSG_SC_RankList, and the panel is shown before it is
        /// filled.
        /// </summary>
        void FreshData(int e, params object[] p)
        {
            Show = true;

            proto.MSG_SC_RankList req = (proto.MSG_SC_RankList)p[0];

            FreshData(req);
        }

        public void FreshData(proto.MSG_SC_RankList message)
        {
            container_scroll_view.HideAll();
            container_scroll_view_guild.HideAll();
            // If the id is unknown, both containers stay hidden.
            RankListRecord Record = TableManager.Instance.rank_list_.GetRecord(message.rank_id);
            if (Record == null)
                return;

            // Ids 13 and 14 count as guild rankings and 15 as guild war. All three show a no-guild
            // text instead of a score or rank when the player has no guild, but only 13 and 14
            // switch to the guild container.
            bool isGuildRank = Record.id == 13 || Record.id == 14;
            bool guild_war1 = Record.id == 15;

            //自己
            obj_content.SetActive((Record.show_param & 2 )== 0);
            button_tips_.tipsText = StringTable.getValue(Record.desc);

            // A positive if_icon shows an icon plus a number in place of a text label. In that
            // case content holds the icon name rather than localized text, and it goes into every
            // RankData.
            bool bIcon = Record.if_icon > 0;
            lb_content_my_.gameObject.SetActive(bIcon == false);
            lb_icon_num.gameObject.SetActive(bIcon == true);

            string content = bIcon ? Record.icon : StringTable.getValue(Record.content);

            if (bIcon == true)
            {
                tp_content_icon.SetIcon(content);
                lb_icon_num.text = message.info.score.ToString();
            }
            else
            {
                lb_content_my_.text = string.Format(Locale.Text.ranklist_my_content, content);

                if (isGuildRank || guild_war1)
                    lb_content_num.text = GuildManager.Instance.IsHaveGuild() ? message.info.score.ToString() : Locale.Text.rank_guild_not_on;
                else
                    lb_content_num.text = message.info.score.ToString();
            }

            //排名。。。
            if (rank_quary_type_ == proto.RankQueryType.RANK_FRIEND)
            {
                // Friend lists are sorted here: list 100 by rank, the others by score. The
                // player's rank is their position after sorting; for example, the third entry
                // shows "3". If the player is not found, the not-on-list text stays.
                if (Record.id == 100)
                    message.info.rank_list.Sort(SortByRank);
                else
                    message.info.rank_list.Sort(SortByScore);
                lb_rank_num.text = Locale.Text.arena_not_on_ranking_list;
                for (int i = 0; i < message.info.rank_list.Count; ++i)
                {
                    if (message.info.rank_list[i].guid == NetworkManager.Instance.Guid)
                    {
                        lb_rank_num.text = (i + 1).ToString();
                        break;
                    }
                }
            }
            else
            {
                // Server lists use my_rank from the message. A value of 0 or less counts as not
                // ranked.
                message.info.rank_list.Sort(SortByRank);
                if (isGuildRank || guild_war1)
                    lb_rank_num.text = message.info.my_rank > 0 ? message.info.my_rank.ToString() : (GuildManager.Instance.IsHaveGuild() ? Locale.Text.arena_not_on_ranking_list : Locale.Text.rank_guild_not_on);
                else
                    lb_rank_num.text = message.info.my_rank > 0 ? message.info.my_rank.ToString() : Locale.Text.arena_not_on_ranking_list;

                lb_rank_num_desc.text = isGuildRank ? Locale.Text.rank_my_desc_guild : Locale.Text.rank_my_desc;
            }

      //竞技场pvp等级icon显示
            if (Record.id == 16)
            {
                // Only list 16 shows the pvp level holder, filled from the player's own score. An
                // unmatched score blanks the level name.
                pvp_level_hoder.gameObject.SetActive(true);
                ClonePvpLevel(pvpLevelIconTemp);

                if (pvpLevelIcon != null)
                {
                    pvpLevelIcon.SetPvpLevelIcon(message.info.score);
                    MatchPointLevelRecord record = TeamManager.Instance.PvpPointRecord(message.info.score);
                    if (record != null)
                    {
                        pvp_level_name.text = StringTable.getValue(record.pvp_dan_name);
                    }
                    else
                    {
                        pvp_level_name.text = string.Empty;
                    }
                }
            }
            else
            {
                pvp_level_hoder.gameObject.SetActive(false);
            }

            //填充数据
            List<object> dataList = new List<object>();
            // Each entry carries the shared content and icon flag, its own rank, the record, its
            // list index and the current scope.
            for (int i = 0; i < message.info.rank_list.Count; ++i)
            {
                dataList.Add( new RankData(message.info.rank_list[i], content,
                                        message.info.rank_list[i].rank, bIcon, Record, i,
                                        rank_quary_type_));
            }

            container_scroll_view.gameObject.SetActive(false == isGuildRank);
            container_scroll_view_guild.gameObject.SetActive(isGuildRank);
            if (isGuildRank)
            {
                // Guild rankings select the server tab and hide the friend toggle, since they are
                // shown only in server scope.
                tab_total_group.SelectTabByID(0);
            }
            obj_friend_toggle_.gameObject.SetActive(false == isGuildRank);
            if (isGuildRank)
            {
                container_scroll_view_guild.SetDataList(dataList);
            }
            else
            {
                container_scroll_view.SetDataList(dataList);
            }
            // The empty-state object shows when there are 3 entries or fewer; 3 shows it and 4
            // hides it.
            obj_none.SetActive(dataList.Count <= 3);
        }

        /// <summary>
        /// Resets the tab with this id and takes its first sub-list. If no tab has that id, the
        /// last list id is kept. The scope always resets to server, and the panel appears when the
        /// reply arrives.
        /// </summary>
        public void Open(int id = 0)
        {
            RankingTab ranking_tab = null;
            TabGroup.Tab tab = tab_group_.GetSelectTabByID(id);
            if (tab != null)
                ranking_tab = tab.GetObject().GetComponent<RankingTab>();

            if (ranking_tab != null)
            {
                ranking_tab.ResetTab(false);
                show_rank_list_id_ = ranking_tab.SubTabList[0];
            }

            rank_quary_type_ = proto.RankQueryType.RANK_SERVER;
            obj_server_toggle_.GetComponent<UIToggle>().value = true;
            RankListSwithQuest();
        }
    }
}
