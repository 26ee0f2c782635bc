// Stand-in for the game server's answer to the hero's screen (part of the game server stand-in, GameServer.cs):
//   MSG_CS_ExpUse, and MSG_CS_PropItemOperByID (Bag.cs) with the hero in its params -> for a hero the player holds (its main hero or one summoned) and exp items (use_gen_type 3) it holds
//                      as many of as asked: the items taken (MSG_SC_ItemInfo with the grids they leave), the hero's exp
//                      raised by each item's exp times its count, as the hero's level records say (a level's max_exp
//                      spent to leave it; up to the top level of the records and the player's own level, a hero's level
//                      never passing the player's; at that cap the exp stops at the level's max_exp) (MSG_SC_HeroInfo
//                      with the hero), then MSG_SC_ExpUse; items the player holds fewer of are refused
//                      (E_ITEM_NOT_ENOUGH), anything else asked (another item, a hero not held) too (error_input), with
//                      nothing taken; the item operation is answered by MSG_SC_PropItemOper with its type instead
// The player's data tells the top level of the hero level records (max_level), above which no hero goes.
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    /// <summary>The top level of the hero level records.</summary>
    static int MaxHeroLevel
    {
        get
        {
            int top = 0;
            Tables.Records<HeroLevelRecord>().ForEach(r => top = Math.Max(top, r.level));
            return top;
        }
    }

    /// <summary>The hero's exp raised as its level records say, its level up to the cap.</summary>
    static void RaiseExp(HeroInfo hero, int exp, int cap)
    {
        HeroRecord record = Tables.Records<HeroRecord>().Find(h => h.id == hero.id);
        Func<int, HeroLevelRecord> level = l => Tables.Records<HeroLevelRecord>().Find(r => r.id == record.levelup_conf_id && r.level == l);
        hero.exp += exp;
        while (hero.level < cap && level(hero.level) != null && hero.exp >= level(hero.level).max_exp)
        {
            hero.exp -= level(hero.level).max_exp;
            hero.level++;
        }
        if (hero.level >= cap && level(hero.level) != null)
        {
            hero.exp = Math.Min(hero.exp, level(hero.level).max_exp);
        }
    }

    partial class Session
    {
        void AnswerHero(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                UseExp(player, (MSG_CS_ExpUse)message, seq);
            }
        }

        /// <summary>Exp items used on a hero the player holds.</summary>
        void UseExp(Player player, MSG_CS_ExpUse message, ushort seq)
        {
            Send(new MSG_SC_ExpUse { ret = FeedHero(player, (int)message.target_hero_id, message.ids, message.use_times) }, seq);
        }

        /// <summary>The exp items (their ids and counts) used on a hero the player holds; the refusal else, with nothing taken.</summary>
        ErrorCode FeedHero(Player player, int heroId, List<uint> ids, List<uint> counts)
        {
            List<HeroInfo> heroes = player.HeroInfo().heros;
            heroes.AddRange(RecruitsOf(account_, player).heroes);
            HeroInfo hero = heroes.Find(h => h.id == heroId);
            ErrorCode ret = hero == null || ids.Count == 0 || ids.Count != counts.Count ? ErrorCode.error_input : ErrorCode.ERR_SUCCESS;
            var taken = new Dictionary<PropItemInfo, int>();
            int exp = 0;
            for (int i = 0; i < ids.Count && ret == ErrorCode.ERR_SUCCESS; i++)
            {
                PropItemRecord record = Tables.Records<PropItemRecord>().Find(r => r.id == ids[i]);
                ret = record == null || record.use_gen_type != 3 || record.use_gen_param.Count == 0 ? ErrorCode.error_input
                    : TakeByID(taken, player, ids[i], (int)counts[i]);
                exp += ret == ErrorCode.ERR_SUCCESS ? record.use_gen_param[0].cnt * (int)counts[i] : 0;
            }
            if (ret == ErrorCode.ERR_SUCCESS)
            {
                List<PropItemInfo> changed = Remove(player, taken);
                player.item_version++;
                Send(player.ItemInfo(changed), 0);
                RaiseExp(hero, exp, Math.Min(MaxHeroLevel, player.level));
                var info = new MSG_SC_HeroInfo();
                info.heros.Add(hero);
                Send(info, 0);
            }
            return ret;
        }
    }
}
