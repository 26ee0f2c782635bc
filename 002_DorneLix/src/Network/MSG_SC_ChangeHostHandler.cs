/*
 * Passes a host change to the battle connectivity after logging the server and local issue
 * sequences. Outside a battle it logs an error and drops the message.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ChangeHost))]
	public sealed class MSG_SC_ChangeHostHandler
	{	
		public static int Execute(MSG_SC_ChangeHost message)
		{
			if(!BattlefieldManager.Instance.inBattle)
			{
				Spy.Error("Receive MSG_SC_ChangeHost({0}) when not in battle", message.issue_seq);
				return 0;
			}

			var battle = BattlefieldManager.Instance;
			var conn = battle.connectivity;

			Spy.Info("ChangeHost, seq:{0}, local_seq:{1}", message.issue_seq, conn.issueSequence);

			conn.ReceiveChangeHost(message);

			return 0;
		}
	}
}
