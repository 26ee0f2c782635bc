/*
 * Merges a member sync into the player page list of a visible MyGuildPanel, keyed by player_guid.
 * A matching entry is replaced and an unmatched member is appended; when the panel is hidden, the
 * message is dropped.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildMemberInfoSyn))]
	public sealed class MSG_SC_GuildMemberInfoSynHandler
	{
		public MSG_SC_GuildMemberInfoSynHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildMemberInfoSyn message)
		{
			// 公会面板为打开状态下则做更新
			if (UIManager.Instance.IsPanelVisible<MyGuildPanel> ()) {
				MyGuildPanel guildPanel = UIManager.Instance.GetPanel<MyGuildPanel> ();
				// 遍历所有的成员
				for (int i = 0; i < message.member_list.Count; ++i) {
					// The inner loop replaces only the first entry with the same guid, then
					// breaks. Members appended earlier in this loop are searched too. For example,
					// list [A,B] synced with [B',C] ends as [A,B',C].
					bool has_guid = false;
					// 搜索是否已经获取过
					for (int j = 0; j < guildPanel.playerPage.guild_member_list.Count; ++j) {
						// 比较guid
						if (guildPanel.playerPage.guild_member_list [j].player_guid == message.member_list [i].player_guid) {
							// 覆盖
							guildPanel.playerPage.guild_member_list [j] = message.member_list [i];
							has_guid = true;
							break;
						}
					}
					
					if (!has_guid) {
						// 未搜索到GUID时，追加
						guildPanel.playerPage.guild_member_list.Add(message.member_list[i]);
					}
				}
			}
			
			return 0;
		}
		
	}
}
