/*
 * Confirms a bulletin change. It parses the bulletin through ParseDic, shows the Text.CD_GUILD_01
 * notice, and pushes the text to a visible MyGuildPanel detail page and a visible GuildMainPanel
 * label. Finally it closes GuildChangeBulletinPanel.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildModifyBulletin))]
	public sealed class MSG_SC_GuildModifyBulletinHandler
	{
		public MSG_SC_GuildModifyBulletinHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildModifyBulletin message)
		{
			// The parsed text is stored back on the message, so both panels below get the same
			// converted bulletin.
			message.bulletin = Localization.Instance.ParseDic(message.bulletin);
			
			// 保存成功提示
			UIManager.Instance.Notice(Text.CD_GUILD_01);
			
			// 对公会面板做修改
			if(UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
				panel.detailPage.ShowBulletin(message.bulletin);
			}

			if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
			{
				UIManager.Instance.GetPanel<GuildMainPanel>().RefreshBulletinLabel(message.bulletin);
			}
			
			// 关掉修改公会公告界面
			UIManager.Instance.ClosePanel<GuildChangeBulletinPanel>();
			
			return 0;
		}
		
	}
}
