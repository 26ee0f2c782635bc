/*
 * After a successful island store purchase, redraws the exchange shop pages if that panel is
 * visible. Otherwise the UI is left as it is.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_IslandStoreBuy))]
    public sealed class MSG_SC_IslandStoreBuyHandler
    {
        public static int Execute(MSG_SC_IslandStoreBuy message)
        {
            if (message.ret == ErrorCode.kOk)
            {
                if (UIManager.Instance.IsPanelVisible<ExchangeShopPanel>())
                {
                    UIManager.Instance.GetPanel<ExchangeShopPanel>().RefreshPages();
                }
            }
            return Errors.RE_SUCC;
        }



    }

}
