/*
 * On a kOk island store refresh, the exchange shop panel redraws its pages when visible. A failed
 * ret, or a hidden panel, produces no UI change.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_IslandStoreRefresh))]
    public sealed class MSG_SC_IslandStoreRefreshHandler
    {
        public static int Execute(MSG_SC_IslandStoreRefresh message)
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
