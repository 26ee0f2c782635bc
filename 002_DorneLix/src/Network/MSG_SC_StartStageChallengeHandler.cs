/*
 * Runs DoStartChallenge on MainRoot for each challenge start. For explore stages it advances and
 * hides any visible guide, loads the explore map panel and waits for its battle story to finish.
 * Then, for every stage type, OnChallengeEnd sends MSG_CS_EndStageChallenge with a success result.
 * Execute returns Success at once, before any story plays.
 */
using proto;
using DorneLix.UI;
using System.Collections;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_StartStageChallenge))]
    public sealed class MSG_SC_StartStageChallengeHandler
    {        
        public static int Execute(proto.MSG_SC_StartStageChallenge message)
        {
            MainRoot.Instance.StartCoroutine(DoStartChallenge(message));

            return (int)ErrorCode.Success;
        }

        private static IEnumerator DoStartChallenge(proto.MSG_SC_StartStageChallenge message)
        {
            switch(message.stage_type)
            {
                case StageType.kStageExplore:
                {
                    if(UIManager.Instance.IsPanelVisible<GuidePanel>())
                    {
                        GuideManager.Instance.StepID += 1;
                        UIManager.Instance.GetPanel<GuidePanel>().Show = false;
                    }
                    ExploreMapPanel panel = null;
                    // panel is assigned in the load callback and is used on the next line only
                    // after the load coroutine has ended.
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                        {
                            panel = p as ExploreMapPanel;
                        }));
                    yield return MainRoot.Instance.StartCoroutine(panel.ShowBattleStory());
                }
                break;
            }
            OnChallengeEnd();
        }

        public static void OnChallengeEnd()
        {
            MSG_CS_EndStageChallenge csMessage = new MSG_CS_EndStageChallenge();
            csMessage.result = BattleResultType.BattleResultSuccess;
            NetworkManager.Instance.SendMessage(csMessage, true);
        }
    }
}
