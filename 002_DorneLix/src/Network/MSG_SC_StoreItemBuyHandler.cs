/*
 * Refreshes the shop panel after any store purchase reply when that panel is visible, without
 * checking ret, and returns Success.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_StoreItemBuy))]
    public sealed class MSG_SC_StoreItemBuyHandler
    {        
        public static int Execute(proto.MSG_SC_StoreItemBuy message)
        {
            if (UIManager.Instance.IsPanelVisible<ShopPanel>())
            {
                UIManager.Instance.GetPanel<ShopPanel>().UpdateInfo(); 
            }
            return (int)ErrorCode.Success;
        }        
    }
}
