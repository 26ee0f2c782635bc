/*
 * Handles the room list reply. It rewrites every player's guild_name in every room entry through
 * Localization.ParseDic, then hands the whole message to InterActSceneManager.OpenList.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Interact;
using DorneLix.Locale;

namespace DorneLix .Network 
{

	[MessageHandler(typeof(MSG_SC_GetRoomList))]
	public sealed class MSG_SC_GetRoomListHandler
	{
		public MSG_SC_GetRoomListHandler ()
		{
		}

		public static int Execute (MSG_SC_GetRoomList message)
		{
			// parse dictionary
			for (int i = 0; i < message.info.Count; ++i)
			{
				for (int j = 0; j < message.info[i].players.Count; ++j)
				{
					// Names are rewritten in place on the message before OpenList runs, so the
					// list opens with the parsed text; an empty info list goes straight to
					// opening.
					message.info[i].players[j].guild_name = Localization.Instance.ParseDic(message.info[i].players[j].guild_name);
				}
			}
			InterActSceneManager.Instance.OpenList(message);
			
			return 0;
		}
		
	}
}
