/*
 * Shows arena data. A visible arena panel is refreshed in place; otherwise the panel is loaded
 * asynchronously and opened with the message in the callback.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;
namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ArenaOpen))]
	public sealed class MSG_SC_ArenaOpenHandler
	{	
		public static int Execute(MSG_SC_ArenaOpen message)
		{
			if(UIManager.Instance.IsPanelVisible<ArenaPanel>())
			{
				UIManager.Instance.GetPanel<ArenaPanel>().FreshData(message);
			}
			else
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaPanel>((UIManager.OnGetPanelFinish) delegate(Panel p) {
					(p as ArenaPanel).Open(message);
				}));
			}
			return 0;
		}
	}
}
