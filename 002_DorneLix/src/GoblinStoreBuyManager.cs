/*
 * Holds the latest goblin store purchase and buy-info messages from the server, sends purchase and
 * refresh requests, and scans the player's heroes to pick candidates by star. UserHasHeroStarThree
 * walks HeroManager's heroes twice: active heroes become HeroAdapter entries keyed by hero id, and
 * inactive ones become SoulAdapter entries keyed by grid_index. Both passes exclude default and
 * main heroes, and the first also excludes the shown and gold-locked ones. It fills or prunes
 * dictionaries the caller passes in and returns whether a low-star candidate was seen; the parse
 * methods just replace the stored messages.
 */
using DorneLix.Network;
using DorneLix.UI;
using System.Collections.Generic;
namespace DorneLix
{
    public class GoblinStoreBuyManager
    {
        /// <summary>
        /// The explicit value gives gold 0, diamond 1 and soul 4, so 2 and 3 have no name here.
        /// </summary>
        public enum eMoneyType { gold, diamond, soul = 4 }

        public GoblinStoreBuyManager() { }

        private static GoblinStoreBuyManager s_instance = new GoblinStoreBuyManager();
        public static GoblinStoreBuyManager Instance { get { return s_instance; } }

        /// <summary>
        /// Each holds the last message passed to parse, or null until parse or CleanUp runs.
        /// </summary>
        public proto.MSG_SC_GoblinStoreBuy GoblinStoreBuy { get; set; }
        public proto.MSG_SC_BuyInfo GoblinStoreBuyInfo { get; set; }


