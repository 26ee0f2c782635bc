/*
 * Passes a player's connection state to the battlefield's connectivity object, but only while a
 * battle is running. Outside a battle the message is ignored.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_BattlePlayerConnectState))]
	public sealed class MSG_SC_BattlePlayerConnectStateHandler
	{	
	    public static int Execute(MSG_SC_BattlePlayerConnectState message)
	    {
			var battle = BattlefieldManager.Instance;
			if(null != battle && battle.inBattle)
			{
				battle.connectivity.UpdateConnectionState(message.conn_state);
			}
			return 0;
	    }
	}
}
