/*
 * Client-side cache of the player's guild state, held in one eagerly created static instance.
 * Server syncs enter through UpdateInfo, which merges only the fields a message marks as present
 * into the dynamic info and then refreshes the panels that are visible. Detail replies enter
 * through CacheMyGuildInfo, which applies the base-info and member-list sections according to the
 * reply's flag bits. The Send...Msg request methods first set a per-screen flag, which stays
 * readable through its property, and then ask for MSG_CS_MyGuildInfo with a one-byte section mask.
 * The red-dot queries combine the cached counters with table limits and the player's currency.
 */
#define OPTIMIZE_RECV_MESSAGE
#define TRANSLATE_DISABLE

using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Adam;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Util;

namespace DorneLix
{
    class GuildManager
    {
        /// <summary>
        /// Created once when the class is first used; Instance always returns this object, and
        /// CleanUp resets its fields instead of replacing it.
        /// </summary>
        private static GuildManager s_instance = new GuildManager();
        public static GuildManager Instance { get { return s_instance; } }
        public proto.GuildMemberInfo OtherInfoMemberInfo { get; set; }//打开查看其他公会主人个人信息

        private bool ifGuildMainOpen;
        public bool OtherUserShowGuildWarDetail;//从个人信息->公会战详情
		public bool ShowGuildRedPacketDot;
		public bool ShowGuildNewApplyDot;
		public bool ShowGuildMissionDot;
        private bool ifGuildWarOpen;
        public bool ifGuildCreateMsg;
        private bool isGuildWarBackUp;
        private bool ifGuildWarMemberOpen;
        /// <summary>
        /// Only ResetGuildWarBtnRedState writes this, setting it to 1, and CleanUp leaves it as it
        /// is, so once the war button is clicked IsShowGuildWarBtnRed stays false for the life of
        /// the instance.
        /// </summary>
        private int warBtnClick = 0;//0 未点击 1已点击
        /// <summary>
        /// Replaced as a whole by CacheMyGuildInfo when section bit 0 arrives; GuildFlourish and
        /// MyGuildInfo read from this object, not from the dynamic info.
        /// </summary>
        private proto.MSG_SC_MyGuildInfo m_myGuildInfo = new proto.MSG_SC_MyGuildInfo();
        /// <summary>
        /// Merged field by field in UpdateInfo. A guild_guid of 0 here means the player has no
        /// guild.
        /// </summary>
        private proto.MSG_SC_GuildSynInfo dynamic_info_ = new proto.MSG_SC_GuildSynInfo();
        // store
        private BitFlagSetProxy store_goods_buy_flag_ = new BitFlagSetProxy();

        /// <summary>
        /// Swaps in a fresh dynamic info and buy-flag set, so afterwards IsHaveGuild is false,
        /// GuildLevel is 0 and every store good reads as buyable. m_myGuildInfo, MemberList, the
        /// war-open, war-member and create flags and warBtnClick are kept.
        /// </summary>
        public void CleanUp()
        {
            ifGuildMainOpen = false;

            dynamic_info_ = new proto.MSG_SC_GuildSynInfo();
            store_goods_buy_flag_ = new BitFlagSetProxy();

            OtherInfoMemberInfo = null;

            OtherUserShowGuildWarDetail = false;
			ShowGuildNewApplyDot = false;
			ShowGuildRedPacketDot = false;
			ShowGuildMissionDot = false;

            isGuildWarBackUp = false;
        }

        public bool IsHaveGuild(bool ifTip = false)
        {
            // A zero guid is the no-guild marker, so any nonzero guid counts as membership.
            bool ifHaveGuild = dynamic_info_.guild_guid != 0;
            if (ifTip && !ifHaveGuild)
            {
                // The notice is shown only when the caller asks for it with ifTip and the player
                // has no guild.
                UI.UIManager.Instance.Notice(Text.not_in_guild);
            }
            return ifHaveGuild;
        }

