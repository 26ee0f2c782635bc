/*
 * Shows another player's profile. Open takes the server's view message, looks up the cached basic
 * user record by guid, shows the panel, then calls UpdateInfo and ShowPlayerInfo to fill the hero
 * slots, one of three detail layouts (plain, guild member, guild war), the guild and friend
 * buttons, and the name, id, season and arena fields. OnLoadRes registers three prefabs;
 * OnEventSetup fetches them and builds one main-hero square, the hero slots and two pvp level
 * icons that every later refresh writes into. Button handlers send friend, guild-invite and home
 * requests or open chat, hero detail and guild control panels. The static cache_is_team_other_view
 * hides the friend label and is cleared on Close.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using DorneLix.Util;
using DorneLix.Network;
using table;
using proto;
using message = proto;
using System.Reflection;

namespace DorneLix.UI
{
	internal sealed class OtherInformationPanel : Panel
	{
		/// <summary>
		/// Set true in Open only when FriendManager lists the player as an online friend; ResetBtn
		/// uses it to choose the private-chat or send-mail label.
		/// </summary>
		bool is_online = false;
		[HideInInspector]
		public bool has_apply_friend_this_time = false;		
		
		/// <summary>
		/// Filled by AddHero with up to four squares; UpdateInfo writes hero i of the message into
		/// slot i.
		/// </summary>
		List<GridHeroSquare> heros = new List<GridHeroSquare>();

		/// <summary>
		/// Looked up by the message guid in Open; if it is null Open returns before anything is
		/// shown or refreshed.
		/// </summary>
		message.BasicUserInfo basic_user_info;
		GridHero grid_hero_;
		bool isInGuildWar_ = false;
		/// <summary>
		/// Null unless the caller passes guild member info; when set it selects the guild layouts,
		/// enables ControlGuild and supplies the owner guid for hero detail.
		/// </summary>
		message.GuildMemberInfo _member_info;
		GameObject async_obj_grid_hero_;

		
		public Transform heroHoder;
		public Transform currentSeasonHoder;
		public Transform lastSeasonHoder;
		public UILabel playerName;
		public UILabel playerId;
		public GameObject heroNormalDetail;
		public UILabel playerType;
		public UILabel playerLevel;
		public UILabel playerPower;
		public UILabel todeyAdd;
		public UILabel allDayAdd;
		public UILabel currentSeason;
		public UILabel lastSeason;
		public UILabel arenaRanking;
		public UILabel maxBatchNum;

		public GameObject heroGuildWar;
		public UILabel playerLevelWar;
		public UILabel playerPowerWar;
		public UILabel playerTypeWar;
		public UILabel integralWar;
		public UILabel playTimesWar;
		public UILabel winPossibleWar;
		private GameObject gridMainHeroTemp;
		private GridMainHeroSquare mainHero;

		public UILabel script_guild_name;
		public UILabel script_guild_invite;	

		public UILabel script_controlGuild_invite;

		public BtnYellow script_btn_add_friend;
		public GameObject script_apply_yet;

		public GameObject controlGuild;
		public GameObject privateChat;
		public GameObject deleteFriend;
		public GameObject enterHome;
		public GameObject guildIcon;
		public UIGrid btnGrid;
		public UILabel script_btn_label_add_friend;
		public UIGrid hero_grid;

		/// <summary>
		/// The sp_bg.
		/// 
		/// 赠送鲜花按钮的背景图片
		/// </summary>
		public UISprite sp_bg;
		/// <summary>
		/// The sp_icon.
		/// 
		/// 系统徽章图标
		/// </summary>
		public UISprite sp_icon;

		/// <summary>
		/// The paths here must match the GetLoadRes strings in OnEventSetup exactly, or those
		/// lookups come back null.
		/// </summary>
		protected override void OnLoadRes()
		{
		    AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
		    AddLoadRes("Prefabs_UI/Team/pvp_level_icon", ResourceManager.AssetType.UI);
		}
		protected override void OnEventSetup()
		{
		    async_obj_grid_hero_ = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            gridMainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            pvpLevel = GetLoadRes("Prefabs_UI/Team/pvp_level_icon") as GameObject;

			script_btn_add_friend.BtnClick = OnClickAddFriendOrChat;

            UIEventListener.Get(script_guild_invite.gameObject).onClick = (GameObject go) => { GuildInvite(); };
            UIEventListener.Get(script_controlGuild_invite.gameObject).onClick = (GameObject go) => { ControlGuild(); };
            UIEventListener.Get(enterHome.gameObject).onClick = onEnterHomeClick;
            UIEventListener.Get(privateChat).onClick = (GameObject go) => { OnClickPrivateChat(); };
			UIEventListener.Get(deleteFriend).onClick = (GameObject go) => { OnClickDeleteFriend(); };

		    // AddHero runs only after the prefab fields above are assigned, because it
		    // instantiates from them.
		    AddHero();
            currentPvpLevelIcon =
                UICommon.InstantiatePrefabToHolder(pvpLevel, currentSeasonHoder, 1).GetComponent<PvpLevelIcon>();
            lastPvpLevelIcon =
                UICommon.InstantiatePrefabToHolder(pvpLevel, lastSeasonHoder, 1).GetComponent<PvpLevelIcon>();
		}

		#region AddHero
        void AddHero()
        {
            mainHero = UICommon.InstantiatePrefabToHolder(gridMainHeroTemp, heroHoder, 1.0f).GetComponent<GridMainHeroSquare>();
            // Four slots are made; a prefab without GridHeroSquare is skipped, so heros can end up
            // shorter than four.
            for (int i = 0; i < 4; i++)
            {
                GridHeroSquare gridHero = UICommon.InstantiatePrefabToHolder(async_obj_grid_hero_, hero_grid.transform, 1).GetComponent<GridHeroSquare>();
                if (gridHero != null)
                {
                    gridHero.name = i.ToString();
                    heros.Add(gridHero);
                }
            }
        }
        #endregion
        private PvpLevelIcon currentPvpLevelIcon;
        private PvpLevelIcon lastPvpLevelIcon;
        private GameObject pvpLevel;
		/// <summary>
		/// The last view message; UpdateInfo reads its hero list and ResetBtn compares its guid
		/// with the local player's.
		/// </summary>
		private message.MSG_SC_OtherUserViewInfo message_;
		public void Open(message.MSG_SC_OtherUserViewInfo message, message.GuildMemberInfo memberinfo = null,  bool isInGuildWar = false)
		{
			message_ = message;
			_member_info = memberinfo;
            isInGuildWar_ = isInGuildWar;
			basic_user_info = BasicUserManager.Instance.GetBasicUser(message::BasicUserInfoType.BUIT_NORMAL, message.guid);
			if(basic_user_info == null)		
			{
				return;
			}
			OtherUserManager.Instance.UnPack(basic_user_info);
			// UpdateInfo returns at once unless Show is true, so the panel is shown before the
			// refresh calls below.
			this.Show = true;
			
			FriendInfo info = FriendManager.Instance.OneFriendInfo(basic_user_info.guid);
			if(info != null && info.online)
			{
				this.is_online = true;				
			}

			this.UpdateInfo();
			// Runs after UpdateInfo and rewrites playerName and playerLevel from basic_user_info,
			// so those fields end up from the basic record even in the guild layout.
			ShowPlayerInfo();
		}
		
		// 修改公会职位后刷新界面
		public void ChangeGuildChangeMemberInfo(int title)
		{
			// Stores the new title on the held member info and rewrites only playerType;
			// playerTypeWar is left unchanged.
			if(_member_info != null)
			{
				_member_info.title = title;
				GuildTitleRecord tb = TableManager.Instance.guild_title_.GetRecord(_member_info.title);
				if(tb != null)
				{
					playerType.text = StringTable.getValue(tb.title_name.ToString());
				}
			}
			
		}
		
		static UIManager.OnGetPanelFinish byb;

        public void UpdateInfo()
        {
            if(!Show)
            {
                return;
            }
            // Every slot is first cleared with null so slots beyond the new hero count show empty;
            // only filled slots get the click handler.
            for (int i = 0; i < heros.Count; i++)
            {
                heros[i].ShowHeroData(null);
            }
            for (int i = 0; i < message_.battle_player_data.heros.Count; i++)
            {
                UserHero hero = new UserHero(message_.battle_player_data.heros[i].hero);
                heros[i].ShowHeroData(hero);
                heros[i].IconClick = HeroInfoClick;
            }
            // Both layouts start hidden; the Refresh method chosen below re-enables exactly one of
            // them.
            this.heroNormalDetail.gameObject.SetActive(false);
            this.heroGuildWar.gameObject.SetActive(false);
            if (_member_info != null)
            {
                this.script_controlGuild_invite.text = StringTable.getUiValue("D_UI_OTHER_INFORMATION_PANEL_30");
                if (isInGuildWar_)
                {
                    RefreshHeroGuildWarDetail(_member_info);
                }
                else
                {
                    RefreshHeroGuildDetail(_member_info);
                }

            }
            else
            {
                RefreshHeroDetail();
            }


            // No guild on the target: the invite button stays visible only if the viewer has a
            // guild, and the control button is hidden.
            if (basic_user_info.guild_guid == DorneLix.Util.Guid.InvalidGuid)
            {
                this.script_guild_name.text = StringTable.getValue("D_GUILD_NONE");
                guildIcon.gameObject.SetActive(false);
                this.script_guild_invite.gameObject.SetActive(true);
                this.script_controlGuild_invite.gameObject.SetActive(false);

                if (GuildManager.Instance.GuildGuid() == DorneLix.Util.Guid.InvalidGuid)
                {
                    this.script_guild_invite.gameObject.SetActive(false);
                }

            }
            else
            {
                this.script_guild_invite.gameObject.SetActive(false);
                this.script_controlGuild_invite.gameObject.SetActive(true);
                // Same guild as the viewer: the control button shows key 32 without member info
                // and key 31 with it; any other guild hides it.
                if(GuildManager.Instance.GuildGuid() == basic_user_info.guild_guid)
                {
                    if (_member_info == null)
                    {
                        this.script_controlGuild_invite.text = StringTable.getUiValue("D_UI_OTHER_INFORMATION_PANEL_32");
                    }
                    else
                    {
                        this.script_controlGuild_invite.text = StringTable.getUiValue("D_UI_OTHER_INFORMATION_PANEL_31");
                    }
                }
                else
                {
                    this.script_controlGuild_invite.gameObject.SetActive(false);
                }

                this.script_guild_name.text = basic_user_info.guild_name;
                guildIcon.gameObject.SetActive(true);
            }

            ResetBtn();
        }
		/// <summary>
		/// Builds a temporary BasicUserInfo from the member's shown hero, name and level for the
		/// main-hero square; the title comes from the guild_title_ table, and the two added-value
		/// labels show flourish_contribute and cur_flourish.
		/// </summary>
		private void RefreshHeroGuildDetail(GuildMemberInfo MemberInfo)
		{
			if(MemberInfo == null)
			{
				return;
			}
			this.heroNormalDetail.SetActive(true);
			BasicUserInfo basicHeroInfo = new BasicUserInfo();
			basicHeroInfo.show_hero = MemberInfo.show_hero;
			basicHeroInfo.name = MemberInfo.name;
			basicHeroInfo.level = (int)MemberInfo.level;
            if (mainHero != null)
                mainHero.BindData(basicHeroInfo);
			this.playerName.text = MemberInfo.name;
			GuildTitleRecord tb = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
			if(tb != null)
			{
				playerType.text = StringTable.getValue(tb.title_name.ToString());
			}
			this.playerLevel.text = MemberInfo.level.ToString();
			this.playerPower.text = MemberInfo.combat_power.ToString();
			this.todeyAdd.text = MemberInfo.flourish_contribute.ToString();
			this.allDayAdd.text = MemberInfo.cur_flourish.ToString();
		}

        /// <summary>
        /// 刷新玩家详细信息
        /// </summary>
        private void RefreshHeroDetail()
		{
			// Power is the sum of combat_power over basic_user_info.heros, e.g. heroes of 1200 and
			// 800 show 2000; the title is blank and both added-value labels show 0.
			this.heroNormalDetail.gameObject.SetActive(true);
			BasicUserInfo basicHeroInfo = new BasicUserInfo();
			basicHeroInfo.show_hero = basic_user_info.show_hero;
			basicHeroInfo.name = basic_user_info.name;
			basicHeroInfo.level = basic_user_info.level;
			if (mainHero != null)
			{
                mainHero.BindData(basicHeroInfo);
			}
			this.playerType.text = string.Empty;
            int totalCombat = 0;
            for (int i = 0; i < basic_user_info.heros.Count; i++)
            {
                totalCombat += basic_user_info.heros[i].combat_power;
            }
			this.playerPower.text = totalCombat.ToString();
            todeyAdd.text = 0.ToString();
            allDayAdd.text = 0.ToString();
		}

		/// <summary>
		/// UpdateInfo calls this only inside its non-null member branch. The win text comes from
		/// GuildManager using war wins and war joins.
		/// </summary>
		private void RefreshHeroGuildWarDetail(GuildMemberInfo MemberInfo)
		{
			BasicUserInfo basicHeroInfo = new BasicUserInfo();
			basicHeroInfo.show_hero = MemberInfo.show_hero;
			basicHeroInfo.name = MemberInfo.name;
			basicHeroInfo.level = (int)MemberInfo.level;
            if (mainHero != null)
                mainHero.BindData(basicHeroInfo);
			playerName.text = MemberInfo.name;

			this.heroGuildWar.gameObject.SetActive(true);
			this.playerLevelWar.text = MemberInfo.level.ToString();
			this.playerPowerWar.text = MemberInfo.combat_power.ToString();
			GuildTitleRecord tb = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
			if(tb != null)
			{
				playerTypeWar.text = StringTable.getValue(tb.title_name.ToString());
			}
			playTimesWar.text = MemberInfo.war_join_times.ToString();
			winPossibleWar.text = GuildManager.Instance.GuildWarWinPossoble(MemberInfo.war_win_times, MemberInfo.war_join_times);
		}

		private void ResetBtn()
		{
			// Viewing one's own profile hides the whole button grid.
			if (NetworkManager.Instance.Guid == message_.guid)
			{
				this.btnGrid.gameObject.SetActive(false);
			}
			else
			{
				this.btnGrid.gameObject.SetActive(true);

				script_apply_yet.gameObject.SetActive (false);
				
				// 如果是朋友，那么我们就把
				if (FriendManager.Instance.isFriend(basic_user_info.guid) == true)
				{
					
					this.script_btn_add_friend.gameObject.SetActive(!OtherInformationPanel.cache_is_team_other_view);
					this.script_btn_label_add_friend.gameObject.SetActive(!OtherInformationPanel.cache_is_team_other_view);
					
					if (is_online == true)
					{
						this.script_btn_label_add_friend.text = DorneLix.Locale.Text.other_private_chat;
					}
					else
					{
						this.script_btn_label_add_friend.text = DorneLix.Locale.Text.other_send_mail;
					}
					
					// Friends end with the add button hidden and the delete button shown.
					this.script_btn_add_friend.gameObject.SetActive(false);
					deleteFriend.SetActive(true);
				}
				else
				{
					this.script_btn_add_friend.gameObject.SetActive(true);
					this.script_btn_label_add_friend.gameObject.SetActive(true);
					deleteFriend.SetActive(false);
					if(has_apply_friend_this_time == false)
					{
                        this.script_btn_label_add_friend.text = StringTable.getUiValue("D_UI_OTHER_INFORMATION_PANEL_19");
					}
					else 
					{
						this.script_btn_add_friend.gameObject.SetActive (false);
						script_apply_yet.gameObject.SetActive (true);
					}
				}
				
				// The grid is repositioned after all toggles so the visible buttons pack together.
				this.btnGrid.repositionNow = true;
				this.btnGrid.Reposition();
			}
		}
		
		private void GuildInvite()
		{
			// Same condition that governs the invite button's visibility in UpdateInfo: target
			// without a guild, viewer with one.
			if ((basic_user_info.guild_guid == DorneLix.Util.Guid.InvalidGuid) &&
				(GuildManager.Instance.GuildGuid() != DorneLix.Util.Guid.InvalidGuid))
			{
				GuildManager.Instance.SendMSG_CS_GuildInviteJoin(basic_user_info.guid);
			}
		}
		// 私聊
		private void OnClickPrivateChat()
		{
			// Reuses the ChatPrivateInfo stored for this guid, or creates one with seq 0 and
			// last_time 0 and registers it before opening TalkPanel; this panel closes afterwards.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TalkPanel>((Panel p) =>
			                              {
				if (ChatManager.Instance.chat_private_informations.ContainsKey(basic_user_info.guid) == true) 
				{
					ChatSlotAdapter adapter = new ChatSlotAdapter();
					
					adapter.chatType = ChatType.Chat_Private;
					
					adapter.chatPrivateInfo = ChatManager.Instance.chat_private_informations[basic_user_info.guid];
					
					(p as TalkPanel).Open(adapter);
				}
				else 
				{
					ChatSlotAdapter adapter = new ChatSlotAdapter();
					
					adapter.chatType = ChatType.Chat_Private;
					
					ChatPrivateInfo chatPrivateInfo = new ChatPrivateInfo();
					
					chatPrivateInfo.info = new ChatInfo(basic_user_info.guid, basic_user_info.name, basic_user_info.show_hero.id);
					
					chatPrivateInfo.seq = 0;
					
					chatPrivateInfo.last_time = 0;
					
					adapter.chatPrivateInfo = chatPrivateInfo;
					
					ChatManager.Instance.chat_private_informations.Add(basic_user_info.guid, chatPrivateInfo);
					
					(p as TalkPanel).Open(adapter);
				}
				
				Close();
			},false,false));
		}

		private void OnClickDeleteFriend()
		{
			List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
			
			btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, OnDeleteCancel));
			btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, OnDeleteConfirm));

            // Confirmation popup with Cancel and OK; the tip text is formatted with the number 1.
            UIManager.Instance.PopupWindow(string.Empty, string.Format(StringTable.getValue("D_FRIENDS_TIPS011"), 1), btnSetups);
		}
		
		private void OnDeleteConfirm(GameObject go)
		{
			// Only sends the request; this panel's buttons are not refreshed here.
			FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.DEL_FRIEND, basic_user_info.guid);
		}
		
		private void OnDeleteCancel(GameObject go)
		{
			if (UIManager.Instance.IsPanelVisible<PopupWindowPanel>() == true)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PopupWindowPanel>((Panel p) => (p as PopupWindowPanel).Show = false, false, false));
			}
		}
		
		private void OnClickAddFriendOrChat(GameObject go)
		{
			// 1. 检测对方是否再玩家的黑名单之中，如果在玩家的黑名单之中，则弹出相应的提示语并退出函数（调用 FriendManager 类中的 isInBlackList 接口实现检测）。
			if(FriendManager.Instance.isInBlackList(basic_user_info.guid) == true)
			{
				UIManager.Instance.Notice(StringTable.getValue ("D_FRIENDS_TIPS029"), null);
				
				return;
			}
			
			// 2. 发送增加好友的协议
			FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.ADD_FRIEND, basic_user_info.guid);
		}
		
		//hero show
		private void HeroInfoClick(GameObject go)
		{
            // Opens hero detail only for an active hero; the second argument is true when the
            // viewed player is not the local player, using the member guid first, else the message
            // guid.
            GridHeroSquare gridHero = go.GetComponent<GridHeroSquare>();
			if (gridHero == null)
			{
				return;
			}
			if (gridHero.hero != null && gridHero.hero.IsActive)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((Panel p) =>
				{
					if (_member_info != null)
					{
						(p as NewHeroDetailPanel).Open(gridHero.hero.heroRecord.id, _member_info.player_guid != NetworkManager.Instance.Guid);
					}
					else if (message_ != null)
					{
						(p as NewHeroDetailPanel).Open(gridHero.hero.heroRecord.id, message_.guid != NetworkManager.Instance.Guid);
					}
				},false,false));
			}
			
		}
		
		
		#region 显示角色信息
		/// <summary>
		/// 显示角色信息
		/// </summary>
		private void ShowPlayerInfo()
		{
			// An arena_rank of 0 or below shows the not-ranked text; e.g. 15 shows "15".
			if (basic_user_info == null)
			{
				Debug.LogError ("basic_user_info == null");
				return;
			}
			// 角色名
			playerName.text = basic_user_info.name;
			
			// 角色id
			playerId.text = basic_user_info.guid.ToString();
            currentPvpLevelIcon.SetPvpLevelIcon(basic_user_info.match_point);
            lastPvpLevelIcon.SetPvpLevelIcon(basic_user_info.last_match_point);
			
			// 本赛季荣誉
			currentSeason.text = basic_user_info.match_point.ToString();
			
			//上赛季荣誉
			lastSeason.text = basic_user_info.last_match_point.ToString ();;
			
			// 竞技场排名
			if (basic_user_info.arena_rank <= 0)
			{
				arenaRanking.text = Text.arena_not_on_ranking_list;
			}
			else
			{
				arenaRanking.text = basic_user_info.arena_rank.ToString();
			}
			
			// 公会徽章图标
			this.sp_icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName(  (int)basic_user_info.guild_sign  );
			// 等级
			playerLevel.text = basic_user_info.level.ToString();
		}
		#endregion
		
		#region ControlGuild
		/// <summary>
		/// Controls the guild.
		/// </summary>
		private void ControlGuild()
		{
			// Without member info there is nothing to pass to GuildControlPanel, so the click does
			// nothing.
			if(_member_info == null)
			{
				return;
			}
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildControlPanel>((Panel panel) =>
				                                                    {
				(panel as GuildControlPanel).Open(_member_info);
			},false,false));
			
		}
		#endregion

		
		private  void onEnterHomeClick(GameObject go)
		{
			HomeManager.Instance.Send_MSG_CS_Enter_Home(basic_user_info.guid);
		}

		/// <summary>
		/// Clearing the static flag means the next Open shows the friend label unless something
		/// sets the flag again first.
		/// </summary>
		public void Close()
		{
			Show = false;
			cache_is_team_other_view = false;
		}
		
	
		/// <summary>
		/// Static, so it is shared by every instance; while true, ResetBtn hides the add-friend
		/// label for friends.
		/// </summary>
		public static bool cache_is_team_other_view = false;
		
    }
}
