/*
 * Keeps the client-side colosseum state and the shop red dot state. UpdateInfo stores the server
 * MSG_SC_PitInfo and rebuilds door_list from it, one progress summary per gate from the
 * pit_phases_ table. It also rebuilds level_gate_list, which groups gates by open level in
 * ascending order. It then recomputes the shop red dots and refreshes ColosseumPanel if it is
 * visible. ColosseumShopHasGoodsNewActive fills its tab and item flags on the first call, and on
 * later calls adds a tab to has_red_tab_indexs when its state flips to true. IsGateFinish and
 * StageHasBattle read what UpdateInfo built, CleanUp resets the per-session state, and
 * BackToColosseum reopens the panels for the gate id held in cache_param_.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix
{
    class ColosseumManager
    {
        /// <summary>
        /// The colosseum's activity, which its award claims are sent to.
        /// </summary>
        public enum OP
        {
            RECEIVE_AWARD = ActivityIDDefine.ACTIVITY_ID_COLOSSEUM,
        }

        /// <summary>
        /// Per-gate summary built by UpdateInfo. finish_door starts true and is cleared once any
        /// phase has fewer cleared stages than its table row lists. The two num fields sum the
        /// cleared and table stage counts. battle_phase is the first phase with a claimable award
        /// or uncleared stages, or the last phase with a table row if none qualifies.
        /// </summary>
        public class Door
        {
            public bool finish_door = true;
            public int battle_phase = 0;
            public int finish_door_num = 0;
            public int total_stage_num = 0;
            public bool can_get_award = false;
            public PitGateInfo DoorInfo; // 该关信息
        }
        
        // 详细关卡信息
        public class LevelGates
        {
            /// <summary>
            /// Open level shared by every gate in this group; -1 means unset, and AddDoor then
            /// takes it from the first door added.
            /// </summary>
            public int level = -1;
            /// <summary>
            /// Three fixed slots (0 main, 1 VIP, 2 hidden), reached through the properties below; a
            /// slot no door filled stays null.
            /// </summary>
            public ShowDoorInfo[] gateArray = new ShowDoorInfo[3];
            public ShowDoorInfo mainGate
            {
                get
                {
                    return gateArray[0];
                }
                set
                {
                    gateArray[0] = value;
                }
            }
            public ShowDoorInfo vipGate
            {
                get
                {
                    return gateArray[1];
                }
                set
                {
                    gateArray[1] = value;
                }
            }
            public ShowDoorInfo hideGate
            {
                get
                {
                    return gateArray[2];
                }
                set
                {
                    gateArray[2] = value;
                }
            }
            /// <summary>
            /// A door with require_vip of 0 or more always lands in the VIP slot whatever its
            /// gate_type. Otherwise gate_type 0 picks main and 1 picks hidden, and any other type
            /// is dropped. A later door of the same kind overwrites the earlier one.
            /// </summary>
            public void AddDoor(ShowDoorInfo doorInfo)
            {
                if (level == -1)
                {
                    level = doorInfo.require_level;
                }

                if (doorInfo.require_vip >= 0)
                {
                    vipGate = doorInfo;
                }
                else if (doorInfo.gate_type == 0)
                {
                    mainGate = doorInfo;
                }
                else if (doorInfo.gate_type == 1)
                {
                    hideGate = doorInfo;
                }
            }
        }

        public class ShowDoorInfo
        {
            /// <summary>
            /// gate_index is the gate's position in PitInfo.infos and DoorList, while gate_id is
            /// the table id; the other fields copy PitGatesRecord values.
            /// </summary>
            public int gate_index;
            public int require_level;
            public int gate_type;
            public int require_vip;
            public int gate_id;

            public ShowDoorInfo(int gateIndex, int gateId, int requireLevel, int gateType, int requireVip)
            {
                gate_id = gateId;
                gate_index = gateIndex;
                require_level = requireLevel;
                gate_type = gateType;
                require_vip = requireVip;
            }
        }

        /// <summary>
        /// Set by UpdateInfo when any gate has a claimable phase award, and read through
        /// AwardToGet.
        /// </summary>
        private bool award_to_get = false;

        private const int MAX_PHASE_COUNT = 5;

        //竞技场门的信息
        private MSG_SC_PitInfo _pit_info = new MSG_SC_PitInfo();
        /// <summary>
        /// Holds one entry per PitInfo.infos element, in the same order, so a door index equals a
        /// gate index in PitInfo.
        /// </summary>
        private List<Door> door_list = new List<Door>();

        //关卡列表
        private List<LevelGates> level_gate_list = new List<LevelGates>();
        
        //缓存信息，切换精英或者困难的时候，方便回到竞技场
        ColosseumCacheParam cache_param_ = new ColosseumCacheParam();
        
        /// <summary>
        /// Scratch flag for UpdateInfo's phase scan, reset for each gate; once set, later phases of
        /// that gate stop moving battle_phase.
        /// </summary>
        private bool is_more_stage = false;

        /// <summary>
        /// Created once at type load; Instance always returns this object.
        /// </summary>
        private static ColosseumManager s_instance = new ColosseumManager();

        //判断是否显示红点
        private List<StorePitRecord> store_pit_records = TableManager.Instance.store_pit_.RecordList;
        /// <summary>
        /// Maps each shop tab to whether it was open at the last check. While this is empty,
        /// ColosseumShopHasGoodsNewActive does its first-time fill instead of comparing.
        /// </summary>
        private Dictionary<int,bool> pit_shop_tab_flags = new Dictionary<int, bool> ();
        /// <summary>
        /// Maps each shop record instance to whether its buy_condition stage had been cleared at
        /// the last check.
        /// </summary>
        private Dictionary<StorePitRecord, bool> pit_shop_goods_flags = new Dictionary<StorePitRecord, bool> ();

        /// <summary>
        /// Tabs that opened, or gained a newly buyable item, since the flags were first filled; any
        /// entry makes ColosseunShopHasReds true.
        /// </summary>
        public List<int> has_red_tab_indexs = new List<int>();

        /// <summary>
        /// While this is false, ColosseunShopHasReds reports a red dot even when no tab is listed;
        /// CleanUp sets it back to false.
        /// </summary>
        public bool has_look_colosseum_shop = false;

		//商店道具
        public List<PitStoreItemInfo> PitStoreItems {get; set;}

		//商店刷新次数
        public int PitStoreRefreshTimes {get; set;}

        public ColosseumManager()
        {
        }

        #region 用于排序的比较方法

        /// <summary>
        /// 比较关卡等级，用于排序
        /// </summary>
        /// <param name="x">第一个关卡组</param>
        /// <param name="y">第二个关卡组</param>
        public static int SortDoorListByLevel(ColosseumManager.LevelGates x, ColosseumManager.LevelGates y)
        {
            // Ascending by open level, so UpdateInfo's Sort puts the lowest-level group first.
            return x.level.CompareTo(y.level);
        }

        #endregion 用于排序的比较方法
        
        #region 静态方法
        /// <summary>
        /// 根据关卡副本的类型，返回关卡名称
        /// </summary>
        /// <param name="phaseRecord"></param>
        /// <param name="stageIndex"></param>
        /// <returns></returns>
        public static string GetStageName(PitPhasesRecord phaseRecord, int stageIndex)
        {
            // A null record yields an empty name instead of throwing.
            if (phaseRecord == null)
            {
                return string.Empty;
            }
            // Type-1 phases use entry 4 of pit_stage_name_ unformatted. Other phases index it by
            // phase_index and put stageIndex in as {0}, so phase_index 2 with stage 3 formats
            // entry 2 with 3.
            if (phaseRecord.type == 1)
            {
                return Text.pit_stage_name_[4];
            }
            return string.Format(Text.pit_stage_name_[phaseRecord.phase_index], stageIndex);
        }

        #endregion 静态方法
        public bool AwardToGet
        {
            get
            {
                return award_to_get;
            }
        }

        public static ColosseumManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        public MSG_SC_PitInfo PitInfo
        {
            get
            {
                return _pit_info;
            }
        }

        //门列表
        public List<Door> DoorList
        {
            get
            {
                return door_list;
            }
        }

        public List<LevelGates> LevelGateList
        {
            get
            {
                return level_gate_list;
            }
        }

        //缓存信息，切换精英或者困难的时候，方便回到竞技场
        public ColosseumCacheParam CacheParam
        {
            get
            {
                return cache_param_;
            }
        }

        public void CleanUp()
        {
            // Each collection is replaced with a new instance rather than cleared, so lists handed
            // out earlier through DoorList or LevelGateList keep their old contents. The empty
            // pit_shop_tab_flags makes the next shop check redo its first-time fill.
            PitStoreItems = null;
            PitStoreRefreshTimes = 0;
            _pit_info = new MSG_SC_PitInfo();
            door_list = new List<Door>();
            level_gate_list = new List<LevelGates>();
            cache_param_ = new ColosseumCacheParam();
            pit_shop_tab_flags = new Dictionary<int, bool> ();
            pit_shop_goods_flags = new Dictionary<StorePitRecord, bool> ();
            has_red_tab_indexs = new List<int>();
            has_look_colosseum_shop = false;
        }

        //显示深渊红点
        public bool ColosseunShopHasReds()
        {
            // The dot shows if any tab is flagged, or if the shop has not been marked as looked at
            // since the last CleanUp.
            if (has_red_tab_indexs.Count > 0)
            {
                return true;
            }
            if (!has_look_colosseum_shop)
            {
                return true;
            }
            return false;
        }

        public void ColosseumShopHasGoodsNewActive()
        {
            // The first call only snapshots each tab's open state and each item's buyable state,
            // without flagging any tab. Later calls compare against these snapshots, so only
            // changes after that point raise red dots.
            if (pit_shop_tab_flags.Count == 0) {
                //  多循环一次可以做一个一次性操作
                for (int i=0; i<store_pit_records.Count; ++i)
                {
                    // Several records share a tab, so only the first record of each tab adds an
                    // entry.
                    if (!pit_shop_tab_flags.ContainsKey(store_pit_records[i].tab))
                    {
                        pit_shop_tab_flags.Add(store_pit_records[i].tab, RefreshColosseumTabOpen(store_pit_records[i].tab));
                    }
                }
                
                for (int i=0; i<store_pit_records.Count; ++i)
                {
                    if (!pit_shop_goods_flags.ContainsKey(store_pit_records[i]))
                    {
                        // StageHasBattle is true once the stage whose id is the record's
                        // buy_condition has been cleared in any gate phase.
                        pit_shop_goods_flags.Add(store_pit_records[i], StageHasBattle(store_pit_records[i].buy_condition));
                    }
                }
            } 
            else 
            {
                // A tab turns red only when it flips from false to true. A tab that was already
                // true, or one missing from the snapshot, adds nothing.
                for (int i=0; i < store_pit_records.Count; ++i)
                {
                    if (pit_shop_tab_flags.ContainsKey(store_pit_records[i].tab))
                    {  
                        // 要加这一层配置表, 表里的tab能开的标签,发生改变,而初始化时又没有加进去,永远也不会显示标签红点
                        bool flag = RefreshColosseumTabOpen(store_pit_records[i].tab);
                        if (flag)
                        {
                            if (!pit_shop_tab_flags[store_pit_records[i].tab])
                            {
                                pit_shop_tab_flags[store_pit_records[i].tab] = true;
                                if (!has_red_tab_indexs.Contains(store_pit_records[i].tab))
                                {
                                    has_red_tab_indexs.Add(store_pit_records[i].tab);
                                }
                            }
                        }
                    }
                }
                // An item raises its tab's dot when the tab is open now and was open in the
                // snapshot, the item was not buyable before, and its condition stage is now
                // cleared. The flag then stays true, so each item fires once.
                for (int i = 0; i < store_pit_records.Count; ++i)
                {
                    if (RefreshColosseumTabOpen(store_pit_records[i].tab) 
                        && pit_shop_goods_flags.ContainsKey(store_pit_records[i]) 
                        && pit_shop_tab_flags[store_pit_records[i].tab] == true && pit_shop_goods_flags[store_pit_records[i]] == false)
                    {
                        if (StageHasBattle(store_pit_records[i].buy_condition))
                        {
                            pit_shop_goods_flags[store_pit_records[i]] = true;
                            // 商品改变了, 如果商品所需的标签开启状态正常, 就添加一下红点标签 
                            if (!has_red_tab_indexs.Contains(store_pit_records[i].tab))
                            {
                                has_red_tab_indexs.Add(store_pit_records[i].tab);
                            }
                        }
                    }
                }
            }

            // Only visible panels are refreshed here. ColosseumPanel's exchange dot follows
            // has_red_tab_indexs, and MainPanel recomputes its own pit dot.
            if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
            {
                UIManager.Instance.GetPanel<ColosseumPanel>().obj_exchange_red.gameObject.SetActive(Instance.has_red_tab_indexs.Count > 0);
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshPitRedDot();
            }
        }
        /// <summary>
        /// Uses the first record with a matching tab. A tab_open_gate of -1 opens it
        /// unconditionally; otherwise it opens when IsGateFinish reports that door index finished.
        /// A tab with no record is closed.
        /// </summary>
        private bool RefreshColosseumTabOpen(int tab)
        {
            for (int i = 0; i < store_pit_records.Count; ++i) {
                if (store_pit_records[i].tab == tab) {
                    if (store_pit_records[i].tab_open_gate == -1) {
                        return true;
                    } else if (Instance.IsGateFinish(store_pit_records[i].tab_open_gate)) {
                        return true;
                    }
                    return false;
                }
            }
            return false;
        }

        //判断商品所需是否造成可购买标志
        public bool StageHasBattle(int id)
        {
            // Walks every gate and phase in PitInfo, finding each phase row by gate_id and phase
            // position; stage k counts as cleared when the phase's stage_index exceeds k. With
            // stage_index 3, stages 0 to 2 are cleared, so an id at position 2 returns true and
            // one at position 3 does not.
            for (int i = 0; i < PitInfo.infos.Count; ++i)
            {
                for(int j = 0; j < PitInfo.infos[i].phases.Count; ++j)
                {
                    PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(PitInfo.infos[i].gate_id, j));
                    if (record == null)
                        continue;
                    for (int k=0; k<record.stages.Count; ++k)
                    {
                        if (record.stages[k].id == id && PitInfo.infos[i].phases[j].stage_index > k)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //判断是否有可以领取的章节奖励
        //gateIndex为门的Index
        //phaseIndex为当前关卡Index
        //关卡中包含了5个小章节的领取数据
        public bool HaveAwardValid(int gateIndex, int phaseIndex)
        {
            // Indexes infos and phases directly, so both indices must be in range; only a missing
            // table row returns false early.
            PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(_pit_info.infos[gateIndex].gate_id, phaseIndex));
            if (record == null)
            {
                return false;
            }
            for (int i = 0; i < record.stages.Count; ++i)
            {
                //找到关卡阶段奖励
                PitAwardRecord award_record = TableManager.Instance.pit_award_.GetRecord(record.stages[i].award_id);
                if (award_record == null)
                {
                    continue;
                }
                // Bit i of award_flag marks stage i's award as taken, and a stage_index above i
                // marks that stage cleared. With award_flag 0b011 and stage_index 3, stage 2 is
                // cleared but untaken, so the method returns true. Stages without an award row are
                // skipped.
                bool has_get = ((Instance.PitInfo.infos[gateIndex].phases[phaseIndex].award_flag & (1 << i)) != 0);
                bool can_get = (Instance.PitInfo.infos[gateIndex].phases[phaseIndex].stage_index > i);
                if (!has_get && can_get)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断关卡是否开启
        /// </summary>
        /// <param name="gate_id">门id</param>
        /// <param name="prev_gate_id">未开启的前置门id</param>
        /// <param name="if_level">是否满足开启等级</param>
        /// <param name="if_vip">是否满足开启vip等级</param>
        /// <param name="if_explore_map">是否满足探索地图条件</param>
        /// <param name="gate_record">门配置</param>
        /// <returns>是否开启</returns>
        public bool CheckGateOpen(int gate_id, out int prev_gate_id, out bool if_level, 
                                  out bool if_vip, out bool if_explore_map, PitGatesRecord gate_record = null)
        {
            // Every out value gets its default first, so an early false return leaves the three
            // conditions false and prev_gate_id at -1, except when the prerequisite check fails.
            prev_gate_id = -1;
            if_level = if_vip = if_explore_map = false;
            if (gate_record == null)
            {
                gate_record = TableManager.Instance.pit_gates_.GetRecord(gate_id);
            }
            if (gate_record == null)
            {
                return false;
            }
            
            //需要道场开启
            if (gate_record.prev_id >= 0)
            {   
                // The gate needs its prev_id bit marked through IsCounterBitFlagMark(1, prev_id)
                // on the colosseum activity. If that activity is not found, the prerequisite check
                // is skipped.
                ActivityAdapter dojo_ava = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_COLOSSEUM);
                if (dojo_ava != null && !dojo_ava.IsCounterBitFlagMark(1, (uint)gate_record.prev_id))
                {
                    prev_gate_id = gate_record.prev_id;
                    return false;
                }
            }
            
            //检查开放等级
            if_level = gate_record.open_min_level <= UserManager.Instance.DynamicInfo.level;

            //检查是否vip开放
            if_vip = gate_record.vip <= UserManager.Instance.DynamicInfo.vip_level;

            //检查是否探索地图开敞
            ExploreMap map = ExploreManager.Instance.GetMap(ExploreMapType.EXPLORE_MAP_ESLITE, gate_record.open_section);
            // A null map counts as satisfied, so an open_section with no map does not block the
            // gate.
            if_explore_map = map == null || map.IsFinish();

            // All three conditions are computed before being combined, so callers can read from
            // the out values which ones failed.
            return (if_level && if_vip && if_explore_map);
        }

        public bool IsGateFinish(int gate_index)
        {
            // Indices outside DoorList return false, including any call made before UpdateInfo has
            // filled it.
            if (gate_index < 0 || gate_index >= DoorList.Count)
            {
                return false;
            }
            return DoorList[gate_index].finish_door;
        }

        /// <summary>
        /// Walks the gate's phase rows from position 0 upward until a lookup returns null. It adds
        /// each row's stage count to the total, and adds the cleared count from the gate phase
        /// named by the row's phase_index. Rows with 5 and 5 stages and stage_index values 5 and 2
        /// give 7 of 10, so false. A gate with no rows gives 0 &gt;= 0, so true.
        /// </summary>
        public bool CheckGateState(int gate_index, out int finish_stage_count, out int total_stage_count)
        {
            finish_stage_count = 0;
            total_stage_count = 0;
            if (gate_index < 0 || gate_index >= Instance.PitInfo.infos.Count)
            {
                return false;
            }
            PitGateInfo gate_info = Instance.PitInfo.infos[gate_index];
            int count = 0;
            PitPhasesRecord phase_record;
            do
            {
                phase_record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(gate_info.gate_id, count ++));
                if (phase_record == null)
                {
                    break ;
                }
                int phase_index = phase_record.phase_index;
                if (phase_index >= 0 && phase_index < gate_info.phases.Count)
                {
                    finish_stage_count += gate_info.phases[phase_index].stage_index;
                }
                total_stage_count += phase_record.stages.Count;
            } while (true);
            return finish_stage_count >= total_stage_count;
        }

        /// <summary>
        /// 判断关卡副本的宝箱奖励是否已经全部领取
        /// </summary>
        /// <returns></returns>
        public bool IsAllAwardGot(int gateIndex, int phaseIndex, out bool have_award_can_get)
        {
            have_award_can_get = false;
            // A missing phase row counts as all taken.
            PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(_pit_info.infos[gateIndex].gate_id, phaseIndex));
            if (record == null)
            {
                return true;
            }
            bool have_get_all = true;//是否已经全部领取
            // Each stage that has an award row but a clear award_flag bit makes the result false,
            // and the cleared ones among them also set have_award_can_get. The loop does not stop
            // early, so both outputs cover every stage.
            for (int i = 0; i < record.stages.Count; ++i)
            {
                //找到关卡阶段奖励
                PitAwardRecord award_record = TableManager.Instance.pit_award_.GetRecord(record.stages[i].award_id);
                if (award_record == null)
                {
                    continue;
                }
                bool has_get = ((Instance.PitInfo.infos[gateIndex].phases[phaseIndex].award_flag & (1 << i)) != 0);
                bool can_get = (Instance.PitInfo.infos[gateIndex].phases[phaseIndex].stage_index > i);
                if (!has_get)
                {
                    have_get_all = false;//没有领完
                    if (can_get)
                    {
                        have_award_can_get = true;
                        continue;
                    }
                }
            }
            return have_get_all;
        }
        
        public void UpdateInfo(MSG_SC_PitInfo message)
        {
            // Stores the message object itself and rebuilds both lists from scratch on each call.
            _pit_info = message;
            door_list = new List<Door>();
            level_gate_list = new List<LevelGates>();
            award_to_get = false;
            for(int i = 0; i < _pit_info.infos.Count; i++)
            {
                Door new_door = new Door();
                new_door.DoorInfo = _pit_info.infos[i];
                is_more_stage = false;
                for (int j = 0; j < PitInfo.infos[i].phases.Count; ++j)
                {
                    PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(_pit_info.infos[i].gate_id, j));
                    if (record == null)
                        continue;
                    // A door stays finished only if each phase with a table row has a stage_index
                    // of at least that row's stage count; phases without a row are ignored.
                    if (new_door.finish_door && record.stages.Count > _pit_info.infos[i].phases[j].stage_index)
                        new_door.finish_door = false;
                    new_door.finish_door_num += _pit_info.infos[i].phases[j].stage_index;
                    new_door.total_stage_num += record.stages.Count;
                    // After the first phase with a claimable award or uncleared stages, later
                    // phases only add to the counters, so battle_phase keeps pointing at that
                    // phase.
                    if (new_door.can_get_award || is_more_stage)
                        continue;
                    new_door.battle_phase = j;
                    if (HaveAwardValid(i, j))
                    {
                        new_door.can_get_award = true;
                        award_to_get = true;
                    }
                    else
                    {
                        if (record.stages.Count > _pit_info.infos[i].phases[j].stage_index)
                        {
                            is_more_stage = true;
                        }
                    }
                }
                door_list.Add(new_door);
                //对二级界面信息收集方式需要变化
                PitGatesRecord gate_record = TableManager.Instance.pit_gates_.GetRecord(_pit_info.infos[i].gate_id);
                if (gate_record != null) {
                    bool find_level = false;
                    ShowDoorInfo new_show_door = new ShowDoorInfo(i, gate_record.id, gate_record.open_min_level, gate_record.type, gate_record.vip);
                    for (int j = 0; j < level_gate_list.Count; ++j)
                    {
                        if (level_gate_list[j].level == new_show_door.require_level) {
                            level_gate_list[j].AddDoor(new_show_door);
                            find_level = true;
                            break;
                        }
                    }
                    if (!find_level) {
                        LevelGates temp_level_gate = new LevelGates();
                        temp_level_gate.level = new_show_door.require_level;
                        temp_level_gate.AddDoor(new_show_door);
                        level_gate_list.Add(temp_level_gate);
                    }
                }
            }

            // Sorting happens after every gate is added, so the groups end in ascending level
            // order.
            level_gate_list.Sort(SortDoorListByLevel);

            // Shop red dots depend on the new progress, so they are recomputed before the panel
            // refreshes.
            ColosseumShopHasGoodsNewActive();
            if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
            {
                UIManager.Instance.GetPanel<ColosseumPanel>().FreshData();
            }
        }

        //退出竞技场明细界面后的回调
        public IEnumerator BackToColosseum(object[] param)
        {
            // Waits for ColosseumPanel to open on the cached gate, then runs
            // BackToColosseum_Finished, so the checkpoint panel opens on top of it.
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumPanel>(
                (UIManager.OnGetPanelFinish)delegate(Panel panel)
            {
                ((ColosseumPanel)panel).Open(cache_param_.gate_id, true);
            }, false, false));
            yield return UIManager.Instance.StartCoroutine(BackToColosseum_Finished());
        }

        public IEnumerator BackToColosseum_Finished()
        {
            // The cached gate id is matched against each door's gate id in DoorList.
            int doorIndex = -1;
            // The matched door's battle_phase is used as the phase position. If no door matches,
            // the coroutine ends without opening anything.
            for (int d = 0; d < Instance.DoorList.Count; ++d)
            {
                if (Instance.DoorList[d].DoorInfo.gate_id == cache_param_.gate_id)
                {
                    doorIndex = Instance.DoorList[d].battle_phase;
                    break;
                }
            }
            if (doorIndex < 0)
            {
                yield break;
            }
            PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(cache_param_.gate_id, doorIndex));
            // Only type-0 phases reopen the checkpoint panel; a missing row or any other type
            // stops here.
            if (record == null || record.type != 0)
            {
                yield break;
            }
            // The checkpoint panel is opened with the gate's index in PitInfo.infos rather than
            // its id, so the cached id is searched for again.
            for (int i = 0; i < ColosseumManager.Instance.PitInfo.infos.Count; ++i)
            {
                if (ColosseumManager.Instance.PitInfo.infos[i].gate_id == cache_param_.gate_id)
                {
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumCheckPointPanel>(
                        (UIManager.OnGetPanelFinish)delegate(Panel p)
                    {
                        ((ColosseumCheckPointPanel)p).Open(i, true);
                    }, false, false));
                    break;
                }
            }
            yield break;
        }
    }
}
