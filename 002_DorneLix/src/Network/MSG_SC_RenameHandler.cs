/*
 * After a successful rename, reports user data to the SDK with the value 2 and the cached entry
 * from changeNameList. It then hides the rename panel if it is shown and refreshes whichever of
 * the bag, main and user info panels are visible. A failed reply does nothing.
 */
using proto;
using DorneLix.UI;
 
namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_Rename))]
    public sealed class MSG_SC_RenameHandler
    {        
        public static int Execute(proto.MSG_SC_Rename message)
        {
            if (message.ret == ErrorCode.Success)
            {
                SDKManager.Instance.SendUserData(2, UserInfoCache.Get(SDKManager.Instance.changeNameList));
                if (UIManager.Instance.IsPanelVisible<ChangePlayerName>())
                    UIManager.Instance.GetPanel<ChangePlayerName>().Show = false;
                if (UIManager.Instance.IsPanelVisible<UserBagPanel>())
                    UIManager.Instance.GetPanel<UserBagPanel>().OnItemUpdate();
                if (UIManager.Instance.IsPanelVisible<MainPanel>())
                    UIManager.Instance.GetPanel<MainPanel>().UpdateInfo();
                if (UIManager.Instance.IsPanelVisible<UserInfoPanel>())
                    UIManager.Instance.GetPanel<UserInfoPanel>().UpdatePanel();
            }

            return (int)ErrorCode.Success;
        }        
    }
}
