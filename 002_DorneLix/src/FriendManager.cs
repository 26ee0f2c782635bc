/*
 * Keeps the client's copy of the social lists the server sends: friends, friend applications,
 * friend news, the blacklist, and energy entries received and to give. parse applies each
 * MSG_SC_FriendInfo section to its map, keyed by grid_id, either as a full snapshot (clear, then
 * fill) or as a delta on top of what is stored. After all sections are applied it may fire
 * FriendStatusChange, and it refreshes SocialContactPanel when that panel is visible.
 * Parse(MSG_SC_FriendConfirmEnergyMsg) drops single energy entries, the lookup and red-dot methods
 * only read the maps, and the Send_ methods build outgoing requests without touching local state.
 */
using System.Collections.Generic;
using Guid = DorneLix.Util.Guid;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Adam;

namespace DorneLix
{
    public class FriendManager
    {
        /// <summary>
        /// Both limits are read from the global table once, when the instance is constructed, which
        /// for the singleton happens no later than the first access to Instance; later table
        /// changes are not picked up.
        /// </summary>
        public int friend_max_num = TableManager.Instance.GetGlobalInt("G_FRIEND_MAX_NUM", 0);
        public int frinend_black_max_num = TableManager.Instance.GetGlobalInt("G_FRIEND_BLACK_LIST_MAX_NUM", 0);

        /// <summary>
        /// Overwritten with message.version on every parse call, even when the message carries no
        /// list section.
        /// </summary>
        public uint DynamicInfo_version;

        // guid -> FriendInfo
        private Dictionary<uint, proto.FriendInfo> friends_ = new Dictionary<uint, proto.FriendInfo>();
        // guid -> FriendNewsInfo
        private Dictionary<uint, proto.FriendNewsInfo> friend_news_ = new Dictionary<uint, proto.FriendNewsInfo>();
        // guid -> FriendApplyInfo
        private Dictionary<uint, proto.FriendApplyInfo> friend_applies_ = new Dictionary<uint, proto.FriendApplyInfo>();
        // guid -> FriendBlackInfo
        private Dictionary<uint, proto.FriendBlackInfo> friend_black_ = new Dictionary<uint, proto.FriendBlackInfo>();

        /// <summary>
        /// Energy entries are split by direction, and both maps are keyed by grid_id; parse routes
        /// each entry into one map by its type and deletes the entry when target is 0.
        /// </summary>
        private Dictionary<uint, proto.FriendEnergyInfo> friend_get_energy_ = new Dictionary<uint, proto.FriendEnergyInfo>();
        private Dictionary<uint, proto.FriendEnergyInfo> friend_give_energy_ = new Dictionary<uint, proto.FriendEnergyInfo>();

        private static FriendManager s_instance = new FriendManager();

        public static FriendManager Instance { get { return s_instance; } }

        /// <summary>
        /// These are live views of the dictionaries, so they reflect later parse calls, but a view
        /// taken before CleanUp keeps pointing at the discarded dictionary; enumerating one while
        /// parse changes the same map throws InvalidOperationException.
        /// </summary>
        public Dictionary<uint, proto.FriendInfo>.ValueCollection Friends { get { return friends_.Values; } }
        public Dictionary<uint, proto.FriendNewsInfo>.ValueCollection FriendNews { get { return friend_news_.Values; } }
        public Dictionary<uint, proto.FriendApplyInfo>.ValueCollection FriendApplies { get { return friend_applies_.Values; } }
        public Dictionary<uint, proto.FriendBlackInfo>.ValueCollection Friendblacks { get { return friend_black_.Values; } }

        public bool just_for_open_friends_panel = false;
        public bool just_for_open_friend_apply_panel = false;

        public Dictionary<uint, proto.FriendEnergyInfo>.ValueCollection FriendGetEnergys { get { return friend_get_energy_.Values; } }
        public Dictionary<uint, proto.FriendEnergyInfo>.ValueCollection FriendGiveEnergys { get { return friend_give_energy_.Values; } }

