/*
 * Hands the activity task open message to the activity task manager's parse method, like task
 * info. The handler returns 0.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityTaskOpen))]
	public sealed class MSG_SC_ActivityTaskOpenHandler
	{	
		public static int Execute(MSG_SC_ActivityTaskOpen message)
		{
			ActivityTaskManager.Instance.parse(message);
			return 0;
		}
	}
}
