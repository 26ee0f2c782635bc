/*
 * Tagged with the MessageHandler attribute for MSG_SC_GuildCreate; Execute ignores the message and
 * returns 0.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;

namespace DorneLix.Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildCreate))]
	public sealed class MSG_SC_GuildCreateHandler
	{
		public MSG_SC_GuildCreateHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildCreate message)
		{
			return 0;
		}
		
	}
	
}
