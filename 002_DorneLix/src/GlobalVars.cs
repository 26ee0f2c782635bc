/*
 * Holds global switches and shared runtime state on a Unity component, plus fixed-size attribute
 * containers and a client-side hero model. UserHero wraps a proto.HeroInfo and, through Init,
 * looks up its hero, animation and base-skill table records. It then sets up HeroSkills and
 * HeroAttrs and derives combat power from the battle attributes. Server updates arrive through
 * Update, HeroActive and UpdateSoul, and each one fires the skill and attribute change hooks. The
 * Can* checks test whether an upgrade is possible by reading counts from ItemManager and lineup
 * membership from LineUpManager.
 */
using UnityEngine;
using static DorneLix.ResourceManager;
using System;
using System.Collections.Generic;
using DorneLix.Shared;
using proto;
using table;
using DorneLix.Util;
using DorneLix;

namespace DorneLix
{
    /// <summary>
    /// Inspector-editable settings live on one component, found lazily on the MainRoot object, so
    /// other code reads them through Instance instead of holding its own copies.
    /// </summary>
    public class GlobalVars : MonoBehaviour
    {
        private static GlobalVars instance;
        /// <summary>
        /// The getter looks up the component on MainRoot only while the cached field is null, then
        /// keeps returning the cached one. The setter replaces the cached component directly and
        /// skips that lookup.
        /// </summary>
        public static GlobalVars Instance { 
            get { 
                if (instance == null)
                    instance = MainRoot.Instance.GetComponent<GlobalVars>();
                return instance; 
            }
            set { instance = value; }
        }

        public bool tmpIsIceScene = true;
        public bool ExtractResources = true;
        public bool EnableBattleParticles = true;

        public eSceneState sceneState;
        public string loadingSceneName;

        public bool AutoSelectZone = false;

        public bool IsLoadUIPrefab = false;
        public bool IsLoadTableDat = false;
        public bool IsLoadSoundPrefab = false;
        public bool IsLoadEffectPrefab = false;
        public bool IsLoadPlayerPrefab = false;
        public bool IsLoadMonsterPrefab = false;
        public bool IsLoadScenePrefab = false;
        public bool LoadLocalSW = false;
        public bool isRealUIReady = false;
        public bool DisableCheckVersion = false;
        public bool HideDebugBtnFps = false;
        public bool AlwaysPlayDemoBattle = false;
        public bool AlwaysSkipDemoBattle = false;
        public bool DownloadUseSync = false;
        public bool DisableGuide = false;

        public bool OpenCharge = true;
        public string AnnouceEnv = string.Empty;
        public bool OpenSN = true;
        public bool OpenKefu = true;
        public bool OpenMonthCard = true;

        public float packetWaitTime = 10f;
        public int WebRequestTimeout = 100;
        public int WebRequestReadWriteTimeout = 300;

        public  float loadingSpeed = 8.0f;

