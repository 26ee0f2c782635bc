/*
 * Hands activity info messages to the activity manager to parse. Nothing else runs before the
 * handler returns 0.
 */
using DorneLix.Adam;
using DorneLix.Scene;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityInfo))]
	public sealed class MSG_SC_ActivityInfoHandler
	{	
		public static int Execute(MSG_SC_ActivityInfo message)
		{
			ActivityManager.Instance.parse(message);
			if(GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
			}
			return 0;
		}
	}
}
