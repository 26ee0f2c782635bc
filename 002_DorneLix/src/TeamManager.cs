/*
 * Client-side store of team state for activity matchmaking, together with the senders for team
 * requests. Server messages arrive through the parse overloads, which replace or patch the cached
 * MSG_SC_TeamInfo, the invite lists and the team list. The query helpers then read that cache: a
 * non-negative team id means the player is in a team, and the first member counts as leader.
 * Create and auto-match requests also keep the chosen TeamCustomInfo locally, so
 * realTeamCustomInfo and TeamName can describe the activity before any team exists. The helpers
 * dereference TeamInfo.info, so parse(MSG_SC_TeamInfo) or CleanUp must run before them.
 */
using proto;
using table;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Util;

namespace DorneLix
{
    //活动组队拉起服务
    public class TeamManager
    {
        public TeamManager()
        {

        }

        /// <summary>
        /// A single shared instance is created when the type is first used, and callers reach the
        /// team state through Instance.
        /// </summary>
        static TeamManager s_instance = new TeamManager();
        public static TeamManager Instance
        {
            get { return s_instance; }
        }

        //我所在的队伍的信息
        public MSG_SC_TeamInfo TeamInfo { get; set; }

        /// <summary>
        /// Last group sync message from the server, stored as received by parse and not read
        /// anywhere else in this class.
        /// </summary>
        public MSG_SC_TeamGroupSync TeamGroupSync { get; set; }

        /// <summary>
        /// Teams from the last team list reply, replaced as a whole by parse(MSG_SC_TeamList).
        /// </summary>
        public List<TeamInfo> TeamList { get; set; }

        //当前选择increments的活动id
        public int CurrentActivity { get; set; }

        /// <summary>关注用户guid的时候返回</summary>
        public List<ulong> TeamOfflineInviteUsers { get; set; }

        /// <summary>最近联系人</summary>
        public List<ulong> TeamRealTimeInviteUsers
        {
            get;
            set;
        }

        /// <summary>
        /// Guid snapshot of the members taken by CacheTeamInfo; null until then and again after
        /// CleanUp.
        /// </summary>
        public List<ulong> CacheTeamMembers { get; set; }

        public bool ChangeOrOfflineInvited { get; set; }

        /// <summary>还在客户端缓存 还没有创建队伍的时候的配置</summary>
        public TeamCustomInfo CacheTeamCustomInfo { get; set; }

        /// <summary>客户端状态真是的队伍信息</summary>
        public TeamCustomInfo realTeamCustomInfo
        {
            // While in a team, the server's copy of the custom settings is used. Otherwise the
            // settings cached by the last create or auto-match request are used, and these may be
            // null.
            get { return isInTeam() ? TeamInfo.info.custom : CacheTeamCustomInfo; }
        }

        /// <summary>是否正在匹配</summary>
        public bool StartMatching
        {
            get { return isInTeam(); }
        }

        public bool stopFreshBubble { get; set; }

        public bool BackToSlotActivityPanel { get; set; }

        /// <summary>
        /// Resets all team state for the session. TeamInfo is replaced by a fresh empty message
        /// rather than set to null, while the invite lists, member snapshot and cached custom
        /// settings go back to null.
        /// </summary>
        public void CleanUp()//任务清理
        {
            TeamInfo = new MSG_SC_TeamInfo();
            TeamList = new List<TeamInfo>();
            CurrentActivity = 0;
            TeamOfflineInviteUsers = null;
            TeamRealTimeInviteUsers = null;
            CacheTeamMembers = null;
            CacheTeamCustomInfo = null;
            stopFreshBubble = false;
            BackToSlotActivityPanel = false;
        }

        /// <summary>
        /// Drops only the locally cached custom settings and leaves the server team info untouched.
        /// </summary>
        public void CleanUpTeam()
        {
            CacheTeamCustomInfo = null;
        }

        //处理组队消息
        public void parse(MSG_SC_TeamInfo message)
        {
            // The whole message replaces the previous team state; later member updates from
            // parse(MSG_SC_TeamMemberInfo) patch this object in place.
            TeamInfo = message;

            //清空队伍聊天
            if (TeamInfo.info.id < 0)
            {
                // A negative id means no team, so the team chat channel is emptied and its
                // sequence reset to 0, leaving nothing from a former team in it; a missing channel
                // is skipped.
                ChatChannelInfo info = ChatManager.Instance.GetChannel(ChatType.CHAT_TEAM);
                if (info != null)
                {
                    info.contents.Clear();
                    info.msgs.Clear();
                    info.seq = 0;
                }
            }

            // Once the server reports a team, realTeamCustomInfo reads the server's custom
            // settings, so the client-side cache is no longer needed and is cleared.
            if (isInTeam())
            {
                CleanUpTeam();
            }
        }

