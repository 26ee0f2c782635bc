/*
 * Keeps the player's team line-ups in two dictionaries keyed by lineup_index, both filled from
 * server LineUpInfo data through parse and UpdateLineUpDic. LocalLineUpProxyDic is the working
 * copy that most lookups, red-point checks and attribute recalculations read, while LineUpProxyDic
 * holds the received state used for main combat power and for change detection against the working
 * copy. Static helpers scan a LineUpInfo's heros list and each hero's equip_index slots; the
 * instance overloads first turn a LineUpType into a line-up key through defaultLineUpIndexs, so
 * parse must run before type-based lookups resolve to anything but key 0. The class also opens the
 * line-up scene and panel and sends line-up messages to the server.
 */
using proto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.TableMetaInfo;
using DorneLix.Table;
using table;
using DorneLix.Network;
using DorneLix.UI;

namespace DorneLix
{
    public class LineUpManager
    {
        /// <summary>
        /// Line-ups whose lineup_index is this value or higher are skipped by GetCombatPower; for
        /// example index 4 is counted and index 5 is not.
        /// </summary>
        const int MainLineUpCount = 5;

        /// <summary>
        /// Created once when the class is first used; the constructor is private, so Instance is
        /// the only way to reach it.
        /// </summary>
        private static LineUpManager s_instance = new LineUpManager();

        public static LineUpManager Instance
        {
            get{ return s_instance;}
        }

        /// <summary>
        /// Reset to false by CleanUp; nothing else in this class reads or writes it.
        /// </summary>
        public bool LineUpConditionEffect { get; set; }

        /// <summary>
        /// Received line-up state keyed by lineup_index; read by GetMainCombatPower,
        /// LineUpHeroHasChanged and ResetLocalLineUpProxyDic.
        /// </summary>
        private Dictionary<int, UserLineUpProxy> LineUpProxyDic = new Dictionary<int, UserLineUpProxy>();

        /// <summary>
        /// Working copy with the same keys; it can be rebuilt from LineUpProxyDic by
        /// ResetLocalLineUpProxyDic.
        /// </summary>
        public Dictionary<int, UserLineUpProxy> LocalLineUpProxyDic = new Dictionary<int, UserLineUpProxy>();
        private LineUpManager()
        {
            CleanUp();
        }

        /// <summary>
        /// <para>更新 LineUpProxyDic LocalLineUpProxyDic 的阵容数据</para>
        /// <para>LocalLineUpProxyDic 用于客户端显示 和 调整阵容 以及阵容红点计算 </para>
        /// <para>LineUpProxyDic 用于入口战斗力显示 和 其他阵容相关显示上的数据提供</para>
        /// <para>他们代替了 UserManager.Instance.userLineUpData 作为阵容数据的主要数据来源</para>
        /// </summary>
        public void UpdateLineUpDic(LineUpInfo lineup_info)
        {
            // Each dictionary gets its own UserLineUpProxy object, both initialised from the same
            // LineUpInfo with the current main hero ID. An existing entry is reinitialised in
            // place rather than replaced, so anything already holding that proxy sees the new
            // data.
            UserLineUpProxy loaclUserLineUpProxy = null;
            int key1 = (int)lineup_info.lineup_index;
            if (!LocalLineUpProxyDic.TryGetValue(key1, out loaclUserLineUpProxy))
            {
                loaclUserLineUpProxy = new UserLineUpProxy();
                LocalLineUpProxyDic.Add(key1, loaclUserLineUpProxy);
            }
            loaclUserLineUpProxy.InitLineUp(lineup_info, UserManager.Instance.GetMainHeroID());

            UserLineUpProxy userLineUpProxy = null;
            int key2 = (int)lineup_info.lineup_index;
            if (!LineUpProxyDic.TryGetValue(key2, out userLineUpProxy))
            {
                userLineUpProxy = new UserLineUpProxy();
                LineUpProxyDic.Add(key1, userLineUpProxy);
            }
            userLineUpProxy.InitLineUp(lineup_info, UserManager.Instance.GetMainHeroID());
        }

