/*
 * Applies a server-confirmed revive to the local player's hero at the given slot. It hides the
 * revive chooser and closes any popup first.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Scene;
using DorneLix.Table;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_BattleRevive))]
	public sealed class MSG_SC_BattleReviveHandler
	{
	    public static int Execute(MSG_SC_BattleRevive message)
	    {		
			//先关掉选择复活英雄面板...优化表现，更顺滑
			if(UIManager.Instance.IsPanelVisible<ReviveChoosePanel>())
			{
				UIManager.Instance.GetPanel<ReviveChoosePanel>().Show = false;
			}

			UIManager.Instance.ClosePopupWindow();
			
			Adam.BattlePlayer mine = BattlefieldManager.Instance.player.mine;
			// The revive state is cleared before the hero's status is revived.
			mine.reviveState = Adam.BattlePlayer.ReviveState.None;
			mine.heros[message.hero_pos_index].status.Revive(message.revive_times, 1f);
			if(message.hero_pos_index != mine.heroIndex)
			{
				// The switch to the revived hero is queued on the battle updater rather than run
				// here. It is only queued when the revived slot is not the active hero.
				TUpdater.BattleInstance.queueAction += ()=> { mine.SwitchHeroTo(message.hero_pos_index, false); };
			}
			return 0;
	    }
	}

}
