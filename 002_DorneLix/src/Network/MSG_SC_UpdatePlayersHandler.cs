/*
 * Localizes each player's guild name in place through the dictionary parser, then hands the
 * changed message to the interaction scene manager. An empty player list goes straight to that
 * call.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_UpdatePlayers))]
    public sealed class MSG_SC_UpdatePlayersHandler
    {
	    public static int Execute( proto.MSG_SC_UpdatePlayers message)
		{
            for (int i = 0; i < message.players.Count; i++)
            {
                message.players[i].guild_name = DorneLix.Locale.Localization.Instance.ParseDic(message.players[i].guild_name);
            }
            DorneLix.Interact.InterActSceneManager.Instance.UpdatePlayers(message);
            return 0;
		}
    }
}
