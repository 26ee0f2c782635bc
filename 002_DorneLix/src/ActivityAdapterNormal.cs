/*
 * Handles the general activity page. Command results from the server go to the activity panel when
 * it is shown, and GotoPanel loads that panel and opens it on this activity's record id.
 * IsRedPointOn decides, per activity id, whether the activity's tab shows a red point. That check
 * reads shared singletons (user, VIP, achievement, purchase, store and activity managers, plus the
 * config tables) and the per-activity counters list, whose slots mean different things for each
 * activity. Several other adapters derive from this class and reuse or replace these overrides.
 */
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
	public class ActivityAdapterNormal : ActivityAdapter
	{

		public ActivityAdapterNormal(uint activity_id)
			: base(activity_id)
		{

		}

		/// <summary>
		/// Forwards the result only while the panel is visible, passing this activity's record id
		/// along. It returns the panel's result, or 0 when the panel is hidden and the command is
		/// dropped.
		/// </summary>
		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
            if(UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                return UIManager.Instance.GetPanel<ActivityNormalPanel>().OnActivityCommand(ret, Record.id, cmd);
            }

            return 0;
		}

		/// <summary>
		/// Starts the asynchronous panel load on UIManager's coroutine runner. The callback opens
		/// the panel on this activity once loading finishes, and the returned Coroutine lets a
		/// caller yield until then.
		/// </summary>
		public override Coroutine GotoPanel()
		{
            return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) =>
            {
                var panel = p as ActivityNormalPanel;
                panel.Open(Record.id);
            }));
		}

        public override bool IsRedPointOn()
        {
            // Stays false for any activity id without a case below, unless the flash-sale check at
            // the end turns it on.
            bool redpoint_on = false;

            switch ((uint)Record.id)
            {
                // Energy activity is red while it is open, displayed and in the Opening state.
                case (uint)table.ActivityIDDefine.ACTIVITY_ID_ENERGY:
                    redpoint_on = Info.open && Info.display && 
                        Info.state == ActivityStateFlag.Opening;
                    break;
                // Red when either VIP check reports something to claim.
                case (uint)ActivityIDGlobalDefine.VIPGift:
                    redpoint_on = VipManager.Instance.VipGetAwardEveryHasRed()||VipManager.Instance.VipPackagehasRed();
                    break;
                // Red only when an achievement reward is ready and the achievement function is
                // open for the player.
                case (uint)ActivityIDGlobalDefine.Achievement:
                    redpoint_on = AchievementManager.Instance.AchievementHasRewardCanGet()
                        && UserManager.Instance.IsFuncOpen(FunctionID.ACHIEVEMENT, false);
                    break;
                case (uint)ActivityIDGlobalDefine.MonthCard:
                    redpoint_on = false;
                    // Month card shows nothing unless the global month-card switch is on.
                    if (GlobalVars.Instance.OpenMonthCard)
                    {
                        bool HasOwnCard = false;
                        // Looks for any bought card to choose between the two branches below.
                        for (int i = 0; i < BuyManager.Instance.month_card_infos.Count; i++)
                        {
                            if (BuyManager.Instance.month_card_infos[i].has_buy == true)
                            {
                                HasOwnCard = true;
                                break;
                            }
						}
						
						// With no card owned, the point is red only in a first-login session,
						// before the month card page has been looked at.
						if (!HasOwnCard)
						{
							if(UserManager.Instance.DynamicInfo.is_first_login && UserManager.Instance.has_looked_month_card == false)
							{
								redpoint_on = true;
							}
						}
						else
						{
							// With a card owned, this walks the diamond store items that carry a
							// month card id, skipping negative ids. For each, it copies the
							// matching card's days, bought and award flags, and turns red if that
							// card is bought, unclaimed and still has days left. For example,
							// has_buy true, has_award false and effective_days 5 give red, while
							// effective_days 0 does not.
							int effective_days = 0;
							bool has_buy = false;
							bool has_award = false;
							List<proto.DiamondStoreItem> diamond_item = StoreDiamondDataManager.Instance.GetStoreItems();
							if (diamond_item != null)
							{
								for (int i = 0; i < diamond_item.Count; i++)
								{
									if (diamond_item[i].month_card_id < 0)
										continue;
									for (int j = 0; j < BuyManager.Instance.month_card_infos.Count; j++)
									{
										if (diamond_item[i].month_card_id == BuyManager.Instance.month_card_infos[j].id)
										{
											effective_days = BuyManager.Instance.month_card_infos[j].effective_days;
											has_buy = BuyManager.Instance.month_card_infos[j].has_buy;
											has_award = BuyManager.Instance.month_card_infos[j].has_award;
											break;
										}
									}
									if (has_buy == true && has_award == false && effective_days > 0)
									{
										redpoint_on = true;
									}
								}
							}
						}
                    }
                    break;
                case (uint)ActivityIDGlobalDefine.GoldMineNormal:
                    // Gold mine reads its own adapter from the activity table, not this one. Its
                    // counters[0] keys the diamond-cost table and its counters[1] chooses the rule
                    // below.
                    ActivityAdapter goldMine = ActivityManager.Instance.Activities[(uint)ActivityIDGlobalDefine.GoldMineNormal];
                    if (null != goldMine)
                    {
                        GoldMineGetDiamondRecord resumeInfo = TableManager.Instance.gold_mine_get_diamond_.GetRecord(goldMine.Info.counters[0]);
                        if (null != resumeInfo)
                        {
                            GlobalRecord vip_record = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_MIN_VIP_LEVEL");
                            GlobalRecord diamond_record = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_NEED_DIAMOND_NUM");

                            // When counters[1] is zero or below, red needs both the minimum VIP
                            // level and the diamond amount taken from the first int of each global
                            // record. Otherwise red needs the player's level to reach the record's
                            // need_level and this activity's state to be anything but Closed.
                            if (goldMine.Info.counters[1] <= 0)
                            {
                                if(UserManager.Instance.DynamicInfo.vip_level >= vip_record.r_int[0] &&
                                    UserManager.Instance.DynamicInfo.diamond >= diamond_record.r_int[0])
                                {
                                    redpoint_on = true;
                                }

                            }
                            else if (resumeInfo.need_level <= UserManager.Instance.DynamicInfo.level && ActivityStateFlag.Closed != Info.state)
                            {
                                redpoint_on = true;
                            }
                        }
                    }
                    break;
                case (uint)ActivityIDGlobalDefine.ChargeRmb:
                {
                    // Single charge uses the config rows with id 0 as its tier list. counters[0]
                    // is the charged amount and counters[1] holds the claim flags; red when any
                    // tier's flag is clear and the amount reaches that tier's lower_limit.
                    ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)ActivityIDGlobalDefine.ChargeRmb];
                    if (adapter.Info.open && adapter.ActivityState() == ActivityStateFlag.Opening && adapter.Info.display)
                    {
                        List<ActivityChargeConfigRecord> list = TableManager.Instance.activity_charge_configs_.RecordList;
                        List<ActivityChargeConfigRecord> condition_record_list = new List<ActivityChargeConfigRecord>();
                        // A row's position in condition_record_list is the index later passed to
                        // GetFlag, so flag order follows the table's row order.
                        for (int i = 0; i < list.Count; ++i)
                        {
                            if (list[i].id == 0)
                            {
                                condition_record_list.Add(list[i]);
                            }
                        }

                        if (adapter != null)
                        {
                            int flags = adapter.Info.counters[1];
                            // Both sides are divided by 100, so the test matches comparing the raw
                            // integers. For example, counters[0] of 2500 becomes 25.0 and a
                            // lower_limit of 3000 becomes 30.0, which is not reached.
                            float charge_rmb = (float)adapter.Info.counters[0] / 100.0f;

                            // Keeps scanning after a hit; the outcome is the same as stopping at
                            // the first one.
                            for (int j = 0; j < condition_record_list.Count; j++)
                            {
                                if (!ActivityManager.Instance.GetFlag(j, flags) &&
                                    charge_rmb >= (float)condition_record_list[j].lower_limit / 100.0f)
                                {
                                    redpoint_on = true;
                                }
                            }
                        }
                    }
                }
                    break;
                case (uint)ActivityIDGlobalDefine.ChargeRmbTotal:
                {
                    // Cumulative charge runs the same test on config rows with id 1, stopping at
                    // the first reached tier whose flag is clear.
                    ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)ActivityIDGlobalDefine.ChargeRmbTotal];
                    if (adapter.Info.open && adapter.ActivityState() == ActivityStateFlag.Opening && adapter.Info.display)
                    {
                        List<ActivityChargeConfigRecord> list = TableManager.Instance.activity_charge_configs_.RecordList;
                        List<ActivityChargeConfigRecord> condition_record_list = new List<ActivityChargeConfigRecord>();
                        for (int i = 0; i < list.Count; ++i)
                        {
                            if (list[i].id == 1)
                            {
                                condition_record_list.Add(list[i]);
                            }
                        }

                        if (adapter != null)
                        {
                            int flags = adapter.Info.counters[1];
                            float charge_rmb = (float)adapter.Info.counters[0] / 100.0f;

                            for (int j = 0; j < condition_record_list.Count; j++)
                            {
                                if (!ActivityManager.Instance.GetFlag(j, flags) &&
                                    charge_rmb >= (float)condition_record_list[j].lower_limit / 100.0f)
                                {
                                    redpoint_on = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                    break;
                case (uint)ActivityIDGlobalDefine.PayRmb:
                {
                    // Single payment uses pay-table rows with id 0 and compares raw integers:
                    // counters[0] is the amount checked against each lower_limit, and counters[1]
                    // holds the claim flags.
                    ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)ActivityIDGlobalDefine.PayRmb];
                    if (adapter.Info.open && adapter.ActivityState() == ActivityStateFlag.Opening && adapter.Info.display)
                    {
                        List<ActivityPayConfigRecord> list = TableManager.Instance.activity_pay_configs_.RecordList;
                        List<ActivityPayConfigRecord> condition_record_list = new List<ActivityPayConfigRecord>();
                        for (int i = 0; i < list.Count; ++i)
                        {
                            if (list[i].id == 0)
                            {
                                condition_record_list.Add(list[i]);
                            }
                        }

                        if (adapter != null)
                        {
                            int flags = adapter.Info.counters[1];
                            int amount = adapter.Info.counters[0];

                            for (int i = 0; i < condition_record_list.Count; i++)       // 从小到大看有没有未领
                            {
                                if (!ActivityManager.Instance.GetFlag(i, flags) &&
                                    amount >= condition_record_list[i].lower_limit)
                                {
                                    // 未领
                                    redpoint_on = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                    break;
                case (uint)ActivityIDGlobalDefine.PayRmbTotal:
                {
                    // Cumulative payment works like PayRmb but uses rows with id 1 and reads
                    // counters[0] directly inside the comparison.
                    ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)ActivityIDGlobalDefine.PayRmbTotal];
                    if (adapter.Info.open && adapter.ActivityState() == ActivityStateFlag.Opening && adapter.Info.display)
                    {
                        List<ActivityPayConfigRecord> list = TableManager.Instance.activity_pay_configs_.RecordList;
                        List<ActivityPayConfigRecord> condition_record_list = new List<ActivityPayConfigRecord>();
                        for (int i = 0; i < list.Count; ++i)
                        {
                            if (list[i].id == 1)
                            {
                                condition_record_list.Add(list[i]);
                            }
                        }

                        if (adapter != null)
                        {
                            int flags = adapter.Info.counters[1];

                            for (int i = 0; i < condition_record_list.Count; i++)       // 从小到大看有没有未领
                            {
                                if (!ActivityManager.Instance.GetFlag(i, flags) &&
                                    adapter.Info.counters[0] >= condition_record_list[i].lower_limit)
                                {
                                    // 未领
                                    redpoint_on = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            default:
                break;
            }
            // Flash-sale activities can add a red point on top of any case above while displayed
            // and Opening; it stays red until the user's looked map holds true for this id.
            if (Record.config_type == (int)ActivityConfigType.FlashSale && Info.display && Info.state == ActivityStateFlag.Opening)
            {
                if(UserManager.Instance.flash_sale_activity_looked.ContainsKey(Record.id))
                {
                    if(UserManager.Instance.flash_sale_activity_looked[Record.id] == false)
                    {
                        redpoint_on = true;
                    }
                }
                else
                {
                    // On first sighting a false entry is inserted, so later calls take the lookup
                    // branch; the point stays red until something else sets the entry to true.
                    UserManager.Instance.flash_sale_activity_looked.Add(Record.id,false);
                    redpoint_on = true;
                }
            }

            return redpoint_on;
        }
	}
}