        /// <summary>
        /// Returns true when any position's Hero differs between the received and the local proxy
        /// of teamIndex, and false when either dictionary lacks the key. The loop bound comes from
        /// the received list and the same i indexes the local list, so both lists are expected to
        /// have the same length.
        /// </summary>
        public bool LineUpHeroHasChanged(int teamIndex)
        {
            if (!LineUpProxyDic.ContainsKey(teamIndex)) return false;
            if (!LocalLineUpProxyDic.ContainsKey(teamIndex)) return false;
            for (int i = 0; i < LineUpProxyDic[teamIndex].ListUpHeroList().Count; i++)
            {
                if (LineUpProxyDic[teamIndex].ListUpHeroList()[i].Hero != LocalLineUpProxyDic[teamIndex].ListUpHeroList()[i].Hero)
                {
                    return true;
                }
            }
            return false;
        }

        public void ResetLocalLineUpProxyDic()
        {
            // Clearing first drops local entries whose keys no longer exist in LineUpProxyDic;
            // since the source keys are unique, every key then gets a fresh proxy built from the
            // received Info.
            LocalLineUpProxyDic.Clear();
            foreach (var item in LineUpProxyDic)
            {
                UserLineUpProxy loaclUserLineUpProxy = null;
                int key1 = item.Key;
                if (!LocalLineUpProxyDic.TryGetValue(key1, out loaclUserLineUpProxy))
                {
                    loaclUserLineUpProxy = new UserLineUpProxy();
                    LocalLineUpProxyDic.Add(key1, loaclUserLineUpProxy);
                }
                loaclUserLineUpProxy.InitLineUp(item.Value.Info, UserManager.Instance.GetMainHeroID());           
            }
           
            
        }

        public void CleanUp()
        {
            LocalLineUpProxyDic.Clear();
            LineUpProxyDic.Clear();
            LineUpConditionEffect = false;
        }


        /// <summary>
        /// Linear scan of the heros list; expects a non-null LineUpInfo.
        /// </summary>
        public static bool isHeroOnLineUp(LineUpInfo LineUpInfo, UInt32 hero_index)
        {
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                if (hero_index == LineUpInfo.heros[i].hero_index)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the 0-based position in heros of the first matching hero, or -1 when the hero is
        /// not on the line-up.
        /// </summary>
        public static int HeroOnLineUpPosIndex(LineUpInfo LineUpInfo, UInt32 hero_index)
        {
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                if (hero_index == LineUpInfo.heros[i].hero_index)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// The only helper here that accepts a null LineUpInfo, returning false; it checks every
        /// equip slot of every hero.
        /// </summary>
        public static bool isEquipOnLineUp(LineUpInfo LineUpInfo, UInt32 equip_index)
        {
            if (LineUpInfo == null)
            {
                return false;
            }

            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
                {
                    if (equip_index == LineUpInfo.heros[i].equip_index[j])
                        return true;
                }
            }

            return false;
        }



        /// <summary>
        /// Returns slot 0 of the first matching hero, which getWeaponAll also treats as the weapon
        /// slot, or -1 when the hero is not on the line-up.
        /// </summary>
        public static int getHeroWeapon(LineUpInfo LineUpInfo, UInt32 hero_index)
        {
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                if (hero_index == LineUpInfo.heros[i].hero_index)
                    return LineUpInfo.heros[i].equip_index[0]; // 武器
            }

            return -1;
        }

        /// <summary>
        /// Matches on the equipment's table record id rather than its per-item equip_index, so any
        /// copy of the same equipment counts; slots for which GetEquipItem returns null are
        /// skipped.
        /// </summary>
        public static bool isEquipIdOnLineUp(LineUpInfo LineUpInfo, int equip_id)
        {
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
                {
                    EquipItemAdapter equip = ItemManager.Instance.GetEquipItem((uint)LineUpInfo.heros[i].equip_index[j]);
                    if ((null != equip) && (equip.Record.id == equip_id))
                        return true;
                }
            }

            return false;

        }


