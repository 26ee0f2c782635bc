/*
 * Tagged with the MessageHandler attribute for MSG_SC_GSLogin; its static Execute ignores the
 * message and returns 0.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Interact;

namespace DorneLix .Network 
{

	[MessageHandler(typeof(MSG_SC_GSLogin))]
	public sealed class MSG_SC_GSLoginHandler
	{
		public MSG_SC_GSLoginHandler ()
		{
		}

		public static int Execute (MSG_SC_GSLogin message)
		{
			return 0;
		}
	}
}
