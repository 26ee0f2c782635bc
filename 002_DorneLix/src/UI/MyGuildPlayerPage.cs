/*
 * Runs the guild member tab: an infinite scroll list of member rows, a detail area for the
 * selected member, and per-row red packet and worship actions. Init runs once, lazily from
 * FreshList, and registers the callback that wires each new row's click handlers.
 * guild_member_list is shared state: MyGuildPanel.Open or UpdateMember sets it, KickMember and
 * ChangeTitle edit it in place, and MyGuildPanel.AuthToDo reads it. FreshList recomputes the guild
 * red packet dot, reloads the container with members ordered by the key SortMemberList builds, and
 * selects the first row. RefreshOneUser rebinds just the last clicked row, or every visible row
 * when the red packet dot changed since the last full refresh.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using table;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class MyGuildPlayerPage : MonoBehaviour
    {
        public GameObject redPackage;       //红包
        public Transform heroHoder;         //头像holder
        public UILabel playerName;          //名字
        public UILabel playerType;          //职称
        public UILabel playerLevel;         //等级
        public UILabel playerPower;         //战力
        public UILabel todeyAdd;            //今日繁荣度
        public UILabel allDayAdd;           //繁荣度总贡献
        public GameObject heroDetail;

        public ContainerScrollView _guild_slot_container;
        public GameObject m_slot_template_member;

        public GameObject selected; //选中状态

        [HideInInspector]
        public GameObject gridMainHeroTemp;
        GridMainHeroSquare mainHero;

        /// <summary>
        /// Guards the one-time container setup in Init.
        /// </summary>
        private bool hasInit = false;           //容器是否已经初始化了
        /// <summary>
        /// Set by PlayerClick to the guid of the selected row.
        /// </summary>
        public ulong playerGuidSelected;        //列表中选中的玩家

        /// <summary>
        /// The member shown in the detail area; OnHeroDetailClick sends its guid, so a row must
        /// have been selected first.
        /// </summary>
        private GuildMemberInfo selectedMemberInfo;

        /// <summary>
        /// Last row whose red packet or worship button was clicked; RefreshOneUser does nothing
        /// while it is null.
        /// </summary>
        SlotGuildMemberList clickUserItem;

        /// <summary>
        /// Red packet dot value recorded at the last full refresh, compared in RefreshOneUser to
        /// decide how many rows to rebind.
        /// </summary>
        bool lastTimeHasRed;

        private Panel nowPanel { get; set; }     //某个节点位置，用于获取红包返回的Panel

        [HideInInspector]public List<GuildMemberInfo> guild_member_list = new List<GuildMemberInfo>(); //帮会玩家列表

        private void Init()
        {
            // The template is given to the container first, then the callbacks, then infinite mode
            // is switched on.
            if (!hasInit)
            {
                _guild_slot_container.Init(m_slot_template_member);
                _guild_slot_container.InfiniteElementNewCallbackEvent = GuildHeroCallBack;
                _guild_slot_container.SortNameFunc = SortMemberList;

                _guild_slot_container.SetInfiniteMode();

                hasInit = true;


                UIEventListener.Get(heroDetail).onClick += OnHeroDetailClick;

                nowPanel = null;
            }
        }

        void OnHeroDetailClick(GameObject go)
        {
            // The selected member is stored in GuildManager before the view request is sent.
            GuildManager.Instance.OtherInfoMemberInfo = selectedMemberInfo;
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(selectedMemberInfo.player_guid);
        }

        public void CloneHeroMain(GameObject go)
        {
            // Only the first call clones the hero square; later calls keep the existing one.
            if (mainHero == null)
            {
                mainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder).GetComponent<GridMainHeroSquare>();
            }
        }

        //给容器中的模板添加委托
        public void GuildHeroCallBack(ContainerElementTypeBase element)
        {
            // Runs for each row the container creates, giving it the hero template, the
            // container's script panel and the three click handlers.
            SlotGuildMemberList ContainterClass = (SlotGuildMemberList)element;
            if (ContainterClass != null)
            {
                ContainterClass.CloneHeroMain(gridMainHeroTemp);
                ContainterClass.SetupPrefabGameObject(_guild_slot_container.script_panel);
                ContainterClass.itemClick = PlayerClick;
                ContainterClass.redPackageClick = OnGetRedPacket;
                ContainterClass.worshipClick = OnWorshipClick;
            }
        }

        void PlayerClick(GameObject go)
        {
            SlotGuildMemberList member = go.GetComponent<SlotGuildMemberList>();
            if (member != null)
            {
                playerGuidSelected = member.MemberInfo.player_guid;
                // The single selection highlight is re-parented onto the clicked row and centred
                // on it.
                ResetSelectedLightposition(member.gameObject);      //重新设置灯光的显示位置
                this.RefreshHeroDetail(member.MemberInfo);           //刷新建设明细
            }
        }

        void OnWorshipClick(GameObject go)
        {
            // The clicked button is a child of the row, so the row is found by searching parents.
            SlotGuildMemberList slot = go.GetComponentInParent<SlotGuildMemberList>();
            if (slot != null)
            {
                clickUserItem = slot;
                //先检测功能是否开启
                if (UserManager.Instance.IsFuncOpen(FunctionID.FUNC_PAOMADENG, true))
                {
                    StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementWorshipPanel>((Panel p) =>
                    {
                        ((AchievementWorshipPanel)p).Open(slot.MemberInfo.name, slot.MemberInfo.player_guid);
                    }));
                }
            }
        }

        void OnGetRedPacket(GameObject go)
        {
            SlotGuildMemberList slot = go.GetComponentInParent<SlotGuildMemberList>();
            if (slot != null)
            {
                clickUserItem = slot;

                // The level requirement comes from the red package table record for the member's
                // first red packet. On success, the packet's type (1), guid and id are stored in
                // RedPackageManager before the info query is sent.
                if (UserManager.Instance.DynamicInfo.level >= TableManager.Instance.red_package.GetRecord(slot.MemberInfo.first_red_packet.red_packet_id).level_require)
                {
                    RedPackageManager.Instance.redPackageInfoStore.red_packet_type = 1;
                    RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = slot.MemberInfo.first_red_packet.red_packet_guid;
                    RedPackageManager.Instance.redPackageInfoStore.red_packet_id = slot.MemberInfo.first_red_packet.red_packet_id;
                    RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(slot.MemberInfo.first_red_packet.red_packet_guid, slot.MemberInfo.player_guid);
                }
                else
                {
                    //执行提示条
                    UIManager.Instance.Notice(Text.red_need_level);
                }
            }
        }

        private void RefreshHeroDetail(GuildMemberInfo MemberInfo)
        {
            // A null member leaves the previous details on screen.
            if (MemberInfo == null)
            {
                return;
            }
            this.selectedMemberInfo = MemberInfo;

            BasicUserInfo info = new BasicUserInfo();
            info.show_hero = MemberInfo.show_hero;
            info.name = MemberInfo.name;
            info.level = (int)MemberInfo.level;

            if (mainHero != null)
            {
                mainHero.BindData(info);
            }
            this.playerName.text = MemberInfo.name;
            GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
            // Without a title record, the title label keeps its previous text.
            if (record != null)
            {
                this.playerType.text = StringTable.getValue(record.title_name.ToString());
            }
            this.playerLevel.text = MemberInfo.level.ToString();
            this.playerPower.text = MemberInfo.combat_power.ToString();
            this.todeyAdd.text = MemberInfo.cur_flourish.ToString();
            this.allDayAdd.text = MemberInfo.flourish_contribute.ToString();
        }

        void SortMemberList(object data, System.Text.StringBuilder sb)
        {
            // Builds a sort key by concatenating fixed-width fields so that string order follows
            // each field's numeric order. The fields are: a title digit (0 for the local player, 1
            // for chairman up to 4 for member, and 0 for any other title), then 1000000000 minus
            // total flourish, then 0 if online or 1 if offline, then 1000000000 minus last login
            // time, then the hero id. Example: an online officer with 500 total flourish, last
            // login 1000 and hero id 7 gives "3" "0999999500" "0" "0999999000" "7". Larger
            // flourish and later logins give smaller values.
            GuildMemberInfo user = data as GuildMemberInfo;
            int priority_title = 0;
            if (user.player_guid == NetworkManager.Instance.Guid)
            {
                priority_title = 0;
            }
            else
            {
                switch ((GuildTitleType)user.title)
                {
                    case GuildTitleType.GTT_MEMBER:
                        priority_title = 4;
                        break;
                    case GuildTitleType.GTT_OFFICER:
                        priority_title = 3;
                        break;
                    case GuildTitleType.GTT_VICE_CHAIRMAN:
                        priority_title = 2;
                        break;
                    case GuildTitleType.GTT_CHAIRMAN:
                        priority_title = 1;
                        break;
                }
            }
            sb.Append(priority_title);
            sb.AppendFormat("{0:D10}", (1000000000L - (user.flourish_contribute + user.cur_flourish)));
            sb.Append(user.is_online ? 0 : 1);
            sb.AppendFormat("{0:D10}", (1000000000 - user.last_login_time));
            sb.Append(user.show_hero.id);
        }

        public void RefreshRedPoint()
        {
            // This always hides the tab's red packet marker.
            redPackage.gameObject.SetActive(false);
        }

        public void RefreshOneUser()
        {
            if (clickUserItem != null)
            {
                FreshOtherInfo();
                // If the dot changed since the last full refresh, every active row is rebound from
                // guild_member_list, with null for a guid no longer listed. Otherwise only the
                // clicked row is rebound.
                if (lastTimeHasRed != GuildManager.Instance.ShowGuildRedPacketDot)
                {
                    List<ContainerElementTypeBase> list = _guild_slot_container.GetAllElement();
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].isActiveAndEnabled)
                        {
                            GuildMemberInfo info = null;
                            for (int j = 0; j < guild_member_list.Count; j++)
                            {
                                if (guild_member_list[j].player_guid == ((SlotGuildMemberList)list[i]).MemberInfo.player_guid)
                                {
                                    info = guild_member_list[j];
                                    break;
                                }
                            }
                            _guild_slot_container.RefreshOnePrefab(list[i], info);
                        }
                    }
                    lastTimeHasRed = GuildManager.Instance.ShowGuildRedPacketDot;
                }
                else
                {
                    GuildMemberInfo info = null;
                    for (int j = 0; j < guild_member_list.Count; j++)
                    {
                        if (guild_member_list[j].player_guid == clickUserItem.MemberInfo.player_guid)
                        {
                            info = guild_member_list[j];
                            break;
                        }
                    }
                    _guild_slot_container.RefreshOnePrefab(clickUserItem, info);
                }
            }
        }

        //重新刷新列表
        public void FreshList()
        {
            // An inactive page does nothing, which is why MyGuildPanel activates the page before
            // calling this.
            if (!gameObject.activeSelf)
                return;
            Init();
            FreshOtherInfo();
            // The dot value is recorded here so that RefreshOneUser can detect later changes.
            lastTimeHasRed = GuildManager.Instance.ShowGuildRedPacketDot;
            // The list is reloaded only when the container is active in the hierarchy; the detail
            // and dot updates above run either way.
            if (_guild_slot_container.gameObject.activeSelf == true && _guild_slot_container.isActiveAndEnabled == true && _guild_slot_container.gameObject.activeInHierarchy == true)
            {
                _guild_slot_container.HideAll();
                var list = new List<object>();
                for (int i = 0; i < guild_member_list.Count; i++)
                {
                    list.Add(guild_member_list[i]);
                }
                // Members are copied into an object list for the container and loaded from index
                // 0, and the first item is then selected.
                _guild_slot_container.SetDataList(list, 0);
                this.PlayerClick(_guild_slot_container.GetFirstItem());
            }
        }

        private void ResetSelectedLightposition(GameObject go)
        {
            if (go != null)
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

        void FreshOtherInfo()
        {
            bool ifShowRed = false;
            // The dot is shown only while the valid_get_guid_cnt count is below max_redpackets and
            // another member has a first red packet with a valid guid; the player's own packet is
            // ignored.
            if (RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
            {
                for (int i = 0; i < guild_member_list.Count; i++)
                {
                    if (guild_member_list[i].first_red_packet != null && guild_member_list[i].first_red_packet.red_packet_guid != Guid.InvalidGuid && guild_member_list[i].player_guid != NetworkManager.Instance.Guid)
                        ifShowRed = true;
                }
            }
            // The flag is stored in GuildManager and pushed to MainPanel and GuildMainPanel when
            // they are visible.
            GuildManager.Instance.ShowGuildRedPacketDot = ifShowRed;
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
            }
            if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().FreshDetailRedDot();
            }
            RefreshRedPoint();
        }

        public void UpdateMember(List<GuildMemberInfo> infoList)
        {
            // The caller's list object is kept by reference, not copied.
            guild_member_list = infoList;
            FreshData();
        }

        public void FreshData()
        {
            FreshList();
        }

        public void KickMember(ulong guid)
        {
            // Only the first member with a matching guid is removed; the list is refreshed even
            // when nothing matched.
            for (int i = 0; i < guild_member_list.Count; i++)
            {
                if (guild_member_list[i].player_guid == guid)
                {
                    guild_member_list.Remove(guild_member_list[i]);
                    break;
                }
            }
            FreshData();
        }

        public void ChangeTitle(ulong guid, GuildTitleType title)
        {
            // Promoting someone to chairman first demotes the current chairman to member. Example:
            // A is chairman and B gets GTT_CHAIRMAN, so A becomes member and then B becomes
            // chairman.
            if (title == GuildTitleType.GTT_CHAIRMAN)
            {
                for (int i = 0; i < guild_member_list.Count; i++)
                {
                    if (guild_member_list[i].title == (int)GuildTitleType.GTT_CHAIRMAN)
                    {
                        guild_member_list[i].title = (int)GuildTitleType.GTT_MEMBER;
                        break;
                    }
                }
            }
            for (int i = 0; i < guild_member_list.Count; i++)
            {
                if (guild_member_list[i].player_guid == guid)
                {
                    guild_member_list[i].title = (int)title;
                    break;
                }
            }
            FreshList();
        }
    }
}
