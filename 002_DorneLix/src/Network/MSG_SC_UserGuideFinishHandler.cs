/*
 * Ends the 3v3 guide through Init3v3Guide.EndBack when the server reports the user guide finished.
 */
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_UserGuideFinish))]
	public sealed class MSG_SC_UserGuideFinishHandler
	{
		public static int Execute(proto.MSG_SC_UserGuideFinish message)
		{
			Adam.Init3v3Guide.EndBack();
			return 0;
		}
	}
}
