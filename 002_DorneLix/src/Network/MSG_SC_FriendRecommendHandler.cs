/*
 * Localizes each recommended player's guild name in place. The recommendations then go to the
 * friend add panel if it is visible, or that panel is loaded asynchronously and opened with the
 * message.
 */
using proto;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendRecommend))]
	public sealed class MSG_SC_FriendRecommendHandler
	{
		

		public static int Execute(MSG_SC_FriendRecommend message)
		{
			for(int i=0;i<message.recommends.Count;i++)
			{
				message.recommends[i].bu.guild_name=Localization.Instance.ParseDic(message.recommends[i].bu.guild_name);
			}
			if(UIManager.Instance.IsPanelVisible<FriendAddPanel>())
			{
				UIManager.Instance.GetPanel<FriendAddPanel>(null).ShowRecommends(message);
			}else
			{
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FriendAddPanel>(p => 
				{
					((FriendAddPanel)p).Open(message);
				}, false, false));
			}
			return 0;
		}
	}
}
