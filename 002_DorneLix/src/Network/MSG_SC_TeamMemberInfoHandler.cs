/*
 * Updates team member data in the team manager and refreshes a visible waiting panel. In the main
 * scene, it also loads the two-player invite panel and updates it.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamMemberInfo))]
    public sealed class MSG_SC_TeamMemberInfoHandler
    {
        public static int Execute( proto.MSG_SC_TeamMemberInfo message)
		{
            TeamManager.Instance.parse(message);
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamWaitingPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamWaitingPanel>().FreshData();
            }
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                // Unlike the waiting panel, the invite panel has no visibility check. Each member
                // update in the main scene runs UpdateInfo through AsyncGetPanel whether or not
                // the panel was showing.
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TeamTwoInvitePanel>(delegate(DorneLix.UI.Panel p)
                {
                    (p as DorneLix.UI.TeamTwoInvitePanel).UpdateInfo();
                    return;
                }));
            }
            return 0;
		}
    }
}
