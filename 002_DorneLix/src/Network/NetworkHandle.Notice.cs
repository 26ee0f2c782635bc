/*
 * Passes the notice sync message unchanged to NoticeManager.Update and returns 0.
 */
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_NoticeSynInfo))]
	public sealed class MSG_SC_NoticeSynInfoHandler
	{
		public static int Execute(proto.MSG_SC_NoticeSynInfo message)
		{
			NoticeManager.Instance.Update(message);
			return 0;
		}
	}
}
