/*
 * Stores the team invite list in the team manager, then picks a panel to show. Unless
 * ChangeOrOfflineInvited is set, a real-time message opens the user-invite panel. Any other
 * message opens the user-select panel, or refreshes its list if that panel is already showing.
 * When the flag is set, only the stored data changes.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamGetInviteList))]
    public sealed class MSG_SC_TeamGetInviteListHandler
    {
        public static int Execute( proto.MSG_SC_TeamGetInviteList message)
		{
            // Parse runs first, so the ChangeOrOfflineInvited check and both panels opened below
            // act on the manager after it has taken this message.
            TeamManager.Instance.parse(message);
            if (!TeamManager.Instance.ChangeOrOfflineInvited)
            {
                // 被邀请打开邀请窗体
                if (message.real_time)
                {
                    DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.UserInvitePanel>(delegate(DorneLix.UI.Panel p)
                    {
                        DorneLix.UI.UserInvitePanel bp = p as DorneLix.UI.UserInvitePanel;
                        if (bp)
                        {
                            bp.Open();
                        }
                        return;
                    }));
                }
                else 
                {
                    // 打开邀请窗体
                    DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.UserSelectPanel>(delegate(DorneLix.UI.Panel p)
                    {
                        DorneLix.UI.UserSelectPanel bp = p as DorneLix.UI.UserSelectPanel;
                        if (bp)
                        {
                            // Refreshing in place keeps a select panel that is already showing
                            // from being opened again. Open is used only when the panel is hidden.
                            if (bp.Show)
                            {
                                bp.UpdateList();
                            }
                            else
                            {
                                bp.Open();
                            }
                        }
                        return;
                    }));
                }
            }
            return 0;
		}
    }
}
