/*
 * Localizes each home log entry's data in place via ParseDic. If the settlement panel is visible,
 * it then hands the list to that panel's event details.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.Locale;
using proto;
using DorneLix.UI;


namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_HomeLog))]
    public sealed class MSG_SC_HomeLogHandler
    {
        public static int Execute(MSG_SC_HomeLog message)
        {
            // Localization runs before the visibility check, so the entries are rewritten even
            // when no panel shows them.
            for (int i = 0; i < message.log_list.Count; i++)
            {
                message.log_list[i].data = Localization.Instance.ParseDic(message.log_list[i].data);
            }

            if(UIManager.Instance.IsPanelVisible<HomeSettlementPanel>())
            {
                UIManager.Instance.GetPanel<HomeSettlementPanel>().ShowEventDetails(message.log_list);
            }

            return Errors.RE_SUCC;
        }
    }

}
