/*
 * Hands activity task info messages to the activity task manager to parse. There is no UI work
 * here, and the handler returns 0.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityTaskInfo))]
	public sealed class MSG_SC_ActivityTaskInfoHandler
	{	
		public static int Execute(MSG_SC_ActivityTaskInfo message)
		{
			ActivityTaskManager.Instance.parse(message);
			return 0;
		}
	}
}
