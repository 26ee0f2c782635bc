/*
 * Clears the guild application handling panel when this reply arrives. Unlike the other guild
 * handlers shown, it calls GetPanel directly, with no IsPanelVisible check.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildApplicantClear))]
	public sealed class MSG_SC_GuildApplicantClearHandler
	{
		public MSG_SC_GuildApplicantClearHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildApplicantClear message)
		{
			GuildApplyHandlePanel applyHandlePanel = UIManager.Instance.GetPanel<GuildApplyHandlePanel>();
			applyHandlePanel.Clear();
			return 0;
		}
		
	}
}
