/*
 * Handles pit and PVP messages: pit info, patrol results, pit store buys and refreshes, PVP battle
 * logs, and another user's equipment and hero views. Most handlers load a panel through a
 * UIManager coroutine and pass the message on once the load finishes. Store replies refresh the
 * exchange shop only when the result is OK and the shop is visible. Pit info reaches
 * ColosseumManager only when its full flag is set.
 */
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_PitInfo))]
	public sealed class MSG_SC_PitInfoHandler
	{
		public static int Execute(proto.MSG_SC_PitInfo message)
		{
			// Messages with full set to false are dropped without updating ColosseumManager.
			if (message.full)
			{
				ColosseumManager.Instance.UpdateInfo(message);
			}
			
			return 0;
		}
	}
	
	[MessageHandlerAttribute(typeof(proto.MSG_SC_PitPatrol))]
	public sealed class MSG_SC_PitPatrolHandler
	{
		public static int Execute(proto.MSG_SC_PitPatrol message)
		{
			foreach (var patrol_result in message.infos)
			{
				// Each result is logged as id|state| followed by one id-num-source-score-type|
				// block per award; for example, id 5, state 1 and one award give 5|1|100-2-0-0-1|.
				string fmt = string.Empty;
				fmt += patrol_result.id;
				fmt += "|";
				fmt += patrol_result.state;
				fmt += "|";
				foreach (var award in patrol_result.award)
				{
					fmt += string.Format("{0}-{1}-{2}-{3}-{4}|",
										 award.id,
										 award.num,
										 award.source,
										 award.score,
										 award.type);
				}
				Debug.LogWarning("pit result ***** : " + fmt);
			}

			// The panel opens after logging, and only if the loaded panel, cast to
			// ColosseumPatrolPanel, tests true.
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ColosseumPatrolPanel>(delegate(UI.Panel p) {
				var temp = p as UI.ColosseumPatrolPanel;
				if (temp)
				{
					temp.Open(message);
				}
			},false,false));
			
			return 0;
		}
	}
	
	[MessageHandlerAttribute(typeof(proto.MSG_SC_PitStoreBuy))]
	public sealed class MSG_SC_PitStoreBuyHandler
	{
		public static int Execute(proto.MSG_SC_PitStoreBuy message)
		{
			if(message.ret == proto.ErrorCode._OK && UI.UIManager.Instance.IsPanelVisible<UI.ExchangeShopPanel>())
			{
				// RefreshPages is given null for both buy and refresh replies.
				UI.UIManager.Instance.GetPanel<UI.ExchangeShopPanel>().RefreshPages(null);
			}
			return 0;
		}
	}
	[MessageHandlerAttribute(typeof(proto.MSG_SC_PitStoreRefresh))]
	public sealed class MSG_SC_PitStoreRefreshHandler
	{
		public static int Execute(proto.MSG_SC_PitStoreRefresh message)
		{
			if(message.ret == proto.ErrorCode._OK && UI.UIManager.Instance.IsPanelVisible<UI.ExchangeShopPanel>())
			{
                UI.UIManager.Instance.GetPanel<UI.ExchangeShopPanel>().RefreshPages(null);
			}
			return 0;
		}
	}

    [MessageHandlerAttribute(typeof(proto.MSG_SC_PVPBattleLog))]
    public sealed class MSG_SC_PVPBattleLogHandler
    {
        public static int Execute(proto.MSG_SC_PVPBattleLog message)
        {
            UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.PvpLevelPanel>(delegate(UI.Panel p) {
                UI.PvpLevelPanel panel = p as UI.PvpLevelPanel;
                if (panel != null)
                {
                    panel.Open(message);
                }
            }, false, false));
            
            return 0;
        }
    }

    [MessageHandlerAttribute(typeof(proto.MSG_SC_OtherUserViewEquipItemInfo))]
    public sealed class MSG_SC_OtherUserViewEquipItemInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewEquipItemInfo message)
        {
            if (message.ret == proto.ErrorCode._OK)
            {
				// The adapter is built from the equipment table record and the server's equip info
				// before the load starts, so the callback only has to open the detail panel in
				// Other mode.
				table.EquipItemRecord item = TableManager.Instance.equip_item_.GetRecord(message.equip_item_id);
				EquipItemAdapter adapter = new EquipItemAdapter(message.equip_info, item);
                UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.EquipDetailPanel>(delegate(UI.Panel p) {
                    ((UI.EquipDetailPanel)p).Open(UI.EquipDetailPanelOpenType.Other, adapter);
                },false,false));
            }
            return 0;
        }
    }

    [MessageHandlerAttribute(typeof(proto.MSG_SC_OtherUserViewHeroInfo))]
    public sealed class MSG_SC_OtherUserViewHeroInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewHeroInfo message)
        {
            // A hero view reply is accepted, but nothing is done with it.
            if (message.ret == proto.ErrorCode._OK)
            {
            }
            return 0;
        }
    }
}
