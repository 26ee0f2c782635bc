/*
 * Reacts to colosseum command results. Only successful FIGHT and RESET commands update the
 * colosseum panel, and only when it is visible; both then refresh the main panel's pit red dot.
 * Any failure or other command returns 0 with nothing refreshed, and GotoPanel loads and opens the
 * colosseum panel asynchronously.
 */
using proto;
using table;
using DorneLix.UI;
using UnityEngine;
namespace DorneLix
{
	public class ActivityAdapterPit : ActivityAdapter
	{
		public ActivityAdapterPit(uint activity_id)
			: base(activity_id)
		{
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			if (ret != ErrorCode.SUCCESS)
				return 0;

			switch((uint)cmd.cmd_id)
			{
				case (uint)ActivityCmdList.FIGHT:
					if(UIManager.Instance.IsPanelVisible<ColosseumPanel>())
					{
						var panel		= UIManager.Instance.GetPanel<ColosseumPanel>();
						// phase is the current gate's battle phase. If that phase has no valid
						// award and its stage_index is 0, the reward and checkpoint panels close
						// and the panel switches phase; otherwise the visible panels just reload
						// their data.
						int phase		= ColosseumManager.Instance.DoorList[panel.CurrentGateIndex].battle_phase;
						if(!ColosseumManager.Instance.HaveAwardValid(panel.CurrentGateIndex, phase) &&
						   ColosseumManager.Instance.PitInfo.infos[panel.CurrentGateIndex].phases[phase].stage_index == 0)
						{
							UIManager.Instance.ClosePanel<ColosseumRewardPanel>();
							UIManager.Instance.ClosePanel<ColosseumCheckPointPanel>();
							panel.SwitchPhase();
                        }
                        else
						{
							panel.FreshData();
							if(UIManager.Instance.IsPanelVisible<ColosseumRewardPanel>())
							{
								UIManager.Instance.GetPanel<ColosseumRewardPanel>().FreshData();
							}
							if(UIManager.Instance.IsPanelVisible<ColosseumCheckPointPanel>())
							{
								UIManager.Instance.GetPanel<ColosseumCheckPointPanel>().FreshData();
							}
						}

						panel.FreshRedDot();
					}
					break;
				case (uint)ActivityCmdList.RESET:
					if(UIManager.Instance.IsPanelVisible<ColosseumPanel>())
					{
						var panel		= UIManager.Instance.GetPanel<ColosseumPanel>();
						panel.FreshData();
						panel.FreshRedDot();
					}
					break;
				default:
					return 0;
			}

			// Reached only after FIGHT or RESET, because every other command returns early in the
			// default case.
			if(UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>().FreshPitRedDot();
			}

			return 0;
		}

        public override Coroutine GotoPanel()
        {
            return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<ColosseumPanel>(delegate(Panel p)
                {
                    (p as ColosseumPanel).Open();
                }));
        }
	}
}
