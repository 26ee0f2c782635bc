/*
 * On success, marks each target from the reply as applied on the visible friend add panel, with
 * one call per target; failures and a hidden panel leave everything unchanged.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendRecommendApplyAll))]
	public sealed class MSG_SC_FriendRecommendApplyAllHandler
	{
		public static int Execute(MSG_SC_FriendRecommendApplyAll message)
		{
			if(message.ret == proto.ErrorCode.ERR_SUCCESS)
			{
				if(UIManager.Instance.IsPanelVisible<FriendAddPanel>())
				{
					FriendAddPanel panel = UIManager.Instance.GetPanel<FriendAddPanel>();
                    foreach (var item in message.targets)
                    {
                        panel.RecommendTargeHasApplied(item);
                    }
				}
			}
			return 0;
		}
	}
}
