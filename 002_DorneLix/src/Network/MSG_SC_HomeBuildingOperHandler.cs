/*
 * Dispatches the server's reply to a home building operation. When ret is kOk, the operation type
 * chooses which game event to fire or which panels to open and hide. Any other ret produces no
 * client reaction at all. Some types send the building index with their event and others send no
 * argument, so the same event can reach listeners in both forms. The expedition type works on the
 * UI directly: it opens the pub panel with the whole message and closes the selection panels. The
 * handler returns RE_SUCC on every path.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_HomeBuildingOper))]
    public sealed class MSG_SC_HomeBuildingOperHandler
    {
        public static int Execute(MSG_SC_HomeBuildingOper message)
        {
            // A failed operation goes straight to the return below, with no event and no panel
            // change.
            if (message.ret == ErrorCode.kOk)
            {
                switch (message.type)
                {
                    // make, interaction and collection get no client-side reaction here. The same
                    // holds for the adjust, quit and update workplace types below.
                    case proto.HomeBuildingOperType.HBOT_make:
                        break;

                    case HomeBuildingOperType.HBOT_interaction:
                        break;

                    case HomeBuildingOperType.HBOT_collection:
                        break;

                    case HomeBuildingOperType.HBOT_adjust_homeexpidition:
                        // Only this expedition event carries the building index. The
                        // quit-expedition and finish-workplaces cases fire the same event with no
                        // argument.
                        GameEvent.Fire(GameEvent.UpdateHomeExpeditionStart, message.building_index);
                        break;

                    case HomeBuildingOperType.HBOT_quit_homeguard:
                        // Quitting a guard fires UpdateMainBuildingMsg with no argument, while
                        // adjusting one passes the building index, so listeners must handle both
                        // forms.
                        GameEvent.Fire(GameEvent.UpdateMainBuildingMsg);
                        break;

                    case HomeBuildingOperType.HBOT_adjust_homeguard:
                        GameEvent.Fire(GameEvent.UpdateMainBuildingMsg, message.building_index);
                        break;

                    case HomeBuildingOperType.HBOT_quit_homeexpidition:
                        GameEvent.Fire(GameEvent.UpdateHomeExpeditionStart);
                        break;

                    case HomeBuildingOperType.HBOT_adjust_workplaces:
                        break;

                    case HomeBuildingOperType.HBOT_quit_workplaces:
                        break;

                    case HomeBuildingOperType.HBOT_adjust_studyroom:
                        GameEvent.Fire(GameEvent.UpdateHomeTotemMsg);
                        break;

                    case HomeBuildingOperType.HBOT_quit_homeexpediton:
                        GameEvent.Fire(GameEvent.UpdateHomeTotemOffHeroMsg);
                        break;

                    case HomeBuildingOperType.HBOT_expidition:
                        // The pub panel is fetched asynchronously through a UIManager coroutine.
                        // Open therefore receives the message only once the panel is ready, which
                        // can be after the hide steps below have run and this handler has
                        // returned.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePubPanel>((p) =>
                        {
                            ((HomePubPanel)p).Open(message);

                        },false,false));

                        // Each selection panel is hidden only while it is visible, and GetPanel's
                        // result is null-checked before Show is set.
                        if (UIManager.Instance.IsPanelVisible<HomePubSelectHeroPanel>())
                        {
                            HomePubSelectHeroPanel panel = UIManager.Instance.GetPanel<HomePubSelectHeroPanel>();
                            if (panel != null)
                            {
                                panel.Show = false;
                            }
                        }

                        if (UIManager.Instance.IsPanelVisible<HomeExpeditionTeamPanel>())
                        {
                            HomeExpeditionTeamPanel panel = UIManager.Instance.GetPanel<HomeExpeditionTeamPanel>();
                            if (panel != null)
                            {
                                panel.Show = false;
                            }
                        }

                        // This fires after the hide steps, so listeners run with the selection
                        // panels already set hidden.
                        GameEvent.Fire(GameEvent.HomeHideExpedition);

                        break;

                    case HomeBuildingOperType.HBOT_stop_workplaces:
                        GameEvent.Fire(GameEvent.HandleHomePubOffHero);
                        break;

                    case HomeBuildingOperType.HBOT_update_workplaces:
                        break;
                    case HomeBuildingOperType.HBOT_stop_homeexpedition:
                        GameEvent.Fire(GameEvent.HandleHomeGetAward);
                        break;
                    case HomeBuildingOperType.HBOT_finish_workplaces:
                        GameEvent.Fire(GameEvent.UpdateHomeExpeditionStart);
                        break;
                    case HomeBuildingOperType.HBOT_finish_homexpedition:
                        // The expeditionQuickEnd flag is read but not changed here. It chooses
                        // between the quick-end success event and the normal award event.
                        if (HomeManager.Instance.expeditionQuickEnd)
                        {
                            GameEvent.Fire(GameEvent.UpdateHomeExpeditionQuickEndSuccess);
                        }
                        else
                        {
                            GameEvent.Fire(GameEvent.UpdateHomeExpeditionGetAward);
                        }
                        break;
                }
            }
            return Errors.RE_SUCC;
        }



    }

}
