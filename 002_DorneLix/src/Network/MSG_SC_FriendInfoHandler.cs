/*
 * Parses friend info into the friend manager, then reads one-shot flags on the manager to decide
 * which friend UI to show. The friends page refreshes if the social panel is visible, and the
 * apply panel opens asynchronously. Each flag is cleared only after its panel is actually used, so
 * it stays set if the panel was not available. The chat info event and the other-player panel
 * update run for every message.
 */
using proto;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendInfo))]
	public sealed class MSG_SC_FriendInfoHandler
	{
		public static int Execute(MSG_SC_FriendInfo message)
		{
			FriendManager.Instance.parse(message);
            if (FriendManager.Instance.just_for_open_friends_panel && UIManager.Instance.IsPanelVisible<SocialContactPanel>())
            {
                SocialContactPanel panel = UIManager.Instance.GetPanel<SocialContactPanel>();
                if (panel != null)
                {
                    panel.friendPage.FreshData();
                    FriendManager.Instance.just_for_open_friends_panel = false;
                }
			}
			if(FriendManager.Instance.just_for_open_friend_apply_panel)
			{
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FriendApplyPanel>(p => 
				{
					(p as FriendApplyPanel).Open();
                    FriendManager.Instance.just_for_open_friend_apply_panel = false;
				}, false, false));
			}
			GameEvent.Fire(GameEvent.UpdateChatInfo, message);
			if(UIManager.Instance.IsPanelVisible<OtherInformationPanel>())
			{
				OtherInformationPanel panel = UIManager.Instance.GetPanel<OtherInformationPanel>();
				panel.UpdateInfo();
			}
			return 0;
		}
	}
}
