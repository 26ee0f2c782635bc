/*
 * The level-up panel. Open shows it, clears the user's pending level-up flag and fills the old and
 * new values from the user_level table. It checks whether the royal store popup should follow,
 * asks GuideManager whether a guide takes over, and fills the new-function slots.
 * ShowFunctionGuide fills up to three slots in three stages. First come functions opening at
 * exactly this level. Next come upcoming functions flagged unopened_show. Last come already-open
 * functions ranked by lock_levelup_panel, operable ones first. The royal store popup only opens
 * when neither guide check intercepts.
 */
using System.Collections.Generic;
using System;
using DorneLix;
using proto;
using Table = DorneLix.Table;
using System.Linq;
using static HyperlinkSystem;
using table;

namespace DorneLix.UI
{
    public class UserUpgradeCommonPanel : Panel
    {
        public UILabel label_user_level_old;
        public UILabel label_user_level_new;
        public UILabel label_power_low;
        public UILabel label_power_high;
        public UILabel label_equip_strengthen_low;
        public UILabel label_equip_strengthen_high;
        public UILabel label_hero_level_low;
        public UILabel label_hero_level_high;
        /// <summary>
        /// Slots are filled in index order by ShowFunctionGuide; unused ones stay hidden.
        /// </summary>
        public List<UserUpgradeNewFunctionItem> new_function_items;

        //------------------------------Init function start------------------------------
        protected override void OnEventSetup()
        {
        }
        protected override void OnVisible()
        {
            base.OnVisible();
        }
        //------------------------------Init function end------------------------------
        private void CloseClick(UnityEngine.GameObject go)
        {
            this.Show = false;
        }

