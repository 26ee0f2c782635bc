/*
 * On a successful hero auto level-up reply, refreshes whichever related panels are visible.
 * LineUpHeroUpgradePanel reloads and NeedNotEnoughPanel refreshes its data. NewHeroStrengthenPanel
 * notifies its level-up tabs and recalculates its red dots. A failed reply changes nothing.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix .Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_HeroAutoLevelUp))]
	public sealed class MSG_SC_HeroAutoLevelUpHandler
	{
		public MSG_SC_HeroAutoLevelUpHandler()
		{

		}

		public static int Execute(MSG_SC_HeroAutoLevelUp message)
		{
			if(message.ret ==ErrorCode.Success)
			{

				if(UIManager.Instance.IsPanelVisible<LineUpHeroUpgradePanel>())
				{


					UIManager.Instance.GetPanel<LineUpHeroUpgradePanel>().reload();

				}

				if(UIManager.Instance.IsPanelVisible<NeedNotEnoughPanel>())
				{
					UIManager.Instance.GetPanel<NeedNotEnoughPanel>().RefreshData();
				}
				
				if (UIManager.Instance.IsPanelVisible<NewHeroStrengthenPanel>()) {
					
					NewHeroStrengthenPanel panel = UIManager.Instance.GetPanel<NewHeroStrengthenPanel> ();
					
					
					if (panel != null) {
						
						// Only tab panes that carry a HeroLevelupPane component get
						// OnQuickUseFastLevelUpFinish; the others are skipped.
						foreach (DorneLix.UI.Strengthen.TabPane tabpane in panel.tabPanes) {
							
							
							DorneLix.UI.Strengthen.HeroLevelupPane temp = tabpane.GetComponent<DorneLix.UI.Strengthen.HeroLevelupPane> ();
							
							
							if (temp == null) continue;
							
							
							
							temp.OnQuickUseFastLevelUpFinish ();
							
						}
						
						// GuideCheck and the two red-dot refreshes run once, after all tabs have
						// been notified.
						panel.GuideCheck ();


						panel.RefreshAllTabRed (null);
						
						panel.RefreshAllHeroRed ();
						
					}
				}
			}
			return 0;
		}
	}
}