        public bool IFGuildMainOpen
        {
            get { return ifGuildMainOpen; }
        }
        /// <summary>
        /// 主界面打开公会 需要传送公会基本信息 会长信息  会员列表 捐献次数 
        /// </summary>
        public void SendGuildDetailOpenMsg()
        {
            // Clears the main-page flag that SendGuildMainOpenMsg sets, so code that reads
            // IFGuildMainOpen can tell this request from a main-page one.
            ifGuildMainOpen = false;
            proto.MSG_CS_MyGuildInfo msgInfo = new proto.MSG_CS_MyGuildInfo();
            // One byte holds up to eight section bits, and MarkAllFlags sets every one.
            // CacheMyGuildInfo reads bit 0 for base info and bit 1 for the member list.
            BitFlagSetProxy set = new BitFlagSetProxy(new byte[1]);
            set.MarkAllFlags();
            msgInfo.data_flags = set.GetBitFlags();

            NetworkManager.Instance.SendMessage(msgInfo);
        }
        /// <summary>
        /// 首页打开公会标志
        /// </summary>
        public void SendGuildMainOpenMsg()
        {
            ifGuildMainOpen = true;
            proto.MSG_CS_MyGuildInfo msgInfo = new proto.MSG_CS_MyGuildInfo();
            BitFlagSetProxy set = new BitFlagSetProxy(new byte[1]);
            // Requests only bits 0 and 1, the base-info and member-list sections, instead of
            // marking the whole byte as the detail request does.
            set.MarkFlagByIndex(0);
            set.SetFlagByIndex(1,true);
            msgInfo.data_flags = set.GetBitFlags();

            NetworkManager.Instance.SendMessage(msgInfo);
        }

        public bool IFGuildWarOpen
        {
            get { return ifGuildWarOpen; }
            set { ifGuildWarOpen = value; }
        }

        public bool IFGuildCreateMsg
        {
            get { return ifGuildCreateMsg; }
            set { ifGuildCreateMsg = value; }
        }

        /// <summary>
        /// 公会战中打开公会
        /// </summary>
        public void SendGuildWarsOpenMsg()
        {
            ifGuildWarOpen = true;
            proto.MSG_CS_MyGuildInfo msgInfo = new proto.MSG_CS_MyGuildInfo();
            BitFlagSetProxy set = new BitFlagSetProxy(new byte[1]);
            set.MarkAllFlags();
            msgInfo.data_flags = set.GetBitFlags();

            NetworkManager.Instance.SendMessage(msgInfo);
        }

        /// <summary>
        /// 主界面公会战一周回顾链接
        /// </summary>
        public bool IFGuildWarBackUp
        {
            get { return isGuildWarBackUp; }
            set { isGuildWarBackUp = value; }
        }

        public void SendGuildWarsBackUpMsg()
        {
            // Goes through the property, which writes the same field as setting isGuildWarBackUp
            // directly.
            IFGuildWarBackUp = true;
            proto.MSG_CS_MyGuildInfo msgInfo = new proto.MSG_CS_MyGuildInfo();
            BitFlagSetProxy set = new BitFlagSetProxy(new byte[1]);
            set.MarkAllFlags();
            msgInfo.data_flags = set.GetBitFlags();

            NetworkManager.Instance.SendMessage(msgInfo);
        }

        public bool IfGuildWarMemberOpen
        {
            get { return ifGuildWarMemberOpen; }
            set { ifGuildWarMemberOpen = value; }
        }
        public void SendGuildWarsMemberMsg()
        {
            // Uses the same two-bit mask as the main-page request and differs only in which flag
            // it raises.
            ifGuildWarMemberOpen = true;
            proto.MSG_CS_MyGuildInfo msgInfo = new proto.MSG_CS_MyGuildInfo();
            BitFlagSetProxy set = new BitFlagSetProxy(new byte[1]);
            set.MarkFlagByIndex(0);
            set.SetFlagByIndex(1, true);
            msgInfo.data_flags = set.GetBitFlags();

            NetworkManager.Instance.SendMessage(msgInfo);
        }
        /// <summary>
        /// 公会 guid
        /// </summary>
        /// <returns></returns>
        public ulong GuildGuid()
        {
            return dynamic_info_.guild_guid;
        }
        /// <summary>
        /// 公会等级
        /// </summary>
        /// <returns></returns>
        public int GuildLevel()
        {
            // base_info stays null until a sync carries it or SetGuildLevel creates it, and the
            // level reads as 0 until then.
            return dynamic_info_.base_info == null ? 0 : dynamic_info_.base_info.guild_level;
        }
        /// <summary>
        /// 商店刷新次数
        /// </summary>
        /// <returns></returns>
        public int StoreRefreshTimes
        {
            get { return dynamic_info_.store_refresh_times; }
        }

