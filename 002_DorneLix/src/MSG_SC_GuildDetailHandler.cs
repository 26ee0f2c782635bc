/*
 * Parses the guild detail's name and declaration through ParseDic when detail is present. It then
 * fetches GuildDetailPanel asynchronously and opens it with the message.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute (typeof(MSG_SC_GuildDetail))]
	public sealed class MSG_SC_GuildDetailHandler
	{
		public MSG_SC_GuildDetailHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildDetail message)
		{
			// 解析字典
			if (message.detail != null)
			{
				message.detail.name = Localization.Instance.ParseDic(message.detail.name);
				message.detail.declaration = Localization.Instance.ParseDic(message.detail.declaration);
			}
			
			UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<GuildDetailPanel>(
					delegate (Panel p)
					{
						(p as GuildDetailPanel).Open(message);
					}
				)
			);
			
			
			return 0;
		}
	}
}
