/*
 * Lets the player pick an active hero to receive an experience prop. Open stores the prop and
 * shows the panel. OnVisible selects the first filter tab and rebuilds the list, filtered by the
 * prop's target occupation and the tab's rarity and sorted by SortHero. Pressing a slot caches it
 * as the target, and a following tap runs CheckUseExpPropIsOverflow, which may call ConfirmUse for
 * a single use. Holding for two seconds starts FakeUse every 0.1 s, which adds exp and counts
 * uses; releasing, or pressing a popup button, then sends one request carrying that count.
 * has_send_use_ limits each press to one request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix 
{
	namespace UI
	{
		/// <summary>
		/// 道具道具面板
		/// </summary>
		internal sealed class UseExperiencePropPanel : Panel
		{
			public ContainerTabGroup containerTabGroup;
			public ContainerScrollView script_hero_scroll_view;

			public GameObject script_multi_touch_filter;
			public Transform tf_pos;
            //英雄职业排序
            private int[] hero_occupation_sort_value;

			public GameObject template_slot_item;
            // 当前物品
			private PropItemAdapter use_item_adapter_;
			private int last_hero_grid_;
			private TabGroup.Tab seled_tab;

			private GameObject template_grid_hero;

            /// <summary>
            /// Player level, read once in OnEventSetup. It serves as the exp cap's level reference
            /// and picks between two notice strings.
            /// </summary>
            int level_limit = -1;
			// 批量使用时的缓存数据
			private SlotUseExperiencePropItem cache_use_target_;
            /// <summary>
            /// Number of uses applied by FakeUse since the press began that have not yet been sent.
            /// </summary>
            private int cache_use_cnt_;
			/// <summary>
			/// Number of props held when the press began; FakeUse stops once cache_use_cnt_ reaches
			/// it.
			/// </summary>
			private int cache_total_cnt_;
			/// <summary>
			/// Set by the first ConfirmUse after a press and cleared on the next press-down, so
			/// each press sends at most once.
			/// </summary>
			private bool has_send_use_ = false;

			/// <summary>
			/// True once FakeUse has run or a popup button simulates it. ConfirmUse then sends
			/// cache_use_cnt_ instead of 1, and the overflow check skips its own ConfirmUse calls.
			/// </summary>
			private bool long_press_mode_ = false;

			protected override void OnLoadRes()
			{
				AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI );
			}

			protected override void OnEventSetup()
			{
				template_grid_hero = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;

				template_slot_item.SetActive(false);

				containerTabGroup.Init<RadioBtnFilter>(true);
				containerTabGroup.ElementClick = OnFilterBtnClick;

				script_hero_scroll_view.Init(template_slot_item);
				script_hero_scroll_view.SetCanScrollFlag(tf_pos);
				// Each newly created slot is wired in InfiniteElementNewCallbackHero, and the sort
				// delegate orders the data list.
				script_hero_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackHero;
				script_hero_scroll_view.InfiniteElemenetSortFunc = SortHero;
				script_hero_scroll_view.SetInfiniteMode();


                level_limit = UserManager.Instance.DynamicInfo.level;

                // Indexed by HeroRecord.occupation in SortHero; occupations past the end of the
                // array use 0.
                hero_occupation_sort_value = new int[6] { 9,8,6,5,4,7};
                script_multi_touch_filter.SetActive(false);
			}

			private void InfiniteElementNewCallbackHero(ContainerElementTypeBase element)
			{
				SlotUseExperiencePropItem slot = (SlotUseExperiencePropItem)element;
				// Every new slot gets its hero square plus both the click and press handlers.
				slot.SetupPrefabGameObject(this.template_grid_hero);
				slot.SlotSelectClick = this.OnHeroSlotClick;
				slot.SlotLongPress = OnHeroSlotPress;
			}


			// 排序武将列表，主角 -- 英雄职业顺序 -- 消耗品 -- 稀有度 -- 等级 -- ID
			private int SortHero(object left, object right)
			{
				// Builds a sort key string for each hero through FormatHeroSortName and compares
				// the two strings, so the key layout decides the order. A hero with no table
				// record gets an empty key.
				UserHero left_data = left as UserHero;
				UserHero right_data = right as UserHero;

				HeroRecord left_record = TableManager.Instance.hero_.GetRecord(left_data.RawInfo.id);
                
				string left_sort_name = string.Empty;
				if (left_record != null)
				{
					left_sort_name = UserHero.FormatHeroSortName(UserManager.Instance.GetMainHero().RawInfo.grid_index == left_data.RawInfo.grid_index,
																LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.LINEUPTYPE_ONSTAGE,left_data.RawInfo.grid_index),
																 left_data.Star,
																 left_data.Aptitude,
																 left_data.Level,
																 hero_occupation_sort_value.Length > left_record.occupation ? hero_occupation_sort_value[left_record.occupation] : 0,
																 left_data.RawInfo.id);
				}

				HeroRecord right_record = TableManager.Instance.hero_.GetRecord(right_data.RawInfo.id);
				
				string right_sort_name = string.Empty;
				if (right_record != null)
				{
					right_sort_name = UserHero.FormatHeroSortName(UserManager.Instance.GetMainHero().RawInfo.grid_index == right_data.RawInfo.grid_index,																	
																   LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.LINEUPTYPE_ONSTAGE,right_data.RawInfo.grid_index),
																  right_data.Star,
																  right_data.Aptitude,
																  right_data.Level,
																  hero_occupation_sort_value.Length > right_record.occupation ? hero_occupation_sort_value[right_record.occupation] : 0,
																  right_data.RawInfo.id);
				}

				return left_sort_name.CompareTo(right_sort_name);
			}



			/// <summary>
			/// 查看物品
			/// </summary>
			/// <param name="use_item_adapter">物品</param>
			public void Open(PropItemAdapter use_item_adapter)
			{			
				// A null prop leaves the panel closed and keeps the previous prop.
				if (use_item_adapter == null)
				{
					return;
				}

				use_item_adapter_ = use_item_adapter;
				Show = true;
			}

            public void OnHeroUpdate()
            {
                ReloadHero();
            }

			private void ReloadHero()
			{
				if (cache_use_target_ != null)
				{
                    // Compares the level shown at the last Refresh with the current level, so the
                    // level-up sound plays once per change.
                    if (cache_use_target_.showLevel != cache_use_target_.Hero.Level)
                    {
                        UISound.Play(UISoundDefine.Common_exp_grade);
                    }
					cache_use_target_.Refresh();
				}
			}

			// 显示时更新界面
			protected override void OnVisible()
			{
				ShowListView();
			}

			// 取消显示时销毁界面缓存
			protected override void OnInvisible()
			{
				// Clears the prop so a later Open must supply one.
				use_item_adapter_ = null;

				// 隐藏提示
				if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
				{
					UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
				}
				base.OnInvisible();
			}

			private void ShowListView()
			{
				containerTabGroup.SelectBtn(0);
				ReloadHeroList();
			}



			private void OnCloseBtnClick(GameObject go)
			{
				Show = false;
			}

			private void OnFilterBtnClick(GameObject go)
			{
				ReloadHeroList();
			}

			// 过滤武将


			private void ReloadHeroList()
			{
				// Without a selected tab nothing is rebuilt; otherwise every slot is hidden and
				// the list is rebuilt from scratch.
				RadioBtnFilter selected_btn = containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
				if (selected_btn == null) return;

				script_hero_scroll_view.HideAll();
				var items = new List<object>();
				foreach (var hero in HeroManager.Instance.AllUserHero)
				{
					if (!hero.IsActive)
					{
						continue;
					}

					// 过滤掉其他职业
					HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);

					if (hero_record == null)
					{
						continue;
					}

					// When the prop targets an occupation, heroes of other occupations are
					// dropped.
					if (use_item_adapter_!=null && use_item_adapter_.Record.use_target == (int)ItemEnum.UseTarget.PROP_USE_TARGET_HERO_OCCUPATION)
					{
						if(use_item_adapter_.Record.use_target_occupation != hero_record.occupation)
						{
							continue;
						}
					}

					// 过滤掉其他星级
					if (selected_btn.FilterId == 0)
					{
						// FilterId 0 keeps every hero. Any other FilterId must equal ratity+1, so
						// ratity 2 appears under FilterId 3.
						items.Add(hero);
					}
					else if (selected_btn.FilterId == hero_record.ratity + 1)
					{
						items.Add(hero);
					}
				}

				script_hero_scroll_view.SetDataList(items, 0);
			}


			private void OnHeroSlotClick(GameObject go)
			{
				if (go == null) return;

				// Finds the slot whether the slot itself or one of its children was clicked.
				var top_select_hero_slot = go.transform.GetComponentInParent<SlotUseExperiencePropItem>();

				if (top_select_hero_slot == null || top_select_hero_slot.Valid == false) return;

				var top_hero = top_select_hero_slot.Hero;

                


				if (top_hero == null || top_hero.IsActive == false)
				{
					return;
				}
                // A hero with no exp left below the cap only gets a notice, chosen by level_limit.
                if (GetHeroNeedExp(top_hero) == 0)
                {
                    if (level_limit >= 10)
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                    }
                    else
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS026")));
                    }
                    return;
                }
				// Relies on cache_use_target_ having been set by the press-down that precedes this
				// click.
				this.CheckUseExpPropIsOverflow();
			}

			/// <summary>
			/// Returns true when it showed a popup or a blocking notice and stopped the repeat,
			/// which tells FakeUse not to add exp; false lets the caller continue. Outside
			/// long-press mode the allowed branches use the prop at once through ConfirmUse.
			/// </summary>
			private bool CheckUseExpPropIsOverflow()
			{
				// 判断是否是物品溢出
				if (use_item_adapter_ == null || !use_item_adapter_.Valid || use_item_adapter_.Info.remove_flag)
				{
					return false;
				}

				// The number of this prop held, not the number to use.
				int use_count = ItemManager.Instance.GetPropItemCountByID(use_item_adapter_.Record.id);

				if (cache_use_target_ == null || !cache_use_target_.Valid)
				{
					return false;
				}

				var cache_use_target_hero = cache_use_target_.Hero;
				if (cache_use_target_hero == null || !cache_use_target_hero.IsActive)
				{
					return false;
				}
				if (use_count > 0)
				{
					// Heroes at level 10 or below skip the player-level and max-level checks
					// further down.
					if (cache_use_target_hero.Level <= 10)
					{
						if (use_item_adapter_.Record.quality == (int)ItemEnum.PropLimitTips.tips)
						{
							if (!long_press_mode_)
							{
								ConfirmUse(false);
							}
						}
						else
						{
							// Exp granted by one prop. If it does not exceed the exp still needed,
							// the prop is used without asking.
							var limit_exp_add = use_item_adapter_.Record.use_gen_param[0].cnt;
							if (limit_exp_add <= GetHeroNeedExp(cache_use_target_hero)) //小于限定加经验直接使用
							{
								if (!long_press_mode_)
								{
									ConfirmUse(false);
								}
							}
							else
							{
								if (GetHeroNeedExp(cache_use_target_hero) != 0)
								{
                                    // On the popup path, long-press mode is cleared so that
                                    // releasing the press only cancels the repeat; sending is left
                                    // to the popup buttons.
                                    long_press_mode_ = false;
									var comfrim_cancel_setup = new List<PopupWindowPanel.BtnSetup>();
									comfrim_cancel_setup.Add(new PopupWindowPanel.BtnSetup(Text.continue_use, OnConfirmUse));
									comfrim_cancel_setup.Add(new PopupWindowPanel.BtnSetup(Text.keep_prop, OnCancelButtonClick));
                                    UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS028"),use_item_adapter_.Name), comfrim_cancel_setup);
								}
								else
								{
                                    if (level_limit >= 10)
                                    {
                                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                                    }
                                    else
                                    {
                                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS026")));
                                    }
									
								}
								CancelInvoke ("FakeUse");
								return true;
							}
						}
					}
                    else if (cache_use_target_hero.Level > level_limit)
                    {
                        // Above level 10, a hero above the player level, or one already at its own
                        // MaxLevel, is refused with a notice and the repeat stops.
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                        CancelInvoke("FakeUse");
                        return true;
                    }
                    else if (cache_use_target_hero.Level >= cache_use_target_hero.MaxLevel)
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS014")));
                        CancelInvoke("FakeUse");
                        return true;
                    }
                    else
                    {
                            if (use_item_adapter_.Record.quality == (int)ItemEnum.PropLimitTips.tips)
                            {
                                if (!long_press_mode_)
                                {
                                    ConfirmUse(false);
                                }
                            }
                            else
                            {
                                var limit_exp_add = use_item_adapter_.Record.use_gen_param[0].cnt;
                                if (limit_exp_add <= GetHeroNeedExp(cache_use_target_hero)) //小于限定加经验直接使用
                                {
                                    if (!long_press_mode_)
                                    {
                                        ConfirmUse(false);
                                    }
                                }
                                else
                                {
                                    if (GetHeroNeedExp(cache_use_target_hero) != 0)
                                    {
                                        long_press_mode_ = false;
                                        var comfrim_cancel_setup = new List<PopupWindowPanel.BtnSetup>();
                                        comfrim_cancel_setup.Add(new PopupWindowPanel.BtnSetup(Text.continue_use, OnConfirmUse));
                                        comfrim_cancel_setup.Add(new PopupWindowPanel.BtnSetup(Text.keep_prop, OnCancelButtonClick));
                                        UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS028"), use_item_adapter_.Name), comfrim_cancel_setup);
                                    }
                                    else
                                    {
                                        if (level_limit >= 10)
                                        {
                                            UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                                        }
                                        else
                                        {
                                            UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS026")));
                                        }

                                    }
                                    CancelInvoke("FakeUse");
                                    return true;
                                }
                            }
                    }
				}
				else
				{
					// With no props left, a notice names the prop, and the need-exp check below
					// still runs.
					UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS016"), use_item_adapter_.Name));
				}

                if (GetHeroNeedExp(cache_use_target_hero) == 0)
                {
                    if (level_limit >= 10)
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                    }
                    else
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS026")));
                    }
                    return true;
                }
				return false;
			}

			private void OnConfirmUse(GameObject go)
			{
				// 模拟长按效果
                long_press_mode_ = true;
                // Confirm counts the use that raised the popup on top of those already applied,
                // while Cancel sends only those. For example, 4 applied then Confirm sends 5;
                // after a plain tap, Cancel sends nothing because the count is 0.
                cache_use_cnt_ = cache_use_cnt_+1;
				ConfirmUse(false);
			}

			private void OnCancelButtonClick(GameObject go)
			{
				// 模拟长按效果
				long_press_mode_ = true;
				ConfirmUse(false);
			}

			private void OnHeroSlotPress(GameObject go, bool state)
			{
				if (go == null) return;

				var top_select_hero_slot = go.transform.GetComponentInParent<SlotUseExperiencePropItem>();
				if (top_select_hero_slot == null) return;
				
				var top_hero = top_select_hero_slot.Hero;

				if (!top_hero.IsActive)
				{
					return;
				}

				var top_hero_record = top_select_hero_slot.Record;
				if (top_hero_record == null) return;
				
				if (state)
				{
					// Runs the release logic first, so any earlier press state is sent or
					// cancelled before the new target is cached.
					OnHeroSlotPress(go, false);

					// 缓存数据并开始动画
					script_multi_touch_filter.SetActive(true);
					

					cache_use_target_ = top_select_hero_slot;
					cache_use_cnt_ = 0;
					cache_total_cnt_ = ItemManager.Instance.GetPropItemCountByID(use_item_adapter_.Record.id);
					long_press_mode_ = false;
					has_send_use_ = false;

					// InvokeRepeating finds FakeUse by its method name, so renaming it breaks this
					// call and every CancelInvoke. The first call comes after 2 s and then every
					// 0.1 s; releasing before 2 s cancels it.
					if (cache_total_cnt_ > 0)									
					{
						// 延后再连续使用
						InvokeRepeating ("FakeUse", (float) 2,(float) 0.1);
					}
				}
				else
				{
					script_multi_touch_filter.SetActive(false);

					// After a long press the accumulated count is sent; otherwise the pending
					// repeat is cancelled and the following click handles a single use.
					if (long_press_mode_)
					{
						ConfirmUse(false);
					}
					else
					{
						CancelInvoke ("FakeUse");
					}
				}
			}

			// 计算使用这个物品对英雄需要加的经验值
			private int GetHeroNeedExp(UserHero hero)
			{
                // Computes the exp left up to the player-level cap. It sums max_exp for levels 1
                // to the player level, then subtracts the sum for levels below the hero's level
                // and the hero's current exp. With 100 per level, player level 3 and a hero at
                // level 2 with 30 exp, the result is 300 - (100 + 30) = 170. Missing level records
                // add nothing.
                int max_level_exp = 0;
                int cur_level_exp = 0;

                for (int idx = UserManager.Instance.DynamicInfo.level, num = 1; num <= idx; ++num)
                {
                    var record = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero.heroRecord.levelup_conf_id, num));
                    if (record == null)
                    {
                        continue;
                    }
                    max_level_exp += record.max_exp;
                }
                for (int num = 1; num < hero.Level; ++num)
                {
                    var record = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero.heroRecord.levelup_conf_id, num));
                    if (record == null)
                    {
                        continue;
                    }
                    cur_level_exp += record.max_exp;
                }
                return (max_level_exp - (cur_level_exp + hero.RawInfo.exp));

			}

			// 模拟连续使用，但使用一次检查一次再决定是否继续连续使用
			private void FakeUse()
			{
				// Each tick applies one prop. Failed checks return without cancelling the repeat,
				// so later ticks try again until release or until the count reaches
				// cache_total_cnt_.
				if (cache_use_target_ != null)
				{
					if (use_item_adapter_ == null || cache_use_cnt_ >= cache_total_cnt_)
					{
						return;
					}

					var top_hero = cache_use_target_.Hero;
					if (!top_hero.IsActive)
					{
						return;
					}

					var top_hero_record = cache_use_target_.Record;
					if (top_hero_record == null) return;

					// 必须是使用增加经验的道具
					if (use_item_adapter_.Record.use_gen_type != (int) ItemEnum.UseGenType.PROP_USE_GEN_TYPE_USER_ADDEXP_WITH_HERO)
					{
						return;
					}

					// Only a prop with exactly one generation parameter and a positive exp amount
					// is simulated.
					int param_count = use_item_adapter_.Record.use_gen_param.Count;
					if (param_count != 1)
					{
						return;
					}

					int raw_add_exp = use_item_adapter_.Record.use_gen_param[0].cnt;
					if (raw_add_exp <= 0)
					{
						return;
					}

					// 增加玩家人物经验
                    var max_hero_level = UserManager.Instance.DynamicInfo.level;

					// Set before the check so that the check's direct ConfirmUse calls are skipped
					// during the repeat.
					long_press_mode_ = true;
					if (CheckUseExpPropIsOverflow())
					{
						return;
					}

					top_hero.IncExp(raw_add_exp, max_hero_level, false);

					cache_use_cnt_++;
					// Counts the use, then refreshes the slot, which may play the level-up sound.
					ReloadHero();
				}
			}

			void ConfirmUse(bool check_limit = false)
			{
				// Stops the repeat first, so no further ticks add uses after the count is taken.
				CancelInvoke ("FakeUse");

				if (!has_send_use_)
				{
					has_send_use_ = true;

					// Five FakeUse ticks give one request with count 5; a tap sends 1.
					uint use_count = (uint) (long_press_mode_ ? cache_use_cnt_ : 1);
					if (use_count > 0 && use_item_adapter_ != null)
					{
                        List<uint> call_prop_id_list = new List<uint>();
                        call_prop_id_list.Add((uint)use_item_adapter_.Record.id);
                        List<int> record_ids = new List<int>();

						// The target is sent as the hero's grid_index (HeroID).
						record_ids.Add((int)cache_use_target_.HeroID);
                        ItemManager.Send_MSG_CS_PropItemOperByID(
												proto.PropItemOperType.PROP_OPER_TYPE_USE,
					                                    call_prop_id_list,use_count, record_ids);
						// Reset so that a later send does not reuse the count.
						cache_use_cnt_ = 0;

						last_hero_grid_ = (int)cache_use_target_.HeroID;
					}
				}
			}
		}
	}
}