        /// <summary>
        /// 可否购买某个物品
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool CanBuyStoreGoods(int index)
        {
            // A set bit at this index means the good has already been bought. The bits are loaded
            // from store_goods_bug_flag in UpdateInfo and cleared by CleanUp.
            return !store_goods_buy_flag_.GetFlagByIndex((uint)index);
        }
        /// <summary>
        /// 公会币
        /// </summary>
        /// <returns></returns>
        public int GuildCoin
        {
            get { return dynamic_info_.coin; }
        }

        /// <summary>
        /// 钻石捐献次数
        /// </summary>
        public int DonateDiamTimes
        {
            get { return dynamic_info_.diamond_donate_times; }
        }

        /// <summary>
        /// 金币捐献次数
        /// </summary>
        public int DonateCoinTimes
        {
            get { return dynamic_info_.gold_donate_times; }
        }
        /// <summary>
        /// 贡献度
        /// </summary>
        public int ContributeScroe
        {
            get { return dynamic_info_.base_info == null ? 0 : dynamic_info_.base_info.contribution; }
        }

        /// <summary>
        /// 公会繁荣度
        /// </summary>
        public int GuildFlourish
        {
            // The setter writes into whatever object m_myGuildInfo refers to at the time, which
            // after CacheMyGuildInfo is the received message itself.
            get { return m_myGuildInfo.flourish; }
            set { m_myGuildInfo.flourish = value; }
        }

        public void SetGuildLevel(int level)
        {
            // Creates base_info on demand, with contribution 0, so that GuildLevel and
            // ContributeScroe have something to read before any sync has delivered base info.
            if (dynamic_info_.base_info == null)
            {
                dynamic_info_.base_info = new proto.MSG_SC_GuildSynInfo.BaseInfo();
                dynamic_info_.base_info.contribution = 0;
            }
            dynamic_info_.base_info.guild_level = level;
        }

        /// <summary>
        /// 会员信息
        /// </summary>
        public List<proto.GuildMemberInfo> MemberList { get; private set; }

        public proto.MSG_SC_MyGuildInfo MyGuildInfo
        {
            get { return m_myGuildInfo; }
        }

        public string GetGuildSignSpriteName( int sign_index )
        {
            // An index at or past the end of the sign atlas list gives an empty sprite name
            // instead of an error.
            if( sign_index < Atlas.Sprite.guild_signs.Length )
            {
                return Atlas.Sprite.guild_signs[sign_index];
            }
            return string.Empty;
        }

        public string GetMilitaryIcon( int military_rank )
        {
            var record = TableManager.Instance.guild_war_military_rank_.GetRecord(military_rank);
            return record != null ? record.icon : string.Empty;
        }

        public string GetMilitaryName( int military_rank )
        {
            var record = TableManager.Instance.guild_war_military_rank_.GetRecord(military_rank);
            return record != null ? StringTable.getValue(record.name) : string.Empty;
        }

        public Color GetMilitaryBg (int military_rank)
        {
            var record = TableManager.Instance.guild_war_military_rank_.GetRecord(military_rank);
            // hero_bg_color indexes the guild-war color list. A missing rank record, or a color
            // index past the end of the list, falls back to white.
            return record != null && record.hero_bg_color < ColorConst.guildWarsBgColor.Length
                ? ColorExt.FromHex(ColorConst.guildWarsBgColor[record.hero_bg_color])
                : ColorExt.FromHex("ffffff");
        }

        public string GuildWarWinPossoble(UInt32 war_win_times, UInt32 war_join_times)
        {
            string result = string.Empty;
            // The zero-join case returns "0%" and avoids dividing by zero. Otherwise, 3 wins of 7
            // joins gives 3/7*100 = 42.857, which is truncated to 42, giving "42%".
            if (war_join_times == 0)
                result = "0";
            else
                result = ((int)((float)war_win_times / war_join_times * 100.0f)).ToString();
            result += "%";
            return result;
        }


