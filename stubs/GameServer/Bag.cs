// Stand-in for the game server's bag (part of the game server stand-in, GameServer.cs): the player's item operations,
// answered from the items it keeps and the item records of the client's Tables.pak.
//   MSG_CS_PropItemOper (by bag grid) and MSG_CS_PropItemOperByID (by item id) -> the grids changed (MSG_SC_ItemInfo),
//                      the gold (MSG_SC_UserInfo) if it changed, then MSG_SC_PropItemOper with the operation's type:
//                      a sale takes the counts asked from their grids (a stack sold whole leaves the bag) and gives
//                      sale_price x count in gold; a use takes the count used and gives what the item's record says
//                      (use_gen_type 4: each award of its random package's random award, for each item used).
//                      Refused, with nothing taken, for an item the record does not let be sold or used, a use below
//                      the item's level, more than the player holds, or an award the stand-in keeps nothing of.
//                      A use by id with a hero in its params is exp items fed to that hero (Hero.cs).
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    sealed partial class Session
    {
        void AnswerBag(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                AnswerBag(player, message, seq);
            }
        }

        /// <summary>A sale or a use of the player's items; each other operation is refused.</summary>
        void AnswerBag(Player player, IExtensible message, ushort seq)
        {
            var byGrid = message as MSG_CS_PropItemOper;
            var byId = message as MSG_CS_PropItemOperByID;
            PropItemOperType type = byGrid != null ? byGrid.type : byId.type;
            if (byId != null && type == PropItemOperType.PIOT_USE && byId.use_params.Count > 0)
            {
                // Exp items used on the hero its params name.
                Send(new MSG_SC_PropItemOper { ret = FeedHero(player, byId.use_params[0], byId.ids, byId.ids.ConvertAll(id => byId.use_times)), type = type }, seq);
                return;
            }
            // The counts taken, by grid.
            var taken = new Dictionary<PropItemInfo, int>();
            ErrorCode ret = ErrorCode.ERR_SUCCESS;
            if (byGrid != null)
            {
                for (int i = 0; i < byGrid.grid_ids.Count && ret == ErrorCode.ERR_SUCCESS; i++)
                {
                    int count = type == PropItemOperType.PIOT_SOLD ? (i < byGrid.grid_cnts.Count ? (int)byGrid.grid_cnts[i] : 0) : (int)byGrid.use_times;
                    PropItemInfo item = byGrid.grid_ids[i] < player.items.Count ? player.items[(int)byGrid.grid_ids[i]] : null;
                    ret = Take(taken, item, count);
                }
            }
            else
            {
                foreach (uint id in byId.ids)
                {
                    if (TakeByID(taken, player, id, (int)byId.use_times) != ErrorCode.ERR_SUCCESS)
                    {
                        ret = ErrorCode.E_ITEM_NOT_ENOUGH;
                    }
                }
            }
            if (taken.Count == 0 && ret == ErrorCode.ERR_SUCCESS)
            {
                ret = ErrorCode.error_input;
            }

            int gold = player.gold;
            // What a use gives: prop items by id, and gold.
            var gained = new Dictionary<int, int>();
            var awards = new List<UserAwardInfo>();
            foreach (KeyValuePair<PropItemInfo, int> take in taken)
            {
                PropItemRecord record = Tables.Records<PropItemRecord>().Find(r => r.id == take.Key.prop_item_id);
                if (ret == ErrorCode.ERR_SUCCESS)
                {
                    ret = record == null || (type == PropItemOperType.PIOT_SOLD ? record.can_sold == 0 : type != PropItemOperType.PIOT_USE || record.can_use == 0)
                        ? ErrorCode.error_input : type == PropItemOperType.PIOT_USE && record.use_level > player.level ? ErrorCode.E_LEVEL_NOT_ENOUGH : ret;
                }
                if (ret != ErrorCode.ERR_SUCCESS)
                {
                    break;
                }
                if (type == PropItemOperType.PIOT_SOLD)
                {
                    gold += record.sale_price * take.Value;
                    continue;
                }
                List<RandomAwardStruct.Item_award> gives = Gives(record);
                if (gives.Contains(null))
                {
                    ret = ErrorCode.error_input;
                    break;
                }
                foreach (RandomAwardStruct.Item_award award in gives)
                {
                    if (award.type == (int)AwardType.AWARD_TYPE_GOLD)
                    {
                        gold += award.num * take.Value;
                    }
                    else
                    {
                        gained[award.id] = (gained.ContainsKey(award.id) ? gained[award.id] : 0) + award.num * take.Value;
                    }
                    awards.Add(new UserAwardInfo { type = award.type, id = award.id, num = award.num * take.Value });
                }
            }

            var answer = new MSG_SC_PropItemOper();
            answer.ret = ret;
            answer.type = type;
            if (ret == ErrorCode.ERR_SUCCESS)
            {
                List<PropItemInfo> changed = Remove(player, taken);
                foreach (KeyValuePair<int, int> gain in gained)
                {
                    changed.Add(player.Give(gain.Key, gain.Value));
                }
                player.item_version++;
                Send(player.ItemInfo(changed), 0);
                if (gold != player.gold)
                {
                    player.gold = gold;
                    Send(new MSG_SC_UserInfo { gold = gold }, 0);
                }
                answer.award_infos.AddRange(awards);
            }
            Send(answer, seq);
        }

        /// <summary>The count taken from a grid holding an item, unless it holds fewer; the refusal else.</summary>
        static ErrorCode Take(Dictionary<PropItemInfo, int> taken, PropItemInfo item, int count)
        {
            int before = item != null && taken.ContainsKey(item) ? taken[item] : 0;
            if (item == null || item.remove_flag || count <= 0 || before + count > item.overlap)
            {
                return ErrorCode.E_ITEM_NOT_ENOUGH;
            }
            taken[item] = before + count;
            return ErrorCode.ERR_SUCCESS;
        }

        /// <summary>The count of the item taken from the grids holding it, unless the player holds fewer or none is asked; the refusal else.</summary>
        static ErrorCode TakeByID(Dictionary<PropItemInfo, int> taken, Player player, uint id, int count)
        {
            bool asked = count > 0;
            foreach (PropItemInfo item in player.items.FindAll(i => !i.remove_flag && i.prop_item_id == id))
            {
                int part = System.Math.Min(count, item.overlap);
                count -= part;
                if (part > 0)
                {
                    Take(taken, item, part);
                }
            }
            return count > 0 || !asked ? ErrorCode.E_ITEM_NOT_ENOUGH : ErrorCode.ERR_SUCCESS;
        }

        /// <summary>The counts taken out of their grids; the grids changed.</summary>
        static List<PropItemInfo> Remove(Player player, Dictionary<PropItemInfo, int> taken)
        {
            var changed = new List<PropItemInfo>();
            foreach (KeyValuePair<PropItemInfo, int> take in taken)
            {
                int grid = player.items.IndexOf(take.Key);
                take.Key.overlap -= take.Value;
                if (take.Key.overlap == 0)
                {
                    // The emptied grid stays the bag's, holding nothing.
                    player.items[grid] = new PropItemInfo { grid_index = (uint)grid, remove_flag = true };
                }
                changed.Add(player.items[grid]);
            }
            return changed;
        }

        /// <summary>
        /// What one use of the item gives: for use_gen_type 4 each award of each of its random packages' random award (a
        /// gold award, or prop items); null in the list for one the stand-in keeps nothing of, or any other gen type.
        /// </summary>
        static List<RandomAwardStruct.Item_award> Gives(PropItemRecord record)
        {
            var gives = new List<RandomAwardStruct.Item_award>();
            foreach (PropItemStruct.Use_gen_param param in record.use_gen_param)
            {
                RandomPackageAwardRecord package = record.use_gen_type == 4 ? Tables.Records<RandomPackageAwardRecord>().Find(r => r.id == param.id) : null;
                RandomAwardRecord award = package == null ? null : Tables.Records<RandomAwardRecord>().Find(r => r.id == package.random_award_id);
                if (award == null)
                {
                    gives.Add(null);
                    continue;
                }
                foreach (RandomAwardStruct.Item_award item in award.item_award)
                {
                    bool kept = item.type == (int)AwardType.AWARD_TYPE_GOLD
                        || item.type == (int)AwardType.AWARD_TYPE_PROP_ITEM && Tables.Records<PropItemRecord>().Exists(r => r.id == item.id);
                    gives.Add(kept ? item : null);
                }
            }
            if (record.use_gen_param.Count == 0)
            {
                gives.Add(null);
            }
            return gives;
        }
    }
}
