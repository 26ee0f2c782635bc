/*
 * Lets the local player change a guild member's title or kick them. Open records the member and
 * their current title and builds one toggle per guild title record plus a final kick toggle. It
 * enables the toggles the player's own title allows and selects the member's current title.
 * Clicking a toggle updates selectedTitleType or runOut. The OK button sends a title change
 * directly or, for president or kick, after a confirmation popup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;
namespace DorneLix.UI
{
	public class GuildControlPanel : Panel
	{
		public UIGrid toggleGrid;
		public GameObject toggleTemp;
		public GameObject okBtn;
		public GameObject okBtnGray;
		
		/// <summary>
		/// Maps each title id to its toggle; ReloadInfo looks up the member's current title here.
		/// </summary>
		private Dictionary<int,GuildControlToggle> toggles = new Dictionary<int, GuildControlToggle>();
		private bool canChangeTitle = false;
		private table.GuildTitleType selectedTitleType;
		
		private proto.GuildMemberInfo _member_info;
		public bool runOut;
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(okBtn).onClick += ChangeTitle;
		}
		
		public void Open(proto.GuildMemberInfo info)
		{
			this.Show = true;
			selectedTitleType = (table.GuildTitleType)info.title;
			runOut = false;

			_member_info = info;
			loadAllToggle();
			ReloadInfo();
		}
		
		private void loadAllToggle()
		{
			var titleDatas = TableManager.Instance.guild_title_.RecordList;
			var group = GenTabGroupValue();
			// Every earlier toggle except the template is removed before rebuilding, so reopening
			// does not duplicate rows.
			foreach(Transform child in toggleGrid.transform)
			{
				if(child.gameObject != toggleTemp)
				{
					child.gameObject.SetActive(false);
					GameObject.Destroy(child.gameObject);
				}
			}
			toggles.Clear();
			// Runs one more time than there are titles, and the last pass builds the kick toggle.
			for(int i = 0;i<titleDatas.Count + 1 ;i++)
			{
				var toggleTempTran = UICommon.InstantiatePrefabToHolder(toggleTemp,toggleGrid.transform,1f,0f,0f);
				var toggleTmp = toggleTempTran.GetComponent<GuildControlToggle>();
				if(toggleTmp != null)
				{
					toggleTmp.gameObject.SetActive(true);

					toggleTmp.toggleBtn.group = group;
					if(i < titleDatas.Count)
					{
						//7.18确定控制面板显示要根据权限进行显示
						toggleTmp.name = string.Format("{0:D2}",titleDatas.Count + 1 - i).ToString();
						var canClick = ToggleCanClick(titleDatas[i].id,(table.GuildAuthType.ModifyTitle));
						if(canClick) canChangeTitle = true;

						toggleTmp.ShowToggle(titleDatas[i],canClick);
						if(canClick)
							toggleTmp.ToggleClick = ToggleClick;

						if(!toggles.ContainsKey(titleDatas[i].id))
							toggles.Add(titleDatas[i].id,toggleTmp);
					}
					else
					{	
						toggleTmp.name = 99.ToString();
						// Kick permission is judged against the member's current title, since
						// selectedTitleType still holds it here.
						var canKickOut = ToggleCanClick((int)(selectedTitleType),(table.GuildAuthType.KickOut));
						toggleTmp.ShowToggle(Table.StringTable.getUiValue("D_UI_GUILD_CONTROL_PANEL_3"),canKickOut);
						if(canKickOut)
							toggleTmp.ToggleClick = ToggleClick;
					}
				}
			}
		}
		
		private void ToggleClick(GameObject go)
		{
			var toggleTmp = go.GetComponent<GuildControlToggle>();
			if(toggleTmp != null)
			{
				if(toggleTmp.isOut)
				{
					runOut = true;
				}
				else
				{
					runOut = false;
					selectedTitleType = toggleTmp.titleType;
				}
			}
		}
		
		private void ReloadInfo()
		{
			// Expects the member's title id to be a key in toggles.
			toggles[(int)(selectedTitleType)].toggleBtn.value = true;
			// OK is active when any title can be assigned or the member can be kicked, and the
			// gray button shows whenever OK does not.
			okBtn.gameObject.SetActive(canChangeTitle || ToggleCanClick((int)(selectedTitleType),(table.GuildAuthType.KickOut)));
			okBtnGray.gameObject.SetActive(!okBtn.activeSelf);
		}
		
		/// <summary>
		/// Finds the local player's title in MyGuildPanel's member list, using NONE if absent, and
		/// requires a positive entry for authType in that title's auth array. Beyond that a
		/// president always passes. Anyone else needs a title value above both toggleType and the
		/// member's current title. For example, with your own title 3 and the member at 1, toggle 2
		/// passes and toggle 3 fails.
		/// </summary>
		private bool ToggleCanClick(int toggleType,table.GuildAuthType authType)
		{
			var type = table.GuildTitleType.GUILD_TITLE_NONE;
			MyGuildPanel m_panel = UIManager.Instance.GetPanel<MyGuildPanel>();
			for(int i = 0;i < m_panel.playerPage.guild_member_list.Count;i ++)
			{
				if(m_panel.playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
				{
					type = (table.GuildTitleType)m_panel.playerPage.guild_member_list[i].title;
					break;
				}
			}
			var playerRecord = TableManager.Instance.guild_title_.GetRecord((int)(type));
			var authOk = playerRecord.auth[(int)(authType)] > 0;
			return authOk && (type == table.GuildTitleType.GUILD_TITLE_PRESIDENT || (int)(type) > toggleType && (int)(type) > _member_info.title);
		}

		private void ChangeTitle(GameObject go)
		{
		    if (null == _member_info)
		    {
		        return;
		    }


			if (runOut)
			{
                List<PopupWindowPanel.BtnSetup> ls = new List<PopupWindowPanel.BtnSetup>();
                ls.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, ClosePopup));
                ls.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, OnKickClick));
    
                var message = string.Format(Table.StringTable.getValue("D_GUILD_TIPS24"),_member_info.name);
                UIManager.Instance.PopupWindow(null, message, ls);
			}
			else
			{
			    // Making someone president goes through a confirmation, and its OK sends the Chief
			    // title type.
			    if (selectedTitleType == table.GuildTitleType.GUILD_TITLE_PRESIDENT) //change chief
			    {
                    List<PopupWindowPanel.BtnSetup> ls = new List<PopupWindowPanel.BtnSetup>();
                    ls.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, (go_) => { }));
                    ls.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, OnSendChiefMsgClick));

			        var msg = string.Format(Locale.Text.chief_change_confirm, _member_info.name);
			        UIManager.Instance.PopupWindow(null, msg, ls);
                }
			    else
			    {
                    SendGuildModifyTitle(selectedTitleType);
                }
			}
		}

	    private void OnSendChiefMsgClick(GameObject go)
	    {
            SendGuildModifyTitle(table.GuildTitleType.Chief);
        }

        private void SendGuildModifyTitle(table.GuildTitleType type)
        {
            if (null == _member_info)
            {
                return;
            }

            var msg = new proto.MSG_CS_GuildModifyTitle();
            msg.member_guid = _member_info.player_guid;
            msg.title = (int)type;
            NetworkManager.Instance.SendMessage(msg);
        }

		public void ClosePopup(GameObject go)
		{
			UIManager.Instance.ClosePopupWindow();
		}
		
		public void OnKickClick(GameObject go)
		{
		    if (null == _member_info)
		    {
		        return;
		    }

			// The request is not sent when the member is the local player.
			if(_member_info.player_guid != NetworkManager.Instance.Guid)
			{
				var message = new proto.MSG_CS_GuildKick();
				message.member_guid = _member_info.player_guid;
				NetworkManager.Instance.SendMessage(message);
			}
		}
	}
}
