/*
 * Parses guild names in a sync message before handing it to GuildManager.UpdateInfo. It parses the
 * base info's guild name, and the enemy guild's name and declaration when war info has an enemy
 * guild.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GuildSynInfo))]
	public sealed class MSG_SC_GuildSynInfoHandler
	{
		public MSG_SC_GuildSynInfoHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildSynInfo message)
		{
			// 解析字典
			if (message.base_info != null)
			{
				message.base_info.guild_name = DorneLix.Locale.Localization.Instance.ParseDic(message.base_info.guild_name);
			}


			// Both war_info and enemy_guild are null-checked, so a sync without a war skips this
			// step and still reaches UpdateInfo.
			if (message.war_info != null && message.war_info.enemy_guild != null)
			{
				message.war_info.enemy_guild.name = DorneLix.Locale.Localization.Instance.ParseDic(message.war_info.enemy_guild.name);
				message.war_info.enemy_guild.declaration = DorneLix.Locale.Localization.Instance.ParseDic(message.war_info.enemy_guild.declaration);
			}
			

			GuildManager.Instance.UpdateInfo(message);
			
			return 0;
		}
		
	}
}
