/*
 * Loads the invite-user panel through a coroutine on the UI manager. Once the panel is ready, it
 * fills the panel with the message's invited-user list, so the list may appear after Execute has
 * returned.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TBayGetInviteList))]
    public sealed class MSG_SC_TBayGetInviteListHandler
    {
	    public static int Execute( proto.MSG_SC_TBayGetInviteList message)
		{
            DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.BayInviteUserPanel>(delegate(DorneLix.UI.Panel p)
            {
                (p as DorneLix.UI.BayInviteUserPanel).UpdateInfo(message.inited_user_list);
                return;
            }));
            return 0;
		}
    }
}