        /// <summary>
        /// Two gates must both pass. First, the owned counts of all valid props with use_gen_type 3
        /// are summed and must be nonzero. Second, the hero must be active, its level must not
        /// exceed the user's level minus 1, and its exp must be below max_exp for its level.
        /// Example: user level 30, hero level 29 with 500 of 1000 exp gives 0.5 &lt; 1, so true; a
        /// hero at level 30 has cap 29 &lt; 30, so false. A missing hero or level record gives
        /// false.
        /// </summary>
        public static bool CheckExpProp(UserHero hero)
        {
            int total = 0;
            foreach (var kv in ItemManager.Instance.Props)
            {

                var propItem = kv.Value;
                if (propItem == null)
                    continue;

                if (propItem.Valid && propItem.Record.use_gen_type == 3)
                {
                    int cnt = ItemManager.Instance.GetPropItemCountByID(propItem.Info.prop_item_id);
                    total += cnt;
                }
            }

            if (total == 0)
                return false;

            if (hero != null && hero.IsActive)
            {
                int heroLevelCap = UserManager.Instance.DynamicInfo.level - 1;
                if (heroLevelCap >= hero.RawInfo.level)
                {
                    bool lvlMeet = false;
                    HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                    if (record == null)
                    {
                        return false;
                    }
                    HeroLevelRecord record2 = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(record.levelup_conf_id, hero.RawInfo.level));
                    if (record2 == null)
                    {
                        return false;
                    }
                    int maxexp = record2.max_exp;
                    if ((hero.RawInfo.exp / (float)maxexp) < 1.0f)
                        lvlMeet = true;
                    if (lvlMeet)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns 0 when suit_id has no equip_attach record; otherwise 1 when no hero's
        /// equip_index contains equip_grid_index, and 0 as soon as one does.
        /// </summary>
        public static int getSameSuitEquipNum(LineUpInfo LineUpInfo, int suit_id, int equip_grid_index)
        {
            EquipAttachRecord record = TableManager.Instance.equip_attach_.GetRecord(suit_id);
            if (record == null)
            {
                return 0;
            }
            int same_num = 1;
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                if (!LineUpInfo.heros[i].equip_index.Contains(equip_grid_index))
                {
                    continue;
                }
                same_num = 0;
                for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
                {
                }
                break;
            }
            return same_num;
        }

        /// <summary>
        /// Here lineup_index is a position in heros, not a line-up key; it is unsigned, so only the
        /// upper bound needs checking, and an out-of-range position gives -1.
        /// </summary>
        public static int getOnLineUpHeroIndex(LineUpInfo LineUpInfo, UInt32 lineup_index)
        {
            if (lineup_index < LineUpInfo.heros.Count)
            {
                return LineUpInfo.heros[(int)lineup_index].hero_index;
            }
            return -1;
        }

        /// <summary>
        /// Only the position is bounds-checked; lineup_equip_type must be below that hero's
        /// equip_index.Count. getEquipAll and getWeaponAll treat a -1 result as an empty slot.
        /// </summary>
        public static int getOnLineUpEquipIndex(LineUpInfo LineUpInfo, UInt32 lineup_index, UInt32 lineup_equip_type)
        {
            if (lineup_index < LineUpInfo.heros.Count)
            {
                return LineUpInfo.heros[(int)lineup_index].equip_index[(int)lineup_equip_type];
            }

            return -1;
        }

        public static int getHeroIndexByEquipIndex(LineUpInfo LineUpInfo, UInt32 equip_index)
        {
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
                {
                    if (equip_index == LineUpInfo.heros[i].equip_index[j])
                        return LineUpInfo.heros[i].hero_index;
                }
            }

            return -1;
        }

        public static bool getEquipAll(LineUpInfo LineUpInfo, UInt32 pos_index)
        {
            // Checks the six slots 0 to 5; any -1 gives false, so an out-of-range position also
            // gives false.
            for (UInt32 i = 0; i < 6; i++)
            {
                if (getOnLineUpEquipIndex(LineUpInfo, pos_index, i) == -1)
                    return false;
            }

            return true;
        }

