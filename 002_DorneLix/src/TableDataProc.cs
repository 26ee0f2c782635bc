/*
 * Derives a hero's battle attributes and skills from game tables, and defines the skill objects
 * the hero exposes. HeroAttrs keeps separate attribute layers for initial star, star level, talent
 * and fate. On each event it rebuilds only the layers that event touches, then sums all layers
 * with the talent and fate scales into a 20-entry list. Its CalcBattleAttrBy* methods preview
 * another level, star or talent into a caller's list without changing the cached layers.
 * HeroSkills rebuilds the leader, active and assist skills plus the talent and fate passives, and
 * caches their combined combat power. In both classes Init must run before any other member,
 * because every method reads the stored UserHero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix.TableMetaInfo;
using proto;
using UnityEngine;
using RAIN.Utility;
using RAIN.Serialization;

namespace DorneLix
{
    public class HeroAttrs
    {
        /// <summary>
        /// Set by Init; every On* and CalcBattleAttrBy* method reads RawInfo through it, so Init
        /// must run first.
        /// </summary>
        UserHero user_hero_;

        /// <summary>
        /// Additive layers, one per source; each is rebuilt by its Update method and summed slot by
        /// slot in RecalcAll. They are built with 20u, the same slot count RecalcAll walks and the
        /// type filters allow.
        /// </summary>
        BattleAttrFixFloat attr_initial_star_ = new BattleAttrFixFloat(20u);
        BattleAttrFixFloat attr_inc_star_level_ = new BattleAttrFixFloat(20u);
        BattleAttrFixFloat attr_inc_talent_ = new BattleAttrFixFloat(20u);
        BattleAttrFixFloat attr_inc_fate_ = new BattleAttrFixFloat(20u);
        /// <summary>
        /// Percentage scale layers from talent and fate; RecalcAll adds the two and applies the sum
        /// as (1 + scale / 100).
        /// </summary>
        BattleAttrFixFloat attr_inc_scale_talent_ = new BattleAttrFixFloat(20u);
        BattleAttrFixFloat attr_inc_scale_fate_ = new BattleAttrFixFloat(20u);

        /// <summary>
        /// Results of the last instance RecalcAll, the summed value and summed scale per slot,
        /// exposed through BattleAttrValue and BattleAttrScale; the preview methods leave them
        /// unchanged.
        /// </summary>
        BattleAttrFixFloat attr_base_value_ = new BattleAttrFixFloat(20u);
        BattleAttrFixFloat attr_base_scale_ = new BattleAttrFixFloat(20u);

        public BattleAttrFixFloat BattleAttrValue { get { return attr_base_value_; } }
        public BattleAttrFixFloat BattleAttrScale { get { return attr_base_scale_; } }

        /// <summary>
        /// Builds every layer from the hero's current star, level, talent and fate, then writes the
        /// final values into the hero's battle_info.battle_attr.
        /// </summary>
        public void Init(UserHero user_hero)
        {
            user_hero_ = user_hero;
            HeroInfo info = user_hero_.RawInfo;

            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(info.id);
            if (hero_record == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", info.id));
            }
            // Raises a star below the table's starting star, so the star-keyed lookups below never
            // ask for a star lower than star_initial.
            if (info.star < hero_record.star_initial)
            {
                info.star = hero_record.star_initial;
            }

            UpdateAttrInitialStar(info, attr_initial_star_, info.star);
            UpdateAttrStarLevel(info, attr_inc_star_level_, info.star, info.level);
            UpdateAttrTalent(info, attr_inc_talent_, attr_inc_scale_talent_, info.talent_level);
            UpdateAttrFate(user_hero_, info, attr_inc_fate_, attr_inc_scale_fate_);

            RecalcAll(info.battle_info.battle_attr);
        }

        /// <summary>
        /// Level feeds only the star-level layer, so only that layer is rebuilt before recomputing.
        /// </summary>
        public void OnHeroLevelChanged()
        {
            HeroInfo info = user_hero_.RawInfo;
            UpdateAttrStarLevel(info, attr_inc_star_level_, info.star, info.level);
            RecalcAll(info.battle_info.battle_attr);
        }

        /// <summary>
        /// Both the initial-star layer and the star-level layer are keyed by star, so both are
        /// rebuilt; talent and fate stay as cached.
        /// </summary>
        public void OnHeroStarChanged()
        {
            HeroInfo info = user_hero_.RawInfo;
            UpdateAttrInitialStar(info, attr_initial_star_, info.star);
            UpdateAttrStarLevel(info, attr_inc_star_level_, info.star, info.level);
            RecalcAll(info.battle_info.battle_attr);
        }

        public void OnHeroTalentChanged()
        {
            HeroInfo info = user_hero_.RawInfo;
            UpdateAttrTalent(info, attr_inc_talent_, attr_inc_scale_talent_, info.talent_level);
            RecalcAll(info.battle_info.battle_attr);
        }

        public void OnHeroFateChanged()
        {
            HeroInfo info = user_hero_.RawInfo;
            UpdateAttrFate(user_hero_, info, attr_inc_fate_, attr_inc_scale_fate_);
            RecalcAll(info.battle_info.battle_attr);
        }

        /// <summary>
        /// Previews attributes at another level. The star-level layer goes into a local, the cached
        /// layers supply the rest, and the result lands in list without touching any field. For
        /// example, a call with level 30 gives what the hero would have at level 30 with its
        /// current star, talent and fate.
        /// </summary>
        public void CalcBattleAttrByHeroLevel(int hero_level, List<int> list)
        {
            HeroInfo info = user_hero_.RawInfo;
            BattleAttrFixFloat inc_star_level = new BattleAttrFixFloat(20u);
            UpdateAttrStarLevel(info, inc_star_level, info.star, hero_level);
            RecalcAll(list, attr_initial_star_, inc_star_level, attr_inc_talent_, attr_inc_fate_, attr_inc_scale_talent_, attr_inc_scale_fate_); 
        }

        /// <summary>
        /// Same preview for another star; both star-keyed layers are built locally.
        /// </summary>
        public void CalcBattleAttrByHeroStar(int hero_star, List<int> list)
        {
            HeroInfo info = user_hero_.RawInfo;
            BattleAttrFixFloat initial_star = new BattleAttrFixFloat(20u);
            BattleAttrFixFloat inc_star_level = new BattleAttrFixFloat(20u);
            UpdateAttrInitialStar(info, initial_star, hero_star);
            UpdateAttrStarLevel(info, inc_star_level, hero_star, info.level);
            RecalcAll(list, initial_star, inc_star_level, attr_inc_talent_, attr_inc_fate_, attr_inc_scale_talent_, attr_inc_scale_fate_); 
        }

        /// <summary>
        /// Same preview for another talent level; talent value and talent scale are built locally,
        /// and the other layers come from the cache.
        /// </summary>
        public void CalcBattleAttrByHeroTalent(int hero_talent, List<int> list)
        {
            HeroInfo info = user_hero_.RawInfo;
            BattleAttrFixFloat inc_talent = new BattleAttrFixFloat(20u);
            BattleAttrFixFloat inc_scale_talent = new BattleAttrFixFloat(20u);
            UpdateAttrTalent(info, inc_talent, inc_scale_talent, hero_talent);
            RecalcAll(list, attr_initial_star_, attr_inc_star_level_, inc_talent, attr_inc_fate_, inc_scale_talent, attr_inc_scale_fate_);
        }

        /// <summary>
        /// Loads the base attributes for a star, keyed by the hero's battle_attr_conf_id and that
        /// star, and copies the record's battle_attr list into the slots from index 0. Throws when
        /// the hero or that star's record is missing.
        /// </summary>
        static void UpdateAttrInitialStar(HeroInfo hero_info, BattleAttrFixFloat attr_initial_star, int hero_star)
        {
            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_info.id);
            if (hero_record == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", hero_info.id));
            }

            int battle_attr_conf_id = hero_record.battle_attr_conf_id;
            int battle_attr_key = HeroBattleAttrMeta.get_map_key(battle_attr_conf_id, hero_star);
            table.HeroBattleAttrRecord battle_attr_record = TableManager.Instance.hero_battle_attr_.GetRecord(battle_attr_key);
            if (battle_attr_record == null)
            {
                throw new Exception(string.Format("hero battle attr({0}, {1}) doesn't exist", battle_attr_conf_id, hero_star));
            }
            // CleanUp runs before the copy because the list only sets indices 0 to Count - 1; any
            // other slot keeps whatever CleanUp left.
            attr_initial_star.CleanUp();
            for (int i = battle_attr_record.battle_attr.Count, j = 0; j < i; j++)
            {
                attr_initial_star.SetAttr(j, battle_attr_record.battle_attr[j]);
            }
        }

        /// <summary>
        /// Level growth: each of the four increments in this star's wake record is multiplied by
        /// (level - 1), so level 1 adds nothing. With hp_inc 12 at level 10, slot 0 gets 12 * 9 =
        /// 108.
        /// </summary>
        static void UpdateAttrStarLevel(HeroInfo hero_info, BattleAttrFixFloat attr_inc_star_level, int hero_star, int hero_level)
        {
            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_info.id);
            if (hero_record == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", hero_info.id));
            }

            int hero_wake_conf_id = hero_record.wake_conf_id;
            int hero_wake_key = HeroWakeNewMeta.get_map_key(hero_wake_conf_id, hero_star);
            table.HeroWakeNewRecord hero_wake_record = TableManager.Instance.hero_wake_new_.GetRecord(hero_wake_key);
            if (hero_wake_record == null)
            {
                throw new Exception(string.Format("hero wake({0}, {1}) doesn't exist", hero_wake_conf_id, hero_star));
            }
            attr_inc_star_level.CleanUp();
            // Only slots 0, 2, 3 and 8 are set, from hp_inc, atk_inc, def_inc and ele_atk_inc
            // respectively; the other slots keep what CleanUp left.
            attr_inc_star_level.SetAttr(0, hero_wake_record.hp_inc * (hero_level - 1));
            attr_inc_star_level.SetAttr(2, hero_wake_record.atk_inc * (hero_level - 1));
            attr_inc_star_level.SetAttr(3, hero_wake_record.def_inc * (hero_level - 1));
            attr_inc_star_level.SetAttr(8, hero_wake_record.ele_atk_inc * (hero_level - 1));
        }

        /// <summary>
        /// Walks talent records from talent_level down to 0 and applies each one through
        /// SetAlterAttr, so every tier up to the current one feeds the layers, not just the current
        /// tier. The walk stops at the first missing record, which also hides every lower tier.
        /// </summary>
        static void UpdateAttrTalent(HeroInfo hero_info, BattleAttrFixFloat attr_inc_talent, BattleAttrFixFloat attr_inc_scale_talent, int talent_level)
        {
            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_info.id);
            if (hero_record == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", hero_info.id));
            }

            attr_inc_talent.CleanUp();
            attr_inc_scale_talent.CleanUp();

            int hero_talent_id = hero_record.talent_id;
            while (talent_level >= 0)
            {
                int hero_talent_key = HeroTalentNewMeta.get_map_key(hero_talent_id, talent_level);
                // Decremented right after the key is built, so the loop ends after level 0 even
                // when every record exists.
                --talent_level;

                table.HeroTalentNewRecord hero_talent_record = TableManager.Instance.hero_talent_new_.GetRecord(hero_talent_key);

                if (hero_talent_record == null)
                {
                    break;
                }

                attr_inc_talent.SetAlterAttr(0, hero_talent_record.hp_inc);
                attr_inc_talent.SetAlterAttr(2, hero_talent_record.atk_inc);
                attr_inc_talent.SetAlterAttr(3, hero_talent_record.def_inc);
                attr_inc_talent.SetAlterAttr(8, hero_talent_record.ele_atk_inc);

                for (int i = hero_talent_record.attr_inc.Count, j = 0; j < i; j++)
                {
                    table.HeroTalentNewStruct.Attr_inc attr_inc_talent_record = hero_talent_record.attr_inc[j];
                    int type = attr_inc_talent_record.type;

                    // Types outside 0..19 have no slot and are skipped rather than written.
                    if (type < 0 || type >= 20)
                    {
                        continue;
                    }

                    attr_inc_talent.SetAlterAttr(type, (float)(attr_inc_talent_record.value));
                    attr_inc_scale_talent.SetAlterAttr(type, (float)(attr_inc_talent_record.scale));
                }
            }
        }

        /// <summary>
        /// Applies fixed attributes from the hero's fates. A fate missing from the table, or not
        /// active for this hero, is skipped. Each remaining fix_attr entry with a type in 0..19
        /// sends its value to the value layer and its scale to the scale layer.
        /// </summary>
        static void UpdateAttrFate(UserHero user_hero, HeroInfo hero_info, BattleAttrFixFloat attr_inc_fate, BattleAttrFixFloat attr_inc_scale_fate)
        {
            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_info.id);
            if (hero_record == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", hero_info.id));
            }
            attr_inc_fate.CleanUp();
            attr_inc_scale_fate.CleanUp();
            for (int i = hero_record.fate_id.Count, j = 0; j < i; j++)
            {
                table.HeroFateRecord fate_record = TableManager.Instance.hero_fate_.GetRecord(hero_record.fate_id[j]);
                if (fate_record == null)
                {
                    continue;
                }
                if (!user_hero.IsFateActive(fate_record.id))
                {
                    continue;
                }

                for (int k = fate_record.fix_attr.Count, l = 0; l < k; l++)
                {
                    table.HeroFateStruct.Fix_attr fix_attr = fate_record.fix_attr[l];
                    int type = fix_attr.type;

                    if (type < 0 || type >= 20)
                    {
                        continue;
                    }
                    attr_inc_fate.SetAlterAttr(type, (float)(fix_attr.value));
                    attr_inc_scale_fate.SetAlterAttr(type, (float)(fix_attr.scale));
                }
            }
        }

        /// <summary>
        /// Preview form: for each of 20 slots, sums the four value layers, adds the two scales and
        /// appends the product. With value layers 100, 50, 20 and 10 and scales 5 and 15, the slot
        /// gives 180 * (1 + 20 / 100) = 216.
        /// </summary>
        static void RecalcAll(List<int> battle_attr, BattleAttrFixFloat attr_initial_star, BattleAttrFixFloat attr_inc_star_level, BattleAttrFixFloat attr_inc_talent, BattleAttrFixFloat attr_inc_fate, BattleAttrFixFloat attr_inc_scale_talent, BattleAttrFixFloat attr_inc_scale_fate)
        {
            // Cleared first, so the list always ends with exactly 20 entries, whatever it held
            // before.
            battle_attr.Clear();
            for (int i = 0; i < 20; i++)
            {
                float attr = attr_initial_star.GetAttr(i) + attr_inc_star_level.GetAttr(i) + attr_inc_talent.GetAttr(i) + attr_inc_fate.GetAttr(i);
                float scale = attr_inc_scale_talent.GetAttr(i) + attr_inc_scale_fate.GetAttr(i);
                // The cast to int truncates toward zero, so 215.9 becomes 215.
                battle_attr.Add((int)(attr * (1f + scale / 100f)));
            }
        }

        /// <summary>
        /// Same sum as the static form, but over the cached layers; it also stores the summed value
        /// and scale per slot in attr_base_value_ and attr_base_scale_.
        /// </summary>
        void RecalcAll(List<int> battle_attr)
        {
            battle_attr.Clear();
            for (int i = 0; i < 20; i++)
            {
                attr_base_value_.SetAttr(i, attr_initial_star_.GetAttr(i) + attr_inc_star_level_.GetAttr(i) + attr_inc_talent_.GetAttr(i) + attr_inc_fate_.GetAttr(i));
                attr_base_scale_.SetAttr(i, attr_inc_scale_talent_.GetAttr(i) + attr_inc_scale_fate_.GetAttr(i));
                battle_attr.Add((int)(attr_base_value_.GetAttr(i) * (1f + attr_base_scale_.GetAttr(i) / 100f)));
            }
        }
    }
	
	public class HeroSkills
    {
		private UserHero user_hero_ = null;
		/// <summary>
		/// Leader, active and assist skills in that order, each present only when its id in the
		/// hero_skills record is not negative.
		/// </summary>
		private List<ISkillData> mSkillData = new List<ISkillData>();
		/// <summary>
		/// One passive for each talent tier from the current level down that unlocks one, highest
		/// tier first.
		/// </summary>
		private List<PassiveSkill> mTalentPassiveSkillData = new List<PassiveSkill>();
		private List<PassiveSkill> mFatePassiveSkillData = new List<PassiveSkill>();
		/// <summary>
		/// Cached by CalcCombatPower after each update; the preview methods return their own totals
		/// without changing it.
		/// </summary>
		private int mSkillCombatPower;
		
		public List<ISkillData> skillList{
			get{
				return mSkillData;
			}
		}
		
		public List<PassiveSkill> talentPassiveSkills{
			get{
				return mTalentPassiveSkillData;
			}
		}
		
		public List<PassiveSkill> fatePassiveSkills{
			get{
				return mFatePassiveSkillData;
			}
		}
		
		public int skillCombatPower{
			get{
				return mSkillCombatPower;
			}
		}

		/// <summary>
		/// Casts the result of GetSkill, so asking for a class that does not match the found skill
		/// throws InvalidCastException.
		/// </summary>
		public T GetSkill<T>(SkillDataType type) where T : ISkillData
		{
			return (T)GetSkill(type);
		}
		
		/// <summary>
		/// Linear search that returns the first skill whose type equals the argument exactly, or
		/// null when none does; passives are not in this list.
		/// </summary>
		public ISkillData GetSkill(SkillDataType type){
			for(int i = 0; i < mSkillData.Count; i++){
				if(mSkillData[i].type == type){
					return mSkillData[i];
				}
			}
			return null;
		}
		
		/// <summary>
		/// Builds all three lists, then caches the total; the stored UserHero is used by every
		/// later event method.
		/// </summary>
		public void Init(UserHero user_hero)
        {
			user_hero_ = user_hero;
            HeroInfo info = user_hero_.RawInfo;
			
			UpdateBattleSkill(info, mSkillData, info.star, info.talent_level);
			UpdateTalentPassiveSkill(info, mTalentPassiveSkillData, info.talent_level);
			UpdateFatePassiveSkill(user_hero_, info, mFatePassiveSkillData);
			
			CalcCombatPower();
		}
		
		/// <summary>
		/// Star changes only the levels of the battle skills, so the passive lists stay as they
		/// are.
		/// </summary>
		public void OnHeroStarChanged(){
			HeroInfo info = user_hero_.RawInfo;
			UpdateBattleSkill(info, mSkillData, info.star, info.talent_level);
			CalcCombatPower();
		}
		
		/// <summary>
		/// Talent can unlock the leader skill and add passives, so both the battle skills and the
		/// talent passives are rebuilt.
		/// </summary>
		public void OnHeroTalentChanged()
        {
			HeroInfo info = user_hero_.RawInfo;
			UpdateBattleSkill(info, mSkillData, info.star, info.talent_level);
			UpdateTalentPassiveSkill(info, mTalentPassiveSkillData, info.talent_level);
			CalcCombatPower();
		}
		
		public void OnHeroFateChanged(){
			HeroInfo info = user_hero_.RawInfo;
			UpdateFatePassiveSkill(user_hero_, info, mFatePassiveSkillData);
			CalcCombatPower();
		}		 
		
		/// <summary>
		/// Previews skill combat power at another star. The battle skills go into a new list, the
		/// cached passives are reused, and no field changes.
		/// </summary>
		public int CalcSkillCBByHeroStar(int hero_star)
        {
			HeroInfo info = user_hero_.RawInfo;
			List<ISkillData> newSkillData = new List<ISkillData>();
			UpdateBattleSkill(info, newSkillData, hero_star, info.talent_level);
			return CalcCombatPower(newSkillData, mTalentPassiveSkillData, mFatePassiveSkillData);
		}
		
		public int CalcSkillCBByHeroTalent(int talent_level){
			HeroInfo info = user_hero_.RawInfo;
			List<ISkillData> newSkillData = new List<ISkillData>();
			List<PassiveSkill> newTalentSkillData = new List<PassiveSkill>();
			
			UpdateBattleSkill(info, newSkillData, info.star, talent_level);
			UpdateTalentPassiveSkill(info, newTalentSkillData, talent_level);
			
			return CalcCombatPower(newSkillData, newTalentSkillData, mFatePassiveSkillData);
		}      
		
		/// <summary>
		/// Order matters here. Unlocked flags come from the talents, and CreateSkills replaces the
		/// list's contents with fresh level-1 skills. QuerySkillLevels then sets the levels, and
		/// only after that does Init load each record, because every Init keys its lookup on the
		/// level.
		/// </summary>
		private static void UpdateBattleSkill(HeroInfo info, List<ISkillData> skillData, int hero_star, int talent_level)
        {
			table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(info.id);
			if(heroRecord == null){
				throw new Exception(string.Format("hero({0}) doesn't exist", info.id));
			}

			int wakeId = heroRecord.wake_conf_id;
			int talentId = heroRecord.talent_id;
			SkillDataType types = GetUnlockedSkillTypes(talentId, talent_level);
			CreateSkills(info.id, skillData, types, heroRecord);
			QuerySkillLevels(wakeId, hero_star, skillData);
			
			for(int i = 0; i < skillData.Count; i++){
				skillData[i].Init();
			}			
		}
		
		/// <summary>
		/// For each skill, walks wake records from the given star down to 1 and takes
		/// upgrade_skill_level from the first record whose upgrade_skill_type equals the skill's
		/// type. A missing record ends the walk, and a skill with no match keeps level 1. At star
		/// 5, where star 4 raises the active skill to 3 and star 2 raises it to 2, the active skill
		/// gets 3.
		/// </summary>
		private static void QuerySkillLevels(int id, int wakeLevel, List<ISkillData> list)
        {
			for(int i = 0; i < list.Count; i++){					  
				ISkillData skillData = list[i];
				for(int j = wakeLevel; j > 0; --j){
					int key = HeroWakeNewMeta.get_map_key(id, j);
					table.HeroWakeNewRecord heroWakeRecord = TableManager.Instance.hero_wake_new_.GetRecord(key);
					if(heroWakeRecord == null){
						break;
					}
					if(heroWakeRecord.upgrade_skill_type == (int)skillData.type){
						skillData.level = heroWakeRecord.upgrade_skill_level;
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Throws when the hero has no hero_skills record. Otherwise clears skillData and adds a
		/// skill for each non-negative id, marked unlocked when that kind's bit is set in types;
		/// the same list is also returned.
		/// </summary>
		private static List<ISkillData> CreateSkills(int id, List<ISkillData> skillData, SkillDataType types, table.HeroRecord heroRecord){
			table.HeroSkillsRecord hero_skill_record = TableManager.Instance.hero_skills_.GetRecord(id);
			if(hero_skill_record == null){
				throw new Exception(string.Format("hero_skills({0}) doesn't exist", id));
			}
			skillData.Clear();
			//创建技能
			if(hero_skill_record.leader_skill >= 0){
				skillData.Add(new LeaderSkill(hero_skill_record.leader_skill, /*unlocked*/0 != ((int)types & (int)SkillDataType.Leader)));
			}
			
			if(hero_skill_record.active_skill >= 0){
				skillData.Add(new ActiveSkill(hero_skill_record.active_skill, /*unlocked*/0 != ((int)types & (int)SkillDataType.Active), heroRecord));
			}
			
			if(hero_skill_record.asst_skill >= 0){
				skillData.Add(new AsstSkill(hero_skill_record.asst_skill, /*unlocked*/0 != ((int)types & (int)SkillDataType.Asst), heroRecord));
			}
			
			return skillData;
		}

        /// <summary>
        /// Active and assist are always unlocked. Talent records from talentLevel down add their
        /// skill_unlocked bits, so leader turns on only if some tier grants it. A missing record
        /// ends the walk and keeps the bits gathered above it.
        /// </summary>
        static SkillDataType GetUnlockedSkillTypes(int id, int talentLevel)
        {
			SkillDataType result = 0;
			result |= SkillDataType.Active | SkillDataType.Asst;
			for(; talentLevel >= 0; --talentLevel){
				int key = HeroTalentNewMeta.get_map_key(id, talentLevel);
				table.HeroTalentNewRecord heroTalentRecord = TableManager.Instance.hero_talent_new_.GetRecord(key);
                if (heroTalentRecord == null)
                {
                    break;
                }
				if(heroTalentRecord.skill_unlocked > 0){
					result |= (SkillDataType)heroTalentRecord.skill_unlocked;
				}
			}
			return result;
		}
   
        /// <summary>
        /// Unlike the attribute walk, a missing talent record does not end this loop, so every
        /// level from talent_level down to 0 is checked. Each record with a non-negative
        /// passive_skill_unlocked adds an initialized passive.
        /// </summary>
        static void UpdateTalentPassiveSkill(HeroInfo info, List<PassiveSkill> talentPassiveSkillData, int talent_level)
        {
			table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(info.id);
			if(heroRecord == null){
				throw new Exception(string.Format("hero({0}) doesn't exist", info.id));
			}	
			talentPassiveSkillData.Clear();
			int talentId = heroRecord.talent_id;
			for(; talent_level >= 0; --talent_level){
				int key = HeroTalentNewMeta.get_map_key(talentId, talent_level);
				table.HeroTalentNewRecord heroTalentRecord = TableManager.Instance.hero_talent_new_.GetRecord(key);
				if(heroTalentRecord != null){
					if(heroTalentRecord.passive_skill_unlocked >= 0){
						PassiveSkill skillData = new PassiveSkill(heroTalentRecord.passive_skill_unlocked);
						skillData.Init();
						talentPassiveSkillData.Add(skillData);
					}
				}
			}	
		}
   
        /// <summary>
        /// Adds one initialized passive for each active fate whose passive_skill_id is not
        /// negative, in the order of the hero's fate_id list; fates missing from the table are
        /// skipped.
        /// </summary>
        static void UpdateFatePassiveSkill(UserHero user_hero, HeroInfo info, List<PassiveSkill> fatePassiveSkillData)
        {
			table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(info.id);
			if(heroRecord == null){
				throw new Exception(String.Format("hero({0}) doesn't exist", info.id));
			}
			fatePassiveSkillData.Clear();
			for(int i = heroRecord.fate_id.Count, j = 0; j < i; ++j){
				table.HeroFateRecord fateRecord = TableManager.Instance.hero_fate_.GetRecord(heroRecord.fate_id[j]);
				if(fateRecord == null){
					continue;
				}
                if (!user_hero.IsFateActive(fateRecord.id))
                {
                    continue;
                }
				if(fateRecord.passive_skill_id >= 0){
					PassiveSkill skill = new PassiveSkill(fateRecord.passive_skill_id);
					skill.Init();
					fatePassiveSkillData.Add(skill);
				}
			}			
		}
		
		/// <summary>
		/// Sums the combat power of unlocked battle skills plus every passive, with no unlocked
		/// check on the passives. A locked leader worth 50, active 120, assist 80, one talent
		/// passive 30 and no fates give 120 + 80 + 30 = 230.
		/// </summary>
		private static int CalcCombatPower(List<ISkillData> skillData, List<PassiveSkill> talentSkillData, List<PassiveSkill> fateSkillData)
        {
			int result = 0;
			for(int i = 0; i < skillData.Count; i++){
				if(skillData[i].unlocked) result += skillData[i].skillCombatPower;
			}			
			for(int i = 0; i < talentSkillData.Count; i++){
				result += talentSkillData[i].skillCombatPower;
			}
			for(int i = 0; i < fateSkillData.Count; i++){
				result += fateSkillData[i].skillCombatPower;
			}			
			return result;
		}
		
		private void CalcCombatPower(){
			mSkillCombatPower = CalcCombatPower(mSkillData, mTalentPassiveSkillData, mFatePassiveSkillData);
		}
	}

    /// <summary>
    /// State shared by the active and assist skills: id, level, unlocked flag and the hero record
    /// whose element_type their desc uses.
    /// </summary>
    public class SkillDataBase
    {
        /// <summary>
        /// Divisor for sp amounts in spConsumeText; integer division drops the remainder, so 2500
        /// shows as 2.
        /// </summary>
        public const int spScale = 1000;

        protected SkillDataBase(table.HeroRecord heroRecord)
        {
            mHeroRecord = heroRecord;
        }

        public int id { get; set; }
        public int level { get; set; }
        public bool unlocked { get; protected set; }

        protected table.HeroRecord mHeroRecord;
    }
	
	/// <summary>
	/// Does not derive from SkillDataBase and carries its own id, level and unlocked. Init must run
	/// after the level is final, because the record is keyed by id and level.
	/// </summary>
	public class LeaderSkill : ISkillData
    {
        public LeaderSkill(int id, bool unlocked)
        {
            this.id = id;
            this.level = 1;
            this.unlocked = unlocked;
        }

        public void Init()
        {
            int key = BattleLeaderSkillMeta.get_map_key(id, level);
            table.BattleLeaderSkillRecord record = TableManager.Instance.battle_leader_skill_.GetRecord(key);
            if(record == null)
            {
                throw new Exception(string.Format("battle_leader_skill({0}.{1}) doesn't exist", id, level));
            }
            mRecord = record;
        }

        public int id { get; set; }

        public int level { get; set; }

        public bool unlocked { get; protected set; }

        /// <summary>
        /// This member and the other record-backed ones read mRecord, which stays null until Init
        /// finds a row.
        /// </summary>
        public string name { get { return Table.StringTable.getValue(mRecord.name); } }

        public string icon { get { return mRecord.icon; } }

        public string desc { get { return string.Format(Table.StringTable.getValue(mRecord.desc), desc_int); } }

        /// <summary>
        /// Divided by 100 as a float, so 1550 becomes 15.5; desc inserts this value into the
        /// localized text.
        /// </summary>
        public float desc_int { get { return mRecord.desc_int / 100f; } }

        public int desc_type { get { return mRecord.desc_type; } }

        public int desc_type_sex { get { return mRecord.desc_type_sex; } }

        public int skillCombatPower { get { return mRecord.combat_power; } }

        /// <summary>
        /// Leader skills report no sp cost, so the cost text is empty.
        /// </summary>
        public int spConsume { get { return 0; } }

        public string spConsumeText { get { return string.Empty; } }

        public SkillDataType type { get { return SkillDataType.Leader; } }

        public string typeName { get { return Table.StringTable.getUiValue("D_UI_COMMON_29"); } }

        public List<int> skillEffects { get { return mRecord.skill_effects; } }

        private table.BattleLeaderSkillRecord mRecord = null;
    }

    public class ActiveSkill : SkillDataBase, ISkillData
    {
        public ActiveSkill(int id, bool unlocked, table.HeroRecord heroRecord)
            : base(heroRecord)
        {
            this.id = id;
            this.level = 1;
            this.unlocked = unlocked;
        }

        /// <summary>
        /// The base battle_skill record is always read at level 1. The growth record follows the
        /// skill's level and supplies combat power and sp.
        /// </summary>
        public void Init()
        {
            int key = BattleSkillMeta.get_map_key(id, 1);
            table.BattleSkillRecord record = TableManager.Instance.battle_skill_.GetRecord(key);
            if(record == null)
            {
                throw new Exception(string.Format("battle_skill({0}) doesn't exist", id));
            }

            key = BattleSkillGrowthMeta.get_map_key(id, level);
            table.BattleSkillGrowthRecord recordGrowth = TableManager.Instance.battle_skill_growth_.GetRecord(key);
            if(recordGrowth == null)
            {
                throw new Exception(string.Format("battle_skill_growth({0}.{1}) doesn't exist", id, level));
            }

            mRecord = record;
            mGrowthRecord = recordGrowth;
        }

        public string name { get { return Table.StringTable.getValue(mRecord.name); } }

        public string icon { get { return mRecord.icon; } }

        public int skillCombatPower { get { return mGrowthRecord.combat_power; } }

        public int spConsume { get { return mGrowthRecord.sp; } }

        /// <summary>
        /// Same integer division as the assist skill, so an sp of 999 shows as 0.
        /// </summary>
        public string spConsumeText { get { return (spConsume / spScale).ToString(); } }

        public SkillDataType type { get { return SkillDataType.Active; } }

        public string typeName { get { return Table.StringTable.getUiValue("D_UI_COMMON_30"); } }

        /// <summary>
        /// Falls back to the plain localized text when there is no battle_skill_calc row for this
        /// id. Otherwise SkillDesc receives the multipliers, the growth record's element switch and
        /// the hero's element type.
        /// </summary>
        public string desc 
        { 
            get 
            { 
                string desc = Table.StringTable.getValue(mRecord.desc);
                table.BattleSkillCalcRecord skill_calc_record = TableManager.Instance.battle_skill_calc_.GetRecord(id);
                if (skill_calc_record != null)
                {
                    desc = UI.UICommon.SkillDesc(desc
                        , skill_calc_record.skill_multi.ToString()
                        , skill_calc_record.element_multi.ToString()
                        , mGrowthRecord.element_damage_switch
                        , mHeroRecord.element_type);
                }
                return desc;
            } 
        }

        /// <summary>
        /// Explicit interface members forward to the SkillDataBase properties; the interface
        /// exposes unlocked for reading only.
        /// </summary>
        int ISkillData.id { get { return id; } set { id = value; } }
        int ISkillData.level { get { return level; } set { level = value; } }
        bool ISkillData.unlocked { get { return unlocked; } }

        private table.BattleSkillRecord mRecord;
        private table.BattleSkillGrowthRecord mGrowthRecord;
    }

    public class AsstSkill : SkillDataBase, ISkillData
    {
        public AsstSkill(int id, bool unlocked, table.HeroRecord heroRecord)
            : base(heroRecord)
        {
            this.id = id;
            this.level = 1;
            this.unlocked = unlocked;
        }

        public void Init()
        {
            // Keyed by id and the level QuerySkillLevels assigned, so it throws when the table has
            // no row for that pair.
            int key = BattleAsstSkillMeta.get_map_key(id, level);
            table.BattleAsstSkillRecord record = TableManager.Instance.battle_asst_skill_.GetRecord(key);
            if(record == null)
            {
                throw new Exception(string.Format("battle_asst_skill({0}.{1}) doesn't exist", id, level));
            }
            mRecord = record;
        }

        public string name { get { return Table.StringTable.getValue(mRecord.name); } }

        public string icon { get { return mRecord.icon; } }

        public int skillCombatPower { get { return mRecord.combat_power; } }

        public int spConsume { get { return mRecord.consume_sp; } }

        public string spConsumeText { get { return (spConsume / spScale).ToString(); } }

        public SkillDataType type { get { return SkillDataType.Asst; } }

        public string typeName { get { return Table.StringTable.getUiValue("D_UI_COMMON_31"); } }

        public int castSkillId { get { return mRecord.skill; } }

        public List<int> addBufs { get { return mRecord.add_bufs; } }

        /// <summary>
        /// The text is rewritten only when three conditions hold: the assist skill casts a skill
        /// (mRecord.skill not negative), the calc row keyed by this assist id exists, and the
        /// growth row for the cast skill at the current level exists.
        /// </summary>
        public string desc
        {
            get
            {
                string desc = Table.StringTable.getValue(mRecord.desc);
                if (mRecord.skill >= 0)
                {
                    table.BattleSkillCalcRecord skill_calc_record = TableManager.Instance.battle_skill_calc_.GetRecord(id);
                    int key = TableMetaInfo.BattleSkillGrowthMeta.get_map_key(mRecord.skill, level);
                    table.BattleSkillGrowthRecord skill_growth_record = TableManager.Instance.battle_skill_growth_.GetRecord(key);
                    if (skill_calc_record != null && skill_growth_record != null)
                    {
                        desc = UI.UICommon.SkillDesc(desc
                            , skill_calc_record.skill_multi.ToString()
                            , skill_calc_record.element_multi.ToString()
                            , skill_growth_record.element_damage_switch
                            , mHeroRecord.element_type);
                    }
                }
                return desc;
            }
        }

        int ISkillData.id { get { return id; } set { id = value; } }
        int ISkillData.level { get { return level; } set { level = value; } }
        bool ISkillData.unlocked { get { return unlocked; } }

        private table.BattleAsstSkillRecord mRecord;
    }

    /// <summary>
    /// Always unlocked and at level 1; HeroSkills builds and initializes it and counts its combat
    /// power without an unlocked check.
    /// </summary>
    public class PassiveSkill : ISkillData
    {
        public PassiveSkill(int id)
        {
            this.id = id;
            this.level = 1;
            this.unlocked = true;
        }

        public void Init()
        {
            int key = BattlePassiveSkillMeta.get_map_key(id, level);
            table.BattlePassiveSkillRecord record = TableManager.Instance.battle_passive_skill_.GetRecord(key);
            if(record == null)
            {
                throw new Exception(string.Format("battle_passive_skill({0}.{1}) doesn't exist", id, level));
            }
            mRecord = record;
        }

        public int id { get; set; }

        public int level { get; set; }

        public string name { get { return Table.StringTable.getValue(mRecord.name); } }

        public string icon { get { return mRecord.icon; } }

        public string desc { get { return Table.StringTable.getValue(mRecord.desc); } }

        public int skillCombatPower { get { return mRecord.combat_power; } }

        public int spConsume { get { return 0; } }

        public string spConsumeText { get { return string.Empty; } }

        /// <summary>
        /// Returns the cast value -1 rather than one of the named kinds.
        /// </summary>
        public SkillDataType type { get { return (SkillDataType)(-1); } }

        /// <summary>
        /// Passives have no type name and no cast skill, so typeName is null and castSkillId is -1.
        /// </summary>
        public string typeName { get { return null; } }

        public int castSkillId { get { return -1; } }

        public bool unlocked { get; private set; }

        private table.BattlePassiveSkillRecord mRecord;
    }
}
