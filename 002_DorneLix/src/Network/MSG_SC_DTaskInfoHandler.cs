/*
 * Forwards daily task data to the mission manager through UpdateDailyTask and returns 0. There is
 * no UI work here.
 */
using UnityEngine;
using DorneLix.Scene;
using DorneLix.Table;
using DorneLix.UI;
using proto;
using DorneLix.Locale;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_DTaskInfo))]
	public sealed class MSG_SC_DTaskInfoHandler
	{	
		public static int Execute(MSG_SC_DTaskInfo message)
		{
			MissionManager.Instance.UpdateDailyTask(message); 
			return 0;
		}
	}
}
