/*
 * After a task award, refreshes the activity panel's tabs and its training manual page, plus the
 * training manual award panel. Each refresh happens only when its panel is visible.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityTaskAward))]
	public sealed class MSG_SC_ActivityTaskAwardHandler
	{	
		public static int Execute(MSG_SC_ActivityTaskAward message)
		{
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
				 UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab();
				// The training manual page is fetched by the fixed index 3. A missing page object
				// or missing component skips only the page refresh; the tab refresh has already
				// run.
				GameObject pageObj = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage(3);
                if (pageObj != null)
                {
                    ActivityTRainningMannalPage page = pageObj.GetComponent<ActivityTRainningMannalPage>();
                    if(page != null)
                    {
                        page.RefreshData();
                    } 
                }
			}
            if(UIManager.Instance.IsPanelVisible <TrainningMannalAwardPanel>())
            {
                UIManager.Instance.GetPanel<TrainningMannalAwardPanel>().RefreshData();
            }
			return 0;
		}
	}
}
