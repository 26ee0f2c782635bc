/*
 * Tagged with the MessageHandler attribute for MSG_SC_GSReset; its static Execute ignores the
 * message and returns 0.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Interact;

namespace DorneLix .Network 
{

	[MessageHandler (typeof(MSG_SC_GSReset))]
	public sealed class MSG_SC_GSResetHandler
	{
		public MSG_SC_GSResetHandler ()
		{
		}

		public static int Execute (MSG_SC_GSReset message)
		{
			return 0;
		}
	}
}