        public void parse(MSG_SC_TeamGroupSync message)
        {
            TeamGroupSync = message;
        }

        //处理邀请列表消息
        public void parse(MSG_SC_TeamGetInviteList message)
        {
            // Real-time and offline invite candidates are kept in separate lists, and each message
            // replaces only the list its flag selects.
            if (message.real_time)
            {
                    TeamRealTimeInviteUsers = message.invite_users;
            }
            else
            {
                TeamOfflineInviteUsers = message.invite_users;
            }
        }

        //处理队伍列表消息
        public void parse(MSG_SC_TeamList message)
        {
            TeamList = message.team_list;
        }

        //处理队员信息消息
        public void parse(MSG_SC_TeamMemberInfo message)
        {
            // Every member with a matching guid gets the new ready and confirm flags, and its
            // other fields are kept. If no member matches, the incoming info is appended; e.g. an
            // unknown player reported to a two-member team makes the list three long.
            bool found = false;
            foreach (TeamMemberInfo memberInfo in TeamInfo.info.members)
            {
                if (memberInfo.guid == message.info.guid)
                {
                    memberInfo.ready = message.info.ready;
                    memberInfo.confirm = message.info.confirm;
                    found = true;
                }
            }

            if (!found)
            {
                TeamInfo.info.members.Add(message.info);
            }
        }

        public void CacheTeamInfo()
        {
            // A new list is built on each call, so CacheTeamMembers keeps the guids as they were
            // at that moment even after later parse calls change the team.
            List<ulong> member = new List<ulong>();
            foreach (proto.TeamMemberInfo item in TeamInfo.info.members)
            {
                member.Add(item.guid);
            }
            CacheTeamMembers = member;
        }

        #region 辅助功能

        /// <summary>加入的队伍id不为负表示已经存在了队伍</summary>
        public bool isInTeam()
        {
            // This is the membership rule all helpers share: e.g. an id of -1 gives false, while 0
            // or any higher id gives true.
            return TeamInfo.info.id >= 0;
        }

        public bool isWaitingState()
        {
            // Waiting covers two cases: not in a team while auto-match is at its confirm step, or
            // in a team whose state is TEAM_WAITING. E.g. a solo player holding a match to confirm
            // gets true, while a team member whose team is in any other state gets false.
            return (!isInTeam() && TeamInfo.match_state == AutoMatchState.MATCH_STATE_CONFIRM) || (isInTeam() && TeamInfo.info.state == TeamState.TEAM_WAITING);
        }

        public bool guidIsTeamMember(ulong guid)
        {
            // Linear search over the current members; returns false when the list is empty.
            for (int i = 0; i < TeamInfo.info.members.Count; i++)
            {
                if (TeamInfo.info.members[i].guid == guid)
                {
                    return true;
                }
            }
            return false;
        }

        //是否是队长
        public bool isLeader()
        {
            // The first entry of the member list is taken as leader, so with no team or no members
            // the local player is never leader.
            if (TeamInfo.info.id >= 0 && TeamInfo.info.members.Count > 0)
            {
                return TeamInfo.info.members[0].guid == NetworkManager.Instance.Guid;
            }
            return false;
        }

        public TeamConfirmState MyConfirmState()
        {
            // Returns the confirm flag of the entry matching the local player's guid, or
            // CONFIRM_NULL when the player is not in the list.
            for (int i = 0; i < TeamInfo.info.members.Count; i++)
            {
                if (TeamInfo.info.members[i].guid == NetworkManager.Instance.Guid)
                {
                    return TeamInfo.info.members[i].confirm;
                }
            }

            return TeamConfirmState.CONFIRM_NULL;
        }

        /// <summary>如果不在对联里面的时候返回 InvalidGuid</summary>
        public ulong leaderGuid()
        {
            // Uses the same leader rule as isLeader but returns the first member's guid instead of
            // comparing it.
            if (TeamInfo.info.id >= 0 && TeamInfo.info.members.Count > 0)
            {
                return TeamInfo.info.members[0].guid;
            }
            return Guid.InvalidGuid;
        }