        //--------custom ----------
        public void Open()
        {
            this.Show = true;
            // The flag is cleared as soon as the panel opens, whichever branch follows.
            UserManager.Instance.IsNeedShowLevelUp = false;
            ShowUpData();

            List<int> temp_level_list = new List<int>();
            temp_level_list.Add(UserManager.Instance.DynamicInfo.level);

            bool royal_show = false;
            int temp_level = UserManager.Instance.DynamicInfo.level;
            // This runs before the guide checks, so it can play MainPanel's royal store effect
            // even when a guide later blocks the popup.
            this.CheckRoyalStoreOpen(ref royal_show);

            // All three branches show the functions for the current level. Only the path where no
            // guide resumes and no special guide triggers also opens the royal store popup.
            if (!GuideManager.Instance.GuideResumeCheck(GetType().Name, temp_level_list, false))
            {
                if (!GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, temp_level_list, true, false))
                {
                    ShowFunctionGuide(temp_level);
                    if (royal_show)
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserUpgradeRoyalStorePanel>(p => { (p as UserUpgradeRoyalStorePanel).Open(); }));
                    }
                }
                else
                {
                    ShowFunctionGuide(temp_level);
                }
            }
            else {
                ShowFunctionGuide(temp_level);
            }

        }
        public void Close()
        {
            this.Show = false;
        }
        private void ShowUpData()
        {
            int levelNow = UserManager.Instance.DynamicInfo.level;
            // At level 12 this shows 11→12 and the max energy from records 11 and 12. A missing
            // record shows "0".
            label_user_level_old.text = (levelNow - 1).ToString();
            label_user_level_new.text = (levelNow).ToString();
            UserLevelRecord table_data1 = TableManager.Instance.user_level_.GetRecord(levelNow - 1);
            label_power_low.text = table_data1 != null ? table_data1.max_energey.ToString() : "0";
            UserLevelRecord table_data2 = TableManager.Instance.user_level_.GetRecord(levelNow);
            label_power_high.text = table_data2 != null ? table_data2.max_energey.ToString() : "0";
            // The strengthen and hero level labels show the same level-1 and level pair, with a
            // floor of "0" when the level is 0.
            label_equip_strengthen_low.text = levelNow > 0 ? (levelNow - 1).ToString() : "0";
            label_equip_strengthen_high.text = levelNow > 0 ? levelNow.ToString() : "0";
            label_hero_level_low.text = levelNow > 0 ? (levelNow - 1).ToString() : "0";
            label_hero_level_high.text = levelNow > 0 ? levelNow.ToString() : "0";
        }
        private void ShowFunctionGuide(int level, bool showNow = true)
        {
            List<FunctionConfigRecord> temp_configs = TableManager.Instance.function_config_.RecordList;
            List<int> new_functions = new List<int>();

            int func_count = 0;
            // Every slot is hidden first so entries from an earlier open don't linger.
            for (int i = 0; i < new_function_items.Count; i++)
            {
                new_function_items[i].gameObject.SetActive(false);
            }
            if (showNow)
            {
                for (int i = 0; i < temp_configs.Count; i++)
                {
                    // Stage one covers functions whose open_level equals this level and whose
                    // lock_levelupdis_panel is 1.
                    if (temp_configs[i].open_level == level && temp_configs[i].lock_levelupdis_panel == 1)
                    {
                        func_count++;
                        new_functions.Add(temp_configs[i].id);
                    }
                }

                if (func_count > 0)
                {
                    for (int j = 0; j < UnityEngine.Mathf.Min(func_count, new_function_items.Count); j++)
                    {
                        new_function_items[j].gameObject.SetActive(true);
                        new_function_items[j].ShowData(new_functions[j]);
                    }
                }
            }

			// The method stops once stage one fills every slot.
			if (func_count >= new_function_items.Count)
			{
				return;
			}

			int add_func_count = 0;
			int level_data = level;
			// Stage two scans upward one level at a time for upcoming functions marked
			// unopened_show. It stops when the total reaches three or the scanned level passes
			// 1000. For example, at level 20 with one current function it checks 21, 22 and onward
			// until it finds two more.
			while (add_func_count + func_count < 3)
			{
				level_data += 1;
				for (int j = 0; j < temp_configs.Count; j++)
				{
					if (temp_configs[j].open_level == level_data && temp_configs[j].lock_levelupdis_panel == 1 && temp_configs[j].unopened_show == 1)
					{
						add_func_count++;
						new_functions.Add(temp_configs[j].id);
						if ((add_func_count + func_count) == 3)
						{
							break;
						}
					}
				}
				if (level_data > 1000)
					break;
			}

			if (add_func_count > 0)
			{
				// Upcoming functions fill the slots right after the current-level ones.
				for (int j = 0; j < add_func_count && (add_func_count + func_count) <= 3; j++)
				{
					new_function_items[func_count + j].gameObject.SetActive(true);
					new_function_items[func_count + j].ShowData(new_functions[func_count + j]);
				}
			}


			if (add_func_count + func_count >= 3)
			{
				return;
			}

			// Stage three fills the remaining count from functions that are already open and have
			// lock_levelup_panel of at least 1. They are split by UICommon.IsOperable into lower
			// (operable) and upper lists.
			if (add_func_count + func_count < 3)
			{
				int result = 3 - (add_func_count + func_count);
				List<FunctionConfigRecord> list_lower_temp = new List<FunctionConfigRecord>();
				List<FunctionConfigRecord> list_upper_temp = new List<FunctionConfigRecord>();

				for (int n = 0; n < temp_configs.Count; n++)
				{
					if (temp_configs[n].lock_levelup_panel >= 1 && UserManager.Instance.IsFuncOpen((FunctionID)temp_configs[n].id))
					{
						if (UICommon.IsOperable((FunctionID)temp_configs[n].id))
						{
							list_lower_temp.Add(temp_configs[n]);
						}
						else
						{
							list_upper_temp.Add(temp_configs[n]);
						}
					}
				}
				// Each list is bubble sorted ascending by lock_levelup_panel. Swaps happen only on
				// a strictly smaller value, so ties keep their table order.
				for (int i = 0; i < list_lower_temp.Count; i++)
				{
					for (int j = list_lower_temp.Count - 1; j > 0; j--)
					{
						if (list_lower_temp[j].lock_levelup_panel < list_lower_temp[j - 1].lock_levelup_panel)
						{
							FunctionConfigRecord temp = list_lower_temp[j];
							list_lower_temp[j] = list_lower_temp[j - 1];
							list_lower_temp[j - 1] = temp;
						}
					}
				}
				for (int i = 0; i < list_upper_temp.Count; i++)
				{
					for (int j = list_upper_temp.Count - 1; j > 0; j--)
					{
						if (list_upper_temp[j].lock_levelup_panel < list_upper_temp[j - 1].lock_levelup_panel)
						{
							FunctionConfigRecord temp = list_upper_temp[j];
							list_upper_temp[j] = list_upper_temp[j - 1];
							list_upper_temp[j - 1] = temp;
						}
					}
				}

				// Operable functions are used first. If there are too few, the upper list fills
				// the rest as far as its length allows. For example, with two slots left and one
				// operable function, the slots get that function and then the first upper entry.
				if (list_lower_temp.Count >= result)
				{
					for (int j = 0; j < result; j++)
					{
						new_function_items[add_func_count + func_count + j].gameObject.SetActive(true);
						new_function_items[add_func_count + func_count + j].ShowData(list_lower_temp[j].id);
					}
				}
				else
				{
					for (int j = 0; j < list_lower_temp.Count; j++)
					{
						new_function_items[add_func_count + func_count + j].gameObject.SetActive(true);
						new_function_items[add_func_count + func_count + j].ShowData(list_lower_temp[j].id);
					}

					for (int j = 0; j < (result - list_lower_temp.Count); j++)
					{
						if (list_upper_temp.Count > j)
						{
							new_function_items[add_func_count + func_count + list_lower_temp.Count + j].gameObject.SetActive(true);
							new_function_items[add_func_count + func_count + list_lower_temp.Count + j].ShowData(list_upper_temp[j].id);
						}
					}
				}
			}
        }
        /// <summary>
        /// royal_show is set only when the royal store function is open, its activity is not
        /// hidden, and the current level equals some record's level_min. An activity that isn't
        /// found does not block it. The first match also plays MainPanel's effect if that panel is
        /// visible. Otherwise royal_show is left as passed.
        /// </summary>
        private void CheckRoyalStoreOpen(ref bool royal_show)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FT_ROYAL_STORE))
                return;

            ActivityAdapter act = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ROYAL_STORE);
            if ( act != null && !act.Info.display)
                return;

            List<RoyalStoreRecord> temp_configs = TableManager.Instance.royal_store_.RecordList;

            for (int i = 0; i < temp_configs.Count; i++)
            {
                if (UserManager.Instance.DynamicInfo.level == temp_configs[i].level_min)
                {
                    if (UIManager.Instance.IsPanelVisible<MainPanel>())
                    {
                        (UIManager.Instance.GetPanel<MainPanel>()).PlayRoyalStore();
                    }
                    
                    royal_show = true;

                    break;
                }
            }
        }
    }
}
