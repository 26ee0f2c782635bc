// Stand-in for the game server's answers to the explore map's chapter awards and the award boxes' stars (part of the game
// server stand-in, GameServer.cs):
//   MSG_CS_ExploreMapAward -> for a star tier of the chapter's map (start_award in the client's explore_map table) that
//                      the chapter's stars reach and that was not claimed: its awards given (items: MSG_SC_ItemInfo with
//                      the grids they changed; gold: MSG_SC_UserInfo), shown (MSG_SC_SystemAwardTips), the tier claimed
//                      (kept in the map's award flags the explore info carries), then MSG_SC_ExploreMapAward (ER_SUCCESS);
//                      a tier claimed before is refused (ER_ALREADY_TAKE), any other (no such tier, stars short)
//                      with ER_NO_FIND_SECTION_CFG, nothing given
//   MSG_CS_AwardBoxGenerate -> for a box system whose stars reach its mission_max_value, with an empty place: a box of
//                      its group (the record of the system's group_id by its random_times, the last one past them, for
//                      the player's pvp tier in the 3v3's, for its last open chapter in the explorer's, as the client's
//                      draw reads it; a box of the record's by its weight prop) placed locked in the first empty place,
//                      the stars a box takes spent and random_times counted (MSG_SC_AwardBoxInfo), then
//                      MSG_SC_AwardBoxGenerate with the box; else refused (EC_ERROR_UNKNOWN)
// A won stage's stars are added to the explore box system's, a won 3v3's star to the 3v3's (up to its mission_max_value,
// MSG_SC_AwardBoxInfo). The player's boxes hold a place list for each box system of the client's tables: the explorer's
// and the 3v3's.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    public sealed partial class Player
    {
        // The chapters' star tiers claimed, by map type: three bits a section (section * 3 + tier), as the client reads them.
        public readonly byte[][] map_award_flags = { new byte[1], new byte[1] };

        public byte[] MapAwardFlags(int type)
        {
            int size = (Tables.Records<ExploreSectionRecord>().Count * 3 + 7) / 8;
            if (map_award_flags[type].Length < size)
            {
                Array.Resize(ref map_award_flags[type], size);
            }
            return map_award_flags[type];
        }
    }

    /// <summary>A box system of the client's tables: four empty places and the stars its record asks for a box.</summary>
    static AwardBoxFullData BoxSystem(AwardBoxSystemType type)
    {
        AwardBoxSystemRecord system = Tables.Records<AwardBoxSystemRecord>().Find(r => r.id == (int)type);
        var found = new AwardBoxFullData { mission_max_value = system != null && system.max_value.Count > 0 ? (uint)system.max_value[0] : 0,
            mission_max_valueSpecified = true, mission_cur_valueSpecified = true, random_timesSpecified = true };
        for (int i = 0; i < 4; i++)
        {
            found.boxs.Add(Box(-1, AwardBoxState.ABS_NONE));
        }
        return found;
    }

    partial class Session
    {
        /// <summary>The stars of a won battle added to a box system's (a stage's to the explorer's), up to what a box needs.</summary>
        void AddBoxStars(int stars, AwardBoxSystemType type = AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE)
        {
            MSG_SC_AwardBoxInfo info = BoxesOf(account_);
            AwardBoxFullData system = info.systems[(int)type];
            system.mission_cur_value = Math.Min(system.mission_cur_value + (uint)stars, system.mission_max_value);
            info.version++;
            Send(info, 0);
        }

        /// <summary>A box made of a box system's full stars, put locked in its first empty place.</summary>
        void GenerateBox(MSG_CS_AwardBoxGenerate message, ushort seq)
        {
            MSG_SC_AwardBoxInfo info = BoxesOf(account_);
            var answer = new MSG_SC_AwardBoxGenerate { ret = ErrorCode.EC_ERROR_UNKNOWN, system_id = message.system_id };
            AwardBoxFullData system = message.system_id >= 0 && message.system_id < info.systems.Count ? info.systems[message.system_id] : null;
            AwardBoxSystemRecord record = Tables.Records<AwardBoxSystemRecord>().Find(r => r.id == message.system_id);
            int place = system == null ? -1 : system.boxs.FindIndex(b => b.state == AwardBoxState.ABS_NONE);
            if (record != null && record.group_id.Count > 0 && place >= 0 && system.mission_cur_value >= system.mission_max_value)
            {
                int group_id = record.group_id[Math.Min((int)system.random_times, record.group_id.Count - 1)];
                Player player = PlayerOf(account_);
                int index = 0;
                if (message.system_id == (int)AwardBoxSystemType.AWARDBOX_SYSTEM_3V3)
                {
                    MatchPointLevelRecord tier = Tables.Records<MatchPointLevelRecord>().Find(t => player.pvp_points >= t.rank_min && player.pvp_points <= t.rank_max);
                    index = tier != null ? tier.id : -1;
                }
                else
                {
                    byte[] open = player.SectionUnlockFlags((int)ExploreMapType.EMT_DEFAULT);
                    while ((open[(index + 1) / 8] & (1 << ((index + 1) % 8))) != 0)
                    {
                        index++;
                    }
                }
                AwardBoxGroupRecord group = Tables.Records<AwardBoxGroupRecord>().Find(g => g.id == group_id && g.index == index);
                int total = 0;
                (group != null ? group.box : new List<AwardBoxGroupStruct.Box>()).ForEach(b => total += b.prop);
                int roll = total > 0 ? RandomNumberGenerator.GetInt32(total) : -1;
                AwardBoxGroupStruct.Box box = total > 0 ? group.box.Find(b => (roll -= b.prop) < 0) : null;
                if (box != null)
                {
                    system.boxs[place] = Box(box.id, AwardBoxState.ABS_NOT_OPEN);
                    system.mission_cur_value -= system.mission_max_value;
                    system.random_times++;
                    info.version++;
                    Send(info, 0);
                    answer.ret = ErrorCode.ERR_SUCCEED;
                    answer.box_id = box.id;
                    answer.box_index = place;
                }
            }
            Send(answer, seq);
        }

        /// <summary>A star tier of a chapter claimed once its stars reach it: its awards given.</summary>
        void AnswerExploreMapAward(Player player, MSG_CS_ExploreMapAward message, ushort seq)
        {
            var answer = new MSG_SC_ExploreMapAward { map_type = message.map_type, section_index = message.section_index, award_index = message.award_index,
                award_type = message.award_type, ret_type = MSG_SC_ExploreMapAward.RetType.ER_NO_FIND_SECTION_CFG };
            ExploreMapRecord map = Tables.Map(message.map_type, message.section_index);
            ExploreMapStruct.Start_award tier = map != null && message.award_index >= 0 && message.award_index < Math.Min(map.start_award.Count, 3)
                ? map.start_award[message.award_index] : null;
            int stars = 0;
            for (int i = 0; tier != null && i < map.stage.Count; i++)
            {
                byte status = player.StageStatus(message.map_type)[message.section_index * 20 + i];
                for (int bit = 1; bit <= 3; bit++)
                {
                    stars += (status >> bit) & 1;
                }
            }
            byte[] flags = player.MapAwardFlags(message.map_type);
            int flag = message.section_index * 3 + message.award_index;
            if (tier != null && (flags[flag / 8] & (1 << (flag % 8))) != 0)
            {
                answer.ret_type = MSG_SC_ExploreMapAward.RetType.ER_ALREADY_TAKE;
            }
            else if (tier != null && stars >= tier.star_num)
            {
                flags[flag / 8] |= (byte)(1 << (flag % 8));
                var changed = new List<PropItemInfo>();
                var tips = new MSG_SC_SystemAwardTips();
                foreach (List<int> award in new[] { tier.award1, tier.award2, tier.award3 })
                {
                    if (award.Count < 3)
                    {
                        continue;
                    }
                    if (award[0] == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                    {
                        changed.Add(player.Give(award[1], award[2]));
                    }
                    else if (award[0] == (int)AwardType.AWARD_TYPE_GOLD)
                    {
                        player.gold += award[2];
                        Send(new MSG_SC_UserInfo { gold = player.gold }, 0);
                    }
                    else
                    {
                        continue;
                    }
                    tips.awards.Add(new UserAwardInfo { type = award[0], id = award[1], num = award[2] });
                }
                if (changed.Count > 0)
                {
                    player.item_version++;
                    Send(player.ItemInfo(changed), 0);
                }
                Send(tips, 0);
                answer.ret_type = MSG_SC_ExploreMapAward.RetType.ER_SUCCESS;
            }
            Send(answer, seq);
        }
    }
}
