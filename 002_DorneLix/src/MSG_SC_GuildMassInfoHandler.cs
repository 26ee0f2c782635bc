/*
 * Feeds guild mass info into GuildGatherManager.parse, then fires CheckGuildGatherPanel, so
 * listeners act on the already-updated manager state.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix .Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildMassInfo))]
	public sealed class MSG_SC_GuildMassInfoHandler
	{
		public MSG_SC_GuildMassInfoHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildMassInfo message)
		{
			GuildGatherManager.Instance.parse(message);
			GameEvent.Fire(GameEvent.CheckGuildGatherPanel);
			return 0;
		}
		
	}
}
