/*
 * Reacts to a successful friend operation by showing a localized notice, looked up by string key,
 * and refreshing the panels that operation affects; failed replies do nothing. The operation type
 * picks one branch. Reject-all shows no notice, and delete and add-to-black use the same notice
 * key. Each panel is touched only when it is visible.
 */
using proto;
using DorneLix.Table;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendOper))]
	public sealed class MSG_SC_FriendOperHandler
	{
		

		public static int Execute(MSG_SC_FriendOper message)
		{
			if(message.ret == proto.ErrorCode.ERR_SUCCESS)
			{
				if(message.type == FriendOperType.FOT_ADD)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS004"));
					if(UIManager.Instance.IsPanelVisible<FriendAddPanel>())
					{
						UIManager.Instance.GetPanel<FriendAddPanel>(null).FriendHasApplied();
                       
                        // Only the first target is marked as applied on this add panel, while
                        // every target is appended to the other add panel's list below.
                        if (message.target.Count>0)
                        {
                            UIManager.Instance.GetPanel<FriendAddPanel>().RecommendTargeHasApplied(message.target[0]);
                        }
					}
					if(UIManager.Instance.IsPanelVisible<OtherInformationPanel>())
					{   
						OtherInformationPanel panel = UIManager.Instance.GetPanel<OtherInformationPanel>();
						// Set before UpdateInfo so the refresh sees that an application was sent.
						panel.has_apply_friend_this_time = true;
						panel.UpdateInfo();
					}
					if(UIManager.Instance.IsPanelVisible<FriendsAddPanel>())
					{
                        FriendsAddPanel panel = UIManager.Instance.GetPanel<FriendsAddPanel>();
                        if (panel != null)
                        {
                            // Every target guid is appended to the panel's apply list before it is
                            // redrawn; nothing here removes duplicates.
                            for (int i = 0; i < message.target.Count; i++)
                            {
                                panel.apply_guids_.Add(message.target[i]);
                            }
                            panel.UpdateInfo();
                        }
					}
				}
				else if(message.type == FriendOperType.FOT_REJECT)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS038"));
					if(UIManager.Instance.IsPanelVisible<FriendApplyPanel>())
					{
						FriendApplyPanel panel = UIManager.Instance.GetPanel<FriendApplyPanel>();
						if(panel!=null)
						{
							panel.FreshData();
						}
					}
				}
				else if(message.type == FriendOperType.FOT_REJECTALL)
				{
					if(UIManager.Instance.IsPanelVisible<FriendApplyPanel>())
					{
						FriendApplyPanel panel = UIManager.Instance.GetPanel<FriendApplyPanel>();
						if(panel!=null)
						{
							panel.FreshData();
						}
					}
				}
				else if(message.type == FriendOperType.FOT_DELETE)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS010"));
					// The popup is closed first, and then a visible delete panel requests fresh
					// info and hides itself.
					UIManager.Instance.ClosePopupWindow();
					if(UIManager.Instance.IsPanelVisible<FriendsDeletePanel>())
					{
						UIManager.Instance.GetPanel<FriendsDeletePanel>(null).SendInfoMSG();
						UIManager.Instance.GetPanel<FriendsDeletePanel>(null).Show = false;
					}
				}
				else if(message.type == FriendOperType.FOT_GIVE_ENERGY)
				{
					// Giving energy only shows a notice; no panel is refreshed.
					UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS008"));
				}
				else if(message.type == FriendOperType.FOT_ADD_BLACK)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS010"));
					if(UIManager.Instance.IsPanelVisible<FriendBlackListPanel>())
					{
						UIManager.Instance.GetPanel<FriendBlackListPanel>(null).ShowBlackList();
					}
				}
			}
			return 0;
		}
	}
}
