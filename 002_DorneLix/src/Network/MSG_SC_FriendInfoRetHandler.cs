/*
 * On success, the reply's info type decides which friend panel to refresh. Each refresh happens
 * only when its panel is visible, and failures change nothing.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendInfoRet))]
	public sealed class MSG_SC_FriendInfoRetHandler
	{
		public static int Execute(MSG_SC_FriendInfoRet message)
		{
			if(message.ret == proto.ErrorCode.ERR_SUCCESS)
			{
				switch(message.type)
				{
				// CMDINDEX1 refreshes the same friend info page as FIT_FRIEND_INFO but leaves the
				// delete panel alone.
				case FriendInfoType.FIT_CMDINDEX1:
					if(UIManager.Instance.IsPanelVisible<FriendsPanel>())
					{
						UIManager.Instance.GetPanel<FriendsPanel>(null).RefreshPages(FriendInfoType.FIT_FRIEND_INFO);
					}
					break;
				case FriendInfoType.FIT_FRIEND_INFO:
					if(UIManager.Instance.IsPanelVisible<FriendsPanel>())
					{
						UIManager.Instance.GetPanel<FriendsPanel>(null).RefreshPages(FriendInfoType.FIT_FRIEND_INFO);
					}
					if(UIManager.Instance.IsPanelVisible<FriendsDeletePanel>())
					{
						UIManager.Instance.GetPanel<FriendsDeletePanel>(null).FreshData();
					}
				    break;
				case FriendInfoType.FIT_APPLY_INFO:
					if(UIManager.Instance.IsPanelVisible<FriendApplyPanel>())
					{
						UIManager.Instance.GetPanel<FriendApplyPanel>(null).FreshData();
					}
					break;
				// Black info refreshes the friends panel's black-list page, while black view info
				// drives the separate black list panel.
				case FriendInfoType.FIT_BLACK_INFO:
					if(UIManager.Instance.IsPanelVisible<FriendsPanel>())
					{
						UIManager.Instance.GetPanel<FriendsPanel>(null).RefreshPages(FriendInfoType.FIT_BLACK_INFO);
					}
					break;
				case FriendInfoType.FIT_BLACK_INFOVIEW:
					if(UIManager.Instance.IsPanelVisible<FriendBlackListPanel>())
					{
						UIManager.Instance.GetPanel<FriendBlackListPanel>(null).ShowBlackList();
					}
					break;
				// Recommend info is accepted but triggers no refresh here.
				case FriendInfoType.FIT_RECOMMEND_INFO:
					break;
				}
			}
			return 0;
		}
	}
}