        //查询队员是否已经准备
        public bool isMemberReady(ulong guid)
        {
            // Returns the ready flag of the first member with that guid; an unknown guid counts as
            // not ready.
            for (int i = 0; i < TeamInfo.info.members.Count; i++)
            {
                if (TeamInfo.info.members[i].guid == guid)
                {
                    return TeamInfo.info.members[i].ready;
                }
            }
            return false;
        }

        public void Send_MSG_CS_TeamLockPassword()
        {
        }

        public void Send_MSG_CS_TeamCreate(TeamCustomInfo custom, string team_name, bool need_team_password, bool select, bool auto_start, bool join_last_team = false)
        {
            //客户端本地缓存custom消息。
            CacheTeamCustomInfo = custom;

            // The custom settings are cached before sending, so realTeamCustomInfo and TeamName
            // have a value while the team does not exist yet; parse(MSG_SC_TeamInfo) clears this
            // cache once a team is reported.
            MSG_CS_TeamCreate message = new MSG_CS_TeamCreate();
            message.custom = custom;
            message.team_name = team_name;
            message.need_password = need_team_password;
            // The select argument is sent as the creator's ready flag.
            message.ready = select;
            message.auto_start = auto_start;
            message.join_last_team = join_last_team;
            NetworkManager.Instance.SendMessage(message);
        }

