/*
 * Passes a transport invite result to each of two panels that is visible. The black iron car panel
 * gets the whole message. The select-add-hero panel gets the invitee guid and the hp bonus
 * converted to a string. Both can run for one message.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportInvite))]
    public sealed class MSG_SC_TransportInviteHandler
    {
	    public static int Execute( proto.MSG_SC_TransportInvite message)
		{
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BlackIronCarPanel>().Handler_MSG_SC_TransportInvite(message);
            } 
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarSelectAddHeroPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BlackIronCarSelectAddHeroPanel>().ShowFriendBasicData(message.invitee_guid, message.hp_add.ToString());
            }
            return 0;
		}
    }
}