        /// <summary>
        /// Links one AssetType to the matching IsLoad*Prefab flag, so asset loading can ask per
        /// type whether to load the prefab form.
        /// </summary>
        public class AssetLoadMode
        {
            public AssetLoadMode(AssetType type)
            {
                this.type = type;
            }
            public AssetType type { get; private set; }
            /// <summary>
            /// The flag is read on each access rather than captured at construction, so later
            /// changes to a GlobalVars flag take effect at once. It reads the private static field,
            /// so Instance must have been read or assigned first.
            /// </summary>
            public bool raw
            {
                get
                {
                    switch (type) {
                        case AssetType.UI:
                            return GlobalVars.instance.IsLoadUIPrefab;
                        case AssetType.Effect:
                            return GlobalVars.instance.IsLoadEffectPrefab;
                        case AssetType.Sound:
                            return GlobalVars.instance.IsLoadSoundPrefab;
                        case AssetType.Player:
                            return GlobalVars.instance.IsLoadPlayerPrefab;
                        case AssetType.Monster:
                            return GlobalVars.instance.IsLoadMonsterPrefab;
                        case AssetType.Scene:
                            return GlobalVars.instance.IsLoadScenePrefab;
                    }
                    // An AssetType with no case here, such as any type outside the six listed,
                    // always reports false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Holds one mode per asset type, in the order UI, Effect, Sound, Player, Monster, Scene.
        /// Each entry reads its flag live, so this array never needs rebuilding when flags change.
        /// </summary>
        public AssetLoadMode[] loadAssetMode = new AssetLoadMode[] {
            new AssetLoadMode(AssetType.UI),
            new AssetLoadMode(AssetType.Effect),
            new AssetLoadMode(AssetType.Sound),
            new AssetLoadMode(AssetType.Player),
            new AssetLoadMode(AssetType.Monster),
            new AssetLoadMode(AssetType.Scene),
        }; 

        public eInitState initState;
    }

    /// <summary>
    /// An integer attribute vector of fixed length size_. Out-of-range indexes are ignored on write
    /// and read back as 0.
    /// </summary>
    public class BattleAttrFix
    {
        public BattleAttrFix(uint size)
        {
            size_ = size;
            CleanUp();
        }

        /// <summary>
        /// Grows values_ with zeros up to size_ and zeroes every existing slot below size_. It
        /// never removes entries, so slots at or beyond size_ keep their values.
        /// </summary>
        public void CleanUp()
        {
            for (int i = 0; i < size_; ++i)
            {
                if (values_.Count <= i)
                {
                    values_.Add(0);
                }
                else
                {
                    values_[i] = 0;
                }
            }
        }

        /// <summary>
        /// Overwrites a slot. An index outside the list is silently ignored.
        /// </summary>
        public void SetAttr(int index, int value)
        {
            if ((index >= 0) && (index < values_.Count))
            {
                values_[index] = value;
            }
        }

        /// <summary>
        /// Adds to a slot instead of overwriting it. For example, SetAttr(1, 5) followed by
        /// SetAlterAttr(1, -2) leaves slot 1 at 3.
        /// </summary>
        public void SetAlterAttr(int index, int value)
        {
            if ((index >= 0) && (index < values_.Count))
            {
                values_[index] += value;
            }
        }

        /// <summary>
        /// Returns 0 both for an unset slot and for an index outside the list, so callers cannot
        /// tell the two apart.
        /// </summary>
        public int GetAttr(int index)
        {
            if ((index >= 0) && (index < values_.Count))
            {
                return values_[index];
            }
            return 0;
        }

        /// <summary>
        /// The result takes its length from lhs. The rhs values_ list must hold at least lhs.size_
        /// entries, or the indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public static BattleAttrFix operator + (BattleAttrFix lhs, BattleAttrFix rhs)
        {
            BattleAttrFix ret = new BattleAttrFix(lhs.size_);
            for (int i = 0; i < lhs.size_; ++i)
            {
                ret.values_[i] = lhs.values_[i] + rhs.values_[i];
            }
            return ret;
        }

        public uint size_;
        public List<int> values_ = new List<int>();
    }

    /// <summary>
    /// The float counterpart of BattleAttrFix, with the same bounds rules, reset behaviour and
    /// element-wise addition sized by the left operand.
    /// </summary>
    public class BattleAttrFixFloat
    {
        public BattleAttrFixFloat(uint size)
        {
            size_ = size;
            CleanUp();
        }

        public void CleanUp()
        {
            for (int i = 0; i < size_; ++i)
            {
                if (values_.Count <= i)
                {
                    values_.Add(0);
                }
                else
                {
                    values_[i] = 0;
                }
            }
        }

        public void SetAttr(int index, float value)
        {
            if ((index >= 0) && (index < values_.Count))
            {
                values_[index] = value;
            }
        }

        public void SetAlterAttr(int index, float value)
        {
            if ((index >= 0) && (index < values_.Count))
            {
                values_[index] += value;
            }
        }

        public float GetAttr(int index)
        {
            if ((index >= 0) && (index < values_.Count))
            {
                return values_[index];
            }
            return 0;
        }

        public static BattleAttrFixFloat operator + (BattleAttrFixFloat lhs, BattleAttrFixFloat rhs)
        {
            BattleAttrFixFloat ret = new BattleAttrFixFloat(lhs.size_);
            for (int i = 0; i < lhs.size_; ++i)
            {
                ret.values_[i] = lhs.values_[i] + rhs.values_[i];
            }
            return ret;
        }

        public uint size_;
        public List<float> values_ = new List<float>();
    }

    /// <summary>
    /// Groups three float attribute vectors for a lineup hero, with 20 basic slots, 2 damage slots
    /// and 4 element slots. Indexes beyond those sizes read as 0 and are ignored on write.
    /// </summary>
    public class HeroLineUpAttrFix
    {
        public BattleAttrFixFloat basic_ = new BattleAttrFixFloat(20u);
        public BattleAttrFixFloat damage_ = new BattleAttrFixFloat(2u);
        public BattleAttrFixFloat element_ = new BattleAttrFixFloat(4u);
    }

    /// <summary>
    /// Defaults to id -1 and count 0 until filled in.
    /// </summary>
    class NeedMaterial
    {
        public int id;
        public int num;
        public NeedMaterial()
        {
            id = -1;
            num = 0;
        }
    }

    /// <summary>
    /// Client view of one hero. raw_info_ carries the mutable level, experience, star, talent and
    /// battle data, while the table records are refreshed by Init from raw_info_.id.
    /// </summary>
    public class UserHero
    {
        proto.HeroInfo raw_info_;
        table.HeroRecord hero_record_;
        table.AnimRecord anim_record_;
        int behaviour_id_;
        string name_;
        /// <summary>
        /// Its flag bits are loaded from HeroInfo.lock_flag in Update and are queried by both
        /// IsLocked overloads.
        /// </summary>
        DorneLix.Util.BitFlagSetProxy lock_flag_ = new DorneLix.Util.BitFlagSetProxy();

        HeroSkills skills_ = new HeroSkills();
        HeroAttrs attrs_ = new HeroAttrs();

        bool active_state_;
        int soul_cnt_;
        /// <summary>
        /// Maps a fate id to its active state. Init clears it, so fate states must be pushed again
        /// after any reinitialisation.
        /// </summary>
        Dictionary<int, bool> fate_active_state_ = new Dictionary<int, bool>();

        /// <summary>
        /// Builds a fresh level-1 hero with no stars or talent. grid_index is set to the hero id
        /// itself, and attributes and combat power are computed locally by Init(true, ...).
        /// </summary>
        public UserHero(int hero_id, bool active_satte = true)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.battle_info = new proto.HeroBattleInfo();

            raw_info_.id = hero_id;
            raw_info_.grid_index = (uint)hero_id;
            raw_info_.level = 1;
            raw_info_.exp = 0;
            raw_info_.talent_level = 0;
            raw_info_.star = 0;
            Init(true, active_satte);
        }

        /// <summary>
        /// Wraps a server HeroInfo. Local attribute computation runs only when battle_info is
        /// missing, so server-supplied battle attributes and combat power are otherwise kept as
        /// received.
        /// </summary>
        public UserHero(proto.HeroInfo hero_info, bool other_mode = false)
        {
            if (other_mode)
            {
                // other_mode overwrites grid_index on the passed hero_info before it is stored,
                // using the same UInt32.MaxValue marker that the other non-local constructors use.
                hero_info.grid_index = UInt32.MaxValue;
            }
            raw_info_ = hero_info;
            if (null == raw_info_.battle_info)
            {
                raw_info_.battle_info = new proto.HeroBattleInfo();
                Init();
            }
            else
            {
                Init(false);
            }
            // This runs after Init, because Init sets name_ from the string table and would
            // otherwise replace the main hero's player name.
            if (!other_mode && hero_info.id == UserManager.Instance.GetMainHeroID())
            {
                name_ = UserManager.Instance.DynamicInfo.name;
            }

            // When the test battle scene flags a client battle, HBAT_PHY_ATK_GATE is forced to
            // 99999. This requires battle_attr to already have an entry at that index.
            if (Test.TestBattleScene.Instance.clientBattleScene)
            {
                raw_info_.battle_info.battle_attr[(int)proto.HeroBattleAttrType.HBAT_PHY_ATK_GATE] = 99999;
            }
            
        }
        public UserHero(BasicUserShowHeroInfo basic_hero_info, string name)
        {
            // On null input the constructor returns before anything is assigned, so raw_info_ and
            // the table records stay unset.
            if (null == basic_hero_info)
            {
                return;
            }
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = basic_hero_info.id;
            raw_info_.grid_index = UInt32.MaxValue;
            raw_info_.level = 1;
            raw_info_.exp = 0;
            raw_info_.talent_level = basic_hero_info.talent_level;
            raw_info_.star = basic_hero_info.star;
            raw_info_.battle_info = new proto.HeroBattleInfo();
            Init();

            // Assigned after Init, because Init resets name_ to the table name.
            name_ = name;
        }

        /// <summary>
        /// Init recalculates combat power locally, so the given combat_power is written afterwards
        /// to keep the supplied value. A null name keeps the table name that Init set.
        /// </summary>
        public UserHero(BasicUserLineUpHeroInfo info, string name = null)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = info.id;
            raw_info_.grid_index = UInt32.MaxValue;
            raw_info_.level = info.level;
            raw_info_.exp = 0;
            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.talent_level = info.talent_level;
            raw_info_.star = info.star;
            Init();
            raw_info_.battle_info.combat_power = info.combat_power;

            if (null != name)
            {
                name_ = name;
            }
        }

