/*
 * Handles the one-key praise result: only a successful friend praise acts, refreshing the friends
 * panel's praise page if that panel is visible; other types and failures do nothing.
 */
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_PraiseOnekey))]
	public sealed class MSG_SC_PraiseOnekeyHandler
	{
		public static int Execute(proto.MSG_SC_PraiseOnekey message)
		{
            if (message.ret == proto.ErrorCode._OK
                && message.type == PraiseType._PRAISETYPE_FRIEND)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.FriendsPanel>())
                {
                    UI.FriendsPanel panel = UI.UIManager.Instance.GetPanel<UI.FriendsPanel>();
                    panel.RefreshPages( FriendInfoType._FRIENDPAGE_PRAISE );
                }
            }
			return 0;
		}
	}
}
