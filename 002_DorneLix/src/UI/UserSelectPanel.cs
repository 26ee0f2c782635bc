/*
 * Lists offline invite candidates from TeamManager and sends an offline invite when a row is
 * clicked. Open can carry a team position and guid to replace. That guid and current team members
 * are left out of the list, and the position goes with each invite. Refresh asks the server for a
 * new list, and UpdateList redraws from it.
 */
using System;
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	sealed class UserSelectPanel : Panel
	{
		public BtnYellow script_btn_refresh = null;

		public ContainerScrollView script_container_userlist = null;
		public SlotUser template_slot_item = null;
		private GameObject template_hero_item = null;

		/// <summary>
		/// -1 together with an invalid guid means a plain invite with no member to replace. The
		/// parameterless Open resets both to these values.
		/// </summary>
		private int change_pos_ = 0;
		private ulong change_guid_ = 0;
		
		private List<ulong> guids_ = new List<ulong>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

		protected override void OnEventSetup()
		{
			template_hero_item = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
			script_btn_refresh.BtnClick = OnClickRefresh;
			script_container_userlist.Init(template_slot_item.gameObject);
		}
        
		public void Open()
        {
			Show = true;
			guids_ = TeamManager.Instance.TeamOfflineInviteUsers;
            change_pos_ = -1;
            change_guid_ = Util.Guid.InvalidGuid;
			UpdateInfo();
		}

		public void UpdateList()
		{
			guids_ = TeamManager.Instance.TeamOfflineInviteUsers;
			UpdateInfo();
		}

		public void Open(int change_pos, ulong change_guid)
		{
			Show = true;
			guids_ = TeamManager.Instance.TeamOfflineInviteUsers;
			change_pos_ = change_pos;
			change_guid_ = change_guid;
			UpdateInfo();
		}

		private void OnClickRefresh(GameObject go)
		{
			// Clears the manager's ChangeOrOfflineInvited flag before asking the server for a
			// fresh invite list.
			TeamManager.Instance.ChangeOrOfflineInvited = false;
            TeamManager.Instance.Send_MSG_CS_TeamGetInviteList(false,true);
		}
		
        void OnInviteClick(GameObject go)
		{
		    if (go != null)
		    {
                var slotUser = go.transform.GetComponentInChildren<SlotUser>();
                if (slotUser != null)
                {
                    var guid = slotUser.UserInfo.guid;
                    BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BASIC_INFO_TYPE_ACCOUNT, guid);
                    TeamManager.Instance.Send_MSG_CS_TeamInviteOffline(info, change_pos_);
                }
		    }
		    
		}

		public void Close()
        {
			Show = false;
		}
		
		public void UpdateInfo()
		{
			if(!Show)
				return;
			
			script_container_userlist.HideAll();

			if (guids_ != null)
			{
				foreach (ulong guid in guids_)
				{
					BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BASIC_INFO_TYPE_ACCOUNT, guid);

					if (info == null)
						continue;

					// Hides the member being replaced, and team members in the next check, so
					// neither can be invited.
					if(guid == change_guid_)
						continue;

                    if (TeamManager.Instance.guidIsTeamMember(guid))
                        continue;

					var item = script_container_userlist.GetElement<SlotUser>(info.guid.ToString());
				
					if (item == null)
					{
						item = script_container_userlist.NewElement<SlotUser>(info.guid.ToString());
						item.SetupPrefabGameObject(template_hero_item);
                        item.DisplayBtn = false;
						item.ElementClick = OnInviteClick;
					}

					item.BindData(info);
				}
			}
			script_container_userlist.Reposition(true);
		}	
	}
}