        public List<table.GuildWarRankRecord> GetGuildWarRankList()
        {
            List<table.GuildWarRankRecord> ret = new List<table.GuildWarRankRecord>();
            // Reads rank records from id 0 upward and stops at the first id with no record, so a
            // gap in the ids ends the list early.
            for (int i = 0; ; ++i)
            {
                var record = TableManager.Instance.guild_war_rank_.GetRecord(i);
                if (record != null)
                {
                    ret.Add(record);
                    continue;
                }
                break;
            }

            return ret;
        }

        public void CacheMyGuildInfo(proto.MSG_SC_MyGuildInfo info)
        {
            // The reply's data_flags decide which sections are applied: bit 0 is base info and bit
            // 1 is the member list. A section whose bit is clear leaves the cached value
            // untouched.
            BitFlagSetProxy flags = new BitFlagSetProxy(info.data_flags);
            if (flags.GetFlagByIndex(0))
            {
                // 基本信息
                if (info != null)
                {
                    // Stores the whole message, so MyGuildInfo and GuildFlourish now read from
                    // this reply.
                    m_myGuildInfo = info;
                }
                if (info.flourishSpecified)
                {
                    GuildFlourish = info.flourish;
                }
                if (info.levelSpecified)
                {
                    // Copies the level into the dynamic info's base_info, so GuildLevel reflects
                    // the reply even before the next sync arrives.
                    SetGuildLevel(info.level);
                }
            }
            if (flags.GetFlagByIndex(1))
            {
                // 会员列表
                MemberList = info.member_list;
            }
        }
        //玩家主界面红点
		public void UpdateGuildRedDot(proto.MSG_SC_GuildNotify msg)
		{
			// The applicant dot can only be switched on here. While it is already showing, later
			// notices are ignored, and only CleanUp clears it.
			if (msg.new_applicantSpecified && !ShowGuildNewApplyDot)
			{
				ShowGuildNewApplyDot = msg.new_applicant;
				if (ShowGuildNewApplyDot)
				{
					// The dot is saved to disk only when it turns on, and then the dots of
					// whichever guild panels are open are refreshed.
					DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ApplyRedDot);
					if(UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.MainPanel>())
					{
						UI.UIManager.Instance.GetPanel<DorneLix.UI.MainPanel>().FreshGuildRedDot();
					}
					if(UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.GuildMainPanel>())
					{
						UI.UIManager.Instance.GetPanel<DorneLix.UI.GuildMainPanel>().FreshDetailRedDot();
					}
					if(UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.MyGuildPanel>())
					{
						UI.UIManager.Instance.GetPanel<DorneLix.UI.MyGuildPanel>().detailPage.FreshApplyRedDot();
					}
					if(UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.GuildApplyHandlePanel>())
					{
					}
				}
			}
			// Unlike the applicant dot, the red-packet dot takes the message value either way, so
			// it can turn off. The main panel is refreshed only when the dot turns on.
			if (msg.new_red_packetSpecified)
			{
				ShowGuildRedPacketDot = msg.new_red_packet;
				if(ShowGuildRedPacketDot && UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.MainPanel>())
				{
					UI.UIManager.Instance.GetPanel<DorneLix.UI.MainPanel>().FreshGuildRedDot();
				}
			}
		}

        public proto.MSG_SC_GuildSynInfo DynamicInfo
        {
            get { return dynamic_info_; }
        }

