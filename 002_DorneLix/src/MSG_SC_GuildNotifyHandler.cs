/*
 * Forwards every guild notify message to GuildManager.UpdateGuildRedDot and returns 0; this
 * handler touches no panel directly.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildNotify))]
	public sealed class MSG_SC_GuildNotifyHandler
	{
		public MSG_SC_GuildNotifyHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildNotify message)
		{
			GuildManager.Instance.UpdateGuildRedDot(message);
			return 0;
		}
		
	}
}
