/*
 * Stores a team list and, in the main scene, shows it in the team detail panel. A visible detail
 * panel only has its list refreshed. Otherwise, unless the message is refresh-only, the panel is
 * loaded and opened with the message's activity id and difficulty index as a single-team PvP
 * lineup. Outside the main scene, only the stored data changes.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamList))]
    public sealed class MSG_SC_TeamListHandler
    {
	    public static int Execute( proto.MSG_SC_TeamList message)
		{
            TeamManager.Instance.parse(message);
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                // A refresh-only message never opens the panel. When the detail panel is hidden,
                // this message updates only the team manager through parse.
                if (message.refresh_only)
                {
                   if(DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamDetailPanel>())
                   {
                       DorneLix.UI.TeamDetailPanel bp =  DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamDetailPanel>();
                       if (bp)
                       {
                           bp.RefreshTeamList();
                       }
                   }
                }
                else if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamDetailPanel>())
                {
                    DorneLix.UI.TeamDetailPanel bp = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamDetailPanel>();
                    if (bp)
                    {
                        bp.RefreshTeamList();
                    }
                }
                else
                {
                    DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TeamDetailPanel>(delegate(DorneLix.UI.Panel p)
                    {
                        DorneLix.UI.TeamDetailPanel lpd = p as DorneLix.UI.TeamDetailPanel;
                        if (lpd)
                        {
                            // Both custom fields are cast to int for Open, and true is passed as
                            // its last argument.
                            lpd.Open((int)message.custom.activity_id,proto.LineUpType.team_single_pvp, (int)message.custom.diff_index,true);
                        }
                        return;
                    }));
                }
            }


            return 0;
		}
    }
}
