/*
 * After the player leaves a guild, closes GuildMainPanel and MyGuildPanel and clears GuildManager
 * state with CleanUp. It then sends MSG_CS_ALLGuild to the server and resets the chat guild-news
 * flag.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildQuit))]
	public sealed class MSG_SC_GuildQuitHandler
	{
		public MSG_SC_GuildQuitHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildQuit message)
		{
            UIManager.Instance.ClosePanel<GuildMainPanel>();
            UIManager.Instance.ClosePanel<MyGuildPanel>();
			GuildManager.Instance.CleanUp();

			NetworkManager.Instance.SendMessage(new MSG_CS_ALLGuild());
			ChatManager.Instance.chanenels_guild_has_news = false;
			return 0;
		}
		
	}
}
