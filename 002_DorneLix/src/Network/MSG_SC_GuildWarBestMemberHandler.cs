/*
 * Refreshes the heroes on the state page of a visible GuildWarsMainPanel with the best member
 * info; when that panel is hidden, the message is dropped.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildWarBestMember))]
	public sealed class MSG_SC_GuildWarBestMemberHandler
	{
		public MSG_SC_GuildWarBestMemberHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildWarBestMember message)
		{
			if (UIManager.Instance.IsPanelVisible<GuildWarsMainPanel>())
			{
				UIManager.Instance.GetPanel<GuildWarsMainPanel>().statePage.RefreshHeros(message.member_info);
			}
			return 0;
		}
		
	}
}
