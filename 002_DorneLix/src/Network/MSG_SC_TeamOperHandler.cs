/*
 * Reacts to the result of a team operation and drives the team panels. Only a successful return
 * code goes on, and the operation type picks one branch. Kick and quit close the invite panel,
 * create calls OpenTeamPanel, invite and ready update the invite panel, start shows a notice, and
 * a broken auto-match clears team state. OpenTeamPanel needs stored team info and an activity with
 * a battle config before it opens the invite panel, and then hides the detail and create panels.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamOper))]
    public sealed class MSG_SC_TeamOperHandler
    {
        public static int Execute( proto.MSG_SC_TeamOper message)
		{
            if (message.ret == proto.ErrorCode.NoError)
            {
                switch (message.type)
                {
                    case proto.TeamOperType.Kick:
                        {
                            // Kick and create return 0 early outside the main scene, leaving every
                            // panel as it is.
                            if (GlobalVars.Instance.sceneState != eSceneState.kMain)
                            {
                                return 0;
                            }
                            DorneLix.UI.UIManager.Instance.ClosePanel<DorneLix.UI.TeamTwoInvitePanel>();
                        }
                        break;
                    case proto.TeamOperType.Quit:
                        {
                            // Quit hides the bubble and clears team state in any scene. Only the
                            // panel work below depends on being in the main scene.
                            DorneLix.UI.UIManager.Instance.teamBubblePanel.Show = false;
                            TeamManager.Instance.CleanUpTeam();
                                
                            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                            {
                                DorneLix.UI.UIManager.Instance.ClosePanel<DorneLix.UI.TeamTwoInvitePanel>();                                    
                                // BackToSlotActivityPanel is consumed here. After the single PvE
                                // panel is requested in team mode, the flag is reset to false, so
                                // one set of the flag leads back to that panel once.
                                if (TeamManager.Instance.BackToSlotActivityPanel)
                                {
                                    // A single PvE panel that is already visible is left alone,
                                    // yet the flag below is still cleared.
                                    if (!DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.SinglePvePanel>())
                                    {
                                        DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.SinglePvePanel>(delegate(DorneLix.UI.Panel p)
                                        {
                                            (p as DorneLix.UI.SinglePvePanel).Open(DorneLix.UI.PveActivityPanelType.Team);
                                            return;
                                        }));
                                    }
                                    TeamManager.Instance.BackToSlotActivityPanel = false;
                                }
                            }
                        }
                        break;
                    case proto.TeamOperType.Create:
                        {
                            if (GlobalVars.Instance.sceneState != eSceneState.kMain)
                            {
                                return 0;
                            }
                            if (message.ret == proto.ErrorCode.NoError)
                            {
                                OpenTeamPanel();
                            }
                        }
                        break;
                    case proto.TeamOperType.Invite:
                        {
                            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamTwoInvitePanel>())
                            {
                                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamTwoInvitePanel>().UpdateInfo();
                            }
                        }
                        break;
                    case proto.TeamOperType.Ready:
                        {
                            if(message.ret == proto.ErrorCode.NoError)
                            {
                                // Ready loads the invite panel and updates it even when it is
                                // hidden, unlike invite, which only updates a visible panel.
                                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TeamTwoInvitePanel>(delegate(DorneLix.UI.Panel p)
                                {
                                    (p as DorneLix.UI.TeamTwoInvitePanel).UpdateInfo();
                                    return;
                                }));
                            }
                        }
                        break;
                    case proto.TeamOperType.Start:
                        {
                             // The notice text is read from the string table by key, and null is
                             // passed as the second Notice argument.
                             DorneLix.UI.UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_GUILD_START_MATCH_TIPS"), null);
                        }
                        break;
                    case proto.TeamOperType.AutoMatchBreak:
                        {
                            // An auto-match break clears team state and then shows the quit
                            // notice. Cancel and over reach their cases but do nothing.
                            TeamManager.Instance.CleanUpTeam();
                            TeamManager.Instance.QuitAutoMatchNotice();
                        }
                        break;
                    case proto.TeamOperType.AutoMatchCancel:
                        {
                        }
                        break;
                    case proto.TeamOperType.AutoMatchOver:
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
            return 0;
		}
        /// <summary>
        /// Opens the two-player invite panel for the current team and hides the detail, create and
        /// selected-create panels. It returns with no change when the team info, its info, the
        /// team's activity or that activity's battle config record is missing.
        /// </summary>
        public static void OpenTeamPanel()
        {
            if(null == TeamManager.Instance.TeamInfo || null == TeamManager.Instance.TeamInfo.info)
            {
                return;
            }

            // 组队战
            uint ac_id = TeamManager.Instance.TeamInfo.info.custom.activity_id;
            // The activity is looked up by the team's activity id. A missing battle config record
            // stops the invite panel from opening, and the other panels stay as they are.
            ActivityAdapter act = ActivityManager.Instance.GetActivity(ac_id);
            if (null == act || null == act.BattleConfigRecord)
            {
                return ;
            }

            // The invite panel opens through a coroutine while the hides below run at once, so the
            // old panels can vanish before the invite panel appears.
            DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TeamTwoInvitePanel>(delegate(DorneLix.UI.Panel p)
            {
                (p as DorneLix.UI.TeamTwoInvitePanel).Open();
                return;
            }));

            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamDetailPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamDetailPanel>().Show = false;
            }
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamCreatePanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamCreatePanel>().Show = false;
            }
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamCreateSelectedPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamCreateSelectedPanel>().Show = false;
            }

            return ;
        }

        public static void OpenForceWarPanel() 
        {

        }
    }
}
