/*
 * Confirms saved guild settings. It shows the Text.CD_GUILD_01 notice, passes join_condition and
 * join_level_limit to the detail page of a visible MyGuildPanel, then closes GuildSetUpPanel.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildSetting))]
	public sealed class MSG_SC_GuildSettingHandler
	{
		public MSG_SC_GuildSettingHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildSetting message)
		{

			// 保存成功提示
			UIManager.Instance.Notice(Text.CD_GUILD_01);
			
			// 对公会面板做修改
			if(UIManager.Instance.IsPanelVisible<MyGuildPanel>() )
			{
				MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
				panel.detailPage.UpdateGuildSetting(message.join_condition, message.join_level_limit);
			}
			
			// 关掉公会设置界面
			UIManager.Instance.ClosePanel<GuildSetUpPanel>();
			
			return 0;
		}
		
	}
}
