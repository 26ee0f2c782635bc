/*
 * On a successful team invite, opens the team bubble panel with the message, refreshes a visible
 * two-player invite panel and closes a visible user-select panel. A failed return code exits
 * before any panel is touched.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamInvite))]
    public sealed class MSG_SC_TeamInviteHandler
    {
	    public static int Execute( proto.MSG_SC_TeamInvite message)
		{
            if (message.ret != proto.ErrorCode.NoError)
            {
                return 0;
            }
            DorneLix.UI.UIManager.Instance.teamBubblePanel.Open(message);
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamTwoInvitePanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamTwoInvitePanel>().UpdateInfo();
            }
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.UserSelectPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.UserSelectPanel>().Close();
            }

            return 0;
		}
    }
}