        //获取所有已装配装备
        public static List<EquipItemAdapter> getHeroAllEquip(LineUpInfo LineUpInfo, UInt32 pos_index)
        {
            // pos_index is not bounds-checked and must be below heros.Count; null is returned only
            // when that entry is null.
            if (LineUpInfo.heros[(int)pos_index] == null)
            {
                return null;
            }
            List<EquipItemAdapter> ret = new List<EquipItemAdapter>();
            // One entry per slot in slot order, including empty ones: a -1 slot is cast to UInt32
            // before the GetEquipItem lookup, and whatever comes back is still added, so the list
            // has six entries.
            for (UInt32 i = 0; i < 6; i++)
            {
                EquipItemAdapter item = ItemManager.Instance.GetEquipItem((UInt32)getOnLineUpEquipIndex(LineUpInfo, pos_index, i));
                ret.Add(item);
            }

            return ret;
        }

        //获取所有上阵的装备数据
        public static List<EquipItemAdapter> getAllHerosEquips(LineUpInfo LineUpInfo)
        {
            List<EquipItemAdapter> ret = new List<EquipItemAdapter>();
            // The outer loop runs over slots and the inner one over positions, so the result is
            // slot-major: with two heroes it is hero 0 slot 0, hero 1 slot 0, hero 0 slot 1, and
            // so on, 6 × heros.Count entries.
            for (UInt32 i = 0; i < 6; i++)
            {
                for (int j = 0; j < LineUpInfo.heros.Count; j++)
                {
                    EquipItemAdapter item = ItemManager.Instance.GetEquipItem((UInt32)getOnLineUpEquipIndex(LineUpInfo, (UInt32)j, i));
                    ret.Add(item);
                }

            }
            return ret;
        }

        public static bool getWeaponAll(LineUpInfo LineUpInfo, UInt32 pos_index)
        {
            if (getOnLineUpEquipIndex(LineUpInfo, pos_index, 0) == -1)
                return false;

            return true;
        }

