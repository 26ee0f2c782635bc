/*
 * Completes battle loading when the server acknowledges it. The reply is ignored outside battle,
 * and a kicked flag sends the player back to the main scene; otherwise the server time is stored
 * before loading finishes.
 */
using proto;

using DorneLix.Scene;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FinishLoadingAck))]
	public sealed class MSG_SC_FinishLoadingAckHandler
	{
		public static int Execute(MSG_SC_FinishLoadingAck message)
		{
			var bm = BattlefieldManager.Instance;

			if (!bm.inBattle)
				return 0;

			if (message.kicked) {
				SceneManager.Instance.Load<MainScene>();
				return 0;
			}

			bm.connectivity.svrTime = message.svr_time;
			BattleSceneManager.Instance.FinishLoadingAck();
			
			return 0;
		}
	}
}
