/*
 * Handles entering a home. On kOk it parses the detail with true as Parse's second argument, then
 * shows the home only if the AP_HOME function is open. A visible HomePanel is refreshed only when
 * its homeGuid equals HomeManager's DetailHomeGuid. A different guid, or no visible panel, leads
 * to an asynchronous open of HomePanel. A failed ret does nothing.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_HomeEnter))]
    public sealed class MSG_SC_HomeEnterHandler
    {
        public static int Execute(MSG_SC_HomeEnter message)
        {
            if (message.ret == ErrorCode.kOk)
            {
                HomeManager.Instance.Parse(message.detail_info, true);
                // When the function is closed, the parsed data stays in HomeManager but no panel
                // is refreshed or opened.
                bool funcOpen = UserManager.Instance.IsFuncOpen(table.FunctionID.AP_HOME, true);
                if (funcOpen)
                {
                    if (UIManager.Instance.IsPanelVisible<HomePanel>())
                    {
                        HomePanel panel = UIManager.Instance.GetPanel<HomePanel>();
                        // If GetPanel returns null even though the panel reports as visible,
                        // neither the refresh nor the open happens.
                        if (panel != null)
                        {
                            if (panel.homeGuid == HomeManager.Instance.DetailHomeGuid)
                            {
                                panel.RefreshPanel();
                            }
                            else
                            {
                                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePanel>((p) =>
                                {
                                    ((HomePanel)p).Open();
                                }, false,false));
                            }
                        }
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePanel>((p) =>
                        {
                            ((HomePanel)p).Open();
                        }, false,false));
                    }
                }
            }
            return Errors.RE_SUCC;
        }



    }

}
