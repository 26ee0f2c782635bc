/*
 * Opens the guild list panel with the server's all-guild message once the panel has loaded,
 * returning 0 at once.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ALLGuild))]
	public sealed class MSG_SC_ALLGuildHandler
	{
		public static int Execute(MSG_SC_ALLGuild message)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AllGuildListPanel>((p) => {
				((AllGuildListPanel)p).Open(message);
			}));
			return 0;
		}
	}
}
