/*
 * Localizes guild names in the received user records and stores them through the basic user
 * manager. In the main scene, it also refreshes the team invite panel if that panel is visible.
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
	[MessageHandlerAttribute(typeof(MSG_SC_BasicUserInfo))]
	public sealed class MSG_SC_BasicUserInfoHandler
	{	
		public static int Execute(MSG_SC_BasicUserInfo message)
		{
			// Names are replaced inside the message before parsing, so the manager stores
			// translated text.
			for(int i = 0; i < message.info.Count; ++i)
			{
				message.info[i].guild_name = Localization.Instance.ParseDic(message.info[i].guild_name);
			}
			BasicUserManager.Instance.parse(message);
			if(GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				if(UIManager.Instance.IsPanelVisible<TeamTwoInvitePanel>())
				{
					UIManager.Instance.GetPanel<TeamTwoInvitePanel>().UpdateInfo();
				}
			}
			return 0;
		}
	}
}
