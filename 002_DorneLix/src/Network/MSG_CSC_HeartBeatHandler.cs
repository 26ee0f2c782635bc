using proto;

namespace DorneLix.Network
{
	// The server time the reply carries is taken from its packet header by Connection.
	[MessageHandlerAttribute(typeof(MSG_CSC_HeartBeat))]
	public sealed class MSG_CSC_HeartBeatHandler
	{
		public static int Execute(MSG_CSC_HeartBeat message)
		{
			return 0;
		}
	}
}
