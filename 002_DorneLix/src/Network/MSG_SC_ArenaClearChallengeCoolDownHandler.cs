/*
 * Handles the reply to an arena cooldown-clear request. If time remains, it asks the player to pay
 * to clear it; otherwise it broadcasts the cooldown value.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Adam;
using DorneLix.Table;
using System.Collections.Generic;
namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ArenaClearChallengeCoolDown))]
	public sealed class MSG_SC_ArenaClearChallengeCoolDownHandler
	{	
		public static int Execute(MSG_SC_ArenaClearChallengeCoolDown message)
		{
			if(message.time > 0)
			{
				int cost = 0;
				// Cost is charged per started minute, rounding seconds up. For example, 61 seconds
				// at 10 per minute gives (61+59)/60 = 2, so a cost of 20. A missing or
				// non-positive global leaves the cost at 0.
				int per_minute_cost = TableManager.Instance.GetGlobalInt("G_ARENA_CLEAR_CHALLENGE_COOLDOWN_COST", 0);
				if(per_minute_cost > 0)
				{
					cost = per_minute_cost * ((message.time + 59) / 60);
				}
				string str = string.Format(StringTable.getValue("D_PRESTIGE_TIPS01"), cost);
				List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
				// The Cancel button's callback is empty.
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(UnityEngine.GameObject obj_btn )
				{
				}
				, true));
				// Confirming sends the clear request again, this time with is_query set to false.
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(UnityEngine.GameObject obj_btn )
				{
					MSG_CS_ArenaClearChallengeCoolDown msg = new MSG_CS_ArenaClearChallengeCoolDown();
					msg.is_query = false;
					NetworkManager.Instance.SendMessage(msg, true);
				}
				, true));
				UIManager.Instance.PopupWindow(null, str, btns, false, null);
			}
			else
			{
				// A zero or negative time goes straight to UpdateArenaCD listeners, with no popup.
				GameEvent.Fire(GameEvent.UpdateArenaCD, message.time);
			}
			return 0;
		}
	}
}
