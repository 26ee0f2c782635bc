/*
 * Holds the player's bag as one shared instance: equipment and prop adapters keyed by grid index,
 * plus a DataBuilder message that mirrors the server's item lists. parse merges each
 * MSG_SC_ItemInfo into DataBuilder and pads it with removed placeholders up to the grid count. It
 * then rebuilds or updates adapters, saves to disk for server data, and calls RecalcItemState
 * before notifying the UI and firing ItemChange. RecalcItemState fills the cached flags, per-id
 * prop counts and refine-material grid lists that the red-point and count queries read, so those
 * answers only change when it runs again. DataBuilder starts null, so CleanUp or the public setter
 * must give it a value before parse is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using proto;
using DorneLix.UI;
using table;
using static DorneLix.Atlas;
using DorneLix.Adam;
using DorneLix.Network;
using DorneLix.TableMetaInfo;

namespace DorneLix
{
	public class ItemManager
	{
        public delegate void VipchestGetItemDelegate();
        /// <summary>
        /// Callback slot that CleanUp resets to null along with the other VIP chest state.
        /// </summary>
        public VipchestGetItemDelegate VipChestGetPropFinished = null;

        /// <summary>
        /// Backing field for BagVipChestCheck. Writing it directly skips the panel refresh done by
        /// the property setter.
        /// </summary>
        private bool vip_chest_checking = false;

        /// <summary>
        /// Keyed by grid index. Entries can be invalid or carry remove_flag, so lookups filter them
        /// out. CleanUp swaps in a new dictionary, so a reference taken from Equips before CleanUp
        /// keeps pointing at the old contents.
        /// </summary>
        private Dictionary<UInt32, EquipItemAdapter> _equips = new Dictionary<uint, EquipItemAdapter>();
		public Dictionary<UInt32, EquipItemAdapter> Equips { get { return _equips; } }

        /// <summary>
        /// Prop adapters keyed by grid index under the same rules as _equips. parse replaces the
        /// adapter object for every updated grid rather than updating it in place.
        /// </summary>
        private Dictionary<UInt32, PropItemAdapter> _props = new Dictionary<uint, PropItemAdapter>();
        public Dictionary<UInt32, PropItemAdapter> Props { get { return _props; } }

        /// <summary>
        /// Prop id read from the global table each time it is accessed, 0 when the key is missing.
        /// RecalcItemState compares refine-material props against it to decide whether they count
        /// as holy material.
        /// </summary>
        public static int holy_cream
        {
            get
            {
                return TableManager.Instance.GetGlobalInt("G_HOLY_REFINE_NEED_PROP_ID", 0);
            }
        }
	
        /// <summary>
        /// Maps the record's quality to a colour string used as a sprite name. A null record or a
        /// quality past the end of the array falls back to entry 0; with a 6-entry array, quality 7
        /// yields entry 0.
        /// </summary>
        public string EquipBgSpriteName(EquipItemRecord Record)
        {
            return (Record != null && Sprite.quality_to_color_string.Length > Record.quality) ? Sprite.quality_to_color_string[Record.quality] : Sprite.quality_to_color_string[0];
        }
        /// <summary>
        /// Looks up the refine rule row for this record's rule id at the given refine level and
        /// uses that row's quality instead of the base record's. equipItemRecord is dereferenced
        /// unchecked, so it must not be null. A missing rule row falls back to entry 0.
        /// </summary>
        public string EquipBgSpriteName(EquipItemRecord equipItemRecord, int refine_level)
        {
            int refineLevelKey = EquipRefineRuleMeta.get_map_key(equipItemRecord.refine_rule_id, refine_level);
            EquipRefineRuleNewRecord equipRefineRule = TableManager.Instance.equip_refine_rule_new_.GetRecord(refineLevelKey);
            return (equipRefineRule != null && Sprite.quality_to_color_string.Length > equipRefineRule.quality) ? Sprite.quality_to_color_string[equipRefineRule.quality] : Sprite.quality_to_color_string[0];
        }

        /// <summary>
        /// Same quality-to-colour lookup for props, with the same fallback to entry 0.
        /// </summary>
        public string PropBgSpriteName(PropItemRecord propRecord)
        {
            return (propRecord != null && Sprite.quality_to_color_string.Length > propRecord.quality) ? Sprite.quality_to_color_string[propRecord.quality] : Sprite.quality_to_color_string[0];
        }
		#region  --Instance
		
		/// <summary>
		/// Created eagerly and never replaced, so bag state outlives a session until CleanUp resets
		/// it.
		/// </summary>
		private static ItemManager s_instance = new ItemManager();	
		public static ItemManager Instance
		{
			get
			{
				return s_instance;
			}
		}	
		#endregion

        /// <summary>
        /// Flat model of the server's item lists. parse indexes prop_items and equip_items directly
        /// by grid_index, which is why it pads them to the grid count first.
        /// </summary>
        public MSG_SC_ItemInfo DataBuilder { get; set; }
        public List<GoblinStoreItemInfo> VipChestItems { get; set; }
        public int VipChestBoxId { get; set; }
        public bool isVipChestFromStage { get; set; }
        /// <summary>
        /// Only the change from true to false has an effect: it fetches UserBagPanel asynchronously
        /// and runs CheckPeculiar on it. Setting true, or false when already false, just stores the
        /// value.
        /// </summary>
        public bool BagVipChestCheck
        {
            get
            {
                return vip_chest_checking;
            }
            set
            {
                if (vip_chest_checking && !value)
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>((p) => { (p as UserBagPanel).CheckPeculiar();}));
                vip_chest_checking = value;
            }
        }
        
        /// <summary>
        /// The four rp_ fields are rebuilt by RecalcItemState and read by
        /// HasRedPointRefineMaterials. The two bools record whether any material prop of each kind
        /// exists. The two lists hold grid indices of equips that qualify as refine material.
        /// </summary>
        private bool rp_has_refine_materials_props_none_holy = false;
        private bool rp_has_refine_materials_props_holy = false;
        private List<UInt32> rp_all_refine_materials_equip_holy_indices = new List<uint>();
        private List<UInt32> rp_all_refine_materials_equip_none_holy_indices = new List<uint>();
        /// <summary>
        /// Total stack count per prop item id, summed over overlap across all live grids. Read by
        /// GetPropItemCountByID.
        /// </summary>
        private Dictionary<int, int> cache_prop_id_2_cnt = new Dictionary<int, int>();

        /// <summary>
        /// Whole-bag flags computed in RecalcItemState and returned by the GetAllEquipHasCanBe…
        /// getters and HasPeculiar.
        /// </summary>
        private bool cache_equip_has_can_be_refine = false;
        private bool cache_equip_has_can_be_solid = false;
        private bool cache_equip_has_can_be_melt = false;
        private bool cache_prop_has_peculiar = false;

        /// <summary>
        /// Returns the exp needed to take the hero from its current level through the end of the
        /// level cap. The cap is the lower of the hero's MaxLevel and the player's level. The loop
        /// sums max_exp for every level from the current one to the cap inclusive, then subtracts
        /// the exp already earned. Example: hero at level 3 with 20 exp, cap 5, max_exp 100/150/200
        /// for levels 3/4/5 gives 450 − 20 = 430. A null or inactive hero returns 0 and leaves the
        /// ref untouched.
        /// </summary>
        public int GetHeroNeedExp(UserHero hero, ref int all_use_level_limit_exp)
		{
            if (hero == null || !hero.IsActive)
                return 0;

            int top_level = UserManager.Instance.DynamicInfo.level * 1;
            top_level = Math.Min(hero.MaxLevel, top_level);

            int total_exp = 0;
            // Rows missing from hero_level_ are skipped, so they add nothing to either total.
            for (int i = hero.RawInfo.level; i <= top_level; i++)
            {
                HeroLevelRecord level_up = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero.heroRecord.levelup_conf_id, i));
                if (level_up == null)
                    continue;
                total_exp += level_up.max_exp;
                // all_use_level_limit_exp is written when i reaches the level before the cap; in
                // the example above, 250 − 20 = 230. If the hero is already at the cap the loop
                // starts past that point, and the ref keeps whatever the caller passed in.
                if (i == top_level - 1)
                {
                    all_use_level_limit_exp = total_exp - hero.RawInfo.exp;
                }
            }
            return total_exp - hero.RawInfo.exp;
		}
        /// <summary>
        /// Resets every piece of bag state. It ends with RecalcItemState, which walks the now-empty
        /// dictionaries and so clears all caches and material lists. After this call DataBuilder is
        /// non-null, which parse requires.
        /// </summary>
        public void CleanUp()
        {
            DataBuilder = new MSG_SC_ItemInfo();
            _equips = new Dictionary<uint, EquipItemAdapter>();
            _props = new Dictionary<uint, PropItemAdapter>();
            VipChestItems = null;
            VipChestBoxId = 0;
            vip_chest_checking = false;
            OperVipBoxItem = null;
            LastOperEquipItem = null;
            isVipChestFromStage = false;
            VipChestGetPropFinished = null;
            RecalcItemState();
        }
		#region EquipUtility
		/// <summary>
		/// Returns null for an unknown grid and for adapters that are invalid or marked removed, so
		/// callers never receive a deleted slot.
		/// </summary>
		public EquipItemAdapter GetEquipItem(UInt32 grid)
		{
            if (!_equips.ContainsKey(grid))
                return null;

			EquipItemAdapter adapter = _equips[grid];
            if (!adapter.Valid || adapter.Info.remove_flag)
				return null;
			
			return adapter;
		}
		
		/// <summary>
		/// Returns the first live equip whose record id matches. Dictionary enumeration order is
		/// unspecified, so when several grids hold the same id the one returned is not fixed.
		/// </summary>
		public EquipItemAdapter EquipItemAdapterByID(int id)
		{
			foreach(EquipItemAdapter adapter in Equips.Values)
			{
                if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
				{
					if(adapter.Record.id == id)
					{
						return adapter;
					}
				}
			}
			
			return null;
		}

		/// <summary>
		/// Counts live equips with this record id. Invalid and removed slots are skipped.
		/// </summary>
		public int GetEquipCountForId(int equip_id)
		{
			int count = 0;
			foreach(EquipItemAdapter adapter in Equips.Values)
			{
                if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
				{
					if(adapter.Record.id == equip_id)
					{
						count ++;
					}
				}
			}
			
			return count;
		}

		/// <summary>
		/// Same count as GetEquipCountForId, but equips placed in the line-up are left out.
		/// </summary>
		public int GetEquipCountForIdOutOffLineUp(int equip_id)
		{
			int count = 0;
			foreach(EquipItemAdapter adapter in Equips.Values)
			{
                if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
				{
					if (LineUpManager.Instance.isEquipOnLineUp (adapter.Info.grid_index)){
						continue;
					}

					if(adapter.Record.id == equip_id)
					{
						count ++;
					}
				}
			}
			
			return count;
		}
        #endregion

        #region PropUtility

        /// <summary>
        /// Returns null for a missing grid, a removed entry, or an invalid adapter.
        /// </summary>
        public PropItemAdapter GetPropItem(UInt32 grid)
		{
            if (!_props.ContainsKey(grid) || _props[grid].Info.remove_flag)
                return null;

            PropItemAdapter adapter = _props[grid];
            if (!adapter.Valid || adapter.Info.remove_flag)
				return null;
			
			return adapter;
		}
        #endregion

        #region RedUtility

        /// <summary>
        /// index −1 checks every page, 2 checks props that pass a fragment filter, and 1 only the
        /// second loop. The first loop uses the Equip filter type when is_prop_page is true and All
        /// otherwise. On the prop page, the second loop counts only props the All fragment filter
        /// excludes. Either loop returns true on the first live prop whose param3 equals kRed.
        /// Example: index 1 with is_prop_page true skips the first test and relies on the second
        /// loop alone.
        /// </summary>
        public bool IsUserBagRedOn(int index, bool is_prop_page = true)
        {
            var fragsFilter = new BagFragFilter();
            fragsFilter.FilterType = is_prop_page ? BagFragFilter.BagFragFilterType.Equip : BagFragFilter.BagFragFilterType.All;

            foreach (PropItemAdapter adapter in _props.Values)
            {
                if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
                {
                    if (index == -1 || (index == 2 && !fragsFilter.IsFilterOut(adapter)))
                    {
                        if (adapter.Record.param3 == (int)eGlobalDataParam3.kRed)
                            return true;
                    }
                }
            }
            if (is_prop_page)
            {
                fragsFilter.FilterType = BagFragFilter.BagFragFilterType.All;
                foreach (PropItemAdapter adapter in _props.Values)
                {
                    if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
                    {
                        if (index == -1 || index == 1)
                        {
                            if (fragsFilter.IsFilterOut(adapter) && adapter.Record.param3 == (int)eGlobalDataParam3.kRed)
                                return true;
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Each of the four flags goes from 0 to 1 at most once. With canDoList null, the RedPoint
        /// checks get true and the scan stops at the first flag that turns on. With a list, they
        /// get false and the scan continues until solid, refine and wake are all on. It then
        /// appends those three flags in that order; the sale flag is never appended. The return
        /// value is true if any of the four flags is on.
        /// </summary>
        public bool UserEquipRedOn(List<int> canDoList = null)
        {
            int count = 0;
            bool isOpen = UserManager.Instance.IsFuncOpen(FunctionID.SELL_BUTTON, false);
            short is_on_solid = 0;
            short is_on_refine = 0;
            short is_on_wake = 0;
            short is_on_sale = 0;
            foreach (EquipItemAdapter adapter in _equips.Values)
            {
                if (adapter.Info.remove_flag)
                    continue;

                if (is_on_solid == 0 && adapter.RedPointCanSolid(canDoList == null))
                    ++is_on_solid;

                if (is_on_refine == 0 && adapter.RedPointCanRefine(canDoList == null))
                    ++is_on_refine;

                if (is_on_wake == 0 && adapter.RedPointCanWake(canDoList == null))
                    ++is_on_wake;

                // The sale flag needs the sell function open and at least 10 untouched low-rarity
                // equips. Untouched means rarity ≤ 1, initial star, refine level 0 and solid level
                // 1. IsSaleBtnRed applies the same rule.
                if (is_on_sale == 0 && isOpen)
                {
                    if (adapter.GetEquipRarity() <= 1 && adapter.Info.star == adapter.Record.star_initial && adapter.Info.refine_level == 0 && adapter.Info.solid_level == 1)
                        ++count;
                    if (count >= 10)
                        ++is_on_sale;
                }

                if (canDoList == null)
                {
                    if (is_on_solid == 1 || is_on_refine == 1 || is_on_wake == 1 || is_on_sale == 1)
                        break;
                }
                else if (is_on_refine == is_on_solid && is_on_wake == is_on_solid && is_on_solid == 1)
                    break;
            }

            if (canDoList != null)
            {
                canDoList.Add(is_on_solid);
                canDoList.Add(is_on_refine);
                canDoList.Add(is_on_wake);
            }

            return is_on_solid == 1 || is_on_refine == 1 || is_on_wake == 1 || is_on_sale == 1;
        }
		
		/// <summary>
		/// tab_index is cast to BagPagType and filter_index to the matching filter enum for that
		/// tab. Returns true on the first live item that passes the filter and meets that tab's
		/// red-point rule. An unrecognised tab returns false.
		/// </summary>
		public bool IsUserFilterRedOn(int tab_index, int filter_index)
		{
			switch((BagPagType)tab_index)
			{
			case BagPagType.Equip:
			{
                foreach (EquipItemAdapter adapter in _equips.Values)
                {
                    BagEquipFilter filter = new BagEquipFilter();
                    filter.FilterType = (BagEquipFilter.BagEquipFilterType)filter_index;
                    if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
                    {
                        if (filter.IsFilterOut(adapter))
                            continue;
                        if (adapter.RedPointCanRefine(true))
                            return true;
                        if (adapter.RedPointCanSolid(true))
                            return true;
                        if (adapter.RedPointCanWake(true))
                            return true;
                    }
                }	
				}
				break;				
			case BagPagType.Prop:
			{
                foreach (PropItemAdapter adapter in _props.Values)
                {
                    BagPropFilter filter = new BagPropFilter();
                    filter.FilterType = (BagPropFilter.BagPropFilterType)filter_index;
                    if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
                    {
                        if (filter.IsFilterOut(adapter))
                            continue;
                        // A prop is red only once the player's level reaches its use_level, and
                        // only if it is type 3 or a select-award chest.
                        bool condition = UserManager.Instance.DynamicInfo.level >= adapter.Record.use_level;
                        bool isprop = adapter.Record.type == 3;
                        bool awardchest = adapter.Record.use_gen_type == (int)eAwardType.AwardType_Select;
                        if (condition)
                        {
                            if (isprop || awardchest)
                                return true;
                        }
                    }
                }
				}
				break;				
			case BagPagType.Fragment:
			{
                foreach (PropItemAdapter adapter in _props.Values)
                {
                    BagFragFilter filter = new BagFragFilter();
                    filter.FilterType = (BagFragFilter.BagFragFilterType)filter_index;
                    if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
                    {
                        if (filter.IsFilterOut(adapter))
                            continue;
                        if (adapter.CanCompond)
                            return true;
                    }
                }
				}
				break;			
			default:
				break;
			}
			
			return false;
		}
		
		public bool IsRedPointOnExchangeEquipPage(int currentQuality, int Occupation)
		{
            return false;
		}

		/// <summary>
		/// Rebuilds every cache in three passes over live items. Props first: stack counts, the
		/// peculiar flag and material availability. Then equips that qualify as refine material.
		/// Then per-equip red-point flags, each equip's refine value calculator being recalculated
		/// along the way. Everything is cleared first, so items removed since the last run stop
		/// counting.
		/// </summary>
		public void RecalcItemState()
		{
			rp_has_refine_materials_props_none_holy = false;
			rp_has_refine_materials_props_holy = false;

			rp_all_refine_materials_equip_holy_indices.Clear();
			rp_all_refine_materials_equip_none_holy_indices.Clear();

            cache_equip_has_can_be_refine = false;
            cache_equip_has_can_be_solid = false;
            cache_equip_has_can_be_melt = false;
            cache_prop_has_peculiar = false;
            cache_prop_id_2_cnt.Clear();

			foreach (PropItemAdapter uip_adapter in _props.Values)
			{
                if (uip_adapter == null || !uip_adapter.Valid || uip_adapter.Info.remove_flag)
                    continue;
                // caches
                if (cache_prop_id_2_cnt.ContainsKey(uip_adapter.Info.prop_item_id))
                    cache_prop_id_2_cnt[uip_adapter.Info.prop_item_id] += uip_adapter.Info.overlap;
                else
                    cache_prop_id_2_cnt[uip_adapter.Info.prop_item_id] = uip_adapter.Info.overlap;
                // cache_prop_id_2_cnt sums overlap per id; two grids holding id 5 with overlap 3
                // and 7 record 10.
                if (uip_adapter.IsPeculiar)
                    cache_prop_has_peculiar = true;
                // over
				if (uip_adapter.IsRefineFrag)
				{
					// Refine fragments are read through their first use_gen_param entry. Only
					// those resolving to an equip of quality ≤ 1 mark material as available, holy
					// or not depending on that equip's type.
					EquipItemRecord equip_item_record = TableManager.Instance.equip_item_.GetRecord(uip_adapter.Record.use_gen_param[0].id);
					if (equip_item_record != null && equip_item_record.quality <= 1)
					{
						if (equip_item_record.type == (int)EquipItemType.HOLY)
						{
							rp_has_refine_materials_props_holy = true;
						}
						else
						{
							rp_has_refine_materials_props_none_holy = true;
						}
					}
				}
				// Refine-material props count as holy material only when their id equals
				// holy_cream; every other id counts as non-holy.
				if (uip_adapter.IsRefineMaterial)
				{
					if (uip_adapter.Record.id == holy_cream)
					{
						rp_has_refine_materials_props_holy = true;
					}
					else
					{
						rp_has_refine_materials_props_none_holy = true;
					}
				}
			}

			foreach (EquipItemAdapter uip_adapter in _equips.Values)
			{
                if (uip_adapter == null || !uip_adapter.Valid || uip_adapter.Info.remove_flag)
                    continue;
				// An equip qualifies as refine material only if it can be refined, has solid level
				// 0, and is not in the line-up.
				if (!uip_adapter.CanBeRefined)
					continue;
				if (uip_adapter.Info.solid_level > 0)
					continue;
				if (LineUpManager.Instance.isEquipOnLineUp(uip_adapter.Info.grid_index))
					continue;
				// Holy equips also need refine level 0 and quality ≤ 2. Quality 2 at HolyLevel 4
				// is left out. Non-holy equips need quality ≤ 1.
				if (uip_adapter.Record.type == (int)EquipItemType.HOLY)
				{
					if (uip_adapter.Info.refine_level > 0)
						continue;
					if (uip_adapter.Record.quality > 2)
						continue;
					if (uip_adapter.Record.quality == 2 && uip_adapter.HolyLevel == 4)
						continue;					
					rp_all_refine_materials_equip_holy_indices.Add(uip_adapter.Info.grid_index);
				}
				else
				{
					if (uip_adapter.Record.quality > 1)
						continue;
					rp_all_refine_materials_equip_none_holy_indices.Add(uip_adapter.Info.grid_index);
				}
			}
			
			foreach (EquipItemAdapter uip_adapter in _equips.Values)
			{
                if (uip_adapter == null || !uip_adapter.Valid || uip_adapter.Info.remove_flag)
                    continue;
                if (uip_adapter.RedPointCanSolid(true))
                    cache_equip_has_can_be_solid = true;
                if (uip_adapter.RedPointCanRefine(true))
                    cache_equip_has_can_be_refine = true;
                // Melt needs quality ≥ 1, solid level ≥ 30 and the plain EQUIP type.
                if (uip_adapter.Record.quality >= 1 && uip_adapter.Info.solid_level >= 30 && uip_adapter.Record.type == (int)EquipItemType.EQUIP)
                    cache_equip_has_can_be_melt = true;
				uip_adapter.RecalcRefineValueCalculator();
			}
		}

		/// <summary>
		/// Answers from the lists built by the last RecalcItemState, using the pool that matches
		/// the equip's holy type. Any material prop of that kind gives true. Otherwise at least one
		/// other qualifying equip must exist, so the equip itself does not count. Example: list [4,
		/// 9] with self grid 4 gives true; list [4] with self grid 4 gives false.
		/// </summary>
		public bool HasRedPointRefineMaterials(EquipItemAdapter self_adapter)
		{
            if (self_adapter == null || !self_adapter.Valid || self_adapter.Info.remove_flag)
                return false;
			bool self_is_holy = self_adapter.Record.type == (int)EquipItemType.HOLY;

            UInt32 self_grid = self_adapter.Info.grid_index;
			if (self_is_holy)
			{
				if (rp_has_refine_materials_props_holy)
					return true;
				bool contained_self = rp_all_refine_materials_equip_holy_indices.Contains(self_grid);
				
				if (!contained_self && rp_all_refine_materials_equip_holy_indices.Count > 0)
					return true;
				if (contained_self && rp_all_refine_materials_equip_holy_indices.Count > 1)
					return true;
			}
			else
			{
				if (rp_has_refine_materials_props_none_holy)
					return true;
				bool contained_self = rp_all_refine_materials_equip_none_holy_indices.Contains(self_grid);
                if (!contained_self && rp_all_refine_materials_equip_none_holy_indices.Count > 0)
					return true;
				if (contained_self && rp_all_refine_materials_equip_none_holy_indices.Count > 1)
					return true;
			}
			return false;
		}

        /// <summary>
        /// These three getters return cached values that change only when RecalcItemState runs.
        /// </summary>
        public bool GetAllEquipHasCanBeSolid()
        {
            return cache_equip_has_can_be_solid;
        }

        public bool GetAllEquipHasCanBeRefine()
        {
            return cache_equip_has_can_be_refine;
        }

        public bool GetAllEquipHasCanBeMelt()
        {
            return cache_equip_has_can_be_melt;
        }
        #endregion

        /// <summary>
        /// Clears the new-item mark on every prop adapter, including invalid or removed ones.
        /// </summary>
        public void ClearPropItemNewFlag()
        {
            foreach (PropItemAdapter adapter in _props.Values)
            {
                if (adapter != null && adapter.NewAddFlag)
                    adapter.NewAddFlag = false;
            }
        }

        /// <summary>
        /// filter_index is cast to BagPropFilterType. Only props that filter does not exclude lose
        /// their new-item mark.
        /// </summary>
        public void ClearPropItemNewFlagByID(int filter_index)
        {
            foreach (PropItemAdapter adapter in _props.Values)
            {
                BagPropFilter filter = new BagPropFilter();
                filter.FilterType = (BagPropFilter.BagPropFilterType)filter_index;
                if (adapter != null && adapter.NewAddFlag && !filter.IsFilterOut(adapter))
                    adapter.NewAddFlag = false;
            }
        }
        // limit prop chest which can be open
        public List<PropItemAdapter> GetVipChestList(AwardType type, bool need_sort = false)
        {
            // Collects live props of type 2 that open as a select-award chest and whose first
            // use_gen_param id resolves to a store_goblin record with the requested type.
            List<PropItemAdapter> list = new List<PropItemAdapter>();
            foreach (PropItemAdapter adapter in _props.Values)
            {
                if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
                    continue;
                if (adapter.Record.type != 2 || adapter.Record.use_gen_type != (int)eAwardType.AwardType_Select)
                    continue;
                if (adapter.Record.use_gen_param == null)
                    continue;
                StoreGoblinRecord _record = TableManager.Instance.store_goblin_.GetRecord(adapter.Record.use_gen_param[0].id);
                if (_record == null || _record.type != (int)type)
                    continue;
                list.Add(adapter);
            }
            if (need_sort)
            {
                // The sort key is sort_id padded to 12 digits and id padded to 10, so comparing
                // the strings orders by sort_id and then by id. For example,
                // "000000000003_0000000042" sorts before "000000000010_0000000001".
                list.Sort((PropItemAdapter a, PropItemAdapter b) =>
                {
                    string a_str = string.Format("{0:D12}_{1:D10}", a.Record.sort_id, a.Record.id);
                    string b_str = string.Format("{0:D12}_{1:D10}", b.Record.sort_id, b.Record.id);
                    return (a_str).CompareTo(b_str);
                });
            }
            return list;
        }

        public List<EquipItemAdapter.FateSuitHeroData> GetFateSuitHero(int equip_id)
        {
            return new List<EquipItemAdapter.FateSuitHeroData>();
        }
        #region Operations
        public PropItemAdapter OperVipBoxItem { get; set; }
        public EquipItemAdapter LastOperEquipItem { get; set; }
        /// <summary>
        /// Builds a prop operation request and sends it. Each list is copied as given, and a null
        /// list leaves that field empty. Counts are not checked against grid_ids here.
        /// </summary>
        public static void Send_MSG_CS_PropItemOper(PropItemOperType type, List<UInt32> grid_ids, UInt32 use_times, List<UInt32> grid_cnts, List<int> use_params = null)
        {
            MSG_CS_PropItemOper req = new MSG_CS_PropItemOper ();
            req.type = type;
            req.use_times = use_times;
            if(grid_ids != null)
            {
                foreach(var v in grid_ids)
                {
                    req.grid_ids.Add(v);
                }
            }
            if(grid_cnts != null)
            {
                for(int i = 0; i < grid_cnts.Count; ++ i)
                {
                    req.grid_cnts.Add(grid_cnts[i]);
                }
            }
            if(use_params != null)
            {
                for(int i = 0 ;i < use_params.Count; ++i)
                {
                    req.use_params.Add(use_params[i]);
                }
            }
            NetworkManager.Instance.SendMessage (req);
        }

        /// <summary>
        /// Same request shape as Send_MSG_CS_PropItemOper, but addressed by item id rather than
        /// grid, and with no per-grid counts.
        /// </summary>
        public static void Send_MSG_CS_PropItemOperByID(PropItemOperType type, List<UInt32> ids, UInt32 use_times, List<int> use_params)
        {
            MSG_CS_PropItemOperByID req = new MSG_CS_PropItemOperByID ();
            req.type = type;
            req.use_times = use_times;
            if ( ids != null )
            {
                for ( int i = 0; i < ids.Count; ++i )
                {
                    req.ids.Add ( ids [ i ] );
                }
            }
            if (use_params != null)
            {
                for ( int i = 0 ; i < use_params.Count; ++i )
                {
                    req.use_params.Add ( use_params [ i ] );
                }
            }
            NetworkManager.Instance.SendMessage ( req );
        }
        
        /// <summary>
        /// auto_solid is sent with every equip operation and defaults to false. A null grid list
        /// sends an empty one.
        /// </summary>
        public static void Send_MSG_CS_EquipItemOper(EquipItemOperType type, List<UInt32> grid_ids, bool auto_solid = false)
        {
            MSG_CS_EquipItemOper req = new MSG_CS_EquipItemOper ();
            req.type = type;
            req.auto_solid = auto_solid;
            
            if(grid_ids != null)
            {
                for(int i = 0; i < grid_ids.Count; ++i)
                {
                    req.grid_ids.Add(grid_ids[i]);
                }
            }
            NetworkManager.Instance.SendMessage (req);
        }

        /// <summary>
        /// Sends an exp-use request for one hero. use_count is copied into the request's use_times
        /// field position for position with ids.
        /// </summary>
        public static void Send_MSG_CS_ExpUse(UInt32 _target_hero_id, List<UInt32> ids, List<UInt32> use_count)
        {
            MSG_CS_ExpUse req = new MSG_CS_ExpUse();
            req.target_hero_id = _target_hero_id;
            if (ids != null)
            {
                for (int i = 0; i < ids.Count; ++i)
                {
                    req.ids.Add(ids[i]);
                }
            }
            if (use_count != null)
            {
                for ( int i = 0; i < use_count.Count; ++i )
                {
                    req.use_times.Add ( use_count [ i ] );
                }
            }
            NetworkManager.Instance.SendMessage(req);
        }
        #endregion

        /// <summary>
        /// The prop and equip sections run only when their version field is set. Saving,
        /// recalculation and the ItemChange event still happen when neither is set. local_data
        /// marks data that is not from the server. It is not written back to disk, and it never
        /// sets the new-item mark.
        /// </summary>
        public void parse(MSG_SC_ItemInfo message, bool local_data = false)
        {
            bool prop_changed = false;
            bool equip_changed = false;
            if (message.prop_versionSpecified)
            {
                DataBuilder.prop_version = message.prop_version;
                DataBuilder.prop_grid_cnt = message.prop_grid_cnt;

                // fill the datamodel with offline item
                if (DataBuilder.prop_items.Count < DataBuilder.prop_grid_cnt)
                {
                    // Pads prop_items with removed placeholders so every grid below the grid count
                    // has a slot. Example: 3 entries and a grid count of 5 add placeholders for
                    // grids 3 and 4, so the indexed store below can address them.
                    for (int i = DataBuilder.prop_items.Count; i < DataBuilder.prop_grid_cnt; ++i)
                    {
                        PropItemInfo prop_item = new PropItemInfo();
                        prop_item.grid_index = (uint)i;
                        prop_item.remove_flag = true;
                        DataBuilder.prop_items.Add(prop_item);
                    }
                }

                for (int i = 0; i < message.prop_items.Count; ++i)
                {
                    PropItemInfo new_item = message.prop_items[i];
                    DataBuilder.prop_items[(int)new_item.grid_index] = new_item;
                    PropItemAdapter origin = null;
                    if (_props.ContainsKey(new_item.grid_index))
                    {
                        origin = _props[new_item.grid_index];
                    }
                    // A new adapter replaces the old one for each updated grid. References held
                    // elsewhere to the previous prop adapter therefore no longer track this grid.
                    PropItemAdapter adapter = new PropItemAdapter((int)new_item.grid_index);
                    adapter.NewAddFlag = false;
                    // The mark is set for a grid that was empty, invalid or removed, but only for
                    // server data. A mark that was already on a live item is carried over, so it
                    // survives updates until cleared.
                    if (origin == null || !origin.Valid || origin.Info.remove_flag)
                    {
                        if (!local_data)
                            adapter.NewAddFlag = true;
                    }
                    if (origin != null && origin.Valid && !origin.Info.remove_flag && origin.NewAddFlag)
                        adapter.NewAddFlag = true;
                    _props[new_item.grid_index] = adapter;
                }

                prop_changed = true;
            }
			
            if(message.equip_versionSpecified)
            {
                DataBuilder.equip_version = message.equip_version;
                DataBuilder.equip_grid_cnt = message.equip_grid_cnt;

                // fill the datamodel with offline item
                if (DataBuilder.equip_items.Count < DataBuilder.equip_grid_cnt)
                {
                    for (int i = DataBuilder.equip_items.Count; i < DataBuilder.equip_grid_cnt; ++i)
                    {
                        EquipItemInfo equip_item = new EquipItemInfo();
                        equip_item.grid_index = (uint)i;
                        equip_item.remove_flag = true;
                        DataBuilder.equip_items.Add(equip_item);
                    }
                }
                // update equip data model
                for (int i = 0; i < message.equip_items.Count; ++i)
                {
                    EquipItemInfo new_item = message.equip_items[i];
                    DataBuilder.equip_items[(int)new_item.grid_index] = new_item;
                    // Unlike props, an existing equip adapter is updated in place through
                    // EquipItemUpdate. Only unseen grids get a new adapter.
                    if (_equips.ContainsKey(new_item.grid_index))
                    {
                        EquipItemAdapter adapter = _equips[new_item.grid_index];
                        adapter.EquipItemUpdate(new_item);
                    }
                    else
                    {
                        EquipItemAdapter adapter = new EquipItemAdapter((int)new_item.grid_index);
                        _equips[new_item.grid_index] = adapter;
                    }
                    // The line-up is told about every updated grid, including newly created ones.
                    LineUpManager.Instance.OnEquipAttrUpdate((int)new_item.grid_index);
                }

                equip_changed = true;
            }

            if(!local_data)
                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.UserBag);
            // Caches are rebuilt before the notifiers and the event fire, so listeners read counts
            // and red-point flags that already reflect this message.
            RecalcItemState();
            if (prop_changed)
                UIManager.Instance.propNotifyer.Notify();
            if (equip_changed)
            {
                UIManager.Instance.equipNotifyer.Notify();
            }
            GameEvent.Fire(GameEvent.ItemChange);
        }

        /// <summary>
        /// Reads the summed stack count from the cache, 0 for an id with no live stacks. It
        /// reflects the state as of the last RecalcItemState.
        /// </summary>
        public int GetPropItemCountByID(int id)
        {
            if (this.cache_prop_id_2_cnt.ContainsKey(id))
                return cache_prop_id_2_cnt[id];
            return 0;
        }

        /// <summary>
        /// True when any live prop reported IsPeculiar at the last RecalcItemState.
        /// </summary>
        public bool HasPeculiar()
        {
            return cache_prop_has_peculiar;
        }

        #region Skill Page

        public bool return_skill_red_point(UserHero hero)
        {
            //等级条件判定
            if (!UserManager.Instance.IsFuncOpen(FunctionID.HERO_SKILL, false))
                return false;
            if (hero == null || !hero.IsActive)
                return false;
            HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            if (hero_record == null)
                return false;
            GlobalRecord global_int = TableManager.Instance.global_.GetRecord("G_HERO_SKILL_RED_SHOW_LEVEL");
            if (global_int == null)
                return false;
            if (UserManager.Instance.DynamicInfo.level < global_int.r_int[0])
                return false;
            return false;
        }
        #endregion
        #region Bargain
        // 货币购买快捷方式
        public void EneryBuyQuick()
        {
            // Sends at most one id: the first entry of G_ENERGY_ITEM_ID the player currently
            // holds. The quick buy is sent with an empty list when no entry is held or the global
            // record is missing.
            var ids = new List<long>();
            GlobalRecord globalRecord = TableManager.Instance.global_.GetRecord("G_ENERGY_ITEM_ID");
            if (globalRecord != null)
            {
                for (int i = 0; i < globalRecord.r_int.Count; i++)
                {
                    if (Instance.GetPropItemCountByID(globalRecord.r_int[i]) > 0)
                    {
                        ids.Add(globalRecord.r_int[i]);
                        break;
                    }
                }
            }
            BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_BUY_ENERGY, 0, ids);
        }
        #endregion

        /// <summary>
        /// Applies the same untouched low-rarity rule as the sale flag in UserEquipRedOn. Returns
        /// true as soon as 10 such equips are counted, and false when the sell function is closed.
        /// </summary>
        public bool IsSaleBtnRed()
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.SELL_BUTTON, false))
                return false;
            int count = 0;
            var temp = this.Equips;
            var iter = temp.GetEnumerator();
            while(iter.MoveNext())
            {
                var adapter = iter.Current.Value;
                if (!adapter.Valid || adapter.Info.remove_flag)
                    continue;
                if (adapter.GetEquipRarity() <= 1 && adapter.Info.star == adapter.Record.star_initial && adapter.Info.refine_level == 0 && adapter.Info.solid_level == 1)
                    ++count;
                if (count >= 10)
                    return true;
            }
            return false;
        }
	}
}
