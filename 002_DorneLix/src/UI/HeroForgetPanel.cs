/*
 * Builds the hero-forget panel, which lists what a hero would get back for its levels, talents and
 * wake stars, and what the gold or diamond option costs. Open stores the hero id in index_ and
 * then calls RefreshMoneyNeed and RefreshPage once per tab, so index_ must be set first. All
 * amounts come from table records. Each return category is scaled by a percentage row from the
 * "G_HERO_FORGET_RETURN_SCALE" global record. The result entries are keyed "0", "1", ... in one of
 * two scroll containers, one per tab, and the toggles switch which container is visible. The ok,
 * cancel and close buttons all hide the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using proto;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	public class HeroForgetPanel : Panel
	{
		public UILabel hero_name;
		public GameObject hero_hoder;
		public UILabel hero_level;
		public UILabel hero_talent_level;
		public UILabel hero_wake_level;

		public HeroSkillDetails[] hero_skills;

		public GameObject close_btn;

		public UIToggle[] toggles;
	    public UILabel toggles_need_gold_num;
        public UILabel toggles_need_diamond_num;
        public ContainerScrollView container_scroll_view_gold;
	    public ContainerScrollView container_scroll_view_diamond;
        public Transform arrow_gold;
        public Transform arrow_diamond;

		public GameObject hero_forget_detail_item;

		public GameObject cancel_btn;
		public GameObject ok_btn;

		/// <summary>
		/// Prefab loaded in OnLoadRes and fetched in OnEventSetup. The hero icon is instantiated
		/// from it once and reused on later opens.
		/// </summary>
		private GameObject grid_award_temp;
		private GridAward grid_award;

		[HideInInspector]
		public uint index_;
        
	    /// <summary>
	    /// Costs shown on the two toggles, computed in RefreshMoneyNeed. If the global record lacks
	    /// the needed row, the old value stays, which is 0 before any computation.
	    /// </summary>
	    private int need_totle_gold_num;
        private int need_totle_diamond_num;
	  
        //响应端拆下的消耗系数
	    private int gold_local_price;
        private int diamond_local_price;
	    private int star_coefficient;
        private int talent_coefficient;
	    private int level_coefficient;
       
		protected override void OnLoadRes ()
		{
			// The path must match the one passed to GetLoadRes in OnEventSetup, or grid_award_temp
			// is null and no hero icon is shown.
			AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			grid_award_temp = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

			// The detail item is the template both containers clone from, so the template itself
			// stays hidden.
			hero_forget_detail_item.SetActive(false);

			UIEventListener.Get(close_btn).onClick	+= OnCloseClick;
			UIEventListener.Get(cancel_btn).onClick	+= OnCancelBtnClick;
			UIEventListener.Get(ok_btn).onClick		+= OnOkBtnClick;

			UIEventListener.Get(toggles[0].gameObject).onClick	+= OnGoldToggleClick;
			UIEventListener.Get(toggles[1].gameObject).onClick	+= OnDiamondToggleClick;

			// Giving both toggles the same generated group lets only one of them be on at a time.
			toggles[0].group = toggles[1].group = Panel.GenTabGroupValue();

            // Each container gets its own arrow to show as its scroll indicator.
            container_scroll_view_gold.SetCanScrollFlag(arrow_gold);
            container_scroll_view_diamond.SetCanScrollFlag(arrow_diamond);

			InitComponent();
		}

		private void OnCloseClick (GameObject go)
		{
			Show = false;
		}
		private void OnCancelBtnClick(GameObject go)
		{
			Show = false;
		}

		private void OnGoldToggleClick (GameObject go)
		{
			container_scroll_view_gold.gameObject.SetActive(true);
		    container_scroll_view_diamond.gameObject.SetActive(false);
		}
		private void OnDiamondToggleClick (GameObject go)
		{
			container_scroll_view_gold.gameObject.SetActive(false);
		    container_scroll_view_diamond.gameObject.SetActive(true);
		}
		private void OnOkBtnClick(GameObject go)
		{
            Show = false;
		}

		public void Open (uint index)
		{
			// Order matters: index_ is read by both refresh methods, and each tab's container is
			// filled before the gold tab is made the visible one.
			Show = true;
			index_ = index;
			toggles[0].value = true;
			RefreshMoneyNeed();
            RefreshPage(true);
            RefreshPage(false);
			container_scroll_view_gold.gameObject.SetActive(true);
            container_scroll_view_diamond.gameObject.SetActive(false);
		}

		protected override void OnVisible()
		{
			base.OnVisible();
			// Runs a guide check keyed by this panel's class name with an empty id list.
			GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int>(), true);
		}

		protected override void OnInvisible()
		{
			base.OnInvisible();

            // If the merchant panel is still open underneath, its goods are refreshed once this
            // panel hides.
            if (UIManager.Instance.IsPanelVisible<GoblinMerchantPanel>())
            {
                UIManager.Instance.GetPanel<GoblinMerchantPanel>().RefreshAllgoods(true);
            }
		}

		public void InitComponent ()
		{
            container_scroll_view_gold.Init(hero_forget_detail_item);
            container_scroll_view_diamond.Init(hero_forget_detail_item);
		}

		private void RefreshMoneyNeed()
		{
			// Stops quietly if the id has no hero or no table record, so labels and costs keep
			// their previous contents.
			UserHero userhero = HeroManager.Instance.GetUserHeroByID((int)index_);
			if(userhero == null)
			{
				return;
			}

			table.HeroRecord herorecord = TableManager.Instance.hero_.GetRecord(userhero.RawInfo.id);
			if(herorecord == null)
			{
				return;
			}

			hero_name.text = StringTable.getValue(herorecord.name);

			if(grid_award_temp != null)
			{
				// The icon is created lazily under hero_hoder on the first open and then only
				// rebound, so repeated opens don't stack copies.
				if(grid_award == null)
				{
					grid_award = UICommon.InstantiatePrefabToHolder(grid_award_temp, hero_hoder.transform).GetComponent<GridAward>();
				}

				if(grid_award != null)
				{
					grid_award.BindData(new GridAward.AwardInfo(6, (int)index_));
				}
			}

            hero_level.text = userhero.RawInfo.level.ToString() + DorneLix.Locale.Text.level;
            hero_talent_level.text = userhero.RawInfo.talent_level.ToString() + DorneLix.Locale.Text.talent_level_up;
            hero_wake_level.text = "+" + userhero.RawInfo.star.ToString();
			table.GlobalRecord global_nfo = TableManager.Instance.global_.GetRecord("G_HERO_FORGET_RETURN_SCALE");
			// Without the global record, the hero labels are set but both cost labels are left
			// untouched.
			if(global_nfo == null)
			{
				return;
			}
			// Row 4 is the gold cost and row 5 the diamond cost. In each, value[0] is a base
			// price, value[1] a per-level percent, value[2] a per-star percent and value[3] a
			// per-talent-level percent. Example values [100,10,50,50] with level 20, star 2,
			// talent 3: star_fac = max(1.0, 0.5) = 1.0, qualityFac = max(1.5, 0.5) = 1.5, lvFac =
			// 0.1*20*1.0*1.5 = 3.0, price = 300.
			if(global_nfo.rst_int.Count >= 5)
			{
				table.GlobalStruct.Rst_int rst_int = global_nfo.rst_int[4];
				// The Max makes a zero star or talent level still count as one step (factor 0.5 in
				// the example), so it never zeroes the product.
				float star_fac = Math.Max((float)rst_int.value[2] / 100 * userhero.RawInfo.star, (float)rst_int.value[2] / 100);
				float qualityFac = Math.Max((float)rst_int.value[3] / 100 * userhero.RawInfo.talent_level, (float)rst_int.value[3] / 100);
                float lvFac = ((float)rst_int.value[1] / 100 * userhero.RawInfo.level) * star_fac * qualityFac;
				float price = ((float)rst_int.value[0]) * lvFac;
                // The base price is the floor. At level 0, lvFac and price are 0, and the cost
                // becomes value[0].
                need_totle_gold_num = Math.Max(rst_int.value[0], (int)price);
			}

            if (global_nfo.rst_int.Count >= 6)
			{
                table.GlobalStruct.Rst_int rst_int = global_nfo.rst_int[5];
                float star_fac = Math.Max((float)rst_int.value[2] / 100 * userhero.RawInfo.star, (float)rst_int.value[2] / 100);
                float qualityFac = Math.Max((float)rst_int.value[3] / 100 * userhero.RawInfo.talent_level, (float)rst_int.value[3] / 100);
                float lvFac = ((float)rst_int.value[1] / 100 * userhero.RawInfo.level) * star_fac * qualityFac;
                float price = ((float)rst_int.value[0]) * lvFac;
                need_totle_diamond_num = Math.Max(rst_int.value[0], (int)price);
			}

		    toggles_need_gold_num.text = need_totle_gold_num.ToString();
            toggles_need_diamond_num.text = need_totle_diamond_num.ToString();
		}

		/// <summary>
		/// Reuses the container element keyed by index's string if one exists, else creates it. It
		/// then names, shows and binds it with the category, tab and percentage used for it.
		/// Callers pass consecutive indices starting at 0, so keys from an earlier refresh are
		/// recycled.
		/// </summary>
		private void AddOneItem(int index, ReturnPropType propType, bool is_gold, UserAwardInfo awardInfo, int return_scale)
		{
			HeroForgetDetailItem detailItem = null;
			if(is_gold)
			{
				detailItem = container_scroll_view_gold.GetElement<HeroForgetDetailItem>(index.ToString());
				if(detailItem == null)
					detailItem = container_scroll_view_gold.NewElement<HeroForgetDetailItem>(index.ToString());
			}
			else
			{
				detailItem = container_scroll_view_diamond.GetElement<HeroForgetDetailItem>(index.ToString());
				if(detailItem == null)
					detailItem = container_scroll_view_diamond.NewElement<HeroForgetDetailItem>(index.ToString());
			}
			detailItem.gameObject.name = index.ToString();
			detailItem.gameObject.SetActive(true);

			ReturnThing returnThing = new ReturnThing();
			returnThing.return_prop_type	= propType;
			returnThing.is_gold				= is_gold;
			returnThing.return_scale		= return_scale;
			returnThing.awardInfo			= awardInfo;
			detailItem.BindData(returnThing);
		}

		/// <summary>
		/// Fills one tab's container with return entries in a fixed order: exp items, talent
		/// materials, soul, wake items, gold. Every missing table value jumps to checking_empty.
		/// Entries already added stay, and later categories are skipped.
		/// </summary>
		private void RefreshPage(bool is_gold)
		{
			UserHero userhero = HeroManager.Instance.GetUserHeroByID((int)index_);
			if(userhero == null)
			{
				return;
			}
		    table.GlobalRecord global_nfo = TableManager.Instance.global_.GetRecord("G_HERO_FORGET_RETURN_SCALE");
		    // Rows 0–3 are needed for the row choice below. The cost rows 4 and 5 are optional and
		    // only read by RefreshMoneyNeed.
		    if (global_nfo.rst_int.Count < 4)
		    {
		        return;
		    }
		    table.GlobalStruct.Rst_int rst_int;
			// Row 0's value[0] is a level threshold. The gold tab uses row 1 below it and row 2 at
			// or above it, and the diamond tab always uses row 3. Example: threshold 30 and level
			// 25 gives row 1 on the gold tab. In the chosen row, value[0] scales exp, value[1]
			// talent materials, value[2] soul, value[3] wake items, and value[5] gold.
			if(is_gold && userhero.RawInfo.level < global_nfo.rst_int[0].value[0])
			{
                rst_int = global_nfo.rst_int[1];
			}
			else if(is_gold && userhero.RawInfo.level >= global_nfo.rst_int[0].value[0])
			{
                rst_int = global_nfo.rst_int[2];
			}
			else
			{
                rst_int = global_nfo.rst_int[3];
			}

            table.HeroRecord hero_base = TableManager.Instance.hero_.GetRecord(userhero.RawInfo.id);
		    if (hero_base == null)
		    {
		        return;
		    }

			// 数据准备开始 响应端拆下的消耗系数到本地globle表里
		    gold_local_price = 100;
		    // These 100-percent defaults are what the fields hold if the row has too few values.
		    star_coefficient = 100;
            talent_coefficient = 100;
		    level_coefficient = 100;
			//响应端拆下的消耗系数

		    (is_gold ? container_scroll_view_gold : container_scroll_view_diamond).HideAll();
		    // Starting at -1 and incrementing before each AddOneItem gives keys 0, 1, 2, ... in
		    // the order entries are added. HideAll just above leaves stale entries from an earlier
		    // hero hidden.
		    int entry_index = -1;

			// 经验
            if (rst_int.value.Count < 1)
            {
                goto checking_empty;
            }
            gold_local_price = rst_int.value[0];
            
            //经验计算
            UserAwardInfo award_info;

			// Total exp is the max_exp of every level from 0 up to level-1 (missing level records
			// add nothing), plus current exp, scaled by the percent. Example: 1000 + 200 at 50%
			// gives 600.
			int totle_exp = 0;
			for(int i = 0, len = userhero.RawInfo.level; i < len; i++)
			{
                table.HeroLevelRecord heroLevel = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero_base.levelup_conf_id, i));
				if(heroLevel != null)
                    totle_exp += heroLevel.max_exp;
			}
            totle_exp += userhero.RawInfo.exp;
            totle_exp = (int)(totle_exp * ((float)gold_local_price / 100));

		    table.GlobalRecord exp_node = TableManager.Instance.global_.GetRecord("G_HERO_FORGET_EXP_ITEM_ID");
		    if (exp_node.rst_int.Count < 2)
            {
                goto checking_empty;
            }
		    // Row 0 of the exp-item record holds ascending exp thresholds and row 1 the matching
		    // item ids.
		    table.GlobalStruct.Rst_int yy_exp = exp_node.rst_int[0];
		    table.GlobalStruct.Rst_int xx_exp = exp_node.rst_int[1];
		    if (xx_exp.value.Count <= 0)
		    {
                goto checking_empty;
		    }
           
            int current_item_id = xx_exp.value[0];
            // Picks the first item whose threshold is negative or at least the total, defaulting
            // to the first id. Example: thresholds [500,5000,-1], total 600 gives index 1. The
            // loop stops at the shorter of the two rows.
            for (int i = 0; i < yy_exp .value.Count; i++)
			{
                if (i >= xx_exp.value.Count)
			    {
			        break;
			    }
                if (yy_exp.value[i] < 0 || totle_exp <= yy_exp.value[i])
                {
                    current_item_id = xx_exp.value[i];
			        break;
                }
			}
			table.PropItemRecord propItem_node = TableManager.Instance.prop_item_.GetRecord(current_item_id);
		    // Only items with use_gen_type 3 and exactly one positive use_gen_param count are
		    // accepted. That count is the exp one item gives.
		    if (propItem_node == null || propItem_node.use_gen_type != 3 || propItem_node.use_gen_param.Count != 1 || propItem_node.use_gen_param[0].cnt <= 0)
		    {
		        goto checking_empty;
            }
		    int param_exp = propItem_node.use_gen_param[0].cnt;
			// Integer division gives whole items. Example: 600 exp with 250 per item gives 2 items
			// and leaves 100 exp.
			int exp = 1 * totle_exp / param_exp;
			if(exp > 0)
			{
				award_info = new UserAwardInfo();
				award_info.type = 4; 
				award_info.id = current_item_id;
				award_info.num = exp;
				entry_index++;
				AddOneItem(entry_index, ReturnPropType.Exp, is_gold, award_info, gold_local_price);
			}
			// The leftover exp is paid in the first listed item. Example: 100 left and 50 per item
			// gives 2 more. A leftover smaller than that item's count adds nothing.
			totle_exp = totle_exp % param_exp;

            //初始化后 补齐
            current_item_id = xx_exp.value[0];
            propItem_node = TableManager.Instance.prop_item_.GetRecord(current_item_id);
            if (propItem_node == null || propItem_node.use_gen_type != 3 || propItem_node.use_gen_param.Count != 1  || propItem_node.use_gen_param[0].cnt <= 0)
            {
                goto checking_empty;
            }
            param_exp = propItem_node.use_gen_param[0].cnt;
			exp = 1 * totle_exp / param_exp;
			if(exp > 0)
			{
				award_info = new UserAwardInfo();
				award_info.type = 4; 
				award_info.id = current_item_id;
				award_info.num = exp;
				entry_index++;
				AddOneItem(entry_index, ReturnPropType.Exp, is_gold, award_info, gold_local_price);
            }

            // 资质材料和金币
            List<UserAwardInfo> com_means_list = new List<UserAwardInfo>();
            if (rst_int.value.Count <= 1)
            {
                goto checking_empty;
            }
            talent_coefficient = rst_int.value[1];


			// The talent section adds up materials and gold over talent levels 0 through the
			// hero's talent level inclusive. It stops at the first missing talent record.
			int eTalentLvl = userhero.RawInfo.talent_level;

			int eTalentId = -1;
			table.HeroTalentRecord eTalentRD = null;
			int travel_times = 0;

			// Both factors depend on the hero's aptitude and scale every material count and gold
			// cost before the percentages are applied.
			float consume_material_facator =TableManager.Instance.GetHeroTalentConsumeFactor(hero_base.aptitude);
			float consume_gold_factor = TableManager.Instance.GetHeroTalentConsumeGoldFactor(hero_base.aptitude);
			int gold = 0;
			for(int i = 0; i <= eTalentLvl ; i++)
			{
				eTalentId = HeroTalentMeta.get_map_key(0,i);
				eTalentRD = TableManager.Instance.hero_talent_.GetRecord(eTalentId);
				if(eTalentRD == null)
					break;

				//资质材料
				for(int matrialIdx = 0; matrialIdx < eTalentRD.need_material.Count ; ++matrialIdx)
				{

					table.HeroTalentStruct.Need_material needMatrial = eTalentRD.need_material[matrialIdx];
					float rnum = (float)needMatrial.num * consume_material_facator;
					// Each scaled count is truncated but kept at least 1, so a 0.4 result still
					// returns one.
					travel_times = Math.Max(1, (int)rnum);
					if (travel_times > 0)
					{
						bool exsit = false;
						// Materials with the same id are merged into one list entry by linear
						// search, so each material shows once with its summed count.
						for(int ii = 0; ii < com_means_list.Count; ii++)
						{
							if (com_means_list[ii].id == needMatrial.id)
							{
                                com_means_list[ii].num += travel_times;
								exsit = true;
								break;
							}
						}

						if (!exsit)
						{
							award_info = new UserAwardInfo();
							award_info.type = 4; 
							award_info.id = needMatrial.id;
                            award_info.num = travel_times;
                            com_means_list.Add(award_info);
						}
					}
				}
				//金币
				 if (eTalentRD.need_gold > 0)
				{
					float rnumGold = (float)eTalentRD.need_gold * consume_gold_factor;
					// Talent gold is collected here but scaled and shown only in the gold section
					// at the end, using value[5].
					gold += Math.Max(1,(int)rnumGold);
				}

				table.HeroTalentPointRecord eTalentPWD = null;

				// Each talent level's talent points add their own materials and gold the same way.
				// Missing point records are skipped.
				for (int eTalentPoint = 0; eTalentPoint < eTalentRD.talent_point.Count; eTalentPoint++)
					{
						table.HeroTalentStruct.Talent_point talent_point = eTalentRD.talent_point[eTalentPoint];
						eTalentPWD = TableManager.Instance.hero_talent_point_.GetRecord(talent_point.id); 
						if(eTalentPWD == null)
							continue;

						for (int point_matrial_idx = 0; point_matrial_idx < eTalentPWD.need_material.Count; point_matrial_idx++)
						{
							table.HeroTalentPointStruct.Need_material point_matrial = eTalentPWD.need_material[point_matrial_idx];
							float rvalue = (float)point_matrial.num * consume_material_facator;
							travel_times = Math.Max(1, (int)rvalue);
							if (travel_times > 0)
							{
								bool exsit = false;
								for(int ii = 0; ii < com_means_list.Count; ii++)
								{
									if (com_means_list[ii].id == point_matrial.id)
									{
                                        com_means_list[ii].num += travel_times;
										exsit = true;
										break;
									}
								}

								if (!exsit)
								{
									award_info = new UserAwardInfo();
									award_info.type = 4; 
									award_info.id = point_matrial.id;
                                    award_info.num = travel_times;
                                    com_means_list.Add(award_info);
								}
							}
							
						}
						

						if (eTalentPWD.need_gold > 0)
						{
							float ppgold = (float)(eTalentPWD.need_gold * consume_gold_factor);
							gold += Math.Max(1, (int)ppgold);
						}
					}
			}
				
			for (int i = 0; i < com_means_list.Count; i++)
			{
				// Each merged count is scaled by the talent percent with a minimum of 1. Example:
				// 7 at 50% gives 3.
				com_means_list[i].num = Math.Max(1, (int)(com_means_list[i].num * ((float)talent_coefficient / 100)));
				entry_index++;
				AddOneItem(entry_index, ReturnPropType.Talent, is_gold, com_means_list[i], talent_coefficient);
			}

            // 碎片$伙伴碎片
			int recordStar = userhero.RawInfo.star;
			int soulNum = 0;
		    List<UserAwardInfo> itemList = new List<UserAwardInfo>();
			// Wake steps 0 through the current star inclusive are summed. Missing wake records are
			// skipped here, not ended on as in the talent loop.
			for (int i = 0; i <= recordStar; i++)
			{
                table.HeroWakeRecord triggerRecord = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(hero_base.wake_conf_id, i));
				if (triggerRecord == null)
					continue;

				soulNum += triggerRecord.soul_need;

				// Only a non-negative item id with a positive count adds a wake item. Equal ids
				// are merged like the talent materials.
				if (triggerRecord.item_need_id >= 0 && triggerRecord.item_need_num > 0)
				{
                    bool exsit = false;
                    for(int ii = 0; ii < itemList.Count; ii++)
					{
                        if (itemList[ii].id == triggerRecord.item_need_id)
						{
                            itemList[ii].num += triggerRecord.item_need_num;
							exsit = true;
							break;
						}
					}

					if (!exsit)
					{
						award_info = new UserAwardInfo();
						award_info.type = 4; 
                        award_info.id = triggerRecord.item_need_id;
                        award_info.num = triggerRecord.item_need_num;
                        itemList.Add(award_info);
					}
				}
            }
            if (rst_int.value.Count <= 2)
            {
                goto checking_empty;
            }
            star_coefficient = rst_int.value[2];
            if (soulNum > 0)
			{

                // Summed soul is scaled by value[2], at least 1, and listed as a type 7 entry
                // whose id is the hero's id.
                soulNum = Math.Max(1, (int)(soulNum * ((float)star_coefficient / 100)));
                award_info = new UserAwardInfo();
                award_info.type = 7;
                award_info.id = userhero.RawInfo.id;
                award_info.num = soulNum;
				entry_index++;
                AddOneItem(entry_index, ReturnPropType.Soul, is_gold, award_info, star_coefficient);
			}
            if (rst_int.value.Count <= 3)
            {
                goto checking_empty;
            }
            // Wake items use value[3], separately from the soul percent, and reuse
            // star_coefficient to hold it.
            star_coefficient = rst_int.value[3];
			for (int i = 0; i < itemList.Count; i++)
			{
                itemList[i].num = Math.Max(1,(int)(itemList[i].num * ((float)star_coefficient / 100)));
				entry_index++;
                AddOneItem(entry_index, ReturnPropType.Soul, is_gold, itemList[i], star_coefficient);
			}

            //狩魔石
            if (rst_int.value.Count <= 4)
            {
                goto checking_empty;
            }
            // Only the presence of value[4] is checked. Its value is replaced by value[5] right
            // below.
            star_coefficient = rst_int.value[4];


            // 金币
            if (rst_int.value.Count <= 5)
            {
                goto checking_empty;
            }
            star_coefficient = rst_int.value[5];

            if (gold > 0)
			{
                // All talent and talent-point gold is scaled by value[5] and listed as a type 1
                // entry with id -1. Example: 1200 at 30% gives 360.
                gold = Math.Max(1,(int)(gold * ((float)star_coefficient / 100)));
                award_info = new UserAwardInfo();
                award_info.type = 1; 
                award_info.id = -1;
                award_info.num = gold;
				entry_index++;
				AddOneItem(entry_index, ReturnPropType.Gold, is_gold, award_info, star_coefficient);
			}

        // Every path, whether complete or cut short, ends here so the tab's container is always
        // repositioned.
        checking_empty:
		    if (is_gold)
		    {
		        container_scroll_view_gold.Reposition(true, true);
		    }
		    else
		    {
		        container_scroll_view_diamond.Reposition(true, true);
		    }
	}
	}
}
