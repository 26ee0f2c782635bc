// Stand-in for the game server's answers to the equipment screen (part of the game server stand-in, GameServer.cs): the
// player's equipment (kept with the town's, Town.cs) strengthened by the client's own tables:
//   MSG_CS_EquipItemOper (EIOT_SOLID, one grid) -> the equipment strengthened one level: the next level's row of its
//                      strengthening curve (equip_solid by the equipment's solid_curve_id) names the gold and the
//                      material it costs; with both held, they are taken (MSG_SC_UserInfo, and MSG_SC_ItemInfo with the
//                      material's grids), the level raised (MSG_SC_ItemInfo with the equipment), then MSG_SC_EquipItemOper
//                      EC_SOLID_LEVEL_UP with the grid; with too little of either, refused (MSG_SC_EquipItemOper
//                      EC_ERROR_UNKNOWN) and the money's or material's shortage noticed (MSG_SC_SystemTip,
//                      D_MONEY_NOT_ENOUGH_TIPS, the client's own words for it); an equipment not held or at its curve's
//                      last level, or any other operation: EC_ERROR_UNKNOWN
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    /// <summary>The player's equipment given, as the client's items hold it.</summary>
    static MSG_SC_ItemInfo EquipInfo(Town town, IEnumerable<EquipItemInfo> changed)
    {
        var items = new MSG_SC_ItemInfo { equip_version = 1, equip_grid_cnt = (uint)town.equips.Count };
        items.equip_items.AddRange(changed);
        return items;
    }

    sealed partial class Session
    {
        void AnswerEquip(IExtensible message, ushort seq)
        {
            var oper = (MSG_CS_EquipItemOper)message;
            Player player = PlayerOf(account_);
            lock (player)
            {
                Town town = TownOf(player);
                var answer = new MSG_SC_EquipItemOper { ret = ErrorCode.EC_ERROR_UNKNOWN, type = oper.type };
                EquipItemInfo equip = oper.type == EquipItemOperType.EIOT_SOLID && oper.grid_ids.Count == 1
                    ? town.equips.Find(e => e.grid_index == oper.grid_ids[0] && !e.remove_flag) : null;
                EquipItemRecord record = equip == null ? null : Tables.Records<EquipItemRecord>().Find(r => r.id == equip.equip_item_id);
                EquipSolidRecord next = record == null ? null
                    : Tables.Records<EquipSolidRecord>().Find(r => r.curve_id == record.solid_curve_id && r.solid_level == equip.solid_level + 1);
                if (next == null)
                {
                    Send(answer, seq);
                    return;
                }
                var taken = new Dictionary<PropItemInfo, int>();
                bool materialShort = next.cost_id > 0 && next.cost_cnt > 0 && TakeByID(taken, player, (uint)next.cost_id, next.cost_cnt) != ErrorCode.ERR_SUCCESS;
                string shortOf = player.gold < next.cost_money ? "#D_MT_GOLD" : materialShort ? "#" + Tables.Records<PropItemRecord>().Find(r => r.id == next.cost_id).name : null;
                if (shortOf != null)
                {
                    Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_MONEY_NOT_ENOUGH_TIPS@" + shortOf }, 0);
                    Send(answer, seq);
                    return;
                }
                player.gold -= next.cost_money;
                Send(new MSG_SC_UserInfo { gold = player.gold }, 0);
                if (taken.Count > 0)
                {
                    List<PropItemInfo> changed = Remove(player, taken);
                    player.item_version++;
                    Send(player.ItemInfo(changed), 0);
                }
                equip.solid_level++;
                Send(EquipInfo(town, new[] { equip }), 0);
                answer.ret = ErrorCode.EC_SOLID_LEVEL_UP;
                answer.success_item_indexs.Add(equip.grid_index);
                Send(answer, seq);
            }
        }
    }
}
