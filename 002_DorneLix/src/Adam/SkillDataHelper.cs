/*
 * Parses a skill's effect groups from its growth record and caches them. Query turns each
 * skill_effects string into one row of a fixed 32 × 8 grid of Effect objects and caches the grid
 * by growth map key, throwing on malformed data. Every Helper for the same key shares that grid.
 * Helper counts the filled leading rows, and Iterator walks one row up to its first empty slot.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using UnityEngine;

namespace DorneLix.Adam
{
    public class SkillEVarName
    {
        public const string cdMod = "skill_cd";
    }

    public class SkillEffectQueryer
    {
        /// <summary>
        /// Bounds of the grid: up to 32 groups, each holding up to 8 effects.
        /// </summary>
        public const int groupLimit = 32;
        public const int effectLimit = 8;

        /// <summary>
        /// Keyed by the growth map key; entries stay until Clear() empties the cache.
        /// </summary>
        static Dictionary<int, Effect[,]> cache = new Dictionary<int, Effect[,]>();

        /// <summary>
        /// 只要找不到指定的技能id和等级的组合则抛异常
        /// </summary>
        public static Helper Query(int id, int level)
        {
            int mapKey = TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level);

            Effect[,] effects;
            if (!cache.TryGetValue(mapKey, out effects))
            {
                var growthRecord = TableManager.Instance.battle_skill_growth_.GetRecord(mapKey);

                if (null == growthRecord)
                    throw new Exception(string.Format("invalid skill {0}.{1}", id, level));

                if (growthRecord.skill_effects.Count > groupLimit)
                    throw new Exception(string.Format("{0}.{1}: number of skill effect groups({2}) exceed its limit({3})",
                        id, level, growthRecord.skill_effects.Count, groupLimit));

                effects = new Effect[groupLimit, effectLimit];
                Clear(effects);
                for (int i = 0; i < growthRecord.skill_effects.Count; i++)
                {
                    var idsStr = growthRecord.skill_effects[i];
                    // A group string holds '|'-separated pairs, so "A,3|105|B|7" holds two
                    // effects, and the token count must therefore be even.
                    var ids = idsStr.Split('|');
                    if (ids.Length % 2 != 0)
                        throw new Exception(string.Format("{0}.{1}#{2}: number of skill effects({3}) is not even", id, level, i, ids.Length));

                    int l = ids.Length / 2;
                    if (l > effectLimit)
                        throw new Exception(string.Format("{0}.{1}#{2}: number of skill effects({3}) exceed its limit({4})", id, level, i, l, effectLimit));

                    for (int j = 0; j < l; j++)
                    {
                        var effect = Parse(ids, j * 2);
                        if (null == effect)
                            throw new Exception(string.Format("{0}.{1}: parse [{2},{3}] failed", id, level, i, j));

                        effects[i, j] = effect;
                    }
                }
                // Only fully parsed grids are cached; any exception above leaves that key
                // uncached.
                cache.Add(mapKey, effects);
            }

            return new Helper(effects);
        }

        public static void Clear()
        {
            cache.Clear();
        }

        /// <summary>
        /// The first token of a pair gives elock plus an optional count after a comma, and the
        /// second token gives the eid. "A,3" and "105" give elock "A", eid 105 and count 3. A
        /// non-numeric count or eid returns null, and counts below 1 are raised to 1, so "A,0"
        /// gives 1.
        /// </summary>
        static Effect Parse(string[] ids, int i)
        {
            var eidStr = ids[i].Split(',');
            var lockStr = ids[i + 1];
            if (eidStr.Length < 1) return null;

            string elock = eidStr[0];
            int count = 1;
            if (eidStr.Length > 1 && !int.TryParse(eidStr[1], out count))
                return null;
            count = Mathf.Clamp(count, 1, int.MaxValue);

            int eid;
            if (!int.TryParse(lockStr, out eid))
                return null;

            return new Effect(elock, eid, count);
        }

        static void Clear(Effect[,] effects)
        {
            for (int i = 0; i < effects.GetLength(0); i++)
            {
                for (int j = 0; j < effects.GetLength(1); j++)
                {
                    if (null != effects[i, j])
                        effects[i, j].Clear();

                }
            }
        }

        public class Effect
        {
            public static readonly string None = "N";

            /// <summary>
            /// 自上一个技能效果结束点开始，至此特效所经历的奇数个时标
            /// 这些时标为技能效果指向
            /// </summary>
            public string elock = None;
            /// <summary>
            /// 技能效果编号，技能效果指向
            /// </summary>
            public int eid = -1;
            /// <summary>
            /// 技能效果执行次数
            /// </summary>
            public int count = 1;

            public Effect(string elock, int eid, int count)
            {
                this.elock = null == elock ? None : elock;
                this.eid = eid;
                this.count = count;
            }

            /// <summary>
            /// Resets elock and eid but leaves count unchanged.
            /// </summary>
            public void Clear()
            {
                elock = None;
                eid = -1;
            }
        }

        public struct Iterator
        {
            Effect[,] effects;
            int i;
            int j;

            /// <summary>
            /// j starts at −1 so that the first MoveNext lands on column 0.
            /// </summary>
            public Iterator(Effect[,] effects, int i)
            {
                this.effects = effects;
                this.i = i;
                j = -1;
            }

            public Effect Current { get { return effects[i, j]; } }

            public bool MoveNext()
            {
                j++;
                // Stops at the row's column limit or at its first null slot, so effects after a
                // gap are never visited.
                return j < effects.GetLength(1) && null != effects[i, j];
            }
        }

        public struct Helper
        {
            int mLength;
            Effect[,] mEffects;

            public Helper(Effect[,] effects)
            {
                mEffects = effects;
                mLength = 0;

                mLength = Length();
            }

            public int length { get { return mLength; } }

            public Iterator Iterator(int i)
            {
                return new Iterator(mEffects, i);
            }

            /// <summary>
            /// Counts rows from 0 up to the first row whose first slot is null, so three filled
            /// groups give 3.
            /// </summary>
            int Length()
            {
                int l = 0;
                while (l < groupLimit && null != mEffects[l, 0])
                    l++;

                return l;
            }
        }
    }
}
