/*
 * Opens GuildTaskRewardLookAtPanel with the mission award list. The panel is fetched through a
 * UIManager coroutine, and Open runs in the callback once it is available.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildMissionAwardList))]
	public sealed class MSG_SC_GuildMissionAwardListHandler
	{
		public MSG_SC_GuildMissionAwardListHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildMissionAwardList message)
		{
			UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<GuildTaskRewardLookAtPanel>(
					delegate (Panel p)
					{
						(p as GuildTaskRewardLookAtPanel).Open(message);
					}
				)
			);
			return 0;
		}
		
	}
}
