using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildGetUnitAward))]
	public sealed class MSG_SC_GuildGetUnitAwardHandler
	{
		public MSG_SC_GuildGetUnitAwardHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildGetUnitAward message)
		{
			// The message is not read; the call only returns 0.
			return 0;
		}
		
	}
}
