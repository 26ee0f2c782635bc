/*
 * On a successful team-apply reply, hides the team-copy and hero-online manager panels if they are
 * visible, then opens the two-player invite panel. Any other return code is ignored.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamApply))]
    public sealed class  MSG_SC_TeamApplyHandler
    {
        public static int Execute( proto.MSG_SC_TeamApply message)
		{
            if (message.ret == proto.ErrorCode.NoError)
            {
                if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamCopyPanel>())
                {
                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.TeamCopyPanel>().Show = false;
                }
                if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.NewHeroOnLineManagerPanel>()) 
                {
                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.NewHeroOnLineManagerPanel>().Show = false;
                }

                // The invite panel is opened in a coroutine, so it may appear after this method
                // has already returned 0, while the two hides above take effect at once.
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TeamTwoInvitePanel>(delegate(DorneLix.UI.Panel p)
                {
                    (p as DorneLix.UI.TeamTwoInvitePanel).Open();
                    return;
                }));
            }
            return 0;
		}
    }
}
