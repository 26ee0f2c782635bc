/*
 * Parses a chat info message into the chat manager and fires UpdateChatInfo with it, with no check
 * on its content. Returns 0.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Adam;
using DorneLix.UI;
using DorneLix.Locale;
using proto;
using DorneLix.Scene;
using DorneLix.Interact;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ChatInfo))]
	public sealed class MSG_SC_ChatInfoHandler
	{	
		public static int Execute(MSG_SC_ChatInfo message)
		{
			ChatManager.Instance.parse(message);
			GameEvent.Fire(GameEvent.UpdateChatInfo, message);
			return 0;
		}
	}
}
