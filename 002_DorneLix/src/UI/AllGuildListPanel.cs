/*
 * Shows the full guild list and a filtered search view in two scroll containers that share one
 * slot template, element callback and sort key. Open stores the server message and shows the
 * panel; OnVisible copies its guild list into GuildInfoList and fills the normal container. A
 * search filters GuildInfoList into the search container and shows the match count, and stopping
 * the search clears the input and rebuilds the normal list from the stored message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using proto;

namespace DorneLix.UI
{
    internal sealed class AllGuildListPanel : Panel
    {
        private MSG_SC_ALLGuild _message;
        [HideInInspector]
        public List<GuildInfo> GuildInfoList = new List<GuildInfo>();

        public GameObject obj_back_btn;
        public UILabel lb_my_or_create_guild;
        public GameObject obj_guild_btn;
        public UILabel lb_match_count;
        public GameObject obj_search_label;
        public GameObject obj_search_btn;
        public GameObject obj_auto_apply;
        public GameObject obj_stop_search_btn;
        public ContainerScrollView _guild_slot_container;
        public ContainerScrollView _guild_slot_search_container;
        public UIInput ip_search;
        public GameObject obj_slot_template_;
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_back_btn).onClick = delegate(GameObject go)
                {
                    Show = false;
                };
            UIEventListener.Get(obj_guild_btn).onClick += OnGuildClick;
            UIEventListener.Get(obj_search_btn).onClick += OnSearchClick;
            UIEventListener.Get(obj_stop_search_btn).onClick += OnStopSearchClick;
            UIEventListener.Get(obj_auto_apply).onClick += OnAutoApplyClick;
            // Both containers get the same setup, so a slot looks and sorts the same whichever
            // view is visible.
            _guild_slot_container.Init(obj_slot_template_, 1f, 0f, 0f);
            _guild_slot_container.InfiniteElementNewCallbackEvent = InfiniteElementCB;
            _guild_slot_container.SortNameFunc = this.SortName;
            _guild_slot_container.SetInfiniteMode();

            _guild_slot_search_container.Init(obj_slot_template_, 1f, 0f, 0f);
            _guild_slot_search_container.InfiniteElementNewCallbackEvent = InfiniteElementCB;
            _guild_slot_search_container.SortNameFunc = this.SortName;
            _guild_slot_search_container.SetInfiniteMode();
        }

        private void OnGuildClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildCreatePanel>((p) =>{GuildCreatePanel create_panel = ((GuildCreatePanel)p);
                        create_panel.Open();}));
        }

        /// <summary>
        /// Called when an infinite-mode container makes a new element; the cast assumes the element
        /// is a SlotAllGuildList built from this panel's slot template.
        /// </summary>
        private void InfiniteElementCB(ContainerElementTypeBase element)
        {
            SlotAllGuildList slot_data_setup = (SlotAllGuildList)element;
            slot_data_setup.SetupPrefabGameObject();
        }

        /// <summary>
        /// Builds a fixed-width string key: each count is subtracted from 9999 and zero-padded to
        /// four digits, so a larger count gives a smaller key. For example, 30 active members gives
        /// 9969 and 5 gives 9994, which places the 30 first under ascending string order. Ties fall
        /// through to level, then member count, then the guild id padded to 20 digits.
        /// </summary>
        private void SortName(object data, System.Text.StringBuilder sb)
        {
            SlotAllGuildList.GuildData hero_grid_data = data as SlotAllGuildList.GuildData;
            sb.AppendFormat("{0:D4}", (9999 - hero_grid_data.info_.active_member_count));
            sb.AppendFormat("{0:D4}", (9999 - hero_grid_data.info_.level));
            sb.AppendFormat("{0:D4}", (9999 - hero_grid_data.info_.member_count));
            sb.AppendFormat("{0:D20}", (hero_grid_data.info_.guild_id));
        }

        private void OnStopSearchClick(GameObject go)
        {
            BackToNormal();
        }

        private void OnSearchClick(GameObject go)
        {
            // Only an exactly empty input is rejected; whitespace is still searched.
            if (ip_search.value.Equals(string.Empty))
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_GUILD_TIPS02"));
                return;
            }

            var match_count = SearchGuild(ip_search.value);
            lb_match_count.text = match_count.ToString();
            obj_search_label.SetActive(true);
        }

        private void OnAutoApplyClick(GameObject go)
        {
            MSG_CS_GuildApplyJoin message = new MSG_CS_GuildApplyJoin();
            // The request names guild id -1 instead of a guild picked from the list.
            message.guild_id = -1;
            Network.NetworkManager.Instance.SendMessage(message);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            UserManager.Instance.MarkNewFunctionSeen(46u);
            obj_search_label.SetActive(false);

            // GuildInfoList then refers to the message's own list, so searches run over the data
            // the panel was opened with.
            GuildInfoList = _message.guild_list;
            FreshData(_message.guild_list);
        }

        /// <summary>
        /// Hides the old elements, wraps each GuildInfo with its list position and hands the whole
        /// list to the container; the search container is hidden so only one view shows.
        /// </summary>
        public void FreshData(List<GuildInfo> info_list)
        {
            _guild_slot_container.gameObject.SetActive(true);
            _guild_slot_search_container.gameObject.SetActive(false);
            _guild_slot_container.HideAll();
            List<object> data_list = new List<object>();
            for (int i = 0; i < info_list.Count; ++i)
            {
                SlotAllGuildList.GuildData hd = new SlotAllGuildList.GuildData();
                hd.index = i;
                hd.info_ = info_list[i];
                data_list.Add(hd);
            }

            _guild_slot_container.SetDataList(data_list);
        }

        public void FreshSearchData(List<GuildInfo> info_list)
        {
            _guild_slot_container.gameObject.SetActive(false);
            _guild_slot_search_container.gameObject.SetActive(true);
            _guild_slot_search_container.HideAll();
            List<object> data_list = new List<object>();
            for (int i = 0; i < info_list.Count; ++i)
            {
                SlotAllGuildList.GuildData hd = new SlotAllGuildList.GuildData();
                hd.index = i;
                hd.info_ = info_list[i];
                data_list.Add(hd);
            }

            _guild_slot_search_container.SetDataList(data_list);
        }

        public void Open(proto.MSG_SC_ALLGuild message)
        {
            ip_search.label.text = DorneLix.Table.StringTable.getValue("D_INPUT_DETAIL");
            // OnVisible and BackToNormal read _message, so it is assigned before Show is set.
            _message = message;
            Show = true;
        }

        private void BackToNormal()
        {
            ip_search.value = string.Empty;
            obj_search_label.SetActive(false);
            FreshData(_message.guild_list);
        }

        public int SearchGuild(string key_word)
        {
            List<GuildInfo> infoList = new List<GuildInfo>();
            for (int i = 0; i < GuildInfoList.Count; ++i)
            {
                // A guild matches when its id as text equals the keyword exactly or its name
                // contains the keyword, and the Contains check is case-sensitive. For example,
                // keyword "12" matches id 12 and a guild named "Team12", but not id 123 unless its
                // name also contains "12".
                if (GuildInfoList[i].guild_id.ToString().Equals(key_word) || GuildInfoList[i].name.Contains(key_word))
                {
                    infoList.Add(GuildInfoList[i]);
                }
            }
            // Even with no matches the search container is shown, empty, and the caller displays a
            // count of 0.
            FreshSearchData(infoList);
            return infoList.Count;
        }
    }
}
