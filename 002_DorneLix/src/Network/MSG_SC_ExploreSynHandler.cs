/*
 * Forwards each explore sync message to the explore manager unchanged and returns 0.
 */
using proto;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExploreSyn))]
	public sealed class MSG_SC_ExploreSynHandler
	{
		public static int Execute(MSG_SC_ExploreSyn message)
		{
            ExploreManager.Instance.UpdateSynInfo(message);
			return 0;
		}
	}
}
