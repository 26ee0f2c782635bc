/*
 * Hands the user guide info message to the guide manager's UpdateInfo and returns 0.
 */
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_UserGuideInfo))]
	public sealed class MSG_SC_UserGuideInfoHandler
	{
		public static int Execute(proto.MSG_SC_UserGuideInfo message)
		{
			GuideManager.Instance.UpdateInfo(message);
			return 0;
		}
	}
}