        public void UpdateInfo(proto.MSG_SC_GuildSynInfo info)
        {
            // version and guild_guid are copied on every sync. The other fields are copied only
            // when the message marks them Specified or non-null, so fields the message leaves out
            // keep their old values.
            dynamic_info_.version = info.version;
            UserInfoCache.Update(info);

            // The old guid has to be compared before it is overwritten below. Joining, leaving or
            // switching guilds triggers the lineup recalculation.
            if (dynamic_info_.guild_guid != info.guild_guid)
            {
                LineUpManager.Instance.AllLineUpProxyRecalcAll();
            }
            dynamic_info_.guild_guid = info.guild_guid;

            if (info.diamond_donate_timesSpecified)
            {
                dynamic_info_.diamond_donate_times = info.diamond_donate_times;
            }
            if (info.gold_donate_timesSpecified)
            {
                dynamic_info_.gold_donate_times = info.gold_donate_times;
            }
            if (info.store_refresh_timesSpecified)
            {
                dynamic_info_.store_refresh_times = info.store_refresh_times;
            }
            if (info.store_goods_bug_flagSpecified)
            {
                dynamic_info_.store_goods_bug_flag = info.store_goods_bug_flag;
                // The raw flag value is stored and also reloaded into the bit set that
                // CanBuyStoreGoods reads.
                store_goods_buy_flag_.Init(dynamic_info_.store_goods_bug_flag);
            }

            // 基本信息
            if (info.base_info != null)
            {
                // A lineup recalculation runs only when a known level changes. Base info arriving
                // for the first time, with nothing cached before it, does not trigger one.
                if (dynamic_info_.base_info != null && dynamic_info_.base_info.guild_level != info.base_info.guild_level )
                {
                    LineUpManager.Instance.AllLineUpProxyRecalcAll();
                }
                dynamic_info_.base_info = info.base_info;
            }

            // 集结号信息
            if (info.mass_info != null)
            {
                dynamic_info_.mass_info = info.mass_info;
            }

            if (info.coinSpecified)
            {
                dynamic_info_.coin = info.coin;

                // The exchange shop is redrawn when the guild coin changes, so prices and
                // affordability shown there follow the new balance.
                if (UIManager.Instance.IsPanelVisible<ExchangeShopPanel>())
                {
                    UIManager.Instance.GetPanel<ExchangeShopPanel>().RefreshPages(null);
                }
            }
            //商会任务红点
            if(info.mission_info != null && info.mission_info.have_mission_hintSpecified)
            {
                this.ShowGuildMissionDot = info.mission_info.have_mission_hint;
                if(UIManager.Instance.IsPanelVisible<GuildMainPanel>())
                {
                    UIManager.Instance.GetPanel<GuildMainPanel>().FreshMissionRedDot();
                }
            }
            // guild_guid is unsigned, so this is true only when it is 0. Leaving a guild clears
            // the cached guild chat channel.
            if (dynamic_info_.guild_guid <= 0)
            {
                // 清理
                ChatChannelInfo channel = ChatManager.Instance.GetChannel(proto.ChatType.ChatType_Guild);
                if (channel != null)
                {
                    channel.CleanUp();
                }
            }

            // 战争信息
            if (info.war_info != null)
            {
                dynamic_info_.war_info = info.war_info;
                // The event fires after war_info is stored, so listeners that read
                // DynamicInfo.war_info see the new data.
                GameEvent.Fire(GameEvent.UpdateGuildWarInfo);
            }

            if (!IsHaveGuild())
            {
                // Without a guild, the guild-chat news flag and the guild tab's red mark on an
                // open chat panel are both cleared.
                ChatManager.Instance.chanenels_guild_has_news = false;
                if (UIManager.Instance.IsPanelVisible<DorneLix.UI.ChatPanel>())
                {
                    UIManager.Instance.GetPanel<DorneLix.UI.ChatPanel>().reds[(int)proto.ChatType.ChatType_Guild].gameObject.SetActive(false);
                }
            }

            // The main and guild panels are refreshed last, after every field of this sync has
            // been merged, so they draw the complete new state.
            if(UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
            }

            if(UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().UpdatePanel();
            }
        }
        /// <summary>
        /// 邀请玩家加入公会
        /// </summary>
        public void SendMSG_CS_GuildInviteJoin(ulong guid)
        {
            proto.MSG_CS_GuildInviteJoin msg = new proto.MSG_CS_GuildInviteJoin();
            msg.invitee_guid = guid;
            NetworkManager.Instance.SendMessage(msg, false);
        }
        /// <summary>
        ///  请求其 公会精英战士详细信息
        /// </summary>
        public void SendMSG_CS_GuildWarBestMember(int guid)
        {
            proto.MSG_CS_GuildWarBestMember msg = new proto.MSG_CS_GuildWarBestMember();
            msg.guild_id = guid;
            NetworkManager.Instance.SendMessage(msg, true);
        }
        /// <summary>
        /// 其他公会莫问详细
        /// </summary>
        /// <param name="guild_id"></param>
        public void SendMSG_CS_OtherGuildInfo(int guild_id)
        {
            proto.MSG_CS_OtherGuildInfo msg = new proto.MSG_CS_OtherGuildInfo();
            msg.guild_id = guild_id;
            NetworkManager.Instance.SendMessage(msg, true);
        }
        /// <summary>
        /// 公会战-购买总累计奖励翻倍
        /// </summary>
        public void SendMSG_CS_BuyDoubleAward()
        {
            proto.MSG_CS_GuildBuyDoubleAward msg = new proto.MSG_CS_GuildBuyDoubleAward();
            NetworkManager.Instance.SendMessage(msg, true);
        }
        /// <summary>
        /// 公会战-鼓舞
        /// </summary>
        public void SendMSG_CS_WarEncourage(long guid)
        {
            proto.MSG_CS_GuildWarEncourage msg = new proto.MSG_CS_GuildWarEncourage();
            msg.guid= guid;
            NetworkManager.Instance.SendMessage(msg, true);
        }
        /// <summary>
        /// 公会战动态信息 
        /// </summary>
        public void SendMSG_CS_GuildWarLog()
        {
            proto.MSG_CS_GuildWarLog msg = new proto.MSG_CS_GuildWarLog();
            NetworkManager.Instance.SendMessage(msg, true);
        }
        #region 公会主页面红点

