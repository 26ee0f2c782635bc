using System;
using System.Collections.Generic;
using DorneLix.Util;
using table;

namespace DorneLix
{
    /// <summary>
    /// The player's prestige: the world prestige that sets the military rank, the prestige spent in
    /// the dawn meeting, and per race (force) a level and the level gifts taken.
    /// </summary>
    public class PrestigeManager
    {
        public class ForceInfo
        {
            public HeroRace Force;
            public int LevelID;
            /// <summary>
            /// Bit n: the gift of force level n has been taken.
            /// </summary>
            public BitFlagSetProxy GiftGetFlag = new BitFlagSetProxy(new byte[8]);

            public ForceInfo(HeroRace force)
            {
                Force = force;
            }
        }

        private static PrestigeManager s_instance = new PrestigeManager();
        public static PrestigeManager Instance { get { return s_instance; } }

        private Dictionary<HeroRace, ForceInfo> forces_ = new Dictionary<HeroRace, ForceInfo>();

        public int WorldPrestige;
        public int Prestige;
        public int ExchangeTimes;
        public int UsedDoubleTimes;
        public int MissionFinishedTimes;
        public bool MissionValid;
        public int JoinForceWarTimes;
        public bool HasJoinForceWar;
        /// <summary>
        /// Which opening of the force war is on; -1 when none.
        /// </summary>
        public int ForceWarOpenIndex = -1;
        public bool ShowDawnMeettingRedDot;

        /// <summary>
        /// Run once the end of a force war battle has been handled.
        /// </summary>
        public Action ForceEndDel;

        public void CleanUp()
        {
            forces_.Clear();
            WorldPrestige = Prestige = ExchangeTimes = UsedDoubleTimes = MissionFinishedTimes = JoinForceWarTimes = 0;
            MissionValid = HasJoinForceWar = ShowDawnMeettingRedDot = false;
            ForceWarOpenIndex = -1;
            ForceEndDel = null;
        }

        public ForceInfo GetForceInfo(HeroRace force)
        {
            ForceInfo info;
            if (!forces_.TryGetValue(force, out info))
            {
                info = new ForceInfo(force);
                forces_[force] = info;
            }
            return info;
        }

        /// <summary>
        /// The rank whose prestige range holds the world prestige; past the last range, the last.
        /// </summary>
        public int GetPrestigeRank()
        {
            var records = TableManager.Instance.prestige_rank_.RecordList;
            for (int i = 0; i < records.Count; ++i)
            {
                if (WorldPrestige <= records[i].prestige_max)
                {
                    return records[i].id;
                }
            }
            return records.Count > 0 ? records[records.Count - 1].id : 0;
        }

        /// <summary>
        /// A force has reached a gift level whose gift is not taken.
        /// </summary>
        public bool ShowPrestigeRedDot
        {
            get
            {
                foreach (var record in TableManager.Instance.prestige_force_level_.RecordList)
                {
                    ForceInfo info = GetForceInfo((HeroRace)record.force);
                    if (info.LevelID >= record.level && !info.GiftGetFlag.GetFlagByIndex((uint)record.level))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
