/*
 * When a guild mass reply arrives while GuildGatherMainPanel is visible, sets
 * GuildGatherManager.isBut and at once requests fresh mass info from the server; otherwise nothing
 * happens.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix .Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildMass))]
	public sealed class MSG_SC_GuildMassHandler
	{
		public MSG_SC_GuildMassHandler ()
		{
		}
		
		public static int Execute (MSG_SC_GuildMass message)
		{
			if(UIManager.Instance.IsPanelVisible<GuildGatherMainPanel>())
			{
				GuildGatherManager.Instance.isBut = true;
				GuildGatherManager.Instance.Send_MSG_CS_GuildMassInfo();
			}
			
			return 0;
		}
		
	}
}
