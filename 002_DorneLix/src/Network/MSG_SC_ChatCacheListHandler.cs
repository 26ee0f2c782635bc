/*
 * Stores cached chat messages and fires UpdateChatInfo with the message. An empty cache list skips
 * both the parse and the event.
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
	[MessageHandlerAttribute(typeof(MSG_SC_ChatCacheList))]
	public sealed class MSG_SC_ChatCacheListHandler
	{	
		public static int Execute(MSG_SC_ChatCacheList message)
		{
			if(message.msglist.Count > 0)
			{
				ChatManager.Instance.parse(message);
				GameEvent.Fire(GameEvent.UpdateChatInfo, message);
			}
			return 0;
		}
	}
}
