/*
 * Rule panel for guild donation help, shown and hidden only through its Show flag.
 */
using DorneLix;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.LoadingManagement;

namespace DorneLix.UI
{
    public class GuildDonateHelpPanel : BaseRulePanel
    {
        public GuildDonateHelpPanel()
            : base()
        {
        }

        public void Open()
        {
            Show = true;
        }

        public void Close()
        {
            Show = false;
        }
    }
}
