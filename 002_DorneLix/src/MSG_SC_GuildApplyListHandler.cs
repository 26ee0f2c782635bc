/*
 * Opens GuildApplyHandlePanel with the application list. The panel is fetched asynchronously in a
 * UIManager coroutine, and Open runs in the callback once the panel is ready.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute (typeof(MSG_SC_GuildApplyList))]
	public sealed class MSG_SC_GuildApplyListHandler
	{
		public MSG_SC_GuildApplyListHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildApplyList message)
		{
			UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<GuildApplyHandlePanel>(
					delegate (Panel p)
					{
						(p as GuildApplyHandlePanel).Open(message);
					}
				)
			);


			return 0;
		}
		
	}
}