        /// <summary> team_id:队伍ID  team_guid:队伍GUID  team_password:密码</summary>
        public void Send_MSG_CS_TeamJoin(uint team_id, ulong team_guid, string team_password, bool hyperlink = false, bool popup = false)
        {

            // Without popup, the apply request is sent at once.
            if (!popup)
            {
                MSG_CS_TeamApply message = new MSG_CS_TeamApply();
                message.team_id = team_id;
                message.team_guid = team_guid;
                message.team_password = team_password;
                message.hyper_link = hyperlink;
                NetworkManager.Instance.SendMessage(message);
            }
            else
            {
                // With popup, asking to join the team the player is already in only shows a
                // notice; any other team gets a confirmation window.
                if (TeamManager.Instance.isInTeam() && TeamManager.Instance.TeamInfo.info.id == team_id)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS24"));
                }
                else
                {
                    var buttonSetup = new List<PopupWindowPanel.BtnSetup>();
                    buttonSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (GameObject go_) =>
                        {

                        }));
                    // Confirming calls this method again with popup left at its default of false,
                    // so the apply request goes out; the cancel button does nothing.
                    buttonSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (GameObject obj) =>
                    {
                        Send_MSG_CS_TeamJoin(team_id, team_guid, team_password, hyperlink);
                    }));

                    // The window text is filled from TeamName, which gives the activity name of
                    // the current team or of the cached settings.
                    UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamName()), buttonSetup);
                }
            }
        }

        /// <summary>
        /// recreate is passed to the server unchanged; the local team state stays as it is until a
        /// team info message is parsed.
        /// </summary>
        public void Send_MSG_CS_TeamQuit(bool recreate = false)
        {
            MSG_CS_TeamQuit message = new MSG_CS_TeamQuit();
            message.recreate = recreate;
            NetworkManager.Instance.SendMessage(message);
        }

        public void Send_MSG_CS_TeamInviteAll(ChatType invite_type)
        {
            MSG_CS_TeamInviteAll message = new MSG_CS_TeamInviteAll();
            message.type = invite_type;
            NetworkManager.Instance.SendMessage(message);
        }

        //邀请单个玩家 （如果是当前在线的玩家直接Send_MSG_CS_TeamInviteRealTime 不用BasicUserInfo）
        public void Send_MSG_CS_TeamInviteRealTime(ulong guid)
        {
            MSG_CS_TeamInviteRealTime message = new MSG_CS_TeamInviteRealTime();
            message.guid = guid;
            NetworkManager.Instance.SendMessage(message, false);
        }

        //邀请单个玩家 （如果是离线或者最近联系人的玩家）
        public void Send_MSG_CS_TeamInviteOffline(BasicUserInfo info, int member_pos)
        {
            MSG_CS_TeamInviteOffline message = new MSG_CS_TeamInviteOffline();
            message.offline_info = info;
            message.member_pos = member_pos;
            NetworkManager.Instance.SendMessage(message);
        }

        //剔除队员
        public void Send_MSG_CS_TeamKickMember(int member_pos)
        {
            MSG_CS_TeamKickMember message = new MSG_CS_TeamKickMember();
            message.member_pos = member_pos;
            NetworkManager.Instance.SendMessage(message);
        }

        //队员准备
        public void Send_MSG_CS_TeamMemberReady(bool ready, bool wait_replay = true)
        {
            MSG_CS_TeamMemberReady message = new MSG_CS_TeamMemberReady();

            message.ready = ready;
            NetworkManager.Instance.SendMessage(message, wait_replay);
        }

        //保存队员当前选择的战斗阵容【暂时未用】
        public void Send_MSG_CS_TeamMemberBattleHeroIndex(int pos_index)
        {
        }

        //手动查询队伍列表
        public void Send_MSG_CS_TeamList(TeamCustomInfo custom)
        {
            MSG_CS_TeamList message = new MSG_CS_TeamList();
            message.custom = custom;
            NetworkManager.Instance.SendMessage(message);
        }

        //手动查询邀请列表
        public void Send_MSG_CS_TeamGetInviteList(bool real_time, bool refresh)
        {
            MSG_CS_TeamGetInviteList message = new MSG_CS_TeamGetInviteList();
            message.real_time = real_time;
            message.refresh = refresh;
            NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>开始匹配</summary>
        public void Send_MSG_CS_TeamAutoMatch(TeamCustomInfo custom, bool replay = true)
        {
            //客户端本地缓存custom消息。
            CacheTeamCustomInfo = custom;

            // As with team creation, the custom settings are cached first so realTeamCustomInfo
            // has a value during matching; the request always goes out with ready set to false.
            MSG_CS_TeamAutoMatch message = new MSG_CS_TeamAutoMatch();
            message.custom = custom;
            message.ready = false;
            NetworkManager.Instance.SendMessage(message, replay);
        }

        //取消匹配
        public void Send_MSG_CS_TeamCancelMatch(bool popup = false)
        {
            // Without popup, the cancel request is sent directly. With popup, a confirmation
            // window's OK button calls back here without popup.
            if (!popup) 
            {
                MSG_CS_TeamCancelMatch message = new MSG_CS_TeamCancelMatch();
                NetworkManager.Instance.SendMessage(message);
            }
            else
            {
                var buttonSetup = new List<PopupWindowPanel.BtnSetup>();
                buttonSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (GameObject go_) =>
                    {

                    }));
                buttonSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (GameObject obj) =>
                {
                    Send_MSG_CS_TeamCancelMatch();
                }));
                UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamName()), buttonSetup);
            }
        }

        //匹配好的时候，客户端通知服务器是否接受这场对战
        public void Send_MSG_CS_TeamStartConfirm(bool value)
        {
            MSG_CS_TeamStartConfirm message = new MSG_CS_TeamStartConfirm();
            message.confirm = value;
            NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>
        /// Sends MSG_CS_TeamSetParam with the value as its auto_start flag.
        /// </summary>
        public void Send_MSG_SC_TeamSetParam(bool value)
        {
            MSG_CS_TeamSetParam message = new MSG_CS_TeamSetParam();
            message.auto_start = value;
            NetworkManager.Instance.SendMessage(message);
        }

        public void Send_MSG_CS_PVPBattleLog()
        {
            MSG_CS_PVPBattleLog message = new MSG_CS_PVPBattleLog();
            NetworkManager.Instance.SendMessage(message);
        }

        public string TeamName()
        {
            // Returns an empty string when there are no custom settings or ActivityManager does
            // not know the activity id; otherwise the activity record's name key is looked up in
            // the string table.
            if (realTeamCustomInfo == null)
            {
                return string.Empty;
            }
            string cName = string.Empty;
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(realTeamCustomInfo.activity_id);
            if (adapter == null)
            {
                return string.Empty;
            }
            else
            {
                cName = StringTable.getValue(adapter.Record.name);
            }
            return cName;
        }

        public void QuitAutoMatchNotice()
        {

        }

        public void MatchSuccessNotice()
        {
        }

        //显示当前组队
        public void FocusCurrentTeamNotice()
        {
            UIManager.Instance.Notice(Locale.Text.team_focus_current_team_notice);
        }

        /// <summary>是否区分队伍</summary>
        public bool NeedOpenTeamPanel()
        {
            // Returns true only when custom settings exist and the activity is none of world boss,
            // KOH or clan war, since those three types return false.
            if (realTeamCustomInfo == null)
            {
                return false;
            }

            if (realTeamCustomInfo.activity_id == (uint)ActivityType.ACT_WORLD_BOSS)
            {
                return false;
            }

            if (realTeamCustomInfo.activity_id == (uint)ActivityType.ACT_KOH)
            {
                return false;
            }

            if (realTeamCustomInfo.activity_id == (uint)ActivityType.ACT_CLAN_WAR)
            {
                return false;
            }

            return true;
        }

        //显示一个UI队伍
        public void ShowTeamItem(GameObject teamItemTemp, Transform teamItemHoder, ActivityAdapter localAdater, ref TeamItem teamItemUp, bool showTime = true)
        {
            // teamItemUp is passed by ref so the caller keeps the instance: the prefab is cloned
            // under the holder only on the first call, and later calls just refresh the existing
            // item. If the clone has no TeamItem component, nothing is shown.
            if (teamItemUp == null)
            {
                teamItemUp = UICommon.InstantiatePrefabToHolder(teamItemTemp, teamItemHoder).GetComponent<TeamItem>();
            }
            if (teamItemUp != null)
            {
                teamItemUp.ShowItem(localAdater, showTime);
            }
        }

        /// <summary>进入挑战活动的状态判断 true 表示可以进入挑战界面</summary>
        public bool CheckActivityState(ActivityAdapter adapter, bool only_check_open = false)
        {
            //<status code="virtual_close"  description="未开启/无法开启，等级过低" />
            if (adapter.Info.open == false)
            {
                // The open check always runs first. Its notice tries the level requirement, then
                // the section requirement, then a generic message.
                if (!adapter.LevelOpened)
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_SOLOTIPS03"), adapter.Record.open_min_level));
                }
                else if (!adapter.SectionOpened)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_SOLOTIPS04"));
                }
                else
                {
                    UIManager.Instance.Notice("unopen server but open client not opened");
                }
                return false;
            }

            // With only_check_open the method stops after the open check. Otherwise a hidden
            // activity fails silently, and the closed and times-limit states fail with their own
            // notices.
            if (!only_check_open)
            {
                //<activity display="true" 活动本身分类

                if (adapter.Info.display == false)
                {
                    return false;
                }

                //开启时间不对情况下
                //<status code="close" description="玩法未开启"/>
                if (adapter.Info.state == ActivityStateFlag.VIRTUAL_CLOSE)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_SOLOTIPS01"));
                    return false;
                }

                //每日次数限制
                //<status code="times_limit" description="挑战次数用光"/>
                if (adapter.Info.state == ActivityStateFlag.TIME_LIMIT)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_SOLOTIPS02"));
                    return false;
                }
            }

            return true;
        }

        /// <summary>进入挑战活动的状态判断 true 表示活动开启</summary>
        public bool CheckActivityIsOpen(ActivityAdapter adapter, bool only_check_open = false)
        {
            // Runs the same checks in the same order as CheckActivityState but shows no notices,
            // and a null adapter counts as not open.
            if (adapter == null)
            {
                return false;
            }

            //<status code="virtual_close"  description="未开启/无法开启，等级过低" />
            if (adapter.Info.open == false)
            {
                return false;
            }

            if (!only_check_open)
            {
                //<activity display="true" 活动本身分类

                if (adapter.Info.display == false)
                {
                    return false;
                }

                //开启时间不对情况下
                //<status code="close" description="玩法未开启"/>
                if (adapter.Info.state == ActivityStateFlag.VIRTUAL_CLOSE)
                {
                    return false;
                }

                //每日次数限制
                //<status code="times_limit" description="挑战次数用光"/>
                if (adapter.Info.state == ActivityStateFlag.TIME_LIMIT)
                {
                    return false;
                }
            }

            return true;
        }

        public MatchPointLevelRecord PvpPointRecord(long pvpMatchPoint)
        {
            // Returns the first record whose inclusive rank range holds the point and whose icon
            // index fits in pvp_level_icons, or null if none qualifies. E.g. a point of 1500
            // matches a record with rank_min 1000 and rank_max 1999 only if that record's icon
            // index is below the icon count.
            List<MatchPointLevelRecord> recordList = TableManager.Instance.match_point_level_.RecordList;
            for (int i = 0; i < recordList.Count; i++)
            {
                if (pvpMatchPoint >= recordList[i].rank_min && pvpMatchPoint <= recordList[i].rank_max 
                    && Atlas.Sprite.pvp_level_icons.Length > recordList[i].pvp_dan_color_index)
                {
                    return recordList[i];
                }
            }
            return null;
        }

        #endregion
    }
}
