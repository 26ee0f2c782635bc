/*
 * Tagged with the MessageHandler attribute for MSG_SC_GuildStoreRefresh; Execute ignores the
 * message and returns 0.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network
{
	
	[MessageHandlerAttribute(typeof(MSG_SC_GuildStoreRefresh))]
	public sealed class MSG_SC_GuildStoreRefreshHandler
	{
		public MSG_SC_GuildStoreRefreshHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildStoreRefresh message)
		{
			
			return 0;
		}
		
	}
}
