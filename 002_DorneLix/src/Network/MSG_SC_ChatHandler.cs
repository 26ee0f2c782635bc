/*
 * Stores each incoming chat message and notifies chat views. Global messages also go to battle
 * chat unless the sender is blacklisted, and go to team listeners in every case.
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
	[MessageHandlerAttribute(typeof(MSG_SC_Chat))]
	public sealed class MSG_SC_ChatHandler
	{
		public static int Execute(MSG_SC_Chat message)
		{
			ChatManager.Instance.parse(message);
			GameEvent.Fire(GameEvent.UpdateChatInfo, message);
			ChatType type = message.msg.type;
			// Only global chat has extra handling. Other types stop after the update event.
			switch (type)
			{

				case ChatType.CHAT_TYPE_GLOBAL:
					{
						if (!FriendManager.Instance.isInBlackList(message.msg.src.guid))
						{
							GameEvent.Fire(GameEvent.BattleChat, message.msg.src.name, message.msg.content);
						}
						GameEvent.Fire(GameEvent.TeamOneChatMsg, message.msg);
						break;
					}
			}
			return 0;
		}
	}
}
