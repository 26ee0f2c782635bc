/*
 * Passes a team group sync to the team manager. While the team state is Teaming, it refreshes the
 * waiting panel's message if that panel is visible.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamGroupSync))]
    public sealed class MSG_SC_TeamGroupSyncHandler
    {
        public static int Execute(proto.MSG_SC_TeamGroupSync message)
		{
            TeamManager.Instance.parse(message);
            TeamManager ins = TeamManager.Instance;
            if(ins.TeamInfo.info.state == proto.TeamState.Teaming)
            {
                if(DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamWaitingPanel>())
                {
                    DorneLix.UI.TeamWaitingPanel TeamWaitingpl = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamWaitingPanel>();
                    // GetPanel is checked for null even after the visibility test. In that case
                    // nothing is refreshed.
                    if (TeamWaitingpl != null)
                        TeamWaitingpl.RefreshMessage();
                }
            }
            return 0;
		}
    }
}
