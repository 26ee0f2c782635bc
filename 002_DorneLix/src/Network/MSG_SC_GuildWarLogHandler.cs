/*
 * Parses the guild info's name and declaration, and every log entry's enemy_guild_name, through
 * ParseDic. It then fires the GuildWarLog event with the rewritten message.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix.Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildWarLog))]
	public sealed class MSG_SC_GuildWarLogHandler
	{
		public MSG_SC_GuildWarLogHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildWarLog message)
		{
			message.guild_info.name = DorneLix.Locale.Localization.Instance.ParseDic(message.guild_info.name);
			message.guild_info.declaration = DorneLix.Locale.Localization.Instance.ParseDic(message.guild_info.declaration);
			for (int i = 0; i < message.logs.Count; ++i)
			{
				message.logs[i].enemy_guild_name  = DorneLix.Locale.Localization.Instance.ParseDic(message.logs[i].enemy_guild_name);
			}
			// Listeners get the message only after all names have been converted in place.
			GameEvent.Fire(GameEvent.GuildWarLog, message);

			return 0;
		}
		
	}
}
