/*
 * Applies a donation reply to GuildManager, copying flourish and level only when their Specified
 * flags are set. It then refreshes the information and tips of a visible GuildDonatePanel.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildDonate))]
	public sealed class MSG_SC_GuildDonateHandler
	{
		public MSG_SC_GuildDonateHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildDonate message)
		{
			// When an optional field is unset, the stored value stays unchanged instead of being
			// overwritten.
			if(message.flourishSpecified)
			{
				GuildManager.Instance.GuildFlourish = message.flourish;
			}
			
			if(message.levelSpecified)
			{
				GuildManager.Instance.SetGuildLevel(message.level);
			}
			
			// 公会捐献界面为开启状态则更新
			if (UIManager.Instance.IsPanelVisible<GuildDonatePanel>())
			{
				UIManager.Instance.GetPanel<GuildDonatePanel>().UpdateInformation();
				UIManager.Instance.GetPanel<GuildDonatePanel>().ShowTips();
			}
			
			return 0;
		}
		
	}
}
