/*
 * Localizes every player's guild name in the message, then has the interact scene manager change
 * scene only on success. Localization runs even when the result is an error.
 */
using DorneLix.Interact;
using DorneLix.Locale;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ChangeScene))]
	public sealed class MSG_SC_ChangeSceneHandler
	{	
		public static int Execute(MSG_SC_ChangeScene message)
		{
			for(int i = 0; i < message.players.Count; ++i)
			{
				message.players[i].guild_name = Localization.Instance.ParseDic(message.players[i].guild_name);
			}
			if(message.ret == ErrorCode.ERR_SUCCEED)
			{
				InterActSceneManager.Instance.ChangeScene(message);
			}
			return 0;
		}
		
	}
}
