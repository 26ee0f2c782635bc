/*
 * Runs a panel where the player feeds a fixed set of experience props to one hero: one tap at a
 * time, by holding an icon, or all at once. Open binds the hero and calls reload, which fills each
 * prop slot and refreshes the level label and experience bar. Holding an icon starts FakeUse on a
 * repeating timer. Each tick raises the hero's experience locally and counts the unit in
 * cache_use_cnt_, and releasing the icon or answering the overflow popup sends that count through
 * ConfirmUse. CheckUseExpPropIsOverflow gates each use against the player level, the hero's max
 * level and the experience still needed.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix;
using DorneLix.Net;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
	sealed class LineUpHeroUpgradePanel : Panel
	{
		public UIButton script_btn_back;
		public UIButton script_btn_user_prop;
		/// <summary>
		/// Filled in OnEventSetup with one entry per holder; reload and OnAddAllExpButtonClick
		/// index it by position in prop_id_array, so it needs at least as many entries as that
		/// array.
		/// </summary>
		public List<GridItemProp> script_list_grid_item_prop;
		public List<Transform> script_grid_prop_holder;
        public Transform tf_hero_pos;

        private PropItemAdapter user_grid_adapter;
        /// <summary>
        /// Set by Open and cleared in OnInvisible; most handlers return early while it is null.
        /// </summary>
        private UserHero use_grid_hero_;
        private GridHero grid_hero;
        public UILabel lb_hero_level;
		public UISlider slider;
		public UILabel lb_slider_value;
        private int level_limit = -1;

        /// <summary>
        /// Slot i shows prop_id_array[i]; BatchUseExpProp also picks entry 2 or 4 from this array
        /// for the not-enough panel.
        /// </summary>
        private int[] prop_id_array = new int[] { 4411001, 4411002, 4411003, 4411004, 4411005 } ;
        private List<uint> prop_id_list = new List<uint>();
        private List<uint> prop_count_list = new List<uint>();
        /// <summary>
        /// Units applied locally during the current press; ConfirmUse sends this count in
        /// long-press mode and then resets it.
        /// </summary>
        private int cache_use_cnt_;
        /// <summary>
        /// Snapshot of owned units taken when a press starts; FakeUse stops counting once
        /// cache_use_cnt_ reaches it.
        /// </summary>
        private int cache_total_cnt_;
        /// <summary>
        /// Reset only when a press starts, so ConfirmUse sends at most once per press.
        /// </summary>
        private bool has_send_use_;
        private bool long_press_mode_;
		
		public LineUpHeroUpgradePanel():base()
		{
			
		}
		
		protected override void OnLoadRes()
		{
			// The same paths are read back with GetLoadRes in OnEventSetup, so the strings must
			// match.
			AddLoadRes("Prefabs_UI/Common/grid_item_prop", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup()
		{
			GameObject go = GetLoadRes("Prefabs_UI/Common/grid_item_prop") as GameObject;
			GameObject go_grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
			for (int i = 0; i < script_grid_prop_holder.Count; i++)
			{
				script_list_grid_item_prop.Add(UICommon.InstantiatePrefabGameObjectComponent<GridItemProp>(go, script_grid_prop_holder[i], 0.8f));
			}
			grid_hero = UICommon.InstantiatePrefabGameObjectComponent<GridHero>(go_grid_hero, tf_hero_pos,0.75f);

			UIEventListener.Get(script_btn_user_prop.gameObject).onClick += OnAddAllExpButtonClick;
			UIEventListener.Get(script_btn_back.gameObject).onClick += OnCloseButtonClick;
            // Caches the player's level as the hero's level cap (multiplying by one leaves it
            // unchanged); CheckUseExpPropIsOverflow refreshes it before each check.
            level_limit = UserManager.Instance.DynamicInfo.level * 1;
		}

        /// <summary>
        /// Tap handler for a prop icon. It returns silently when cache_total_cnt_ is zero, and only
        /// the press branch of OnUseExpProp sets that value. While the hero still needs experience,
        /// the tapped slot goes to CheckUseExpPropIsOverflow, which sends a single use when no long
        /// press is running.
        /// </summary>
        private void OnAddSimilarExpButtonClick(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            PropItemAdapter adapter = go.GetComponentInParent<GridItemProp>().PropItemData;
            if (adapter == null || !adapter.Valid ||adapter.Info.remove_flag)
            {
                return;
            }
            if (use_grid_hero_ == null || !use_grid_hero_.IsActive)
            {
                return;
            }
            if (cache_total_cnt_ == 0)
            {
                return;
            }
            int need_exp_left = 0;
            int need_exp = ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref need_exp_left);
            if (need_exp != 0)
            {
                user_grid_adapter = go.GetComponentInParent<GridItemProp>().PropItemData;//当前所需要的经验道具
                if (user_grid_adapter != null && user_grid_adapter.Valid && !user_grid_adapter.Info.remove_flag)
                {
                    CheckUseExpPropIsOverflow(user_grid_adapter);//道具是否溢出
                }
            }
            else
            {
                // D_BAG_TIPS014 is shown when the hero sits at its own max level with nothing
                // needed; D_BAG_TIPS013 covers the other zero-need case.
                if (use_grid_hero_.RawInfo.level == use_grid_hero_.MaxLevel && ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref need_exp_left) == 0)
                {
                    UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS014")));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                }
            }
        }

		/// <summary>
		/// Walks the slots in prop_id_array order, adding whole stacks until the accumulated
		/// experience passes what the hero still needs. It then sends the ids and counts in one
		/// BatchUseExpProp call.
		/// </summary>
		public void OnAddAllExpButtonClick(GameObject go)		//add cur level all exp to one hero
		{
			if (use_grid_hero_ == null || !use_grid_hero_.IsActive)
			{
				return;
			}
            int all_exp = 0;
            List<uint> prop_id_lists = new List<uint>();
            List<uint> prop_count_lists = new List<uint>();
            int need_exp_left = 0;
            int need_exp = ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref need_exp_left);
            if (use_grid_hero_.RawInfo.level == use_grid_hero_.MaxLevel && need_exp == 0)
            {
                UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS014")));
                return ;
            }
            if (need_exp == 0)
            {
                UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                return;
            }
            // Example: with cur_need_exp_left 250 and a first prop worth 100 per unit with 5
            // owned, j=1 gives 100, j=2 gives 200 and j=3 gives 300 > 250. The batch is then sent
            // as ids [first] and counts [3].
            int cur_need_exp_left = 0;
            for (int i = 0; i < prop_id_array.Length; i++)
            {
                user_grid_adapter = script_list_grid_item_prop[i].PropItemData;
                if (user_grid_adapter == null || user_grid_adapter.Valid == false)
                {
                    continue;
                }
                // Takes the experience per unit from the first use_gen_param entry of the slot's
                // record.
                int cur_prop_exp= user_grid_adapter.Record.use_gen_param[0].cnt;
                int prop_item_count = ItemManager.Instance.GetPropItemCountByID(prop_id_array[i]);
                if (prop_item_count==0)
                {
                    continue;
                }
                for (int j = 1; j <= prop_item_count; j++)
                {
                    all_exp = all_exp + cur_prop_exp;
                    ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref cur_need_exp_left);
                    if (cur_need_exp_left < all_exp)
                    {
                        // This local hides the field of the same name; when the hero already
                        // matches the player's level, the batch is dropped with a notice instead
                        // of being sent.
                        int level_limit = UserManager.Instance.DynamicInfo.level * 1;
                        if (level_limit == use_grid_hero_.RawInfo.level)
                        {
                            UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                            return;
                        }
                       
                        prop_id_lists.Add((uint)prop_id_array[i]);
                        prop_count_lists.Add((uint)j);
                      
                        BatchUseExpProp(prop_id_lists, prop_count_lists);
                        return;
                    }
                }
                // Reached only when this stack did not pass the needed experience, so the whole
                // owned count is queued and the loop moves to the next prop.
                if (prop_item_count!=0)
                {
                    prop_id_lists.Add((uint)prop_id_array[i]);
                    prop_count_lists.Add((uint)prop_item_count);
                }
            }
          
          
            // If nothing was owned the lists are empty, and BatchUseExpProp opens the not-enough
            // panel instead of sending.
            BatchUseExpProp(prop_id_lists, prop_count_lists);
		}
		
        /// <summary>
        /// A null hero leaves the panel hidden and unchanged; otherwise the hero must be stored
        /// before BindHeroData and reload, which both read use_grid_hero_.
        /// </summary>
        public void Open(UserHero use_grid_hero)
        {
            if (use_grid_hero == null)
            {
                return;
            }
			Show = true;
            use_grid_hero_ = use_grid_hero;
			
			BindHeroData();
			reload();
		}
		public void reload()
        {
            for (int i = 0; i < script_list_grid_item_prop.Count; i++)//道具
            {
                // Among valid, not-removed owned entries with this slot's id, the one with the
                // largest overlap is shown.
                PropItemAdapter fix_adapter = null;
                script_list_grid_item_prop[i].DisplayPlus = false;
                foreach (PropItemAdapter temp_adapter in ItemManager.Instance.Props.Values)
                {
                    if (temp_adapter == null || !temp_adapter.Valid || temp_adapter.Info.remove_flag == true)//移除标志
                    {
                        continue;
                    }

                    if (temp_adapter.Record.id == prop_id_array[i])
                    {
                        if (fix_adapter == null)
                        {
                            fix_adapter = temp_adapter;
                        }
                        else
                        {
                            if (temp_adapter.Info.overlap > fix_adapter.Info.overlap)
                            {
                                fix_adapter = temp_adapter;
                            }
                        }
                    }
                }
                // When none is owned, a placeholder adapter with overlap 0 and grid_index set to
                // all bits is built from the table record, so the slot can still show the prop.
                if (fix_adapter == null)
                {
                    table.PropItemRecord temp_record = TableManager.Instance.prop_item_.GetRecord(prop_id_array[i]);
                    fix_adapter = new PropItemAdapter(new proto.PropItemInfo() { grid_index = unchecked((uint)-1), prop_item_id = prop_id_array[i], remove_flag = false, timeout = 0, overlap = 0 }, temp_record);
                }
                // Example: 150 owned split into stacks of 99 and 51 shows the 99 stack; with
                // cache_use_cnt_ 0, 150 > 99 turns on the plus marker for further stacks.
                int sum_overlap = ItemManager.Instance.GetPropItemCountByID(fix_adapter.Record.id) - cache_use_cnt_;
                if (sum_overlap > fix_adapter.Info.overlap)
                {
                    script_list_grid_item_prop[i].DisplayPlus = true;
                }
                script_list_grid_item_prop[i].DisplayOne = true;
                script_list_grid_item_prop[i].BindData(fix_adapter);
                // An empty stack shows the add sprite and a red count.
                script_list_grid_item_prop[i].DisplayAddSprite = fix_adapter.Info.overlap <= 0;
                script_list_grid_item_prop[i].IconClick = OnAddSimilarExpButtonClick;
                script_list_grid_item_prop[i].IconPress = OnUseExpProp;
                script_list_grid_item_prop[i].script_overlap_label.color = (fix_adapter.Info.overlap <= 0 ? Color.red : Color.white);
            }
            // SetSliderValue reads the hero's current level and experience, which FakeUse may have
            // just raised locally.
            SetSliderValue();

            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
        }

		private void ConfirmUse()	//determin use one time one grid
        {
            // Stops the repeating FakeUse first so no further local increments happen after the
            // send.
            Debug.Log("Stop FakeUse");
            CancelInvoke("FakeUse");
            if (!has_send_use_)
            {
                has_send_use_ = true;
                // A plain tap sends one unit; in long-press mode it sends the units counted by
                // FakeUse and the popup handlers, and a count of zero sends nothing.
                uint count = long_press_mode_ ? (uint)cache_use_cnt_ : 1;

               
                if (count>0 && user_grid_adapter!=null)
                {
                    List<uint> list_id = new List<uint>();
                    list_id.Add((uint)user_grid_adapter.Record.id);
                    List<int> list_hero_id = new List<int>();
                    list_hero_id.Add(use_grid_hero_.heroRecord.id);
                    ItemManager.Send_MSG_CS_PropItemOperByID(proto.PropItemOperType.POIT_USE, list_id, count,list_hero_id);
                    cache_use_cnt_ = 0;
                }
            }
		}
		private void BindHeroData()
        {
            grid_hero.BindData(use_grid_hero_);
            grid_hero.DisplayStar = false;
            grid_hero.IsSoul = false;
        }
        /// <summary>
        /// Looks up the level record by the hero's levelup_conf_id and current level; when either
        /// record is missing, the labels keep their previous values.
        /// </summary>
        public void SetSliderValue()
        {
            table.HeroRecord record_hero = use_grid_hero_.heroRecord;
            if (record_hero==null)
            {
                return;
            }
            table.HeroLevelRecord record_hero_level = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(record_hero.levelup_conf_id, use_grid_hero_.RawInfo.level));
            if (record_hero_level==null)
            {
                return;
            }
            if (record_hero_level != null && record_hero_level.max_exp > 0)
            {
                // Example: exp 30 with max_exp 120 sets the slider to 0.25 and the label to
                // "30/120".
                slider.value = (float)use_grid_hero_.RawInfo.exp / (float)record_hero_level.max_exp;
                lb_slider_value.text = string.Format("{0}/{1}", use_grid_hero_.RawInfo.exp, record_hero_level.max_exp);
            }
            else
            {
                slider.value = 0;
                lb_slider_value.text = string.Empty;
            }
            lb_hero_level.text = string.Format(Locale.Text.s_LevelString, use_grid_hero_.RawInfo.level);
        }

        /// <summary>
        /// Non-empty lists are sent as one experience-use message for the hero; otherwise the
        /// not-enough panel opens instead.
        /// </summary>
        private void BatchUseExpProp(List<uint> ids, List<uint> use_count)
        {
            if (ids.Count!=0 && use_count.Count!=0)
            {
                ItemManager.Send_MSG_CS_ExpUse((uint)use_grid_hero_.heroRecord.id, ids, use_count);
            }
            else
            {
                int level_limit_level = TableManager.Instance.GetGlobalInt("G_EXPERIENCE_LIMIT_LEVEL", 0);
                bool bOpenPowerPanel = (this.level_limit < level_limit_level);
                // Chooses entry 2 of prop_id_array when the cached player level is below
                // G_EXPERIENCE_LIMIT_LEVEL (default 0), else entry 4.
                UIManager.Instance.OpenNeedNotEnoughPanel(prop_id_array[bOpenPowerPanel == true ? 2 : 4], AwardType.AT_ITEM, 0, 0);
               
            }
		}

        /// <summary>
        /// Returns true when the use must stop: an overflow popup or notice was shown, or the hero
        /// needs no more experience. FakeUse relies on this result. Outside long-press mode it also
        /// sends a single use through ConfirmUse when the prop fits.
        /// </summary>
        private bool CheckUseExpPropIsOverflow(PropItemAdapter adapter)
        {
            if (adapter == null || !adapter.Valid||adapter.Info.remove_flag)
            {
                return false;
            }
            if (use_grid_hero_ == null || !use_grid_hero_.IsActive)
            {
                return false;
            }
            // Refreshed here so the cap passed to IncExp in FakeUse follows the player's current
            // level.
            level_limit = UserManager.Instance.DynamicInfo.level * 1;
            int prop_item_count = ItemManager.Instance.GetPropItemCountByID(adapter.Record.id);
            int need_exp_left = 0;
            int need_exp = ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref need_exp_left);
            if (prop_item_count > 0)
            {
                // The player-level cap is checked before the hero's own max level, so a hero
                // limited by both gets D_BAG_TIPS013.
                if (use_grid_hero_.RawInfo.level >= level_limit)
                {
                    UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                }
                else if (use_grid_hero_.RawInfo.level >= use_grid_hero_.MaxLevel)
                {
                    UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS014")));
                }
                else
                {

                    // Quality 0 props skip the overflow comparison and are used directly.
                    if (adapter.Record.quality == 0)
                    {
                        if (!long_press_mode_)
                        {
                            ConfirmUse();
                        }
                    }
                    else
                    {
                        int cur_prop_exp = adapter.Record.use_gen_param[0].cnt;
                        // A unit whose experience fits within need_exp is used without a prompt.
                        if (cur_prop_exp <= need_exp)
                        {
                            if (!long_press_mode_)
                            {
                                ConfirmUse();
                            }
                        }
                        else
                        {
                            
                            if (need_exp != 0)
                            {
                                // Clearing the flag makes the release of the icon cancel the timer
                                // instead of sending, leaving the send to the popup buttons.
                                long_press_mode_ = false;
                                List<PopupWindowPanel.BtnSetup> list_btn = new List<PopupWindowPanel.BtnSetup>();
                                list_btn.Add(new PopupWindowPanel.BtnSetup(Locale.Text.continue_use, OnConfirmUse, true));
                                list_btn.Add(new PopupWindowPanel.BtnSetup(Locale.Text.keep_prop, OnCancelButtonClick, true));
                                UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS028"),adapter.Name), list_btn);
                            }
                            else
                            {
                                UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                            }
                          
                            // Stops local ticking while the popup or notice is up; returning true
                            // also stops the current FakeUse tick before IncExp.
                            CancelInvoke("FakeUse");
                            return true;
                        }
                      
                    }
                }
            }
            else
            {
                UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS016"), adapter.Name));
            }
            // Reached after sending, after the notices above, or when none are owned, so a zero
            // need can add a second notice.
            if (need_exp == 0)//判断是否已达升级上限
            {
                UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                return true;
            }
            return false;
        }
		
		/// <summary>
		/// Sends prop_id_list and prop_count_list through BatchUseExpProp, which opens the
		/// not-enough panel when either list is empty.
		/// </summary>
		void OnSureUseExpProp(GameObject go)
		{
			BatchUseExpProp(this.prop_id_list, this.prop_count_list);
		}
		
		void OnCancelUseExpProp(GameObject go)
		{
		}

        /// <summary>
        /// Continue in the overflow popup: counts the overflowing unit, then sends. Example: after
        /// a tap with nothing counted yet, this sends a count of 1.
        /// </summary>
        private void OnConfirmUse(GameObject go)
        {
            long_press_mode_ = true;
            cache_use_cnt_++;
            ConfirmUse();

        }

        /// <summary>
        /// Keep in the overflow popup sends only the units counted before the overflow; with none
        /// counted, nothing is sent.
        /// </summary>
        private void OnCancelButtonClick(GameObject go)
        {
            long_press_mode_ = true;
            ConfirmUse();
            
        }

        /// <summary>
        /// Press-and-release handler for a prop icon; state true is a press and false a release.
        /// </summary>
        private void OnUseExpProp(GameObject go, bool state)
        {
            Debug.LogWarning("on presssss" + state);
			if (go == null)
			{
				return;
			}
			user_grid_adapter = go.GetComponentInParent<GridItemProp>().PropItemData;
            UserHero use_grid_hero = use_grid_hero_;
            if (use_grid_hero == null)
            {
                return;
            }
            if (!use_grid_hero.IsActive)
            {
                return;
            }
            table.HeroRecord record_hero = use_grid_hero_.heroRecord;
            if (record_hero==null)
            {
                return;
            }
			if (state) //meaning to long press
            {
                // A new press resets the counters, snapshots the owned count and reopens
                // ConfirmUse for one send.
                cache_use_cnt_ = 0;
                cache_total_cnt_ = ItemManager.Instance.GetPropItemCountByID(this.user_grid_adapter.Record.id);
                long_press_mode_ = false;
                has_send_use_ = false;
                if (cache_total_cnt_ > 0)
                {
                    // A hero already at the player's level gets a notice instead of the timer.
                    if (UserManager.Instance.DynamicInfo.level == use_grid_hero.RawInfo.level)
                    {
                        if (IsInvoking("FakeUse"))
                        {
                            CancelInvoke("FakeUse");
                            
                        }
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS013")));
                    }
                    else
                    {
                        
                         Debug.Log("Invoke FakeUse");
                        // First FakeUse tick after 0.2 seconds, then every 0.1 seconds until
                        // cancelled.
                        InvokeRepeating("FakeUse", 0.2f, 0.1f);
                    }
                }
                else
                {
                    UIManager.Instance.OpenNeedNotEnoughPanel(user_grid_adapter.Record.id, AwardType.AT_ITEM, 0, 0);
                }
            }
            else //stop long press meaning confirm use
            {
                // Long-press mode is set by FakeUse, so a release after at least one tick sends
                // the counted units; an earlier release only cancels the timer.
                if (long_press_mode_)
                {
                    ConfirmUse();
                }
                else
                {
                    CancelInvoke("FakeUse");
                    Debug.Log("Canel Invoke FakeUse");
                }
            }
		}
		//fake use means long press and you can see the exp added on the screen, server get one use when you receive the long press state is true
        private void FakeUse()
        {
            // Each tick applies one unit locally until the snapshot count is reached. Only props
            // with use_gen_type 3, exactly one use_gen_param and positive experience go further.
            if (user_grid_adapter == null || cache_use_cnt_ >= cache_total_cnt_)
            {
                return;
            }
            UserHero use_grid_hero = use_grid_hero_;
            if (!use_grid_hero.IsActive)
            {
                return;
            }
            table.HeroRecord record_hero = use_grid_hero_.heroRecord;
            if (record_hero==null)
            {
                return;
            }
            if (user_grid_adapter.Record.use_gen_type != 3)
            {
                return;
            }
            int cnt = user_grid_adapter.Record.use_gen_param.Count;
            if (cnt != 1)
            {
                return;
            }
            int use_exp_ = user_grid_adapter.Record.use_gen_param[0].cnt;
            if (use_exp_ <= 0)
            {
                return;
            }
            // Setting long-press mode before the check keeps CheckUseExpPropIsOverflow from
            // sending a single use on every tick.
            long_press_mode_ = true;
            if (CheckUseExpPropIsOverflow(user_grid_adapter))
            {
                return;
            }
            use_grid_hero.IncExp(use_exp_, level_limit,false);
            // The shown stack shrinks only once the remaining units fit in it. Example: 150 owned
            // with a 99 stack shown; the first 51 ticks leave it at 99, after which each tick
            // decrements it.
            if (cache_total_cnt_ - cache_use_cnt_ > user_grid_adapter.Info.overlap)
            {
            }
            else
            {
                user_grid_adapter.Info.overlap--;
            }
            cache_use_cnt_++;
            // Redraws slots, the plus marker and the experience bar with the locally raised
            // values.
            reload();
        }

        /// <summary>
        /// On hiding, it closes a visible RewardControlPanel and refreshes idle heroes in a visible
        /// LineUpComparePanel. It then drops the hero reference so later handlers return early.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
            {
                UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
            }
            if (UIManager.Instance.IsPanelVisible<LineUpComparePanel>())
            {
                UIManager.Instance.GetPanel<LineUpComparePanel>().FreshIdleHerosData();
            }
            use_grid_hero_ = null;
        }

		private void OnCloseButtonClick(GameObject go)
        {
			this.Show = false;
		}
		
	}
}
