/*
 * Models one slot of a hero lineup: the hero placed there, one entry per equipment slot type, and
 * the battle attributes and combat power derived from them. UpdateAttr drives the calculation.
 * CleanCalc resets the cached results. The fate, suit, guild level and home totem steps then write
 * bonus values and percentage scales into attr_inc_ and attr_inc_scale_ and may add passive
 * skills. RecalAll merges hero, equipment and bonus attributes into battle_attr_all_ and
 * combat_power_. The red point queries combine equipment checks with a LineUpAdjust attached to a
 * lineup proxy, and the read accessors report zero unless the slot holds an active hero.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Shared;
using DorneLix.TableMetaInfo;
using table;
using proto;

namespace DorneLix {
	public class LineUpPos
	{
		/// <summary>
		/// Position of this slot in its lineup. It is -1 until the owning proxy assigns it, and
		/// IsRedPointOn and LineUpChangeRedPointOn pass it to LineUpAdjust.HeroEquipAll.
		/// </summary>
		public int lineup_pos_index;//id
        
        /// <summary>
        /// Final per-attribute values written by RecalAll and indexed by HeroBattleAttrType;
        /// BattleAttr reads them.
        /// </summary>
        BattleAttrFixFloat battle_attr_all_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_Count);
        /// <summary>
        /// Combat power from the last RecalAll; CleanCalc sets it back to zero.
        /// </summary>
        int combat_power_;

        // 装备额外附加的具体值
        BattleAttrFixFloat attr_inc_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_Count);
        /// <summary>
        /// Percentage scales from the same bonus sources. RecalAll divides each by 100, so 25 here
        /// means +25%.
        /// </summary>
        BattleAttrFixFloat attr_inc_scale_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_Count);

        // 首饰、套装等被动技能
        List<PassiveSkill> passive_skill_list_ = new List<PassiveSkill>();
        
        /// <summary>
        /// Starts with no hero and one null entry per EquipItemType value. Equips therefore always
        /// has EquipItemType.Count entries, and code elsewhere can assign Equips[i] by index
        /// without growing the list.
        /// </summary>
        public LineUpPos()
		{
			lineup_pos_index = -1;

			Equips = new List<EquipItemAdapter>();
			for (int i=0;i < (int)EquipItemType.Count; ++ i) {
			    Equips.Add(null);
			}
			Hero = null;
            CleanCalc();
		}
        /// <summary>
        /// Scratch accumulators shared by every LineUpPos. RecalAll clears them at its start and
        /// finishes using them before it returns.
        /// </summary>
        static BattleAttrFixFloat tmp_attr_value = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_Count);
        static BattleAttrFixFloat tmp_attr_scale = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_Count);
        
        // 设定为空的pos
        public void SetEmpty()
		{
			Hero = null;
		    // Slots are set to null rather than removed, so Equips keeps its full length. Cached
		    // attributes are left as they are, but BattleAttr and GetCombatPower report 0 once
		    // Hero is null.
		    for (int i = 0; i < Equips.Count; ++i)
		    {
		        Equips[i] = null;
		    }
		}

        /// <summary>
        /// Resets everything the Update* steps and RecalAll produce. UpdateAttr calls it first
        /// because the bonus steps append to passive_skill_list_ and write into attr_inc_ and
        /// attr_inc_scale_ without clearing them.
        /// </summary>
        public void CleanCalc()
        {
            attr_inc_.CleanUp();
            attr_inc_scale_.CleanUp();
            passive_skill_list_.Clear();
            battle_attr_all_.CleanUp();
            combat_power_ = 0;
        }

        public bool isOpen
        {
            get
            {
                return true;     // 暂时先开启所有
            }
        }

        public int openLevel { get; set; }

        /// <summary>
        /// A slot counts only when it holds a hero whose IsActive is true. BattleAttr,
        /// GetCombatPower, UpdateAttr and the proxy lookups all skip slots that fail this test.
        /// </summary>
        public bool IsValid()
        {
            return Hero != null && Hero.IsActive;
        }

        /// <summary>
        /// Decides whether this slot shows a red point, and the first check that passes wins. The
        /// checks run in this order: an empty slot while some active hero is outside the lineup,
        /// the hero's own HeroHasSomethingToDo, RedPointCanSolid, RedPointCanRefine and
        /// RedPointCanWake on worn equipment, and finally whether HeroEquipAll returns OK. The
        /// need_* flags switch checks off. A non-negative check_equip_index limits the equipment
        /// checks to that one slot and must then be below Equips.Count.
        /// </summary>
        public bool IsRedPointOn(LineUpAdjust adjust = null, bool need_hero_flag = false, bool need_solid_red = true,
            bool need_refine_red = true, bool need_other_hero = true, int line_up_index = 0, bool need_change_equip = true, int check_equip_index = -1,
            bool need_wake_red = true)
        {
            // Without a supplied adjust, a fresh LineUpAdjust is attached to the proxy at
            // line_up_index. Passing one adjust lets several calls share it.
            if (adjust == null)
            {
                adjust = new LineUpAdjust();
                adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index), false);
            }

            if (isOpen)
            {
                // For an empty slot the answer comes only from the proxy when need_other_hero is
                // set. With the flag cleared, an empty slot falls through to the equipment checks
                // and HeroEquipAll.
                if (Hero == null && need_other_hero)
                {
                    return adjust.GetProxy().HasNoneLineUpHero();
                }

                if (need_hero_flag)
                {
                    if (Hero == null) return false;
                    if (Hero.HeroHasSomethingToDo(true)) return true;
                }
                if(Equips!=null)
                {
                    if (need_solid_red)
                    {
                        if (check_equip_index >= 0)
                        {
                            if (Equips[check_equip_index] != null &&
                                Equips[check_equip_index].Valid &&
                                Equips[check_equip_index].RedPointCanSolid(true))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            foreach (var i in Equips)
                            {
                                if (i != null && i.Valid && i.RedPointCanSolid(true))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    if(need_refine_red)
                    {
                        if (check_equip_index >= 0)
                        {
                            if (Equips[check_equip_index] != null &&
                                Equips[check_equip_index].Valid &&
                                Equips[check_equip_index].RedPointCanRefine(true))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            foreach (var j in Equips)
                            {
                                if (j != null && j.Valid && j.RedPointCanRefine(true))
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    if (need_wake_red)
                    {
                        if (check_equip_index >= 0)
                        {
                            if (Equips[check_equip_index] != null &&
                                Equips[check_equip_index].Valid &&
                                Equips[check_equip_index].RedPointCanWake(true))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            foreach (var k in Equips)
                            {
                                if (k != null && k.Valid && k.RedPointCanWake(true))
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    if (need_change_equip)
                    {
                        // An OK result from this equip attempt counts as a red point; any other
                        // result does not.
                        LineUpAdjustRet ret = adjust.HeroEquipAll(lineup_pos_index, false, true, true);
                        if (ret == LineUpAdjustRet.OK)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A narrower red point for lineup changes. An empty slot defers to HasNoneLineUpHero;
        /// otherwise any HeroEquipAll result other than Unchanged counts, whereas IsRedPointOn
        /// needs exactly OK.
        /// </summary>
        public bool LineUpChangeRedPointOn(LineUpAdjust adjust = null, int line_up_index = 0)
        {
            if (adjust == null)
            {
                adjust = new LineUpAdjust();
                adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index), false);
            }

            if (Hero == null)
            {
                return adjust.GetProxy().HasNoneLineUpHero();
            }
            if (Equips != null)
            {
                LineUpAdjustRet ret = adjust.HeroEquipAll(lineup_pos_index, false, true, true);
                if (ret != LineUpAdjustRet.Unchanged)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns 0 for an invalid slot or an out-of-range type. The stored float is truncated
        /// toward zero, so 1234.9 reads as 1234.
        /// </summary>
        public int BattleAttr(HeroBattleAttrType type)
        {
            if (!IsValid()) return 0;            
            if (type < 0 || type >= HeroBattleAttrType.HBAT_Count)
                return 0;
            return (int)battle_attr_all_.GetAttr((int)type);
        }
        public int GetCombatPower()
        {
            if (!IsValid()) return 0;
            return combat_power_;
        }

        public int heroIndex
        {
            // Gives the hero's grid index, or UInt32.MaxValue for an empty slot, which the int
            // cast turns into -1 under the default unchecked conversion. Proxy lookups such as
            // GetLineUpPosIndex compare this value.
            get { return (int)(Hero != null ? Hero.RawInfo.grid_index : UInt32.MaxValue); }
        }
        public UserHero Hero { get; set; }

        public List<EquipItemAdapter> Equips { get; set; }
	    /// <summary>
	    /// Order matters: CleanCalc must run before the bonus steps, and RecalAll must run last
	    /// because it reads the attr_inc_ and attr_inc_scale_ those steps fill. An invalid slot is
	    /// skipped entirely, so its old results stay cached.
	    /// </summary>
	    public void UpdateAttr()
	    {
            if (!IsValid())
                return;
            CleanCalc();
            UpdateHeroEquipFateAttr();
            UpdateEquipSuitAttr();
            UpdateGuildLevelAttr();
            UpdateHomeTotemAttr();
            RecalAll();
	    }

        /// <summary>
        /// Sums flat values and percentage scales from the hero, each valid equipment item and the
        /// accumulated bonuses, then sets final = value * (1 + scale / 100) per attribute; value
        /// 1000 with scale 20 gives 1200. Combat power then takes HP, attack, defend and intercept
        /// as ints, the two skill damage increases divided by 100, and the hero level. Hero must be
        /// non-null, which UpdateAttr ensures through IsValid but a direct caller must ensure
        /// itself.
        /// </summary>
        public void RecalAll()
        {
            // The shared scratch buffers still hold the previous slot's totals, so they are
            // cleared first.
            tmp_attr_value.CleanUp();
            tmp_attr_scale.CleanUp();

            {
                var attrs = Hero.attrs;
                tmp_attr_value += attrs.BattleAttrValue;
                tmp_attr_scale += attrs.BattleAttrScale;
            }

            for (int i = 0; i < Equips.Count; i++)
            {
                var equip = Equips[i];
                if (equip == null || !equip.Valid)
                    continue;

                var attrs = equip.attrs;
                tmp_attr_value += attrs.BattleAttrValue;
                tmp_attr_scale += attrs.BattleAttrScale;
            }
            
            tmp_attr_value += attr_inc_;
            tmp_attr_scale += attr_inc_scale_;

            for (int i = 0; i < (int)HeroBattleAttrType.HBAT_Count; i++ )
            {
                battle_attr_all_.SetAttr(i, tmp_attr_value.GetAttr(i) * (1f + tmp_attr_scale.GetAttr(i) / 100f));
            }

            // （连招刻印，各类装备都会有战斗力影响
            combat_power_ = Calculation.HeroCombatPower(
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.MAX_HP),
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.ATTACK_SCALE),
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.DEFEND_SCALE),
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.INTERCEPT_SCALE),
                battle_attr_all_.GetAttr((int)HeroBattleAttrType.SKILL1_DAM_INC_SCALE) / 100f,
                battle_attr_all_.GetAttr((int)HeroBattleAttrType.SKILL2_DAM_INC_SCALE) / 100f,
                this.Hero.Level );
		}
	    // 军团等级属性增加 
		void UpdateGuildLevelAttr()
		{
			// 遍历军团到当前级别
			for(int guild_lv = GuildManager.Instance.GuildLevel(); guild_lv >=0; guild_lv--)
			{
				// Walks from the current guild level down to level 0 and applies each level's
				// bonuses, so guild level 3 applies records 3, 2, 1 and 0. The first missing
				// record stops the walk, and the levels below it are not applied.
				var record = TableManager.Instance.guild_level_.GetRecord(guild_lv);
				if(record==null)
				{
					break;
				}

				for(int i = 0, count = record.attr_inc.Count;i < count;i++)
				{
					var attr_inc = record.attr_inc[i];
					var attr_value = attr_inc.value;
					var attr_scale = attr_inc.scale;
					var battle_attr_index = attr_inc.type;

					// Entries whose type falls outside HeroBattleAttrType are skipped instead of
					// indexing past the attribute buffers; the later bonus loops use the same
					// guard.
					if(battle_attr_index < 0 || battle_attr_index >= (int)HeroBattleAttrType.HBAT_Count)
					{
						continue;
					}

					attr_inc_.SetAlterAttr(battle_attr_index,attr_value);
					attr_inc_scale_.SetAlterAttr(battle_attr_index,attr_scale);
				}
			}
		}

	    // 武魂归命激活属性计算
		void UpdateHeroEquipFateAttr()
		{	
			// A hero without a hero table record aborts the whole UpdateAttr with an exception.
			var hero_record = Hero.heroRecord;	
			if(hero_record == null)
			{
				throw new Exception(string.Format("hero({0}) doesn't exist",heroIndex));
			}

			var count = hero_record.fate_equip_id.Count;

			for(int i = 0; i < count; i++)
			{
				var hero_fate_equip_id = hero_record.fate_equip_id[i];
				var record = TableManager.Instance.hero_fate_.GetRecord(hero_fate_equip_id);
				if(record == null)
				{
					continue;
				}
				// 需要穿上归命装备才生效
				var equip_fate = record.equip_fate;

				// FindEquip matches by item id among valid worn items, so the fate bonus applies
				// only while that item is worn in this slot.
				var find_equip = FindEquip(equip_fate);
				if(find_equip == null)
				{
					continue;
				}

				var fix_attr = record.fix_attr;
				var count1 = fix_attr.Count;
				for(int j =0; j < count1;j ++)
				{
					var struct_fix_attr = fix_attr[j];
					var attr_index = struct_fix_attr.type;
					if(attr_index < 0 || attr_index >= (int)HeroBattleAttrType.HBAT_Count)
					{
						continue;
					}
					attr_inc_.SetAlterAttr(attr_index,struct_fix_attr.value);
					attr_inc_scale_.SetAlterAttr(attr_index,struct_fix_attr.scale);
				}
				// Each matched fate with a non-negative passive_skill_id adds one initialized
				// PassiveSkill. CleanCalc empties the list beforehand, so repeated updates do not
				// pile up copies.
				if(record.passive_skill_id>=0)
				{
					PassiveSkill p = new PassiveSkill(record.passive_skill_id);
					p.Init();
					passive_skill_list_.Add(p);
				}
			}
		}

	    // 穿装备所有激活的套装
		void UpdateEquipSuitAttr()
		{
		    // The set keeps each suit id once, so wearing several pieces of one suit still
		    // evaluates that suit a single time.
		    HashSet<int> suit_ids = new HashSet<int>();
            for (int i = 0; i < Equips.Count; i++)
			{
				var equip = Equips[i];
				if(equip==null || !equip.Valid)
				{
					continue;
				}
				var info = equip.Record;
				if(info==null)
				{
					continue;
				}
				var suit_id = info.suit_id;
				if(suit_id>=0)
				{
					suit_ids.Add(suit_id);
				}
			}

			// 遍历，现的可能是废套装，先不检测
			var enm = suit_ids.GetEnumerator();
			while(enm.MoveNext())
			{
				var id = enm.Current;
				// 查找大于从2件开始穿的数量到最大
				//如：穿5件  ，去找2-5的各个套装
				var start_count = EquipSuitMeta.EQUIP_SUIT_START_COUNT;
				// The starting-tier record supplies the suit's item ids; when it is missing, the
				// suit is skipped altogether.
				var record = TableManager.Instance.equip_suit_.GetRecord(EquipSuitMeta.get_map_key(id,start_count));
			    if (record == null)
			    {
			        continue;
			    }
				// 统计当前身上的数量
				int conut = 0;
			    // Counts how many of the listed suit items are worn by calling FindEquip on each
			    // id.
			    for (int i = 0; i < record.suit_ids.Count; i++)
				{
					var id1 = record.suit_ids[i];
					var find_equip = FindEquip(id1);
					if(find_equip == null)
					{
						continue;
					}
					conut ++;
				}
				// If fewer pieces are worn than the starting tier, no suit bonus applies.
				if(conut<start_count)
				{
					// 套装不存在
					continue;
				}
				
				// 添加身上装备数量的前缀，生效
                for (; start_count <= conut; start_count++)
                {
                    // Applies every tier from the starting count up to the worn count, not only
                    // the highest. If the starting count were 2 and 4 pieces were worn, tiers 2, 3
                    // and 4 would all add their attributes and passive skills. A missing tier is
                    // skipped without stopping the loop.
                    record = TableManager.Instance.equip_suit_.GetRecord(EquipSuitMeta.get_map_key(id, start_count));
                    if (record == null)
                    {
                        continue;
                    }
                    var fix_attr = record.fix_attr;
                    var count = fix_attr.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var attr_inc = fix_attr[i];
                        int battle_attr_index = attr_inc.type;
                        if (battle_attr_index < 0 || battle_attr_index >= (int)HeroBattleAttrType.HBAT_Count)
                        {
                            continue;
                        }
                        attr_inc_.SetAlterAttr(battle_attr_index, attr_inc.value);
                        attr_inc_scale_.SetAlterAttr(battle_attr_index, attr_inc.scale);
                    }
                    if (record.passive_skill_id >= 0)
                    {
                        PassiveSkill p = new PassiveSkill(record.passive_skill_id);
                        p.Init();
                        passive_skill_list_.Add(p);
                    }
                }
			}
		}
		// 查找穿的装备中
		public EquipItemAdapter FindEquip(int equip_id)
		{
			// Compares the item id in Info, not the inventory grid index, and returns the first
			// valid match or null.
			for (int i = 0; i < Equips.Count; i++)
            {
                if (Equips[i] == null || !Equips[i].Valid)
                    continue;

				if(Equips[i].Info.equip_item_id == equip_id)
				{
					return Equips[i];
				}
			}
			return null;
		}

        /// <summary>
        /// Searches by the table record's type rather than by position in Equips, and returns the
        /// first valid item of that type or null.
        /// </summary>
        public EquipItemAdapter GetEquip(EquipItemType itemType)
        {
            for (int i = 0; i < Equips.Count; i++)
            {
                if (Equips[i] == null || !Equips[i].Valid)
                    continue;

                if (Equips[i].Record.type == (int) itemType)
                {
                    return Equips[i];
                }
            }
            return null;
        }


        /* 
         * 计算套装数目
         * 
         */
        public int CalcSuitCount(int suit_id, int ignore_index)
        {
            // Uses suit_id directly as the equip_suit_ key and counts the valid worn items whose
            // item id appears in that record's suit_ids. The slot at ignore_index is left out, and
            // a negative index leaves none out. Returns 0 when no record exists.
            int count = 0;
	        var record = TableManager.Instance.equip_suit_.GetRecord(suit_id);
			if(record == null)
			{
				return count;
			}

            
			var suit_ids = record.suit_ids;

            for (int i = 0; i < Equips.Count; i++)
            {
                if (ignore_index == i)
                {
                    continue;
                }

                if (Equips[i] == null || !Equips[i].Valid)
                    continue;
    
                var id = Equips[i].Info.equip_item_id;

				if(suit_ids.Contains(id))
				{
					count ++;
				}
            }
			return count;
        }

        void UpdateHomeTotemAttr()
        {
            // Looks up each home totem by its config id and level. The first key without a record
            // ends the loop, so later keys are not applied.
            var key_list = HomeManager.Instance.HomeTotemKeyList;
            // 遍历所有配置，查找对应效果  
            for (int i = 0; i < key_list.Count; i++)
            {
                var key = key_list[i];
                var record = TableManager.Instance.home_config_totem_.GetRecord(HomeConfigTotemMeta.get_map_key(key.config_id, key.level));
                if (record == null)
                {
                    break;
                }
                for (int j = 0, count = record.attr_inc.Count; j < count; j++)
                {
                    var attr_inc = record.attr_inc[j];
                    int target_type = attr_inc.target_type;
					var target_value = GetTargetValue((HeroAttrTargetType)target_type);
                    
					// A positive target_type restricts the bonus to heroes whose occupation or
					// element equals target_value. A zero or negative target_type applies the
					// bonus to every hero.
					if(target_type > 0 && target_value != attr_inc.target_value)
                    {
                        continue;
                    }

                    int battle_attr_index = attr_inc.type;
                    if (battle_attr_index < 0 || battle_attr_index >= (int)HeroBattleAttrType.HBAT_Count)
                    {
                        continue;
                    }
                    //increase
                    attr_inc_.SetAlterAttr(battle_attr_index, attr_inc.value);
                    attr_inc_scale_.SetAlterAttr(battle_attr_index, attr_inc.scale);
                }
            }
        }

		/// <summary>
		/// Returns the hero record's occupation or element for those two target types and -1 for
		/// any other. An unhandled positive type therefore matches only an entry whose target_value
		/// is -1.
		/// </summary>
		int GetTargetValue(HeroAttrTargetType target_type)
		{
			var value = -1;
			switch(target_type)
			{
				case HeroAttrTargetType.Occupation:
					value = Hero.heroRecord.occupation;
					break;
				case HeroAttrTargetType.Element:
					value = Hero.heroRecord.element_type;
					break;
			}
			return value;
		}
	};
}
