// Stand-in for the game server's answers to the equipment screen (part of the game server stand-in, GameServer.cs): the
// player's equipment (kept with the town's, Town.cs) strengthened by the client's own tables:
//   MSG_CS_EquipItemOper (EIOT_SOLID, one grid) -> the equipment strengthened one level: the next level's row of its
//                      strengthening curve (equip_solid by the equipment's solid_curve_id) names the gold and the
//                      material it costs; with both held, they are taken (MSG_SC_UserInfo, and MSG_SC_ItemInfo with the
//                      material's grids), the level raised (MSG_SC_ItemInfo with the equipment), then MSG_SC_EquipItemOper
//                      EC_SOLID_LEVEL_UP with the grid; with too little of either, refused (MSG_SC_EquipItemOper
//                      EC_ERROR_UNKNOWN) and the money's or material's shortage noticed (MSG_SC_SystemTip,
//                      D_MONEY_NOT_ENOUGH_TIPS, the client's own words for it); an equipment not held or at its curve's
//                      last level: EC_ERROR_UNKNOWN
//   MSG_CS_EquipItemOper (EIOT_ONEKEY_SOLID, the strengthen all of a hero's place in the line-up) -> the equipment worn
//                      at that place strengthened as above, a level each in turn while the gold and material last;
//                      EC_SOLID_LEVEL_UP with the grids raised, or refused as above when none could be
//   MSG_CS_EquipItemOper (EIOT_DECOMPOSE, the grids chosen) -> each equipment, held and worn at no place of the line-up,
//                      taken (its grid emptied) for what its record's decompose_material names and the gold of its
//                      strengthening (the gold it cost, solid_money) at the first G_EQUIP_DECOMPOSE_RETURN_SCALE
//                      percentage, as the client's estimate reckons it: MSG_SC_UserInfo (when gold comes back),
//                      MSG_SC_ItemInfo (the props given, then the equipment taken), then MSG_SC_EquipItemOper
//                      EC_SUCCESS with the awards; refused, nothing taken, for
//                      any other grid
//   MSG_CS_EquipItemOper (EIOT_REFINE, one grid) -> the equipment refined one level by the refine value it holds: the
//                      next level's row of its refine rule (equip_refine_rule by the equipment's refine_rule_id) names
//                      the value it costs (cost_refine_value); held, it is taken and the level raised (MSG_SC_ItemInfo
//                      with the equipment), then MSG_SC_EquipItemOper EC_SUCCESS with the grid; while it holds less,
//                      refused (EC_ERROR_UNKNOWN) with the client's notice to add materials (MSG_SC_SystemTip,
//                      D_EQUIP_JLTIPS002); the request names no materials, so nothing else is taken
//   any other operation -> EC_ERROR_UNKNOWN, with its type when the answer's wire carries it (up to EIOT_MAX; the
//                      wake's EIOT_SKILL_UP it does not: the equipment's wake rows are not kept, so it is refused)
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
                var answer = new MSG_SC_EquipItemOper { ret = ErrorCode.EC_ERROR_UNKNOWN };
                if (oper.type <= EquipItemOperType.EIOT_MAX)
                {
                    answer.type = oper.type;
                }
                if (oper.type == EquipItemOperType.EIOT_DECOMPOSE)
                {
                    Decompose(player, town, oper.grid_ids, answer);
                    Send(answer, seq);
                    return;
                }
                if (oper.type == EquipItemOperType.EIOT_REFINE)
                {
                    Refine(town, oper.grid_ids, answer);
                    Send(answer, seq);
                    return;
                }
                List<EquipItemInfo> equips = oper.type == EquipItemOperType.EIOT_SOLID && oper.grid_ids.Count == 1
                    ? town.equips.FindAll(e => e.grid_index == oper.grid_ids[0] && !e.remove_flag)
                    : oper.type == EquipItemOperType.EquipStrengthen ? WornAt(player, town, oper.lineup_index, oper.hero_lineup_pos) : new List<EquipItemInfo>();
                int gold = player.gold;
                var changed = new List<PropItemInfo>();
                var raised = new List<EquipItemInfo>();
                string shortOf = null;
                // A level each in turn: one for a strengthen, as many as the gold and material last for a strengthen all.
                for (bool more = true; more; )
                {
                    more = false;
                    foreach (EquipItemInfo equip in equips)
                    {
                        string shortHere = Strengthen(player, equip, changed);
                        if (shortHere == null)
                        {
                            more = oper.type == EquipItemOperType.EquipStrengthen;
                            if (!raised.Contains(equip))
                            {
                                raised.Add(equip);
                            }
                        }
                        shortOf = shortOf ?? (shortHere == "" ? null : shortHere);
                    }
                }
                if (raised.Count == 0)
                {
                    if (shortOf != null)
                    {
                        Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_MONEY_NOT_ENOUGH_TIPS@" + shortOf }, 0);
                    }
                    Send(answer, seq);
                    return;
                }
                if (gold != player.gold)
                {
                    Send(new MSG_SC_UserInfo { gold = player.gold }, 0);
                }
                if (changed.Count > 0)
                {
                    player.item_version++;
                    Send(player.ItemInfo(changed), 0);
                }
                Send(EquipInfo(town, raised), 0);
                answer.ret = ErrorCode.EC_SOLID_LEVEL_UP;
                answer.success_item_indexs.AddRange(raised.ConvertAll(e => e.grid_index));
                Send(answer, seq);
            }
        }

        /// <summary>The equipment worn at the place of the player's line-up.</summary>
        static List<EquipItemInfo> WornAt(Player player, Town town, int lineupIndex, int place)
        {
            if (player.lineup == null || player.lineup.lineup_index != lineupIndex || place < 0 || place >= player.lineup.heros.Count)
            {
                return new List<EquipItemInfo>();
            }
            List<int> worn = player.lineup.heros[place].equip_index;
            return town.equips.FindAll(e => !e.remove_flag && worn.Contains((int)e.grid_index));
        }

        /// <summary>
        /// The equipment's next strengthening level: its gold and material taken (the grids changed added) and the level
        /// raised, null; the name of what is short (as the notice reads it), nothing taken; "" at its curve's last level.
        /// </summary>
        static string Strengthen(Player player, EquipItemInfo equip, List<PropItemInfo> changed)
        {
            EquipItemRecord record = Tables.Records<EquipItemRecord>().Find(r => r.id == equip.equip_item_id);
            EquipSolidRecord next = record == null ? null
                : Tables.Records<EquipSolidRecord>().Find(r => r.curve_id == record.solid_curve_id && r.solid_level == equip.solid_level + 1);
            if (next == null)
            {
                return "";
            }
            var taken = new Dictionary<PropItemInfo, int>();
            bool materialShort = next.cost_id > 0 && next.cost_cnt > 0 && TakeByID(taken, player, (uint)next.cost_id, next.cost_cnt) != ErrorCode.ERR_SUCCESS;
            string shortOf = player.gold < next.cost_money ? "#D_MT_GOLD" : materialShort ? "#" + Tables.Records<PropItemRecord>().Find(r => r.id == next.cost_id).name : null;
            if (shortOf != null)
            {
                return shortOf;
            }
            player.gold -= next.cost_money;
            changed.AddRange(Remove(player, taken));
            equip.solid_level++;
            equip.solid_money += next.cost_money;
            return null;
        }

        /// <summary>The equipment of the grid refined a level by the refine value it holds, the grid in the answer; refused with the client's notice while it holds less.</summary>
        void Refine(Town town, List<uint> grids, MSG_SC_EquipItemOper answer)
        {
            EquipItemInfo equip = grids.Count == 1 ? town.equips.Find(e => e.grid_index == grids[0] && !e.remove_flag) : null;
            EquipItemRecord record = equip == null ? null : Tables.Records<EquipItemRecord>().Find(r => r.id == equip.equip_item_id);
            EquipRefineRuleRecord next = record == null ? null
                : Tables.Records<EquipRefineRuleRecord>().Find(r => r.rule_id == record.refine_rule_id && r.refine_level == equip.refine_level + 1);
            if (next == null)
            {
                return;
            }
            if (equip.refine_value < next.cost_refine_value)
            {
                Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_EQUIP_JLTIPS002" }, 0);
                return;
            }
            equip.refine_value -= next.cost_refine_value;
            equip.refine_level++;
            Send(EquipInfo(town, new List<EquipItemInfo> { equip }), 0);
            answer.ret = ErrorCode.EC_SUCCESS;
            answer.success_item_indexs.Add(equip.grid_index);
        }

        /// <summary>The equipment of the grids decomposed for what it gives back, its awards in the answer; nothing unless every grid is such.</summary>
        void Decompose(Player player, Town town, List<uint> grids, MSG_SC_EquipItemOper answer)
        {
            List<EquipItemInfo> equips = town.equips.FindAll(e => !e.remove_flag && grids.Contains(e.grid_index)
                && (player.lineup == null || !player.lineup.heros.Exists(p => p.equip_index.Contains((int)e.grid_index))));
            if (equips.Count == 0 || equips.Count != grids.Count)
            {
                return;
            }
            GlobalRecord scale = Tables.Records<GlobalRecord>().Find(r => r.id == "G_EQUIP_DECOMPOSE_RETURN_SCALE");
            int gold = 0;
            var changed = new List<PropItemInfo>();
            foreach (EquipItemInfo equip in equips)
            {
                EquipItemStruct.Decompose_material material = Tables.Records<EquipItemRecord>().Find(r => r.id == equip.equip_item_id).decompose_material;
                if (material != null && material.cnt > 0)
                {
                    changed.Add(player.Give(material.id, material.cnt));
                    answer.award_infos.Add(new UserAwardInfo { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = material.id, num = material.cnt });
                }
                gold += scale == null ? 0 : equip.solid_money * scale.r_int[0] / 100;
                town.equips[town.equips.IndexOf(equip)] = new EquipItemInfo { grid_index = equip.grid_index, remove_flag = true };
            }
            answer.ret = ErrorCode.EC_SUCCESS;
            if (gold > 0)
            {
                player.gold += gold;
                answer.award_infos.Add(new UserAwardInfo { type = (int)AwardType.AWARD_TYPE_GOLD, num = gold });
                Send(new MSG_SC_UserInfo { gold = player.gold }, 0);
            }
            if (changed.Count > 0)
            {
                player.item_version++;
                Send(player.ItemInfo(changed), 0);
            }
            Send(EquipInfo(town, town.equips.FindAll(e => e.remove_flag && grids.Contains(e.grid_index))), 0);
        }
    }
}
