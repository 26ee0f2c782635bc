/*
 * Shows the guild war member list and the selected member's details. guild_member_list holds the
 * members. UpdateMember, RefreshMemberInfo, KickMember and ChangeTitle all change that list and
 * then call FreshList. FreshList sets up the container once and recomputes the red-packet dot. If
 * the container is active, it sorts the members, wraps them with ranks starting at 1 and selects
 * the first row. Selecting a row moves the highlight and fills the header hero and labels. The
 * inspire button sends an encourage request when the player has enough money.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Table;
using GCGame;
using DorneLix.Network;

namespace DorneLix.UI
{
//--------------------------界面元素-------------------------//
    public class GuildWarsTeamMemberPage : MonoBehaviour
    {
        //占位
        public Transform heroHoder;

        //主角名称
        public UILabel playerName;

        //打开主角详情
        public GameObject heroDetail;

        //主角战斗力
        public UILabel playerPower;

        //参战次数
        public UILabel playTimes;

        //胜利概率
        public UILabel winPossible;

        //列表
        public ContainerScrollView _guild_slot_container;

        //元素
        public GameObject m_slot_template_member;

        //选中特效
        public GameObject selected;

        //鼓舞tip
        public UILabel tips;

        //主角对象
        [HideInInspector]
        public GameObject gridMainHeroTemp;

        //英雄单例对象
        private GridMainHeroSquare mainHero;

        //是否初始化
        private bool hasInit = false;

        //成员信息
        private GuildMemberInfo selectedMemberInfo;

        //选择的英雄
        public UInt64 playerGuidSelected;

        //成员数据池
        [HideInInspector]
        public List<GuildMemberInfo> guild_member_list = new List<GuildMemberInfo>();


        /// <summary>
        /// Runs its body once: sets up the container, the row callback, the sort, the detail button
        /// and the inspire tip text.
        /// </summary>
        private void Init()
        {
            if (!hasInit)
            {
                _guild_slot_container.Init(m_slot_template_member, 1f, 0, 0);
                _guild_slot_container.InfiniteElementNewCallbackEvent = GuildHeroCallBack;
                _guild_slot_container.InfiniteElemenetSortFunc = InfiniteElementSort;
                _guild_slot_container.SetInfiniteMode();
                UIEventListener.Get(heroDetail).onClick += OnHeroDetailClick;
                // Formats the localized inspire tip with the inspire count, cost and money name
                // from global settings.
                tips.text = string.Format(StringTable.getValue("D_GUILD_WAR_INSPIRE_TIPS"),TableManager.Instance.GetGlobalInt("G_GUILD_INSPIRE_TIMES",0),TableManager.Instance.GetGlobalInt("G_GUILD_INSPIRE_NEED_MONEY",1),UserManager.Instance.MoneyName((MoneyType)TableManager.Instance.GetGlobalInt("G_GUILD_INSPIRE_NEED_MONEY",0)));
                hasInit = true;
            }
        }

        //克隆头部主角
        public void CloneHeroMain(GameObject go)
        {	
            // Instantiates the header hero only once; later calls reuse it.
            if (mainHero == null)
            {
                GameObject mainHeroObject =	UICommon.InstantiatePrefabToHolder(go, heroHoder, 1f, 0, 0);
                mainHero = mainHeroObject.GetComponent<GridMainHeroSquare>();
            }
        }

        //联盟主角
        public void GuildHeroCallBack(ContainerElementTypeBase element)
        {
            // Each new row gets its own hero clone from gridMainHeroTemp plus the row-click and
            // inspire handlers.
            GuildWarsMemberListItem newElement = (GuildWarsMemberListItem)element;

            if (newElement != null)
            {
                newElement.CloneHeroMain(gridMainHeroTemp); 
                newElement.itemClick = PlayerClick;
                newElement.inspireBtnClick = InspireBtnClick;
            }
        }

        //打开英雄详情
        private void OnHeroDetailClick(GameObject go)
        {
            // Sets the guild-war flag and the selected member on GuildManager before sending the
            // view request. selectedMemberInfo is set only by RefreshHeroDetail, so a member must
            // have been selected first.
            GuildManager.Instance.OtherUserShowGuildWarDetail = true;

            GuildManager.Instance.OtherInfoMemberInfo = selectedMemberInfo;

            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(selectedMemberInfo.player_guid);
        }

        //选择主角
        private void PlayerClick(GameObject go)
        {
            // Uses the component on the object itself, unlike InspireBtnClick, which searches
            // parents.
            GuildWarsMemberListItem guildWarsMemberListItem = go.GetComponent<GuildWarsMemberListItem>();
            if (guildWarsMemberListItem != null)
            {	
                // Remembers the chosen member's guid, then updates the highlight and the header
                // details.
                playerGuidSelected = guildWarsMemberListItem.MemberInfoAdapter.MemberInfo.player_guid;
                ResetSelectedLightposition(guildWarsMemberListItem.gameObject);	
                RefreshHeroDetail(guildWarsMemberListItem.MemberInfoAdapter.MemberInfo);
            }
        }

        //鼓舞
        private void InspireBtnClick(GameObject go)
        {
            // The inspire button is a child of the row, so the row is found by searching parents.
            GuildWarsMemberListItem guildWarsMemberListItem = go.GetComponentInParent<GuildWarsMemberListItem>();
            if (guildWarsMemberListItem != null)
            {	
                // The encourage request is sent only when IsMoneyEnough passes.
                if(UserManager.Instance.IsMoneyEnough((MoneyType)TableManager.Instance.GetGlobalInt("G_GUILD_INSPIRE_NEED_MONEY",0),TableManager.Instance.GetGlobalInt("G_GUILD_INSPIRE_NEED_MONEY",1),true))
                {
                    GuildManager.Instance.SendMSG_CS_WarEncourage((long)guildWarsMemberListItem.MemberInfoAdapter.MemberInfo.player_guid);
                }
            }
        }

        //主角详情
        private void RefreshHeroDetail(GuildMemberInfo MemberInfo)
        {
            // A null member leaves the previously shown details in place.
            if (MemberInfo == null)
                return;

            this.selectedMemberInfo = MemberInfo;

            // Builds a BasicUserInfo from the member's hero, name and level, because the hero
            // display binds that type.
            BasicUserInfo basic_info = new BasicUserInfo();
            basic_info.show_hero = MemberInfo.show_hero;
            basic_info.name = MemberInfo.name;
            basic_info.level = (int)MemberInfo.level;
            if (mainHero != null)
            {
                mainHero.BindData(basic_info);
            }
            playerName.text = MemberInfo.name;
            playerPower.text = MemberInfo.combat_power.ToString();
            playTimes.text = MemberInfo.war_join_times.ToString();
            // The win-rate text comes from GuildManager, using win times over join times.
            winPossible.text = GuildManager.Instance.GuildWarWinPossoble(MemberInfo.war_win_times,MemberInfo.war_join_times);
        }

        //成员排序
        private int InfiniteElementSort(object x, object y)
        {
            // Sort key: the local player is 0, others use the rank that FreshList assigned (1 and
            // up). The local player comes first and the rest keep the win-based order, e.g. ranks
            // 1, 2, 3 with self at 2 give 2, 1, 3.
            GuildMemberInfoAdapter info1 = x as GuildMemberInfoAdapter;
            GuildMemberInfoAdapter info2 = y as GuildMemberInfoAdapter;
            
            int c1 = (info1.MemberInfo.player_guid == NetworkManager.Instance.Guid) ? 0 : info1.rank;
            int c2 = (info2.MemberInfo.player_guid == NetworkManager.Instance.Guid) ? 0 : info2.rank;
            return c1.CompareTo(c2);
        }

        //刷新当前页面
        public void FreshList()
        {
            Init();

            FreshOtherInfo();

            // An inactive container skips the list rebuild, but Init and the red-dot update have
            // already run.
            if (!_guild_slot_container.gameObject.activeSelf || !_guild_slot_container.isActiveAndEnabled || !_guild_slot_container.gameObject.activeInHierarchy)
                return;
						
            // Hides existing rows before the new data is set.
            _guild_slot_container.HideAll();
            List<object> list = new List<object>();
            // Sorts in place. UpdateMember stores the caller's list reference, so the caller's
            // list is reordered too.
            guild_member_list.Sort(SortScore);
            for(int ix = 0; ix < guild_member_list.Count; ++ix)
            {	
                GuildMemberInfoAdapter eleData = new GuildMemberInfoAdapter();
                eleData.MemberInfo = guild_member_list[ix];	
                // Ranks follow the sorted order, so rank 1 is the member with the most wins.
                eleData.rank = ix + 1;
                list.Add(eleData);
            }
            _guild_slot_container.SetDataList(list, 0);

            PlayerClick(_guild_slot_container.GetFirstItem());
        }

        //刷新成员信息
         public void RefreshMemberInfo(GuildMemberInfo refreshMemberInfo)
        { 
            // Replaces every entry with a matching guid. With no match, nothing is replaced but
            // the list is still refreshed.
            for(int ix = 0; ix < guild_member_list.Count; ++ix)
            { 
                if(guild_member_list[ix].player_guid == refreshMemberInfo.player_guid)
                {
                    guild_member_list[ix] = refreshMemberInfo;
                }
            }      
            FreshList();
        }

        //排序
        private int SortScore(GuildMemberInfo data_a, GuildMemberInfo data_b)
        {
            // Builds zero-padded keys (win times to 8 digits, guid to 30) and compares b to a,
            // giving descending order. For example, wins 12 sorts before wins 5, and equal wins
            // fall back to the larger guid first. The order stays numeric while win counts fit in
            // eight digits.
            string data_a_str = string.Format("{0:D8}{1:D30}", data_a.war_win_times, data_a.player_guid);
            string data_b_str = string.Format("{0:D8}{1:D30}", data_b.war_win_times, data_b.player_guid);
            return data_b_str.CompareTo(data_a_str);
        }

        //重置选择光圈
        private void ResetSelectedLightposition(GameObject go)
        {
            // Parents the highlight to the chosen row at local position zero; a null row hides it.
            if(go != null)
            {	
                selected.SetActive(true);
                selected.gameObject.transform.parent = go.transform;
                selected.gameObject.transform.localPosition = Vector3.zero;
            }
            else
            {
                selected.SetActive(false);
            }
        }

        //刷新联盟红点
        private void FreshOtherInfo()
        {
            // The dot is set only while the player's valid claim count is below the red-packet
            // maximum and some other member has a first red packet with a valid guid. The player's
            // own packet never counts.
            bool RedDot = false;
            //人品红点
            if (RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
            {     
                for (int ix = 0; ix < guild_member_list.Count; ix++)
                {
                    GuildMemberInfo member_info = guild_member_list[ix];
                    if (member_info.first_red_packet != null && member_info.first_red_packet.red_packet_guid != DorneLix.Util.Guid.InvalidGuid
                        && member_info.player_guid != NetworkManager.Instance.Guid)
                    {	
                        RedDot = true;
                    }
                }
            }
            // The flag is stored on GuildManager first, then the main and guild panels refresh
            // their dots only if they are visible.
            GuildManager.Instance.ShowGuildRedPacketDot = RedDot;
                
            if (UIManager.Instance.IsPanelVisible<MainPanel>()) 
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
            }

            if(UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().FreshDetailRedDot();
            }
        }

        //更新最新成员信息
        public void UpdateMember( List<GuildMemberInfo> infoList)
        {
            // Keeps the passed list itself rather than a copy.
            guild_member_list = infoList;
            FreshData();
        }

        //刷新数据
        public void FreshData()
        {
            FreshList();
        }

        //踢出联盟
        public void KickMember(UInt64 guid)
        {
            // Removes only the first member with that guid; if none matches, the list is refreshed
            // unchanged.
            for(int ix = 0; ix < guild_member_list.Count; ++ix)
            { 
                if(guild_member_list[ix].player_guid == guid)
                {
                    guild_member_list.Remove(guild_member_list[ix]);
                    break;
                }
            }
            FreshData();
        }   

        //更改联盟职位
        public void ChangeTitle(UInt64 guid, GuildTitleType title)
        {
            // Promoting to deputy first demotes the first existing deputy found to member. Because
            // demotion runs before the target is set, a member who was already the deputy ends up
            // as deputy again.
            if(title == GuildTitleType.GuildTitle_Deputy)
            {
                for(int ix = 0; ix < guild_member_list.Count; ++ix)
                {
                    if(guild_member_list[ix].title == (int)GuildTitleType.GuildTitle_Deputy )
                    {
                        guild_member_list[ix].title = (int)GuildTitleType.GuildTitle_Member;
                        break;
                    }
                } 
            }

            // Sets the title of the first member matching guid; no match changes nothing before
            // the refresh.
            for(int ix = 0; ix < guild_member_list.Count; ++ix)
            { 
                if(guild_member_list[ix].player_guid == guid)
                {
                    guild_member_list[ix].title = (int)title;
                    break;
                }
            }
            FreshList();
        }
    }
}