        /// <summary>
        /// Positions with a negative hero_index count as empty and are skipped. On false, index
        /// holds the first filled position without a weapon; on true it stays -1.
        /// </summary>
        public static bool getAllHeroEquipAllWeapon(LineUpInfo LineUpInfo, out int index)
        {
            index = -1;
            for (UInt32 i = 0; i < LineUpInfo.heros.Count; i++)
            {
                if (getOnLineUpHeroIndex(LineUpInfo, i) >= 0)
                {
                    if (!getWeaponAll(LineUpInfo, i))
                    {
                        index = (int)i;
                        return false;
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Counts positions whose hero_index resolves to a UserHero through HeroManager; empty or
        /// unknown positions are not counted.
        /// </summary>
        public static int GetLineUpValidHero(LineUpInfo LineUpInfo)
        {
            int num = 0;
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                UserHero hero = HeroManager.Instance.GetUserHero((uint)LineUpInfo.heros[i].hero_index);
                if (hero == null)
                {
                    continue;
                }
                num++;
            }
            return num;
        }

        /// <summary>
        /// 出战者战力
        /// </summary>
        public int GetCombatPower()
        {
            // Takes the highest power among local line-ups below MainLineUpCount rather than a
            // sum; the result is 0 when none qualify.
            int result = 0;
            foreach (var item in LocalLineUpProxyDic)
            {
                UserLineUpProxy lineUpProxy = item.Value;
                if (lineUpProxy == null)
                {
                    continue;
                }
                if (lineUpProxy.Info.lineup_index >= MainLineUpCount)
                {
                    continue;
                }
                int combatPower = lineUpProxy.GetCombatPower();
                if (combatPower > result)
                {
                    result = combatPower;
                }
            }
            return result;
        }

        /// <summary>
        /// 主队伍战力
        /// </summary>
        public int GetMainCombatPower()
        {
            UserLineUpProxy lineUpProxy = null;
            int result = 0;
            // The main line-up key comes from GetLineUpIndexByType, which falls back to 0. The
            // result sums GetLineUpCombatPower(0) of the non-null heroes in the received copy, and
            // is 0 when that key is absent.
            if (LineUpProxyDic.TryGetValue(Instance.GetLineUpIndexByType(LineUpType.LT_Main), out lineUpProxy))
            {
                for (int i = 0; i < lineUpProxy.ListUpUserHero().Count; i++)
                {
                    if (lineUpProxy.ListUpUserHero()[i] != null)
                    {
                        result += lineUpProxy.ListUpUserHero()[i].GetLineUpCombatPower(0);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 武将属性更新:用于优化rpc count
        /// </summary>
        /// <param name="hero_index"></param>
        public void OnHeroAttrUpdate(int hero_index)
        {
            // One hero can sit in several line-ups, so every local line-up position holding it is
            // recalculated.
            foreach (var item in LocalLineUpProxyDic)
            {
                LineUpProxy lineUp = item.Value;
                if (lineUp == null)
                {
                    continue;
                }
                LineUpPos lineUpPos = lineUp.FindPosByHero(hero_index);
                if (lineUpPos == null || !lineUpPos.IsValid())
                {
                    continue;
                }
                lineUpPos.RecalAll();
            }
        }


        /// <summary>
        /// 装备属性更新
        /// </summary>
        /// <param name="equip_index"></param>
        public void OnEquipAttrUpdate(int equip_index)
        {
            int heroIndex = -1;
            UserLineUpProxy lineUp = new UserLineUpProxy();
            // Unlike OnHeroAttrUpdate, only the first local line-up with a valid position holding
            // the equipment is updated, because the method returns inside the loop after
            // SetPosByEquip and RecalAll.
            foreach (var item in LocalLineUpProxyDic)
            {
                lineUp = item.Value;
                if (lineUp == null)
                {
                    continue;
                }
                LineUpPos lineUpPos = lineUp.FindPosByEquip(equip_index);
                if (lineUpPos == null || !lineUpPos.IsValid())
                {
                    continue;
                }
                lineUp.SetPosByEquip(equip_index);
                heroIndex = lineUpPos.heroIndex;
                lineUpPos.RecalAll();
                return;
            }
            if (lineUp != null && heroIndex >= 0)
            {
                LocalLineUpProxyDic[heroIndex] = lineUp;
            }
        }

        public uint LineUpVersion
        {
            get;
            set;
        }

        public void parse(MSG_SC_LineUpInfo message)
        {
            // Order matters: the version is stored, the default indexes are replaced wholesale,
            // and each listed line-up is merged in, so line-ups missing from the message are kept.
            // Item state is recalculated only after the line-ups are in place.
            LineUpVersion = message.version;

            defaultLineUpIndexs.Clear();
            for (int i=0; i<message.default_linup_indexs.Count; i++)
            {
                defaultLineUpIndexs.Add(message.default_linup_indexs[i]);
            }

            for (int i = 0; i < message.lineup_infos.Count; i++)
            {
                UpdateLineUpDic(message.lineup_infos[i]);
            }

            DorneLix.ItemManager.Instance.RecalcItemState();
        }

        public void AllLineUpProxyRecalcAll()
        {
            // Recalculates only the local copies; LineUpProxyDic entries are left untouched.
            foreach (var value in LocalLineUpProxyDic)
            {
                value.Value.RecalcAll();
            }
        }

        /// <summary>
        /// Indexed by (int)LineUpType; each value is a line-up key into the dictionaries. Filled
        /// only by parse.
        /// </summary>
        public List<Int32> defaultLineUpIndexs = new List<Int32>();


        /// <summary>
        /// Falls back to key 0 for a type outside the list and clamps negative stored values to 0.
        /// Example: with defaults [3, -1], type 0 gives 3, type 1 gives 0, and type 5 gives 0.
        /// </summary>
        public int GetLineUpIndexByType(LineUpType type)
        {
            int index = (int)type;
            if( index >=0 && index < defaultLineUpIndexs.Count )
            {
                int def=defaultLineUpIndexs[index];
                if (def < 0)
                    def = 0;
                return def;
            }
            return 0;
        }

        int curShowLineUpIndex = 0;
        public int CurShowLineUpIndex
        {
            get { return curShowLineUpIndex; }
            set { curShowLineUpIndex = value; }
        }

        int curShowHeroLineUpIndex = 0;
        public int CurShowHeroLineUpIndex
        {
            get { return curShowHeroLineUpIndex; }
            set { curShowHeroLineUpIndex = value; }
        }

        public UserLineUpProxy GetLineUpProxyByIndex(int lineUpIndex)
        {
            UserLineUpProxy ret = null;

            // A missing key logs an error and returns null; GetLineUpInfoByIndex and the
            // type-based getters pass that null on.
            if (!LocalLineUpProxyDic.TryGetValue(lineUpIndex, out ret))
            {
                Debug.LogError("LineUpIndex not fit " + "lineUpIndex=" + lineUpIndex);
            }

            return ret;
        }

        public LineUpInfo GetLineUpInfoByIndex(int lineUpIndex)
        {
            UserLineUpProxy ret = GetLineUpProxyByIndex(lineUpIndex);

            if (ret == null) return null;

            return ret.Info;
        }

        public UserLineUpProxy GetLineUpProxyByType(LineUpType lineup_type)
        {
            int lineIndex = GetLineUpIndexByType(lineup_type);
            return GetLineUpProxyByIndex(lineIndex);
        }

        public LineUpInfo GetLineUpInfoByType(LineUpType lineup_type)
        {
            UserLineUpProxy ret = GetLineUpProxyByType(lineup_type);

            if (ret == null) return null;

            return ret.Info;
        }


        /// <summary>
        /// The line-up for the type must exist in LocalLineUpProxyDic, because the result is passed
        /// straight to the static helper, which reads heros.
        /// </summary>
        public bool isHeroOnLineUp(LineUpType type, UInt32 hero_index)
        {
            return isHeroOnLineUp(GetLineUpInfoByType(type), hero_index);
        }
        public bool IsHeroOnLineUp( int lineIndex,UInt32 hero_index)
        {
            // Checking ContainsKey first returns false for a missing line-up without the error log
            // from GetLineUpProxyByIndex.
            if (LocalLineUpProxyDic.ContainsKey(lineIndex) == false)
                return false;
            return isHeroOnLineUp(GetLineUpInfoByIndex(lineIndex), hero_index);
        }

        public bool isEquipOnLineUp(UInt32 equip_index)
        {
            foreach (var value in LocalLineUpProxyDic)
            {
                if (isEquipOnLineUp(value.Value.Info, equip_index))
                    return true;
            }
            return false;
        }

        public bool IsEquipOnLineUp(LineUpType type, UInt32 equip_index)
        {
            // Same pre-check as the index overload, applied to the key the type resolves to.
            if (LocalLineUpProxyDic.ContainsKey(GetLineUpIndexByType(type)) == false)
                return false;

            var infoLine =  GetLineUpInfoByType(type);
            if (infoLine!= null)
            {
                return isEquipOnLineUp(infoLine, equip_index);
            }
            return false;
        }
        public bool IsEquipOnLineUp(int lineIndex, UInt32 equip_index)
        {
            if (LocalLineUpProxyDic.ContainsKey(lineIndex) == false)
                return false;
            var infoLine = GetLineUpInfoByIndex(lineIndex);
            if (infoLine != null)
            {
                return isEquipOnLineUp(infoLine, equip_index);
            }
            return false;
        }
        /// <summary>
        /// Like the other type-based wrappers below, this needs the line-up for the type to exist
        /// locally.
        /// </summary>
        public int getOnLineUpEquipIndex(LineUpType type, UInt32 lineup_index, UInt32 lineup_equip_type)
        {
            return getOnLineUpEquipIndex(GetLineUpInfoByType(type), lineup_index, lineup_equip_type);
        }

        public int getHeroIndexByEquipIndex(LineUpType type, UInt32 equip_index)
        {
            return getHeroIndexByEquipIndex(GetLineUpInfoByType(type), equip_index);
        }

        public bool getAllHeroEquipAllWeapon(LineUpType type, out int index)
        {
            index = -1;
            return getAllHeroEquipAllWeapon(GetLineUpInfoByType(type), out index);
        }

        public bool IsLineUpRedOn(LineUpAdjust adjust = null, bool need_solid = true, bool need_refine = true, int line_up_index = 0, bool need_hero_flag = true, bool need_other_hero = true, bool need_change_equip = true, bool need_wake = true)
        {
            // When no adjust is given, a fresh proxy is built from local line-up line_up_index and
            // attached, so the check runs on a separate proxy object rather than the one stored in
            // LocalLineUpProxyDic.
            if (adjust == null)
            {
                adjust = new LineUpAdjust();

                UserLineUpProxy userLineUpProxy = new UserLineUpProxy();

                userLineUpProxy.InitLineUp(Instance.GetLineUpInfoByIndex(line_up_index), UserManager.Instance.GetMainHeroID());

                adjust.Attach(userLineUpProxy, false);
            }

            UserLineUpProxy userLineUpProxyRelate = adjust.GetProxy();

            List<LineUpPos> heroList = userLineUpProxyRelate.ListUpHeroList();
            // Returns true as soon as any position reports a red point; the flags are forwarded as
            // given, with -1 fixed for one argument.
            for (int i = 0; i < heroList.Count; i++)
            {
                if (heroList[i].IsRedPointOn(adjust, need_hero_flag, need_solid, need_refine, need_other_hero, line_up_index, need_change_equip, -1, need_wake))
                {
                    return true;
                }
                    
            }

            return false;
        }

        public void OpenLineUp(LineUpType lineUpType)
        {
            // Only LT_Main is handled. It opens when the user level is at least the FUNC_TEAM
            // open_level; otherwise the unopened tip is formatted with that level and shown as a
            // notice.
            if (lineUpType != LineUpType.LT_Main )
                return;

            var record = TableManager.Instance.function_config_.GetRecord( (int)FunctionSId.FUNC_TEAM );
            int level = record.open_level;

            if (UserManager.Instance.DynamicInfo.level >= level)
            {
				ElmeroBiConfig.SendMainPanelClickMotion(16);
                UIManager.Instance.StartCoroutine(OpenLineUpScene(lineUpType));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), level), null);
            }
        }

        /// <summary>
        /// Sequence: set the screen black at once, switch the camera, create the line-up scene
        /// prefab once and reuse it, wait until the panel has opened, fade back to clear, then hide
        /// MainPanel if it is visible. If the prefab cannot be created, it logs and stops before
        /// opening the panel.
        /// </summary>
        IEnumerator OpenLineUpScene(LineUpType lineUpType)
        {
            UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);
            CameraManager.Instance.Use("none");

            if (MainRoot.Instance.lineUPScene == null)
            {
                MainRoot.Instance.lineUPScene = MainRoot.InitPrefab2Holder("Prefabs_System/battle_zhenrong_01", null);
            }

            if (MainRoot.Instance.lineUPScene != null)
            {
                MainRoot.Instance.lineUPScene.gameObject.SetActive( true);
            }
            else
            {
                Debug.LogError("LineUpJieMian prefab=null" );
                yield break;
            }

            yield return UIManager.Instance.StartCoroutine(OpenPanel(lineUpType));
            yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear);

            //hide main panel 
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel mainPanel = UIManager.Instance.GetPanel< MainPanel >();
                mainPanel.Show = false;
            }
        }

        IEnumerator OpenPanel(LineUpType lineUpType)
        {
            // Returns the enumerator from AsyncGetPanel so OpenLineUpScene can wait on it; Open is
            // called in the callback only when a panel arrives.
            return UIManager.Instance.AsyncGetPanel<NewLineUpPanel>((p) =>
            {
                NewLineUpPanel panel = (NewLineUpPanel)p;
                if (panel != null)
                {
                    panel.Open(lineUpType);
                }
            }, false, false);
        }

        public int GetLineUpValidHero(LineUpType lineUpType)
        {
            return GetLineUpValidHero(GetLineUpInfoByType(lineUpType));
        }


        public void Send_MSG_CS_LineUp_Set(LineUpInfo info, string server_tips)
        {
            // server_tips travels as cb_msg.
            MSG_CS_LineUp_Set message = new MSG_CS_LineUp_Set();
            message.lineup_info = info;
            message.cb_msg = server_tips;
            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_LineUp_Skill_Level_Up(int type,int index)
        {
        }

        public void Send_MSG_CS_SetDefaultLineUp( int lineup_index, proto.LineUpType type )
        {
            proto.MSG_CS_SetDefaultLineUp message = new proto.MSG_CS_SetDefaultLineUp();
            message.lineup_index = lineup_index;
            message.type = type;
            NetworkManager.Instance.SendMessage(message, true);
        }
    }
}
