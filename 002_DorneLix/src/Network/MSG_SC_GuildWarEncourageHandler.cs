/*
 * Rebroadcasts a guild war encourage reply as the GuildWarEncourage game event, passing only
 * member_info to listeners rather than the whole message.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix.Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildWarEncourage))]
	public sealed class MSG_SC_GuildWarEncourageHandler
	{
		public MSG_SC_GuildWarEncourageHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildWarEncourage message)
		{
			GameEvent.Fire(GameEvent.GuildWarEncourage, message.member_info);

			return 0;
		}
		
	}
}
