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
			 // This only hands the message to PreciousBoxManager.
			 PreciousBoxManager.Instance.parse(message);
			return 0;
		}
	}
}
