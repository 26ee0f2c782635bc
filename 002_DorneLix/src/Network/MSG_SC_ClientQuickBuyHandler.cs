/*
 * Reacts to a finished quick buy by refreshing whichever related panels are visible, then fires
 * QuickBuyFinish with the message. The recycle key selects the skill learn refresh. The buy
 * parameters decide whether the rename dialog opens and whether the hero upgrade panel re-runs its
 * add-all-experience action.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Table;
using table;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ClientQuickBuy))]
	public sealed class MSG_SC_ClientQuickBuyHandler
	{
		public static int Execute(MSG_SC_ClientQuickBuy message)
		{
			SystemDlgRecycleKey key = (SystemDlgRecycleKey)message.data.key;
			switch (key)
			{
				case SystemDlgRecycleKey.SDRK_LINEUP_LEARN_SKILL:
					if (UIManager.Instance.IsPanelVisible<LineUpSkillLearnPanel>())
					{
						LineUpSkillLearnPanel panel = UIManager.Instance.GetPanel<LineUpSkillLearnPanel>();
						panel.ShowData();
					}
					break;
			}

			if (UIManager.Instance.IsPanelVisible<UserInfoPanel>())
			{
				int itemRenameId = TableManager.Instance.GetGlobalInt("G_ITEM_ID_RENAME_CHAR");
				// The rename panel opens when any buy parameter equals the rename item id. The
				// break stops at the first match, so the panel opens once.
				for (int i = 0; i < message.data.buy_params.Count; ++i)
				{
					if (message.data.buy_params[i] == itemRenameId)
					{
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChangePlayerName>((UIManager.OnGetPanelFinish)delegate (Panel p)
						{
							(p as ChangePlayerName).Show = true;
						}));
						break;
					}
				}
			}

			if (UIManager.Instance.IsPanelVisible<NeedNotEnoughPanel>())
			{
				UIManager.Instance.GetPanel<NeedNotEnoughPanel>().RefreshData();
			}
            
			// Index 1 is read as an item id and index 2 as a count, so at least three parameters
			// are needed. The action runs only for an item found in the table and a positive
			// count.
			if (UIManager.Instance.IsPanelVisible<LineUpHeroUpgradePanel>() && message.data.buy_params.Count >= 3)
			{

				int itemId = (int)message.data.buy_params[1];
				int buyNum = (int)message.data.buy_params[2];
				PropItemRecord tableItem = TableManager.Instance.prop_item_.GetRecord(itemId);
				if (tableItem != null && buyNum > 0)
				{
						UIManager.Instance.GetPanel<LineUpHeroUpgradePanel>().OnAddAllExpButtonClick(null);
				}
			}

			GameEvent.Fire(GameEvent.QuickBuyFinish, message);
			return 0;
		}
	}
}
