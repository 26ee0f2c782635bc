/*
 * Records a summoned hero by passing message.index, cast to int, to HeroManager.AddNewHeroId. It
 * then fetches HeroSummonSuccessPanel asynchronously and opens it with the same index.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Interact;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_HeroSummon))]
	public sealed class MSG_SC_HeroSummonHandler
	{
		public MSG_SC_HeroSummonHandler ()
		{
		}

		public static int Execute (MSG_SC_HeroSummon message)
		{
			// The hero is recorded before the panel callback can run.
			HeroManager.Instance.AddNewHeroId((int) message.index);
			

			UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<HeroSummonSuccessPanel>(
					delegate (Panel p)
					{
						(p as HeroSummonSuccessPanel).Open((int) message.index);
					}
				)
			);
			return 0;
		}
	}
}
