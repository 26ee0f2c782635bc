/*
 * Forwards each hero info message to HeroManager.UpdateDynamicInfo and returns 0; no UI is updated
 * here directly.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Adam;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_HeroInfo))]
	public sealed class MSG_SC_HeroInfoHandler
	{
		public MSG_SC_HeroInfoHandler ()
		{
		}

		public static int Execute (MSG_SC_HeroInfo message)
		{
			HeroManager.Instance.UpdateDynamicInfo(message);
			return 0;
		}
		
	}
}