        public void ResetGuildWarBtnRedState()
        {
            warBtnClick = 1;
        }
        /// <summary>
        /// 公会战是否点击
        /// </summary>
        /// <returns></returns>
        public bool IsShowGuildWarBtnRed()
        {
            // The war button shows a dot only while the war is in its week-start state and the
            // button has not been clicked. A missing war_info counts as not week-start.
            bool isWeekStart = DynamicInfo.war_info != null ? DynamicInfo.war_info.state == proto.GuildWarState.GWS_WEEKSTART : false;
            if (isWeekStart&&warBtnClick==0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 公会钻石捐献是否显示
        /// </summary>
        /// <returns></returns>
        public bool IsShowDiamoindDonateRed()
        {
            // G_GUILD_DONATE must exist and hold at least two rst_int entries: entry 1 is the
            // diamond donation and entry 0 the gold one. In each, value[0] is the donation count
            // limit and value[1] the cost. For example, a limit of 3 and a cost of 100, with 2
            // donations made and 150 diamonds, shows the dot.
            List<table.GlobalStruct.Rst_int> tab_data = TableManager.Instance.global_.GetRecord("G_GUILD_DONATE").rst_int;
            int count = tab_data[1].value[0];
            int cost = tab_data[1].value[1];
            int num = UserManager.Instance.DynamicInfo.diamond;
            if (DonateDiamTimes < count && cost <= num)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 公会金币捐献是否显示
        /// </summary>
        /// <returns></returns>
        public bool IsShowGoldDonateRed()
        {
            List<table.GlobalStruct.Rst_int> tab_data = TableManager.Instance.global_.GetRecord("G_GUILD_DONATE").rst_int;
            int count = tab_data[0].value[0];
            int cost = tab_data[0].value[1];
            // Same check as the diamond version, using table entry 0, the gold donation count and
            // the player's gold.
            int num = UserManager.Instance.DynamicInfo.gold;
            if (DonateCoinTimes < count && cost <= num)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 公会捐献显示
        /// </summary>
        /// <returns></returns>
        public bool IsShowGuildDonateBtnRed()
        {
            // Gold is checked first; the diamond check runs only when gold gives no dot.
            if (IsShowGoldDonateRed() || IsShowDiamoindDonateRed())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 公会集结号是否显示
        /// </summary>
        /// <returns></returns>
        public bool IsShowGuildJijiehaoBtnRed()
        {
            // The rally button shows a dot whenever no rally is active, and that includes the case
            // where no mass_info has been received.
            bool isMass = DynamicInfo.mass_info != null ? DynamicInfo.mass_info.is_mass : false;
            return !isMass;
        }
        /// <summary>
        /// 公会主界面红点
        /// </summary>
        /// <returns></returns>
        public bool IsGuildBaseRed()
        {
            // The checks run in order and stop at the first true one, so the donation table is
            // read only when neither the war nor the rally condition holds.
            return IsShowGuildWarBtnRed() || IsShowGuildJijiehaoBtnRed() || IsShowGuildDonateBtnRed();
        }

		#endregion
    }
}
