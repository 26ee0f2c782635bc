/*
 * Splits a stage result's awards for the result screens. Exp goes into one total, currencies into
 * coin slots with labels, and guild war points into coins[2]. Everything else is merged by type
 * and id. FormatAward does the routing, IsCoin decides which types count as currencies, and
 * CoinIcon picks each label's icon. All outputs are added to and never reset, so callers pass
 * zeroed totals and the list to fill.
 */
using System.Collections.Generic;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Sorts a stage result's awards for the result screens.
    /// </summary>
    public static class StageAwardUtils
    {
        /// <summary>
        /// Player exp adds up into exp. Each currency takes the next coin slot in the order it
        /// first comes (its total in coins, its icon and "+total" on the label of the same slot,
        /// while there are slots), guild war points add up in coins[2]. Every other award goes into
        /// awards, those of the same type and id merged into one.
        /// </summary>
        public static void FormatAward(StageResultData data, ref List<StageResultAward> awards, ref int[] coins, ref CoinNumLabel[] labels, ref int exp)
        {
            // Currency types in slot order, for this call only; a type's position in this list is
            // its slot.
            List<int> coinTypes = new List<int>();
            for (int i = 0; i < data.awards.Count; i++)
            {
                StageResultAward award = data.awards[i];
                if (award.type == (int)table.AwardType.AWARD_TYPE_EXP)
                {
                    exp += award.num;
                    continue;
                }
                if (award.type == (int)table.AwardType.AWARD_TYPE_GUILD_WAR_POINT)
                {
                    if (coins.Length > 2)
                    {
                        // coins[2] is also the third currency slot, so a third currency adds into
                        // the same total; with fewer than three coins, the points are dropped.
                        coins[2] += award.num;
                    }
                    continue;
                }
                if (IsCoin(award.type))
                {
                    int slot = coinTypes.IndexOf(award.type);
                    // New slots stop at the shorter of labels and coins: with three of each, a
                    // fourth currency keeps slot -1 and is skipped.
                    if (slot < 0 && coinTypes.Count < labels.Length && coinTypes.Count < coins.Length)
                    {
                        coinTypes.Add(award.type);
                        slot = coinTypes.Count - 1;
                    }
                    if (slot >= 0)
                    {
                        // Example: gold 100, pve coin 20, then gold 50 gives coins[0] = 150, shown
                        // as "+150", and coins[1] = 20.
                        coins[slot] += award.num;
                        CoinNumLabel label = labels[slot];
                        // A missing label still counts the coins; only the display is skipped.
                        if (label != null)
                        {
                            label.ShowIcon(CoinIcon(label, award.type));
                            label.lb_coin_num_.text = "+" + coins[slot];
                        }
                    }
                    continue;
                }
                // Merges go into the copies made below, so the entries in data.awards keep their
                // own num.
                StageResultAward merged = awards.Find(a => a.type == award.type && a.id == award.id);
                if (merged != null)
                {
                    merged.num += award.num;
                }
                else
                {
                    // A fresh copy, so that later merges change awards only and leave data
                    // untouched.
                    StageResultAward copy = new StageResultAward();
                    copy.type = award.type;
                    copy.id = award.id;
                    copy.num = award.num;
                    copy.score = award.score;
                    copy.source = award.source;
                    awards.Add(copy);
                }
            }
        }

        private static bool IsCoin(int type)
        {
            switch ((table.AwardType)type)
            {
                case table.AwardType.AWARD_TYPE_GOLD:
                case table.AwardType.AWARD_TYPE_PVE_COIN:
                case table.AwardType.AWARD_TYPE_PVP_COIN:
                case table.AwardType.AWARD_TYPE_GUILD_COIN:
                case table.AwardType.AWARD_TYPE_DESERTISLAND_COIN:
                case table.AwardType.AWARD_TYPE_WORLD_PRESTIGE:
                case table.AwardType.AWARD_TYPE_FORCE_PRESTIGE:
                case table.AwardType.AWARD_TYPE_HERO_EXP:
                    // Hero exp counts as a currency here, unlike AWARD_TYPE_EXP, which FormatAward
                    // adds to exp.
                    return true;
                default:
                    return false;
            }
        }

        private static UnityEngine.GameObject CoinIcon(CoinNumLabel label, int type)
        {
            switch ((table.AwardType)type)
            {
                case table.AwardType.AWARD_TYPE_PVE_COIN: return label.obj_pve_;
                case table.AwardType.AWARD_TYPE_PVP_COIN: return label.obj_pvp_;
                case table.AwardType.AWARD_TYPE_GUILD_COIN: return label.obj_guild_;
                case table.AwardType.AWARD_TYPE_DESERTISLAND_COIN: return label.obj_desertisland_;
                case table.AwardType.AWARD_TYPE_WORLD_PRESTIGE: return label.obj_prestige_world;
                case table.AwardType.AWARD_TYPE_FORCE_PRESTIGE: return label.obj_prestige_force;
                case table.AwardType.AWARD_TYPE_HERO_EXP: return label.obj_exp_;
                // Gold and any unlisted type fall back to the gold icon.
                default: return label.obj_gold_;
            }
        }
    }
}
