/*
 * Tagged with the MessageHandler attribute for MSG_SC_GuildAddSupply; Execute reads nothing from
 * the message and returns 0.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildAddSupply))]
	public sealed class MSG_SC_GuildAddSupplyHandler
	{
		public MSG_SC_GuildAddSupplyHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildAddSupply message)
		{

			return 0;
		}
		
	}
}