        public UserHero(proto.ArenaChallengeInfo info, proto.ArenaChallengeInfo.HeroInfo ac_hero_info)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = ac_hero_info.id;
            raw_info_.grid_index = UInt32.MaxValue;
            raw_info_.level = info.level;
            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.battle_info.combat_power = info.combat_power;
            raw_info_.talent_level = ac_hero_info.talent_level;
            raw_info_.star = ac_hero_info.star;
            Init();
        }

        /// <summary>
        /// Builds a hero from a static table entry at the table's level, with grid_index equal to
        /// the hero id as in the hero_id constructor.
        /// </summary>
        public UserHero(table.StaticHerosRecord tb_static_hero)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.id = tb_static_hero.hero_id;
            raw_info_.grid_index = (uint)tb_static_hero.hero_id;
            raw_info_.level = tb_static_hero.level;
            raw_info_.exp = 0;
            raw_info_.talent_level = 0;
            raw_info_.star = 0;
            Init();
        }

        /// <summary>
        /// As with the lineup constructor, combat_power is assigned after Init so that Init's local
        /// recalculation does not replace it.
        /// </summary>
        public UserHero(proto.PVPLineUpMetaInfo.HeroInfo info)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = info.id;
            raw_info_.grid_index = UInt32.MaxValue;
            raw_info_.level = info.level;
            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.talent_level = info.talent_level;
            raw_info_.star = info.star;
            Init();
            raw_info_.battle_info.combat_power = info.combat_power;
        }

        /// <summary>
        /// Builds a key that sorts ascending as text. Main hero and lineup members come first, then
        /// higher star, aptitude and level, which are inverted so bigger values give smaller
        /// digits. For example, (true, false, 3, 15, 40, 2, 7) gives
        /// "0"+"1"+"7"+"85"+"960"+"8"+"007". Fixed widths hold only for star and occupation 1–10,
        /// aptitude 1–100, level 1–1000 and id up to 999.
        /// </summary>
        public static string FormatHeroSortName(
            bool main, bool is_lineup, int star, int aptitude, int level, int occupation, int id)
        {
            return string.Format("{0}{1}{2}{3}{4}{5}{6}",
                main? "0" : "1",
                is_lineup ? "0" : "1",
                (10 - star),
                (100 - aptitude).ToString("D2"),
                (1000 - level).ToString("D3"),
                (10 - occupation),
                id.ToString("D3"));
        }

        /// <summary>
        /// Uses the same inverted fixed-width scheme as FormatHeroSortName, with summonable souls
        /// sorted first. For example, (true, 5, 20, 3, 12) gives "0"+"5"+"80"+"7"+"012".
        /// </summary>
        public static string FormatSoulSortName(
            bool summon, int star, int aptitude, int occupation, int id)
        {
            return string.Format("{0}{1}{2}{3}{4}",
                summon ? "0" : "1",
                (10 - star),
                (100 - aptitude).ToString("D2"),
                (10 - occupation),
                id.ToString("D3"));
        }

        public string Name { set { name_ = value; } get { return name_; } }
        public int Star { get { return raw_info_.star; } }
        public int HeroId { get { return hero_record_.id; } }
        public int Aptitude { get { return hero_record_.aptitude; } }
        public table.AnimRecord AnimRecord { get { return anim_record_; } }
        public int Level { get { return raw_info_.level; } }
        public int MaxLevel { get { return UserManager.Instance.DynamicInfo.max_level * 1; } }
        public int TalentLevel { get { return raw_info_.talent_level; } }
        public int ComboLevel { get { return hero_record_.combo_skill_level; } }
        public int ChargeLevel { get { return hero_record_.charge_skill_level; } }
        public int HeroElementType { get { return hero_record_.element_type; } }
        public bool IsElementActive { get { return true; } }
        public int Behaviour { get { return behaviour_id_; } }
        public bool IsActive { get { return active_state_; } }
        public int SoulCnt { get { return soul_cnt_; } }
        public HeroAttrs attrs { get { return attrs_; } }
        public HeroSkills skills { get { return skills_; } }

        public int ExclusiveWeapon { get { return heroRecord.exclusive_weapon; } }

        /// <summary>
        /// Returns 0 when the type is outside HBAT_MIN up to MAX_CNT, or when the server list is
        /// shorter than the type index, so a short battle_attr list never throws here.
        /// </summary>
        public int BattleAttr(proto.HeroBattleAttrType type)
        {
            if (type < proto.HeroBattleAttrType.HBAT_MIN || 
                type >= proto.HeroBattleAttrType.MAX_CNT ||
                (int)type >= raw_info_.battle_info.battle_attr.Count)
            {
                return 0;
            }
            return raw_info_.battle_info.battle_attr[(int)type];
        }

        public void GetTalentQuality(out int quality, out int qualityLevel)
        {
            HeroTalentNewRecordExt.Quality(heroRecord.talent_id, TalentLevel, out quality, out qualityLevel);
        }

        public int GetCombatPower()
        {
            return raw_info_.battle_info.combat_power;
        }

        /// <summary>
        /// Prefers the attribute of this hero's position in the given lineup, matched by
        /// grid_index, and falls back to the hero's own value when the hero is not placed there.
        /// </summary>
        public int LineUpBattleAttr(proto.HeroBattleAttrType type, int line_up_index = 0)
        {
            var pos_info = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).FindPosByHero((int)RawInfo.grid_index);
            if (pos_info != null)
            {
                return pos_info.BattleAttr(type);
            }
            return BattleAttr(type);
        }

        /// <summary>
        /// Same lookup as LineUpBattleAttr, but for combat power. A hero outside the lineup reports
        /// its own stored combat_power.
        /// </summary>
        public int GetLineUpCombatPower(int line_up_index = 0)
        {
            var pos_info = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).FindPosByHero((int)RawInfo.grid_index);
            if (pos_info != null)
            {
                return pos_info.GetCombatPower();
            }
            return raw_info_.battle_info.combat_power;
        }

        public proto.HeroInfo RawInfo
        {
            get { return raw_info_; }
        }

        public table.HeroRecord heroRecord
        {
            get { return hero_record_; }
        }

        public string IconRing
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Scans every local lineup and returns true as soon as any valid position holding this
        /// hero id has the fate's equip_fate item equipped.
        /// </summary>
        public bool IsEquipFateActive(table.HeroFateRecord tb_equip_fate)
        {
            Dictionary<int, UserLineUpProxy> all = LineUpManager.Instance.LocalLineUpProxyDic;
            foreach (var val in all)
            {
                UserLineUpProxy line_up = val.Value;
                var line_up_list = line_up.ListUpHeroList();
                for (int i = 0; i < line_up_list.Count; ++i)
                {
                    if (!line_up_list[i].IsValid())
                    {
                        continue;
                    }
                    if (line_up_list[i].Hero.RawInfo.id == RawInfo.id
                        && FindEquip(tb_equip_fate.equip_fate, line_up_list[i]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Null or invalid equip slots are skipped. The match is on the equipment record id.
        /// </summary>
        bool FindEquip(int item_id, LineUpPos pos_info)
        {
            var equip_list = pos_info.Equips;
            for (int i = 0; i < equip_list.Count; ++i)
            {
                if (equip_list[i] == null || !equip_list[i].Valid)
                {
                    continue;
                }
                if (item_id == equip_list[i].Record.id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when any lock flag is set, whatever its type.
        /// </summary>
        public bool IsLocked()
        {
            return lock_flag_.IsHaveFlagMarked();
        }

        /// <summary>
        /// Checks the single flag bit whose index is the lock type's numeric value.
        /// </summary>
        public bool IsLocked(proto.HeroInfo.LockType type)
        {
            return lock_flag_.GetFlagByIndex((uint)type);
        }

        /// <summary>
        /// Adds val experience and returns how much was actually accepted. check=true only computes
        /// without storing. It returns 0 for a non-positive val, a missing hero record, or a hero
        /// already above the cap. Example: level 5 needs 100 and level 6 needs 120, cap 6, exp 80.
        /// With val=250 the hero reaches level 6 with 230, stops at the cap, is clamped to 120 and
        /// returns 140.
        /// </summary>
        public int IncExp(int val, int level_limit, bool check)
        {
            if (val <= 0)
            {
                return 0;
            }

            table.HeroRecord tb_hero = hero_record_;
            if (null == tb_hero)
            {
                return 0;
            }
            int new_level = raw_info_.level;
            int new_exp = raw_info_.exp;
            // The cap is the lower of the player-derived MaxLevel and the caller's limit.
            int level_up_limit = Math.Min(MaxLevel, level_limit);
            if (new_level > level_up_limit)
            {
                return 0;
            }
            new_exp += val;
            if (new_exp < 0)
            {
                new_exp = 0;
            }
            int level = new_level;    
            // Each pass looks up the record for the current level, whose max_exp is the experience
            // needed to leave that level. The loop stops when the record is missing or the
            // experience falls short.
            while (new_exp > 0)
            {
                table.HeroLevelRecord tb_hero_level = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(tb_hero.levelup_conf_id, level));
                if (null == tb_hero_level || new_exp < tb_hero_level.max_exp)
                {
                    break;
                }

                // Past the cap, level is pulled back, so org equals level and the loop ends
                // without spending that level's experience.
                int org = level++;
                if (level > level_up_limit)
                {
                    level = level_up_limit;
                }
                if (org != level)
                {
                    new_exp -= tb_hero_level.max_exp;
                    new_level = level;
                }
                else
                {
                    break;
                }
            }
            // At the cap, surplus experience above that level's max_exp is cut off, and val is
            // reduced by the same amount so the caller only consumes what fits.
            if (new_level >= level_up_limit)
            {
                table.HeroLevelRecord tb_max_hero_level = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(tb_hero.levelup_conf_id, level_up_limit));
                if (null != tb_max_hero_level && new_exp > tb_max_hero_level.max_exp)
                {
                    val -= (new_exp - tb_max_hero_level.max_exp);
                    new_exp = tb_max_hero_level.max_exp;
                }
            }
            // New level and experience are stored only when this is not a check. The return value
            // is the same either way.
            if (!check)
            {
                raw_info_.level = new_level;
                raw_info_.exp = new_exp;
            }
            return val;
        }

        /// <summary>
        /// Inactive heroes never report work. Otherwise the checks run in the order level-up,
        /// talent, wake, and the first true result ends the search.
        /// </summary>
        public bool HeroHasSomethingToDo( bool needOnLineUp = true)
        {
            if (!IsActive)
            {
                return false;
            }

            if (
                CanLevelUp(needOnLineUp)
                || CanTalent(needOnLineUp)
                || CanWake(needOnLineUp)
            )
            {
                return true;
            }

            return false;
        }

        public bool IsHeroOnLineUp()
        {          
            // Only the lineup currently shown in the hero UI is checked, identified by
            // CurShowHeroLineUpIndex.
            return LineUpManager.Instance.IsHeroOnLineUp(LineUpManager.Instance.CurShowHeroLineUpIndex, RawInfo.grid_index);
        }

        /// <summary>
        /// Only props whose record use_gen_type is 3 are counted. It returns false when there are
        /// none, when the hero is inactive, or when its level has caught up with the player's.
        /// </summary>
        public bool CanLevelUp( bool needOnLineUp = true)
        {
            if (needOnLineUp && !IsHeroOnLineUp())//先判断上阵
            {
                return false;
            }
            // 先判断是否有exp材料
            int exp_cnt = 0;
            foreach (var pair in ItemManager.Instance.Props)
            {
                var adapter = pair.Value;
                if (null == adapter || !adapter.Valid)
                {
                    continue;
                }
                if (adapter.Record.use_gen_type == 3)
                {
                    int prop_count = ItemManager.Instance.GetPropItemCountByID(adapter.Info.prop_item_id);
                    exp_cnt += prop_count;
                }
            }
            if (exp_cnt == 0)
            {
                return false;
            }
            if (IsActive)
            {
                // Subtracting 1 means the hero qualifies only while its level is strictly below
                // the player level. For example, with player level 20, a hero at 19 passes and one
                // at 20 does not.
                int player_lv = UserManager.Instance.DynamicInfo.level - 1;
				if (player_lv >= RawInfo.level)
                {
                    table.HeroRecord tb_hero = TableManager.Instance.hero_.GetRecord(RawInfo.id);
                    if (null == tb_hero)
                    {
                        return false;
                    }
                    table.HeroLevelRecord tb_hero_level = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(tb_hero.levelup_conf_id, RawInfo.level));
                    if (null == tb_hero_level)
                    {
                        return false;
                    }
                    // True only while the stored experience is below the current level's max_exp,
                    // meaning the hero is not already sitting full at this level.
                    if (RawInfo.exp / (float)tb_hero_level.max_exp < 1f)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Needs the star function to be open, a next-star wake record, and enough souls plus
        /// common wake material to cover soul_need.
        /// </summary>
        public bool CanWake( bool needOnLineUp = true)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNC_HERO_STAR, false))
            {
                return false;
            }
            if (needOnLineUp && !IsHeroOnLineUp())
            {
                return false;
            }
            // With needOnLineUp set, only lineup membership is checked. Without it, the hero must
            // be active instead.
            if (!needOnLineUp && !IsActive)
            {
                return false;
            }
            if (heroRecord.star_max <= RawInfo.star)
            {
                return false;
            }
            table.HeroWakeNewRecord tb_wake = TableManager.Instance.hero_wake_new_.GetRecord(
                DorneLix.TableMetaInfo.HeroWakeMeta.get_map_key(hero_record_.wake_conf_id, RawInfo.star + 1));
            if (null == tb_wake)
            {
                return false;
            }
            int cnt = ItemManager.Instance.GetPropItemCountByID(tb_wake.materials_common.id);
            // Souls and the common material are added together against one requirement. For
            // example, 30 souls plus 25 items meet a soul_need of 50.
            if ((soul_cnt_ + cnt) < tb_wake.soul_need)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up the talent record for the next talent level of this hero id. Having no record
        /// means the talent is maxed or not configured.
        /// </summary>
        public bool CanTalent( bool needOnLineUp = true)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNC_HERO_TALENT, false))
            {
                return false;
            }
            if (needOnLineUp && !IsHeroOnLineUp())
            {
                return false;
            }
            table.HeroTalentNewRecord tb_talent = TableManager.Instance.hero_talent_new_.GetRecord(
                TableMetaInfo.HeroTalentNewMeta.get_map_key(RawInfo.id, RawInfo.talent_level + 1));
            if (null == tb_talent)
            {
                return false;
            }
            // Every listed material must be present in the required count. The first shortfall
            // fails the check before the level requirement is tested.
            for (int i = 0; i < tb_talent.materials.Count; ++i)
            {
                if (ItemManager.Instance.GetPropItemCountByID(tb_talent.materials[i].id) < tb_talent.materials[i].cnt)
                {
                    return false;
                }
            }
            if (Level < tb_talent.level_required)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only a hero that is not yet active can be summoned, and only once its soul count reaches
        /// the table's summon_soul_num.
        /// </summary>
        public bool CanSummon()
        {
            if (!IsActive && null != hero_record_ && SoulCnt >= hero_record_.summon_soul_num)
            {
                return true;
            }
            return false;
        }

        public void OnHeroFateChanged()
        {
            skills_.OnHeroFateChanged();
            attrs_.OnHeroFateChanged();
        }

        /// <summary>
        /// Ids never stored report false.
        /// </summary>
        public bool IsFateActive(int id)
        {
            bool ret = false;
            if (!fate_active_state_.TryGetValue(id, out ret))
            {
                return false;
            }
            return ret;
        }

        /// <summary>
        /// Inserts a new id or overwrites an existing one, so repeated calls for one id keep only
        /// the last state.
        /// </summary>
        public void UpdateFateState(int id, bool state)
        {
            if (fate_active_state_.ContainsKey(id))
            {
                fate_active_state_[id] = state;
            }
            else
            {
                fate_active_state_.Add(id, state);
            }
        }

        /// <summary>
        /// Copies the server data first through Update, then marks the hero active.
        /// </summary>
        public void HeroActive(proto.HeroInfo hero_info)
        {
            Update(hero_info);
            active_state_ = true;
        }

        /// <summary>
        /// ReInit resets the hero to level 1 with no star or talent and recomputes local attributes
        /// before it is marked inactive.
        /// </summary>
        public void HeroDeActive()
        {
            ReInit();
            active_state_ = false;
        }

        public void UpdateSoul(proto.HeroSoulInfo soul_info)
        {
            soul_cnt_ = (int)soul_info.num;
        }

        /// <summary>
        /// Copies identity, progress and lock flags but not battle_info. Each change hook fires
        /// only when its value actually changed, and combat power is then recalculated from the
        /// existing battle_attr list.
        /// </summary>
        public void Update(proto.HeroInfo hero_info)
        {
            int org_lv = raw_info_.level;
            int org_star = raw_info_.star;
            int org_talent = raw_info_.talent_level;

            raw_info_.id = hero_info.id;
            raw_info_.grid_index = hero_info.grid_index;
            raw_info_.level = hero_info.level;
            raw_info_.exp = hero_info.exp;
            raw_info_.star = hero_info.star;
            raw_info_.talent_level = hero_info.talent_level;
            // Lock flags are rebuilt on every update, so a flag the server no longer sends is
            // cleared.
            lock_flag_.Init(hero_info.lock_flag);

            if (raw_info_.level != org_lv)
            {
                attrs_.OnHeroLevelChanged();
            }
            if (raw_info_.star != org_star)
            {
                skills_.OnHeroStarChanged();
                attrs_.OnHeroStarChanged();
            }
            if (raw_info_.talent_level != org_talent)
            {
                skills_.OnHeroTalentChanged();
                attrs_.OnHeroTalentChanged();
            }


            // Runs unconditionally, after the hooks above, so it sees any attributes they
            // refreshed.
            CalcCombatPower();

            // The main hero takes the player's name, and this replaces the table name that Init
            // set.
            if (raw_info_.id == UserManager.Instance.GetMainHeroID())
            {
                name_ = UserManager.Instance.DynamicInfo.name;
            }
        }

        public void CalcBattleAttrByHeroLevel(int hero_level, List<int> list)
        {
            attrs_.CalcBattleAttrByHeroLevel(hero_level, list);
        }

        public void CalcBattleAttrByHeroStar(int hero_star, List<int> list)
        {
            attrs_.CalcBattleAttrByHeroStar(hero_star, list);
        }

        public void CalcBattleAttrByHeroTalent(int hero_talent, List<int> list)
        {
            attrs_.CalcBattleAttrByHeroTalent(hero_talent, list);
        }

        public int CalcSkillCBByHeroStar(int hero_star)
        {
            return skills_.CalcSkillCBByHeroStar(hero_star);
        }

        public int CalcSkillCBByHeroTalent(int talent_level)
        {
            return skills_.CalcSkillCBByHeroTalent(talent_level);
        }

        /// <summary>
        /// Reads HP, ATK, DEF, elemental attack, crit rate and crit resist from the list by enum
        /// index, so the list must reach every one of those indexes. The two crit values are
        /// divided by 100 before they are passed on.
        /// </summary>
        public static int CalcCombatPower(List<int> battle_attr, int skill_combat_power, int hero_level)
        {
            return Calculation.HeroCombatPower(
                battle_attr[(int)proto.HeroBattleAttrType.HBAT_HP],
                battle_attr[(int)proto.HeroBattleAttrType.HBAT_ATK],
                battle_attr[(int)proto.HeroBattleAttrType.HBAT_DEF],
                battle_attr[(int)proto.HeroBattleAttrType.HBAT_ELE_ATK],
                battle_attr[(int)proto.HeroBattleAttrType.HBAT_CRIT_RATE_GATE]/100f,
                battle_attr[(int)proto.HeroBattleAttrType.HBAT_CRIT_RESIST]/100f,
                hero_level);
        }

        /// <summary>
        /// The elemental attack is the ele_atk entry at the hero's element_type, or 0 when that
        /// index is out of range. For example, element_type 2 with ele_atk [10, 20, 30] uses 30.
        /// </summary>
        public static int CalcCombatPower(table.StaticHerosRecord tb_static_hero)
        {
            int ele_atk = 0;
            int ele_type = tb_static_hero.element_type;
            if (ele_type >= 0 && ele_type < tb_static_hero.ele_atk.Count)
            {
                ele_atk = tb_static_hero.ele_atk[ele_type];
            }

            return Calculation.HeroCombatPower(
                tb_static_hero.hp,
                tb_static_hero.atk,
                tb_static_hero.def,
                ele_atk,
                tb_static_hero.critical/100f,
                tb_static_hero.toughness/100f,
                tb_static_hero.level);
        }

        /// <summary>
        /// Writes the result into raw_info_.battle_info, replacing any server-provided combat
        /// power.
        /// </summary>
        void CalcCombatPower()
        {
            raw_info_.battle_info.combat_power = CalcCombatPower(raw_info_.battle_info.battle_attr, skills_.skillCombatPower, Level);
        }

        /// <summary>
        /// Resets progress fields before Init, so the local attribute recalculation in Init starts
        /// from the base state. It leaves the hero inactive.
        /// </summary>
        public void ReInit()
        {
            raw_info_.level = 1;
            raw_info_.exp = 0;
            raw_info_.talent_level = 0;
            raw_info_.star = 0;
            Init(true, false);
        }

        /// <summary>
        /// Every constructor runs this. An id missing from the hero table throws, so construction
        /// fails for unknown heroes. The soul count and fate states are reset on each call.
        /// </summary>
        void Init(bool calc_local = true, bool active_state = true)
        {
            active_state_ = active_state;
            soul_cnt_ = 0;
            fate_active_state_.Clear();
            hero_record_ = TableManager.Instance.hero_.GetRecord(raw_info_.id);
            if (null == hero_record_)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", raw_info_.id));
            }
            // Overwrites any name set earlier. Constructors that need a custom name assign it
            // after calling Init.
            name_ = DorneLix.Table.StringTable.getValue(hero_record_.name);
            anim_record_ = TableManager.Instance.motion_anim_.GetRecord(hero_record_.id);

            table.HeroBaseSkillRecord tb_base_skill = TableManager.Instance.hero_base_skill_.GetRecord(hero_record_.base_skill_conf_id);
            // Without a base-skill record, behaviour_id_ keeps its previous value, which is 0 on a
            // fresh object.
            if (null != tb_base_skill)
            {
                behaviour_id_ = tb_base_skill.behaviour;
            }
            // Skills are always initialised. Attributes and combat power are rebuilt only when
            // calc_local is set, which keeps server battle data otherwise.
            skills_.Init(this);
            if (calc_local)
            {
                attrs_.Init(this);
                CalcCombatPower();
            }
        }
        /// <summary>
        /// Returns the table's ratity field, or -1 when no hero record is loaded.
        /// </summary>
        public int GetHeroRarity()
        {
            if (hero_record_ != null )
            {
                return hero_record_.ratity;
            }
            return -1;
        }
    }

    
}
