/*
 * Three explore section states, implicitly numbered 0 to 2 in declared order.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public enum ExploreSectionLimitFinishType
	{
		canGo,
		willOpen,
		Finish
	}
}
