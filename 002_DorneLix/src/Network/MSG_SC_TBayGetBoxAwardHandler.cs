/*
 * Handles the box-award reply: if the bay main panel is visible, it closes that panel and shows
 * the localized finish notice. Otherwise it does nothing and returns 0.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TBayGetBoxAward))]
    public sealed class MSG_SC_TBayGetBoxAwardHandler
    {
	    public static int Execute( proto.MSG_SC_TBayGetBoxAward message)
		{
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BayMainPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BayMainPanel>().Close();
                DorneLix.UI.UIManager.Instance.Notice(DorneLix.Locale.Text.bay_finish);
            }
            return 0;
		}
    }
}
