/*
 * Handles the guild join-application reply. It first rewrites each listed guild's name and
 * declaration through ParseDic. When guild_id is negative and guilds are listed, the reply is
 * treated as a rejection: the guild names are joined, formatted into Text.DC_GUILD_01, posted as a
 * system chat message, and UpdateChatInfo is fired.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Adam;
using System.Text;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildApplyJoin))]
	public sealed class MSG_SC_GuildApplyJoinHandler
	{
		public MSG_SC_GuildApplyJoinHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildApplyJoin message)
		{
			for (int i = 0; i < message.guild_list.Count; ++i)
			{
				message.guild_list[i].name = Localization.Instance.ParseDic(message.guild_list[i].name);
				message.guild_list[i].declaration = Localization.Instance.ParseDic(message.guild_list[i].declaration);
			}
			
			// 公会ID小于0并且公会列表大于0则表明是被拒绝
			if (message.guild_id < 0 && message.guild_list.Count > 0)
			{
				StringBuilder guild_name_list = new StringBuilder(128);
				
				for (int i = 0; i < message.guild_list.Count; ++i)
				{
					// The separator Text.DC_GUILD_02 goes only before the second and later names;
					// for example, guilds A, B and C give A, sep, B, sep, C.
					if (i != 0)
					{
						guild_name_list.Append(Text.DC_GUILD_02);
					}
					
					guild_name_list.Append(message.guild_list[i].name);
				}
				
				// 发出系统讯息
				StringBuilder sb = new StringBuilder(256);
				sb.AppendFormat(Text.DC_GUILD_01, guild_name_list);
				ChatManager.Instance.AddSystemMsg(sb.ToString());
				
				// The event fires after AddSystemMsg has added the message.
				GameEvent.Fire(GameEvent.UpdateChatInfo, message);
			}
			return 0;
		}
		
	}
}
