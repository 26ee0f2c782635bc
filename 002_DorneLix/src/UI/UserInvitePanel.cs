/*
 * Lists players who can be invited to the current team in real time and sends invites by clicking
 * a row or broadcasting to world or guild chat. invited_guids_ is static, so the record of recent
 * invites outlives the panel. check_timeout prunes it before each use, which stops the same player
 * from being invited twice within invite_inverval seconds.
 */
using System;
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	sealed class UserInvitePanel : Panel
	{
        /// <summary>
        /// Used as seconds, both for the resend limit and in the notice text.
        /// </summary>
        private const int invite_inverval = 60;
        private static Dictionary<ulong, DateTime> invited_guids_ = new Dictionary<ulong, DateTime>();
       
		
        public UIGrid gridBtns;
        public BtnYellow script_btn_invite_all = null;
        public BtnYellow script_btn_invite_guild = null;

		public ContainerScrollView script_container_userlist = null;
		public GameObject template_slot_item = null;
		private GameObject template_hero_item = null;
        GameObject pvpLevelIconTemp;
		private List<ulong> guids_ = new List<ulong>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Team/pvp_level_icon", ResourceManager.AssetType.UI);
        }
		
		protected override void OnEventSetup()
		{
			template_hero_item = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            pvpLevelIconTemp = GetLoadRes("Prefabs_UI/Team/pvp_level_icon") as GameObject;
            script_btn_invite_all.BtnClick = OnClickInviteAll;
            script_btn_invite_guild.BtnClick = OnClickInviteGuild;
			script_container_userlist.Init(template_slot_item);
		}
        /// <summary>
        /// Builds a new dictionary holding only invites younger than invite_inverval, then swaps it
        /// in. Example: an invite sent 45 s ago stays, one sent 60 s ago is dropped.
        /// </summary>
        private void check_timeout()
        {
            var iter = invited_guids_.GetEnumerator();
            Dictionary<ulong, DateTime> existed = new Dictionary<ulong, DateTime>();
            var now = GameClock.now;
            while (iter.MoveNext())
            {
                if ((now - iter.Current.Value).TotalSeconds < invite_inverval)
                {
                    existed.Add(iter.Current.Key, iter.Current.Value);
                }
            }
            invited_guids_ = existed;
        }
		
		public void Open()
        { 			
            check_timeout(); 
			Show = true;
			guids_ = TeamManager.Instance.TeamRealTimeInviteUsers;
			UpdateInfo();
		}

        private void OnClickInviteAll(GameObject go)
        {
            TeamManager.Instance.Send_MSG_CS_TeamInviteAll(ChatType.CHAT_TYPE_WORLD);
        }

		private void OnClickInviteGuild(GameObject go)
		{
			TeamManager.Instance.Send_MSG_CS_TeamInviteAll(ChatType.CHAT_TYPE_GUILD);
		}

		void OnInviteClick(GameObject go)
		{
            if (go != null)
            {
                SlotUser slotUser = go.transform.GetComponentInParent<SlotUser>();
                if (slotUser != null)
                {
                    ulong guid = slotUser.UserInfo.guid;
                    // Pruning first means an expired entry does not block a new invite.
                    check_timeout();
                    if (invited_guids_.ContainsKey(guid))
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_ACTIVITY_TEAMTIPS05"), invite_inverval));
                        return;
                    }
                    TeamManager.Instance.Send_MSG_CS_TeamInviteRealTime(guid);
                    invited_guids_.Add(guid,GameClock.now);
                }
            }
		}
		
		/// <summary>
		/// Does nothing while the panel is hidden. The rows are rebuilt from guids_, with players
		/// lacking cached basic info skipped.
		/// </summary>
		public void UpdateInfo()
		{
			if(!Show)
				return;
			
			script_container_userlist.HideAll();

            var isInvite = false;
            // For activity 18, new rows also get a PVP level icon.
            if (TeamManager.Instance.TeamInfo != null && TeamManager.Instance.TeamInfo.info != null)
            {
                if (TeamManager.Instance.TeamInfo.info.custom.activity_id == 18)
                {
                    isInvite = true;
                }
            }
			foreach (ulong guid in guids_)
			{
				BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(guid);

                if (info == null)
                    continue;


				// For activity 19, players already in the team are left out.
				if(TeamManager.Instance.TeamInfo != null && TeamManager.Instance.TeamInfo.info != null && TeamManager.Instance.TeamInfo.info.custom.activity_id == 19 && TeamManager.Instance.guidIsTeamMember(guid))
					continue;

				// Rows are keyed by guid string and reused. Template, icon and click setup run
				// only when a row is first created, while BindData runs every time.
				var item = script_container_userlist.GetElement<SlotUser>(info.guid.ToString());
				
				if (item == null)
				{
					item = script_container_userlist.NewElement<SlotUser>(info.guid.ToString());
					item.SetupPrefabGameObject(template_hero_item);
				    if (isInvite)
				    {
				        item.ClonePvpLevel(pvpLevelIconTemp);
				    }
                    item.DisplayBtn = true;
					item.BtnClick = OnInviteClick;
				}

				item.BindData(info);
			}

			script_container_userlist.Reposition(true);
            gridBtns.repositionNow = true;
            gridBtns.Reposition();
		}
	}
}