        /// <summary>
        /// Replaces the friend, news and application maps with new empty ones; the blacklist, both
        /// energy maps and DynamicInfo_version keep their contents.
        /// </summary>
        public void CleanUp()
        {
            friends_ = new Dictionary<uint, proto.FriendInfo>();
            friend_news_ = new Dictionary<uint, proto.FriendNewsInfo>();
            friend_applies_ = new Dictionary<uint, proto.FriendApplyInfo>();
        }

        /// <summary>
        /// Each section is handled only when its ...Specified flag is set, so one message may
        /// update any subset of lists; a true full flag clears that map and treats the list as a
        /// snapshot, false applies it as a delta.
        /// </summary>
        public void parse(proto.MSG_SC_FriendInfo message)
        {
            DynamicInfo_version = message.version;
            
            bool full_friend_status_had_changed = false;

            if (message.full_friendSpecified == true)
            {
                if (message.full_friend == true)
                {
                    friends_.Clear();
                }
                for (int i = 0; i < message.friends_list.Count; ++i)
                {
                    // In friends, applications and blacklist, an entry whose guid is InvalidGuid
                    // marks slot grid_id as removed; removing a slot that is not stored does
                    // nothing.
                    if (message.friends_list[i].guid == Guid.InvalidGuid)
                    {
                        if (friends_.ContainsKey(message.friends_list[i].grid_id))
                        {
                            friends_.Remove(message.friends_list[i].grid_id);
                        }
                    }
                    else
                    {
                        // The status event is raised only for a friend added by a delta; a full
                        // snapshot never raises it, nor does an update to a stored slot. Example:
                        // a delta with new grid_id 7 sets the flag, and a later delta for grid_id
                        // 7 does not.
                        if (!message.full_friend && !friends_.ContainsKey(message.friends_list[i].grid_id))
                        {
                            full_friend_status_had_changed = true;
                        }

                        // Indexer assignment inserts or overwrites, so if one message repeats a
                        // grid_id the last entry wins.
                        friends_[message.friends_list[i].grid_id] = message.friends_list[i];
                    }
                }
            }

            if (message.full_friend_applySpecified == true)
            {
                if (message.full_friend_apply == true)
                {
                    friend_applies_.Clear();
                }
                for (int i = 0; i < message.friend_apply_list.Count; ++i)
                {
                    if (message.friend_apply_list[i].guid == Guid.InvalidGuid)
                    {
                        if (friend_applies_.ContainsKey(message.friend_apply_list[i].grid_id))
                        {
                            friend_applies_.Remove(message.friend_apply_list[i].grid_id);
                        }
                    }
                    else
                    {
                        friend_applies_[message.friend_apply_list[i].grid_id] = message.friend_apply_list[i];
                    }
                }
            }

            // News marks removals by type FRIEND_NEWS_REMOVE, not by an invalid guid.
            if (message.full_friend_newsSpecified == true)
            {
                if (message.full_friend_news == true)
                {
                    friend_news_.Clear();

                    // In a snapshot the map was just cleared, so remove entries are skipped and
                    // every other entry is stored, the last one winning for a repeated grid_id.
                    for (int i = 0; i < message.friend_news_list.Count; ++i)
                    {
                        if (message.friend_news_list[i].type != proto.FriendNewsType.FRIEND_NEWS_REMOVE)
                        {
                            if (friend_news_.ContainsKey(message.friend_news_list[i].grid_id))
                            {
                                friend_news_[message.friend_news_list[i].grid_id] = message.friend_news_list[i];
                            }
                            else
                            {
                                friend_news_.Add(message.friend_news_list[i].grid_id, message.friend_news_list[i]);
                            }
                        }
                    }
                }
                else
                {
                    // In a delta a remove entry deletes a stored slot and is ignored for an
                    // unknown one; any other type overwrites or adds.
                    for (int i = 0; i < message.friend_news_list.Count; ++i)
                    {
                        if (friend_news_.ContainsKey(message.friend_news_list[i].grid_id))
                        {
                            if (message.friend_news_list[i].type == proto.FriendNewsType.FRIEND_NEWS_REMOVE)
                            {
                                friend_news_.Remove(message.friend_news_list[i].grid_id);
                            }
                            else
                            {
                                friend_news_[message.friend_news_list[i].grid_id] = message.friend_news_list[i];
                            }
                        }
                        else
                        {
                            if (message.friend_news_list[i].type != proto.FriendNewsType.FRIEND_NEWS_REMOVE)
                            {
                                friend_news_.Add(message.friend_news_list[i].grid_id, message.friend_news_list[i]);
                            }
                        }
                    }
                }
            }

            if (message.full_blackSpecified == true)
            {
                if (message.full_black == true)
                {
                    friend_black_.Clear();
                }
                for (int i = 0; i < message.black_list.Count; ++i)
                {
                    if (message.black_list[i].guid == Guid.InvalidGuid)
                    {
                        if (friend_black_.ContainsKey(message.black_list[i].grid_id))
                        {
                            friend_black_.Remove(message.black_list[i].grid_id);
                        }
                    }
                    else
                    {
                        friend_black_[message.black_list[i].grid_id] = message.black_list[i];
                    }
                }
            }

            // full_energy clears both energy maps together even though entries are then routed to
            // one or the other by type; entries with any other type are ignored.
            if(message.full_energySpecified == true)
            {
                if (message.full_energy == true)
                {
                    friend_get_energy_.Clear();
                    friend_give_energy_.Clear();
                }
                for(int i = 0; i < message.energy_msgs.Count; ++i)
                {
                    if(message.energy_msgs[i].type == proto.FriendEnergyMsgType.FRIEND_ENERGY_MSG_TYPE_GET)
                    {
                        if(friend_get_energy_.ContainsKey(message.energy_msgs[i].grid_id))
                        {
                            // A nonzero target stores or replaces the entry, a target of 0 deletes
                            // it, and a 0 target for an unknown grid_id adds nothing.
                            if(message.energy_msgs[i].target != 0)
                            {
                                friend_get_energy_[message.energy_msgs[i].grid_id] = message.energy_msgs[i];
                            }
                            else
                            {
                                friend_get_energy_.Remove(message.energy_msgs[i].grid_id);
                            }
                        }
                        else if(message.energy_msgs[i].target != 0)
                        {
                            friend_get_energy_.Add(message.energy_msgs[i].grid_id, message.energy_msgs[i]);
                        }
                    }
                    else if (message.energy_msgs[i].type == proto.FriendEnergyMsgType.FRIEND_ENERGY_MSG_TYPE_GIVE)
                    {
                        if (friend_give_energy_.ContainsKey(message.energy_msgs[i].grid_id))
                        {
                            if (message.energy_msgs[i].target != 0)
                            {
                                friend_give_energy_[message.energy_msgs[i].grid_id] = message.energy_msgs[i];
                            }
                            else
                            {
                                friend_give_energy_.Remove(message.energy_msgs[i].grid_id);
                            }
                        }
                        else if (message.energy_msgs[i].target != 0)
                        {
                            friend_give_energy_.Add(message.energy_msgs[i].grid_id, message.energy_msgs[i]);
                        }
                    }
                }
            }

            // Fired only after every section is applied, so listeners see the complete state.
            if (full_friend_status_had_changed == true)
            {
                GameEvent.Fire(GameEvent.FriendStatusChange);
            }

            // The panel refresh runs on every parse while it is visible, even if nothing changed;
            // FilterId 1 refreshes friendPage and 2 refreshes powePage, red dots are refreshed for
            // any selected tab, and nothing is refreshed when no tab button is selected.
            if (UI.UIManager.Instance.IsPanelVisible<UI.SocialContactPanel>())
            {
                var friend_panel = UI.UIManager.Instance.GetPanel<UI.SocialContactPanel>();
                if (friend_panel != null)
                {
                    var selected_tab_btn = friend_panel.containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
                    if (selected_tab_btn != null)
                    {
                        if (selected_tab_btn.FilterId == 1)
                        {
                            friend_panel.friendPage.FreshData();
                        }
                        else if (selected_tab_btn.FilterId == 2)
                        {
                            friend_panel.powePage.RefreshData();
                        }

                        friend_panel.RefreshFriendRed();
                        friend_panel.RefreshPowerRed();
                    }
                }
            }
        }

