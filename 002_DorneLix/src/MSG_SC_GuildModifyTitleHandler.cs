/*
 * Applies a member title change. A visible MyGuildPanel updates the title of member_guid, a
 * visible OtherInformationPanel gets the title value, and a visible GuildControlPanel is hidden.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using table;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildModifyTitle))]
	public sealed class MSG_SC_GuildModifyTitleHandler
	{
		public MSG_SC_GuildModifyTitleHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildModifyTitle message)
		{
			if(UIManager.Instance.IsPanelVisible<MyGuildPanel>()) 
			{
				MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
				// message.title is cast to the GuildTitleType enum here but passed as its raw
				// value to OtherInformationPanel below.
				panel.playerPage.ChangeTitle(message.member_guid,  (GuildTitleType)message.title);
			}
			
			if (UIManager.Instance.IsPanelVisible<OtherInformationPanel>()) 
			{
				OtherInformationPanel panel = UIManager.Instance.GetPanel<OtherInformationPanel>();
				panel.ChangeGuildChangeMemberInfo(message.title);
			}
            if (UIManager.Instance.IsPanelVisible<GuildControlPanel>())
            {
                GuildControlPanel panel = UIManager.Instance.GetPanel<GuildControlPanel>();
                panel.Show = false;
            }
			return 0;
		}
		
	}
}
