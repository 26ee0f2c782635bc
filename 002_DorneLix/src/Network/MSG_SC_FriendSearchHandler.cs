/*
 * Localizes the found player's guild name in place before handing the search result to the friend
 * add panel, which is updated only when visible.
 */
using proto;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendSearch))]
	public sealed class MSG_SC_FriendSearchHandler
	{
		

		public static int Execute(MSG_SC_FriendSearch message)
		{
			message.info.guild_name=Localization.Instance.ParseDic(message.info.guild_name);
			if(UIManager.Instance.IsPanelVisible<FriendAddPanel>())
			{
				UIManager.Instance.GetPanel<FriendAddPanel>(null).ShowGetFriend(message);
			}

			return 0;
		}
	}
}
