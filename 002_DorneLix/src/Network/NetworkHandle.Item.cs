/*
 * Handles item-related server messages. A material shortage is shown only in the main scene, with
 * the needed count turned into the shortfall for property, equipment and hero soul types. A
 * mission operation message has no effect.
 */
namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_MaterialNotEnough))]
	public sealed class MSG_SC_MaterialNotEnoughHandler
	{
		public static int Execute(proto.MSG_SC_MaterialNotEnough message)
		{
			if(GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				int id = message.id;
				int type = message.type;
				int need_cnt = message.need_cnt;
				if(type == (int)table.AwardType.kProperty)
				{
					// For example, need_cnt 10 with 3 held gives 7; other award types keep the
					// server's count.
					need_cnt = message.need_cnt - ItemManager.Instance.GetPropItemCountByID(id);
				}
				if(type == (int)table.AwardType.kEquip)
				{
					need_cnt = message.need_cnt - ItemManager.Instance.GetEquipCountForId(id);
				}
				if(type == (int)table.AwardType.kHeroSoul)
				{
					need_cnt = message.need_cnt - HeroManager.Instance.GetUserHeroSoulCntByID(id);
				}
				UI.UIManager.Instance.OpenNeedNotEnoughPanel(id, (table.AwardType)type, need_cnt);
				
			}
			
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MissionOper))]
	public sealed class MSG_SC_MissionOperHandler
	{
		public static int Execute(proto.MSG_SC_MissionOper message)
		{
			if(message.oper_type == proto.MissionOperType._REFRESH)
			{
			}
			
			return 0;
		}
	}
}
