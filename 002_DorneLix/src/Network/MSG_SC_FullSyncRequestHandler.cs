/*
 * Passes a server full-sync request to the battle connectivity object and logs the request's
 * sequence next to the local issue sequence; outside battle it logs an error and ignores the
 * request.
 */
using proto;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FullSyncRequest))]
	public sealed class MSG_SC_FullSyncRequestHandler
	{
		public static int Execute(MSG_SC_FullSyncRequest message)
		{
			if (!BattlefieldManager.Instance.inBattle) {
				Spy.Error("Receive MSG_SC_FullSyncRequest({0}) when not in battle", message.issue_seq);
				return 0;
			}

			var conn = BattlefieldManager.Instance.connectivity;
			Spy.Info("FullSync request, seq:{0}, local_seq:{1}", message.issue_seq, conn.issueSequence);
			conn.ReceiveFullSyncRequest(message);

			return 0;
		}
	}
}
