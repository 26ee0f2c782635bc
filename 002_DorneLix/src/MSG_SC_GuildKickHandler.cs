/*
 * Reacts to a guild kick. If kicked_member_guid equals the local NetworkManager guid, the local
 * player was removed: guild panels are closed through CloseAllGuildPanel, and the D_GUILD_TIPS27
 * notice is shown if that call returns true. Otherwise another member was kicked: a visible
 * MyGuildPanel drops that member from its player page, and visible OtherInformationPanel and
 * GuildControlPanel are hidden.
 */
using System;
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildKick))]
	public sealed class MSG_SC_GuildKickHandler
	{
		public MSG_SC_GuildKickHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildKick message)
		{

			if (message.kicked_member_guid == NetworkManager.Instance.Guid) {
				if (UIManager.Instance.IsPanelVisible<GuidePanel> ()) {
					UIManager.Instance.ClosePanel<ExchangeShopPanel> ();
				}
				
				//将公会有关的面板和信息全部关掉
				bool isShowNotice = false;
				// CloseAllGuildPanel both closes the panels and returns the flag that decides
				// whether the notice below is shown.
				isShowNotice = UIManager.Instance.CloseAllGuildPanel ();
				
				if (isShowNotice) {
					UIManager.Instance.Notice (StringTable.getValue ("D_GUILD_TIPS27"));
				}
			} else {
				if (UIManager.Instance.IsPanelVisible<MyGuildPanel> ()) {
					MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel> ();
					panel.playerPage.KickMember (message.kicked_member_guid);
				}

				if (UIManager.Instance.IsPanelVisible<OtherInformationPanel> ()) {
					OtherInformationPanel panel = UIManager.Instance.GetPanel<OtherInformationPanel> ();
					panel.Show = false;
				}
				if (UIManager.Instance.IsPanelVisible<GuildControlPanel> ()) {
					GuildControlPanel panel = UIManager.Instance.GetPanel<GuildControlPanel> ();
					panel.Show = false;
				}
			}
			
			return 0;
		}
		
	}
}
