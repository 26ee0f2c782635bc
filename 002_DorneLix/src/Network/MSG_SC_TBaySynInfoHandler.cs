/*
 * Applies a bay sync from the server and refreshes the bay UI. When local bay info exists with no
 * current bay and the message brings one, the preview and bag panels are hidden and the bay open
 * panel is loaded and opened. The message is then parsed into the activity manager. After that,
 * the main panel's bay icon and a visible bay main panel are refreshed.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TBaySynInfo))]
    public sealed class MSG_SC_TBaySynInfoHandler
    {
        public static int Execute(proto.MSG_SC_TBaySynInfo message)
        {
            // The test reads the stored bay info before parse runs below, so it compares the held
            // state with the incoming message; a null TBayInfo skips the opening step entirely.
            if (ActivityManager.Instance.TBayInfo != null && ActivityManager.Instance.TBayInfo.curr_tbay_data == null && message.curr_tbay_data != null)
            {
                if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BayPreviewPanel>())
                {
                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BayPreviewPanel>().Show = false;
                }
                 
                if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.UserBagPanel>())
                {
                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.UserBagPanel>().Show = false;
                }
                
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.BayOpenPanel>(delegate(DorneLix.UI.Panel p)
                 {
                     (p as DorneLix.UI.BayOpenPanel).Open();
                     return;
                 }));
            }
            // Parse sits between the open check and the refreshes, so the icon and bay main panel
            // are refreshed only after the manager has been handed this message.
            ActivityManager.Instance.parse(message);
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.MainPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.MainPanel>().UpdateTBayIcon();
            }
            
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BayMainPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BayMainPanel>().FreshData();
            }
            return 0;
        }


    }
}
