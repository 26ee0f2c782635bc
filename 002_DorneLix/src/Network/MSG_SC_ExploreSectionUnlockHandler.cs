/*
 * On a successful section unlock, refreshes the current challenge map before firing the unlock
 * event, so listeners see the updated map; failures do nothing.
 */
using proto;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExploreSectionUnlock))]
	public sealed class MSG_SC_ExploreSectionUnlockHandler
	{
		public static int Execute(MSG_SC_ExploreSectionUnlock message)
		{
			if(message.ret_type == MSG_SC_ExploreSectionUnlock.RetType.RT_SUCCESS)
			{
				ExploreManager.Instance.UpdateCurrChallengeMap();
				GameEvent.Fire(GameEvent.ExploreSectionOpenLock,message);
			}
			return 0;
		}
	}
}
