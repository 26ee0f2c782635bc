using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_AwardBoxInfo))]
	public sealed class MSG_SC_AwardBoxInfoHandler
	{
		public static int Execute(MSG_SC_AwardBoxInfo message)
		{
			 // Hands the message to PreciousBoxManager, then tells the screens showing the boxes.
			 PreciousBoxManager.Instance.parse(message);
			 GameEvent.Fire(GameEvent.PreciousBoxInfo);
			return 0;
		}
	}
}