        // is recovery hero lost three star
        public bool UserHasHeroStarThree(Dictionary<uint, DorneLix.UI.HeroAdapter> list_less_three_hero = null, Dictionary<uint, DorneLix.UI.SoulAdapter> list_less_three_soul = null, bool all_select = false, bool is_123_star = true, int select_star=2,bool is_add=true)
        {
            // The flag is set only in threshold mode (is_123_star true, all_select false) when any
            // eligible active hero's Star or inactive hero's star_initial is at most 2, whether or
            // not dictionaries were passed; in all_select or exact-star mode the method returns
            // false. A call with no arguments collects nothing and only answers that question.
            bool is_lost_three_star = false;
            int base_star = 2;
            // Deduplicated hero ids from hero_default_; these heroes are never picked in either
            // pass.
            List<int> default_id = new List<int>();
            for (int i = 0; i < TableManager.Instance.hero_default_.RecordList.Count; ++i)
            {
                if (default_id.Contains(TableManager.Instance.hero_default_.RecordList[i].hero_id) == false)
                {
                    default_id.Add(TableManager.Instance.hero_default_.RecordList[i].hero_id);
                }
            }

            var all_user_hero = HeroManager.Instance.AllUserHero;
            foreach (var hero in all_user_hero)
            {
                if (hero.IsActive == false)
                {
                    continue;
                }
                // is has default
                if (default_id.Contains(hero.RawInfo.id) || UserManager.Instance.DynamicInfo.main_hero_index == hero.RawInfo.id)
                {
                    continue;
                }
                if (UserManager.Instance.DynamicInfo.show_hero_index == hero.RawInfo.id)
                {
                    continue;
                }

                if (hero.IsLocked(proto.HeroInfo.LockType.GOLD))
                {
                    continue;
                }

                bool is_less = false;
                // Three modes: all_select takes every eligible hero, is_123_star false takes only
                // Star equal to select_star (select_star 3 picks 3-star heroes only), and
                // otherwise Star at or below base_star 2 qualifies.
                if (all_select)
                {
                    is_less = true;
                }
                else
                {
                    if (is_123_star == false)
                    {
                        if (hero.Star == select_star)
                        {
                            is_less = true;
                        }
                    }
                    else
                    {
                        if (hero.Star <= base_star)
                        {
                            if (list_less_three_hero != null)
                            {
                                is_less = true;
                            }
                            is_lost_three_star = true;
                        }
                    }
                }
                // is_add true inserts or overwrites the adapter under heroRecord.id, while false
                // removes that key, so the same filter can deselect what an earlier call selected;
                // the adapter is built even when it is only used for removal.
                if (is_less && list_less_three_hero != null)
                {
                    DorneLix.UI.HeroAdapter ha = new DorneLix.UI.HeroAdapter();
                    ha.user_hero = hero;
                    ha.is_check = true;
                    // soul_out_once is hero_money from the hero_soul_money_ record for the hero's
                    // Aptitude.
                    var hmoney=TableManager.Instance.hero_soul_money_.GetRecord(hero.Aptitude);
                    ha.soul_out_once = hmoney.hero_money;
                    if (is_add)
                    {
                        if (list_less_three_hero.ContainsKey((uint)hero.heroRecord.id))
                        {
                            list_less_three_hero[(uint)hero.heroRecord.id] = ha;
                        }
                        else
                        {
                            list_less_three_hero.Add((uint)hero.heroRecord.id, ha);
                        }
                    }
                    else
                    {
                        if (list_less_three_hero.ContainsKey((uint)hero.heroRecord.id))
                        {
                            list_less_three_hero.Remove((uint)hero.heroRecord.id);
                        }
                    }
                }
            }

            // The second pass walks the same AllUserHero collection and takes only inactive
            // heroes, for which RawInfo.grid_index serves as both the hero table id and the
            // dictionary key.
            var non_user_hero = HeroManager.Instance.AllUserHero;
            foreach (var hero in non_user_hero)
            {
                if (hero.IsActive == true)
                {
                    continue;
                }
                // is has default
                if (UserManager.Instance.GetMainHeroID() == (long)hero.RawInfo.grid_index || default_id.Contains((int)hero.RawInfo.grid_index))
                {
                    continue;
                }
                // Stars here come from the table's star_initial rather than a live Star value, and
                // heroes with no hero_ record are skipped.
                var hero_r = TableManager.Instance.hero_.GetRecord((int)hero.RawInfo.grid_index);
                if (hero_r == null)
                {
                    continue;
                }
                bool is_less = false;
                if (all_select)
                {
                    is_less = true;
                }
                else
                {
                    if (is_123_star == false)
                    {
                        if (hero_r.star_initial == select_star)
                        {
                            is_less = true;
                        }
                    }
                    else
                    {
                        if (hero_r.star_initial <= base_star)
                        {
                            if (list_less_three_soul != null)
                            {
                                is_less = true;
                            }
                            is_lost_three_star = true;
                        }
                    }
                }
                if (is_less && list_less_three_soul != null)
                {
                    DorneLix.UI.SoulAdapter ha = new DorneLix.UI.SoulAdapter();
                    ha.user_hero = hero;
                    var ther = TableManager.Instance.hero_.GetRecord((int)hero.RawInfo.grid_index);
                    if (ther != null)
                    {
                        ha.hero_record = ther;
                        // Souls take soul_money from the aptitude record, where the first pass
                        // takes hero_money.
                        var hsr=TableManager.Instance.hero_soul_money_.GetRecord(ther.aptitude);
                        ha.soul_out_once = hsr.soul_money;
                    }
                    ha.is_check = true;
                    ha.soul_num = hero.SoulCnt;
                    if (is_add)
                    {
                        if (list_less_three_soul.ContainsKey(hero.RawInfo.grid_index))
                        {
                            list_less_three_soul[hero.RawInfo.grid_index] = ha;
                        }
                        else
                        {
                            list_less_three_soul.Add(hero.RawInfo.grid_index, ha);
                        }
                    }
                    else
                    {
                        if (list_less_three_soul.ContainsKey(hero.RawInfo.grid_index))
                        {
                            list_less_three_soul.Remove(hero.RawInfo.grid_index);
                        }
                    }
                }
            }
            return is_lost_three_star;
        }
      

        /// <summary>
        /// Resets both messages to fresh empty instances rather than null.
        /// </summary>
        public void CleanUp()
        {
            GoblinStoreBuy = new proto.MSG_SC_GoblinStoreBuy();
            GoblinStoreBuyInfo = new proto.MSG_SC_BuyInfo();
        }

        /// <summary>
        /// Stores the message reference as received, replacing the previous one.
        /// </summary>
        public void parse(proto.MSG_SC_GoblinStoreBuy message)
        {
            GoblinStoreBuy = message;
        }

        public void parse(proto.MSG_SC_BuyInfo message)
        {
            GoblinStoreBuyInfo = message;
        }

        #region Send
        /// <summary>
        /// No local state changes here; GoblinStoreBuy is updated only through parse.
        /// </summary>
        public void Send_MSG_CS_GoblinStoreBuy(int id, int sub_id, int grid_id)
        {
            proto.MSG_CS_GoblinStoreBuy message = new proto.MSG_CS_GoblinStoreBuy();
            message.id = id;
            message.sub_id = sub_id;
            message.grid_id = grid_id;
            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// The refresh request carries no fields.
        /// </summary>
        public void Send_MSG_CS_GoblinStoreRefresh()
        {
            proto.MSG_CS_GoblinStoreRefresh message = new proto.MSG_CS_GoblinStoreRefresh();
            NetworkManager.Instance.SendMessage(message, true);
        }
        #endregion
    }
}
