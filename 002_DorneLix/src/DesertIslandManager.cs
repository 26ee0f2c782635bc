/*
 * Holds the desert island state received from the server. Parse stores the
 * MSG_SC_DesertIslandInfo, wraps hero bag entries in DesertIslandHero objects keyed by grid index,
 * and loads award_flag into a bit flag set. The progress, reset, coin, level and enemy properties
 * read straight from the stored message, so they need Parse to have run first. CleanUp sets the
 * message back to null and replaces the hero map, bit set and shop tab flags.
 */
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Util;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Wraps one hero bag entry, which counts as valid only when it exists and has a non-negative
    /// grid_index.
    /// </summary>
    public class DesertIslandHero
    {
        private DesertIslandHeroBag.HeroInfo desert_hero_info;

        public DesertIslandHero(DesertIslandHeroBag.HeroInfo hero_info)
        {
            desert_hero_info = hero_info;
        }

        public bool Valid()
        {
            return desert_hero_info != null && desert_hero_info.grid_index >= 0;
        }

        public bool Dead
        {
            get
            {
                // A hero counts as dead only when the remaining HP rate is exactly zero.
                return desert_hero_info.left_hp_rate == 0;
            }
        }

        public DesertIslandHeroBag.HeroInfo DesertRawInfo
        {
            get
            {
                return desert_hero_info;
            }
        }
    }
    
    public class DesertIslandManager
    {
        public int island_refresh_times = 0;//商店刷新次数
        public Dictionary<int, bool> island_shop_tab_flags = new Dictionary<int, bool>();
        
        private MSG_SC_DesertIslandInfo desert_info_message;

        private DesertIslandManager()
        {
        }
        private static DesertIslandManager instance = new DesertIslandManager();
        public static DesertIslandManager Instance
        {
            get
            {
                return instance;
            }
        }

        public MSG_SC_DesertIslandInfo SynInfo
        {
            get
            {
                return desert_info_message;
            }
        }
        //当前处于哪一关开始的地方
        public int NowProgressIndex
        {
            get
            {
                return SynInfo.cur_progress;
            }
        }

        //当前重置次数
        public int ResetTimes
        {
            get
            {
                return SynInfo.reset_times;
            }
        }

        public int Coin
        {
            get
            {
                return SynInfo.coin;
            }
        }

        //供敌方布阵用的列表信息;货币两种，5种buff
        public DesertIslandEnemyInfo EnemyLineUp
        {
            get
            {
                // A cur_progress of 15 returns null instead of indexing enemys; any other value
                // indexes the list directly.
                return SynInfo.cur_progress == 15 ? null : SynInfo.enemys[SynInfo.cur_progress];
            }
        }

        //  这个是获取总的敌方数据信息
        public List<DesertIslandEnemyInfo> EnemyListInfo
        {
            get
            {
                return SynInfo.enemys;
            }
        }
        
        public List<PitStoreItemInfo> island_store_items { get; set; }

        private BitFlagSetProxy desert_bit_flag = new BitFlagSetProxy();
        
        public bool AwardCanGet(int index)
        {
            return desert_bit_flag.GetFlagByIndex((uint)index);
        }

        public int LevelID
        {
            get
            {
                return SynInfo.table_level_id;
            }
        }

        /// <summary>
        /// Keyed by grid_index. Parse overwrites entries for the grids it sees and keeps entries
        /// for grids absent from a newer message.
        /// </summary>
        public Dictionary<uint, DesertIslandHero> all_in_desert_info = new Dictionary<uint, DesertIslandHero>();
        public Dictionary<uint, DesertIslandHero> AllDesertHero
        {
            get
            {
                return all_in_desert_info;
            }
        }

        public void CleanUp()
        {
            desert_info_message = null;
            desert_bit_flag = new BitFlagSetProxy();
            all_in_desert_info = new Dictionary<uint, DesertIslandHero>();
            island_refresh_times = 0;
            island_shop_tab_flags = new Dictionary<int, bool>();
        }

        public bool ShowRed()
        {
            // A missing G_DESERT_ISLAND_MAX_RESET_TIMES reads as 0, so the reset test can then
            // only pass for a negative count and the dot depends on cur_progress alone.
            return ResetTimes < TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MAX_RESET_TIMES", 0) || SynInfo.cur_progress < 15;
        }

        public void Parse(MSG_SC_DesertIslandInfo message)
        {
            desert_info_message = message;
            List<DesertIslandHeroBag.HeroInfo> heroes = desert_info_message.hero_bag.heros;
            for (int i = 0; i < heroes.Count; i++)
            {
                DesertIslandHero hero = new DesertIslandHero(heroes[i]);
                // Heroes with a negative grid_index are skipped; if one message repeats a grid
                // index, the last entry wins.
                if (heroes[i].grid_index >= 0)
                {
                    if (all_in_desert_info.ContainsKey(heroes[i].grid_index))
                    {
                        all_in_desert_info[heroes[i].grid_index] = hero;
                    }
                    else
                    {
                        all_in_desert_info.Add(heroes[i].grid_index, hero);
                    }
                }
            }

            // AwardCanGet reads award flags by index from this bit set.
            desert_bit_flag.Init(message.award_flag);
        }

        public DesertIslandHero GetDesertHero(uint grid_index)
        {
            DesertIslandHero temp_hero = null;
            // Returns null both for an unknown grid and for an entry that fails Valid.
            if (all_in_desert_info.TryGetValue(grid_index, out temp_hero) && temp_hero.Valid())
            {
                return temp_hero;
            }
            return null;
        }

        public int FindFirstCanGetAwardIndex()
        {
            // Only indices 0 to 4 are checked, and 1000 is returned when none is set, so callers
            // must treat 1000 as not found.
            for (int i = 0; i < 5; ++i)
            {
                if (AwardCanGet(i))
                {
                    return i;
                }
            }
            return 1000;
        }
    }
}
