/*
 * Caches the latest world-boss activity message and derives the boss state and the player's rank
 * from it. Parse stores the message, recomputes myRank from the rank list, fires WorldBossFresh
 * every time and fires InteractMsgUpdate only when the remaining HP or join count differs from the
 * previous Parse. The HP and count properties read cacheMsg without checks, so they expect a Parse
 * first. CleanUp drops the cache and rank but keeps the last HP and count used for that
 * comparison.
 */
using UnityEngine;
using proto;
using table;
using DorneLix.Util;
using DorneLix.Adam;
using DorneLix.Network;
namespace DorneLix
{
    public class WorldBossManager
    {
        private static WorldBossManager s_instance = new WorldBossManager();
        public MSG_SC_ActivityOpen cacheMsg;
        private ulong mLastHp;
        private int mLastPlyerCount;
        public static WorldBossManager Instance
        {
            get { return s_instance; }
        }

        public ulong leftHp
        {
            get { return cacheMsg.world_boss_info.left_hp; }
        }

        public ulong totalHp
        {
            get { return cacheMsg.world_boss_info.total_hp; }
        }

        public int joinCount
        {
            get { return cacheMsg.world_boss_info.join_player_count; }
        }

        public int bossSkillId
        {
            get { return 62502; }
        }

        public int myRank{ get;set;}

        public void CleanUp()
        {
            cacheMsg = null;
            myRank = 0;
        }

        public bool BossDead()
        {
            if (cacheMsg == null)
                return false;

            if (cacheMsg.world_boss_info == null)
                return false;
            ulong hp = cacheMsg.world_boss_info.left_hp;
            return Mathf.Approximately(hp, 0);
        }

        public void Parse(MSG_SC_ActivityOpen message)
        {
            cacheMsg = message;
            CheckMyRank(cacheMsg.world_boss_info.rank_info);
            GameEvent.Fire(GameEvent.WorldBossFresh, cacheMsg);

            if (mLastHp != leftHp || mLastPlyerCount != joinCount) {
                GameEvent.Fire(GameEvent.InteractMsgUpdate, DorneLix.Interact.InteractUtility.MessageType.WORLDBOSS, leftHp, joinCount);
            }
            mLastHp = leftHp;
            mLastPlyerCount = joinCount;
        }

        public int GetMessageIndex()
        {
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_WORLD_BOSS_MESSAGE");
            if (record == null)
                return -1;
            var list = record.rst_int;
            int index = 0;
            // Rows of the global record are pairs of a percent threshold and a message index,
            // scanned from the last row back; the first row whose threshold covers the HP fraction
            // wins. With 300 of 1000 HP left (0.3) and rows [100,1], [50,2], [20,3], row 20 fails
            // and row 50 gives index 2; no match gives 0.
            float hplef = leftHp / (float)totalHp;
            for (int i = list.Count - 1; i >= 0; --i )
            {
                var tmp = list[i].value;
                if (hplef <= tmp[0] * 0.01f)
                {
                    index = tmp[1];
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// myRank is the 1-based position of this client's guid in the rank list, -1 when the guid
        /// is absent, and 0 after CleanUp.
        /// </summary>
        public void CheckMyRank(RankListInfo info)
        {
            var rankList = info.rank_list;
            for (int i = 0; i < rankList.Count; i++)
            {
                if (rankList[i].guid == NetworkManager.Instance.Guid)
                {
                    myRank = (i + 1);
                    return;
                }
            }
            myRank = -1;
        }
    }
}
