// Stand-in for the game server's answers to the main menu's other screens (part of the game server stand-in,
// GameServer.cs):
//   MSG_CS_LineUp_Set -> MSG_SC_LineUp_Set  the line-up (its places' heroes and equipment) kept when it is the player's
//                      line-up holding only the player's heroes and no equipment (the player holds none); else refused
//                      (EC_LINEUP_EXCHANGE_FAILED) and nothing kept; the client's note (cb_msg) echoed
//   MSG_CS_AwardBoxOpen -> for an unlocked box of the player's: the box's award (its random package's items, from the
//                      client's tables) added to the items (MSG_SC_ItemInfo with the grids it changed), its place emptied
//                      (MSG_SC_AwardBoxInfo), then MSG_SC_AwardBoxOpen; any other box is refused (EC_ERROR_UNKNOWN)
// As the player enters the game it gets its boxes (MSG_SC_AwardBoxInfo): the explorer's box system, whose first place a
// new player finds holding an unlocked box and its second a locked one (both the system's first box).
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // Each account's boxes, made as its player first enters.
    static readonly Dictionary<string, MSG_SC_AwardBoxInfo> boxes = new Dictionary<string, MSG_SC_AwardBoxInfo>();

    static bool IsMainMenuScreens(IExtensible message)
    {
        return message is MSG_CS_LineUp_Set || message is MSG_CS_AwardBoxOpen;
    }

    static AwardBoxInfo Box(int id, AwardBoxState state)
    {
        return new AwardBoxInfo { id = id, idSpecified = true, state = state, stateSpecified = true };
    }

    /// <summary>The explorer's box system: four places, a new player's first holding an unlocked box, its second a locked one.</summary>
    static MSG_SC_AwardBoxInfo BoxesOf(string account)
    {
        lock (boxes)
        {
            MSG_SC_AwardBoxInfo found;
            if (!boxes.TryGetValue(account, out found))
            {
                found = new MSG_SC_AwardBoxInfo { version = 1 };
                AwardBoxSystemRecord system = Tables.Records<AwardBoxSystemRecord>().Find(r => r.id == (int)AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE);
                var explore = new AwardBoxFullData { mission_max_value = system != null && system.max_value.Count > 0 ? (uint)system.max_value[0] : 0,
                    mission_max_valueSpecified = true, mission_cur_valueSpecified = true };
                int box = system != null && system.new_box_id.Count > 0 ? system.new_box_id[0] : -1;
                explore.boxs.Add(Box(box, AwardBoxState.ABS_OPEN_FINISH));
                explore.boxs.Add(Box(box, AwardBoxState.ABS_NOT_OPEN));
                explore.boxs.Add(Box(-1, AwardBoxState.ABS_NONE));
                explore.boxs.Add(Box(-1, AwardBoxState.ABS_NONE));
                found.systems.Add(explore);
                boxes[account] = found;
            }
            return found;
        }
    }

    partial class Session
    {
        /// <summary>What the player gets as it enters the game, after its items: its boxes.</summary>
        void EnterMainMenuScreens()
        {
            Send(BoxesOf(account_), 0);
        }

        void AnswerMainMenuScreens(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (message is MSG_CS_AwardBoxOpen)
                {
                    OpenBox(player, (MSG_CS_AwardBoxOpen)message, seq);
                    return;
                }
                var set = (MSG_CS_LineUp_Set)message;
                var answer = new MSG_SC_LineUp_Set();
                answer.cb_msg = set.cb_msg;
                answer.ret = ErrorCode.EC_LINEUP_EXCHANGE_FAILED;
                LineUpInfo lineup = set.lineup_info;
                if (lineup != null)
                {
                    answer.lineup_index = lineup.lineup_index;
                    List<HeroInfo> heroes = player.HeroInfo().heros;
                    if (lineup.lineup_index == player.lineup.lineup_index && lineup.heros.Count == player.lineup.heros.Count
                        && lineup.heros.TrueForAll(p => (p.hero_index == -1 || heroes.Exists(h => h.grid_index == (uint)p.hero_index))
                            && p.equip_index.TrueForAll(e => e == -1)))
                    {
                        player.lineup = lineup;
                        answer.ret = ErrorCode.kOk;
                    }
                }
                Send(answer, seq);
            }
        }

        /// <summary>An unlocked box opened: its random package's items given, its place emptied.</summary>
        void OpenBox(Player player, MSG_CS_AwardBoxOpen message, ushort seq)
        {
            MSG_SC_AwardBoxInfo info = BoxesOf(account_);
            var answer = new MSG_SC_AwardBoxOpen { ret = ErrorCode.EC_ERROR_UNKNOWN };
            AwardBoxInfo box = message.system_id >= 0 && message.system_id < info.systems.Count && message.box_index >= 0
                && message.box_index < info.systems[message.system_id].boxs.Count ? info.systems[message.system_id].boxs[message.box_index] : null;
            if (box != null && box.state == AwardBoxState.ABS_OPEN_FINISH)
            {
                AwardBoxRecord record = Tables.Records<AwardBoxRecord>().Find(r => r.id == box.id);
                RandomPackageAwardRecord package = record == null ? null : Tables.Records<RandomPackageAwardRecord>().Find(r => r.id == record.award_id);
                RandomAwardRecord award = package == null ? null : Tables.Records<RandomAwardRecord>().Find(r => r.id == package.random_award_id);
                var changed = new List<PropItemInfo>();
                foreach (RandomAwardStruct.Item_award item in award != null ? award.item_award : new List<RandomAwardStruct.Item_award>())
                {
                    if (item.type != (int)AwardType.AWARD_TYPE_PROP_ITEM)
                    {
                        continue;
                    }
                    PropItemInfo held = player.items.Find(i => i.prop_item_id == item.id);
                    if (held == null)
                    {
                        held = new PropItemInfo { grid_index = (uint)player.items.Count, prop_item_id = item.id };
                        player.items.Add(held);
                    }
                    held.overlap += item.num;
                    changed.Add(held);
                }
                player.item_version++;
                Send(player.ItemInfo(changed), 0);
                box.id = -1;
                box.state = AwardBoxState.ABS_NONE;
                info.version++;
                Send(info, 0);
                answer.ret = ErrorCode.ERR_SUCCESS;
            }
            Send(answer, seq);
        }
    }
}
