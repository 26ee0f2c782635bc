/*
 * After the shown hero changes, refreshes UserInfoPanel through UpdatePanel if it is visible; when
 * it is hidden, the message has no effect.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_HeroChangeShowHero))]
	public sealed class MSG_SC_HeroChangeShowHeroHandler
	{
		public MSG_SC_HeroChangeShowHeroHandler ()
		{
		}

		public static int Execute (MSG_SC_HeroChangeShowHero message)
		{
			if(UIManager.Instance.IsPanelVisible<UserInfoPanel>())
			{
				UIManager.Instance.GetPanel<UserInfoPanel>().UpdatePanel();
			}

			return 0;
		}
		
	}
}
