/*
 * Confirms a declaration change. It parses the declaration through ParseDic, shows the
 * Text.CD_GUILD_01 notice, updates the declaration on a visible MyGuildPanel's detail page, then
 * closes GuildChangeBulletinPanel.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildModifyDeclaration))]
	public sealed class MSG_SC_GuildModifyDeclarationHandler
	{
		public MSG_SC_GuildModifyDeclarationHandler ()
		{
		}
		
		public static int Execute (MSG_SC_GuildModifyDeclaration message)
		{
			// Parsing comes first, so the panel shows the converted text.
			message.declaration = Localization.Instance.ParseDic(message.declaration);
			
			// 保存成功提示
			UIManager.Instance.Notice(Text.CD_GUILD_01);
			
			// 对公会面板做修改
			if(UIManager.Instance.IsPanelVisible<MyGuildPanel>())
			{
				MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
				panel.detailPage.sameInformation.ShowDeclaration(message.declaration);
			}
			// 关掉修改公会宣言界面
			UIManager.Instance.ClosePanel<GuildChangeBulletinPanel>();
			
			return 0;
		}
		
	}
}
