/*
 * Parses each guild log entry's data through ParseDic. It then gets MyGuildPanel asynchronously
 * and passes the whole message to HandlerLogMessage on its detail page.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildLog))]
	public sealed class MSG_SC_GuildLogHandler
	{
		public MSG_SC_GuildLogHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildLog message)
		{
			for (int i = 0; i < message.log_list.Count; ++i)
			{
				// Entries are rewritten in place, so the panel callback reads the converted text.
				message.log_list[i].data = Localization.Instance.ParseDic(message.log_list[i].data);
			}
			UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<MyGuildPanel>(
					delegate (DorneLix.UI.Panel p) {
						(p as MyGuildPanel).detailPage.HandlerLogMessage(message);
					}
				)
			);
			
			return 0;
		}
		
	}
}
