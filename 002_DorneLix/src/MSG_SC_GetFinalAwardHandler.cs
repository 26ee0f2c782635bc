/*
 * Tagged with the MessageHandler attribute for MSG_SC_GetFinalAward; its static Execute ignores
 * the message and simply returns 0.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Interact;


namespace DorneLix .Network 
{

	[MessageHandler (typeof(MSG_SC_GetFinalAward))]
	public sealed class MSG_SC_GetFinalAwardHandler
	{
		public MSG_SC_GetFinalAwardHandler ()
		{
		}

		public static int Execute (MSG_SC_GetFinalAward message)
		{
			return 0;
		}
	}
}
