/*
 * When an applicant is accepted, adds or updates the member from member_info on a visible
 * MyGuildPanel's player page. It also tells a visible GuildApplyHandlePanel that applicant_guid
 * was approved.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildApplicantAccept))]
	public sealed class MSG_SC_GuildApplicantAcceptHandler
	{
		public MSG_SC_GuildApplicantAcceptHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildApplicantAccept message)
		{
			
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel> ()) 
			{
				MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
				panel.playerPage.UpdateMember(message.member_info);
			}

			// The two checks are independent; a hidden panel is skipped, not opened.
			if (UIManager.Instance.IsPanelVisible<GuildApplyHandlePanel> ())
			{
				GuildApplyHandlePanel applyHandlePanel = UIManager.Instance.GetPanel<GuildApplyHandlePanel>();
				applyHandlePanel.AfterApprove(message.applicant_guid);
			}

			return 0;
		}
		
	}
}
