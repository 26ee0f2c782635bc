/*
 * After a successful home store purchase, redraws the exchange shop pages if that panel is
 * visible. A failed purchase or a hidden panel leaves the UI unchanged.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_HomeStoreBuy))]
    public sealed class MSG_SC_HomeStoreBuyHandler
    {
        public static int Execute(MSG_SC_HomeStoreBuy message)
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