        /// <summary>
        /// Drops the single entry for grid_id from the map chosen by type; an unknown grid_id or
        /// other type changes nothing, and no event or panel refresh follows.
        /// </summary>
        public void Parse(proto.MSG_SC_FriendConfirmEnergyMsg message)
        {
            if(message.type == proto.FriendEnergyMsgType.FRIEND_ENERGY_MSG_TYPE_GIVE)
            {
                if(friend_give_energy_.ContainsKey(message.grid_id))
                {
                    friend_give_energy_.Remove(message.grid_id);
                }
            }
            else if(message.type == proto.FriendEnergyMsgType.FRIEND_ENERGY_MSG_TYPE_GET)
            {
                if(friend_get_energy_.ContainsKey(message.grid_id))
                {
                    friend_get_energy_.Remove(message.grid_id);
                }
            }
        }

        /// <summary>
        /// The map is keyed by grid_id, not guid, so a guid lookup is a linear scan over all
        /// friends.
        /// </summary>
        public bool isFriend(ulong guid)
        {
            var it = friends_.GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current.Value.guid == guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first friend whose guid matches, or null when none does.
        /// </summary>
        public proto.FriendInfo OneFriendInfo(ulong guid)
        {
            foreach (var it in friends_.Values)
            {
                if (it.guid == guid)
                {
                    return it;
                }
            }
            return null;
        }

        /// <summary>
        /// Same linear guid scan, over the blacklist values.
        /// </summary>
        public bool isInBlackList(ulong guid)
        {
            foreach (var it in friend_black_.Values)
            {
                if (it.guid == guid)
                {
                    return true;
                }
            }
            return false;
        }

        // input is_only_friend: only show red for friend & friend red packet, not apply & news
        public bool HasRedToShow(bool is_only_friend_list = false)
        {
            //好友福利
            if (AchievementManager.Instance.achieveInfo.respected_times >= AchievementManager.Instance.max_be_worship_times &&
                AchievementManager.Instance.achieveInfo.respected_award_flag == false)
            {
                // The checks run in a fixed order and the first hit returns true: the worship
                // award (respected_times at or above max_be_worship_times while unclaimed), then
                // friend red packets, then applications and news.
                return true;
            }

            //红包
            foreach (var friend in Friends)
            {
                // A friend counts only if its first red packet has a valid guid, the claim count
                // is still below max_redpackets, and the packet's table record exists with
                // level_require not above the player's level; for example, with a cap of 5 and 5
                // already claimed, no friend triggers the dot.
                if (friend.first_red_packet.red_packet_guid != Guid.InvalidGuid &&
                    RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
                {
                    var temp_red_package_record = TableManager.Instance.red_package.GetRecord(friend.first_red_packet.red_packet_id);
                    if (temp_red_package_record != null && UserManager.Instance.DynamicInfo.level >= temp_red_package_record.level_require)
                    {
                        return true;
                    }
                }
            }
            if (is_only_friend_list == false)
            {
                // Applications and news are read through Instance and copied into lists before
                // scanning; an entry counts only when its guid is valid and new_flag is set.
                List<proto.FriendApplyInfo> val_list = new List<proto.FriendApplyInfo>();

                // 申请红点
                foreach (var info in Instance.FriendApplies)
                {
                    val_list.Add(info);
                }
                for (int i = 0; i < val_list.Count; ++i)
                {
                    if (val_list[i].guid != Guid.InvalidGuid && val_list[i].new_flag == true)
                    {
                        return true;
                    }
                }

                //好友动态
                List<proto.FriendNewsInfo> versionInfos = new List<proto.FriendNewsInfo>();
                foreach (var pair in Instance.FriendNews)
                {
                    versionInfos.Add(pair);
                }
                for (int i = 0; i < versionInfos.Count; ++i)
                {
                    if (versionInfos[i].guid != Guid.InvalidGuid && versionInfos[i].new_flag == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region send
        /// <summary>
        /// Sends a request carrying only the info type; nothing local changes until a reply goes
        /// through parse.
        /// </summary>
        public void Send_MSG_CS_FriendInfo(proto.FriendInfoType type)
        {
            proto.MSG_CS_FriendInfo message = new proto.MSG_CS_FriendInfo();
            message.type = type;

            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// Copies each target guid in order; this overload and Send_MSG_CS_FriendOperBatch build
        /// the same message, and an empty list sends an operation with no targets.
        /// </summary>
        public void Send_MSG_CS_FriendOper(proto.FriendOperType type, List<ulong> target)
        {
            proto.MSG_CS_FriendOper message = new proto.MSG_CS_FriendOper();
            message.type = type;
            for (int i = 0; i < target.Count; ++i)
            {
                message.targets.Add(target[i]);
            }

            NetworkManager.Instance.SendMessage(message, true);
        }
        /// <summary>
        /// Single-target form: the message carries exactly one guid.
        /// </summary>
        public void Send_MSG_CS_FriendOper(proto.FriendOperType type, ulong target)
        {
            proto.MSG_CS_FriendOper message = new proto.MSG_CS_FriendOper();
            message.type = type;
            List<ulong> targets = new List<ulong>();
            targets.Add(target);
            message.targets.Add(target);
         

            NetworkManager.Instance.SendMessage(message, true);
        }
        public void Send_MSG_CS_FriendOperBatch(proto.FriendOperType type, List<ulong> targets)
        {
            proto.MSG_CS_FriendOper message = new proto.MSG_CS_FriendOper();
            message.type = type;
            for (int i = 0; i < targets.Count; ++i)
            {
                message.targets.Add(targets[i]);
            }

            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_OtherUserViewAchieveInfo(ulong guid)
        {
            proto.MSG_CS_OtherUserViewAchieveInfo message = new proto.MSG_CS_OtherUserViewAchieveInfo();
            message.guid = guid;

            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_FriendSearch(string user_name)
        {
            proto.MSG_CS_FriendSearch message = new proto.MSG_CS_FriendSearch();
            message.user_name = user_name;

            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_FriendRecommend(bool refresh)
        {
            proto.MSG_CS_FriendRecommend message = new proto.MSG_CS_FriendRecommend();
            message.refresh = refresh;

            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// A null or empty list sends the request with no targets rather than failing.
        /// </summary>
        public void Send_MSG_CS_FriendRecommendApplyAll(List<ulong> targets)
        {
            proto.MSG_CS_FriendRecommendApplyAll message = new proto.MSG_CS_FriendRecommendApplyAll();

            if (targets != null && targets.Count != 0)
                message.targets.AddRange(targets);

            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// Same null and empty handling as the recommend-apply request.
        /// </summary>
        public void Send_MSG_CS_FriendAskForEnergy(List<ulong> targets)
        {
            proto.MSG_CS_FriendAskForEnergy message = new proto.MSG_CS_FriendAskForEnergy();

            if (targets != null && targets.Count != 0)
                message.targets.AddRange(targets);

            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// grid_id and type identify the energy entry the same way the two energy maps key it; the
        /// local entry is left in place here.
        /// </summary>
        public void Send_MSG_CS_FriendComfirmEnergyMsg(uint grid_id, proto.FriendEnergyMsgType type)
        {
            proto.MSG_CS_FriendConfirmEnergyMsg message = new proto.MSG_CS_FriendConfirmEnergyMsg();
            message.grid_id = grid_id;
            message.type = type;

            NetworkManager.Instance.SendMessage(message, true);
        }
        #endregion
    }
}
