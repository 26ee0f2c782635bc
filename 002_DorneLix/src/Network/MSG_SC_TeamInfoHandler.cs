/*
 * Stores new team info, fires the team-info-change game event, then syncs the team panels. In the
 * main scene, being out of a team closes every in-team panel, while being in one refreshes a
 * visible two-player invite panel. Separately, a Teaming state opens the waiting panel or
 * refreshes it if it is already visible. Any other state hides a visible waiting panel.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamInfo))]
    public sealed class MSG_SC_TeamInfoHandler
    {
        public static int Execute( proto.MSG_SC_TeamInfo message)
		{
            TeamManager.Instance.parse(message);
            // The event fires right after parse, so its listeners run with the team manager
            // already holding this message.
            DorneLix.Adam.GameEvent.Fire(DorneLix.Adam.GameEvent.TeamInfoChange); //更新组队消息

            if(GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                if(!TeamManager.Instance.isInTeam())
                {                
                    DorneLix.UI.UIManager.Instance.CloseAllInTeamPanels();            
                }
                else if(DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamTwoInvitePanel>())
                {
                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamTwoInvitePanel>().UpdateInfo();
                }
            }
            TeamManager tm = TeamManager.Instance;
            // This block sits outside the main-scene check above, so the waiting panel follows the
            // team state in every scene.
            if(tm.TeamInfo.info.state == proto.TeamState.Teaming)
            {
                if (!DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamWaitingPanel>())
                {
                    DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TeamWaitingPanel>(delegate(DorneLix.UI.Panel p)
                    {
                        (p as DorneLix.UI.TeamWaitingPanel).Open();
                    }));
                }
                else
                {
                    DorneLix.UI.TeamWaitingPanel TeamWaitingpl = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamWaitingPanel>();
                    if (TeamWaitingpl != null)
                            TeamWaitingpl.RefreshMessage();
                   
                }  
            }
            else
            {
                // A non-Teaming state only sets Show to false on the waiting panel; the panel is
                // not closed.
                if(DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamWaitingPanel>())
                {
                    DorneLix.UI.TeamWaitingPanel TeamWaitingpl = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamWaitingPanel>();
                    if (TeamWaitingpl != null)
                       TeamWaitingpl.Show = false;
                }
            }
            return 0;
		}
    }
}
