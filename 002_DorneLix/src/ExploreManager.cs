/*
 * Holds the client-side exploration progress for each map type and keeps the UI panels in step
 * with server messages. CleanUp must run first, because it allocates the per-type arrays sized by
 * kMapMax. UpdateDynamicInfo then takes the full info message, builds per-type lists of ExploreMap
 * objects indexed by section, loads the award and first-enter bit flags and recomputes the current
 * challenge section. UpdateSynInfo applies incremental stage changes to the same status arrays and
 * stage objects. Coroutines drive the UI after a battle using the map, section and stage stored in
 * BattleCache, and two helpers send challenge and unlock requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace DorneLix
{
    sealed class ExploreManager
    {
        static ExploreManager s_instance = new ExploreManager();
        /// <summary>
        /// Per-type byte arrays of section unlock bits, replaced whole by both update messages and
        /// read by IsMapSectionUnlock.
        /// </summary>
        List<byte[]> section_unlock_flag;
        int used_sweep_times = 0;
        /// <summary>
        /// Only the hour of the next reset time is kept.
        /// </summary>
        int sweep_reset_time = 0;        
        proto.MSG_SC_ExploreInfo dynamic_info_ = null;
        /// <summary>
        /// Sections per map type, derived in UpdateDynamicInfo from the length of the stage status
        /// array divided by 20.
        /// </summary>
        int[] total_section_num_ = null;
        /// <summary>
        /// Per map type, a list indexed by section number. Sections whose ExploreMap is not valid
        /// hold null so that later indices stay aligned.
        /// </summary>
        List<ExploreMap>[] maps_ = null;
        /// <summary>
        /// Furthest reachable section per map type; -1 means none has been found.
        /// </summary>
        int[] curr_challenge_map_index_;
        ExploreCacheParam last_open_cache_ = null;
        ExploreCacheParam battle_cache_ = null;
        Util.BitFlagSetProxy[] map_award_flag = null;
        Util.BitFlagSetProxy[] map_enter_flag = null;
        /// <summary>
        /// Allocates the arrays indexed by map type. Challenge indices start at -1 and enter-flag
        /// proxies start empty. Award flags stay null until UpdateDynamicInfo, and maps_ entries
        /// are created there.
        /// </summary>
        public void CleanUp()
        {
            dynamic_info_ = null;
            total_section_num_ = new int[(int)proto.ExploreMapType.kMapMax];
            maps_ = new List<ExploreMap>[(int)proto.ExploreMapType.kMapMax];

            curr_challenge_map_index_ = new int[(int)proto.ExploreMapType.kMapMax];
            last_open_cache_ = new ExploreCacheParam();
            battle_cache_ = new ExploreCacheParam();
            map_award_flag = new Util.BitFlagSetProxy[(int)proto.ExploreMapType.kMapMax];
            map_enter_flag = new Util.BitFlagSetProxy[(int)proto.ExploreMapType.kMapMax];

            for (int i = 0; i < curr_challenge_map_index_.Length; i++)
            {
                curr_challenge_map_index_[i] = -1;
            }
            for (int i = 0; i < map_enter_flag.Length; i++)
            {
                map_enter_flag[i] = new Util.BitFlagSetProxy();
            }
        }
        //get star number
        public int TotalStarGetNum()
        {
            int star_total_num = 0;
            for (int i = (int)proto.ExploreMapType.kMapMain; i < curr_challenge_map_index_.Length; i++)
            {
                for (int j = 0; j <= curr_challenge_map_index_[i]; j++)
                {
                    if (maps_[i][j] != null)
                    {
                        star_total_num += maps_[i][j].GetStarCount(false);
                    }
                }
            }
            return star_total_num;
        }
        public int UsedSweepTimes
        {
            get { return used_sweep_times; }
        }
        public int SweepResetTime
        {
            get { return sweep_reset_time; }
        }
        public ExploreCacheParam BattleCache
        {
            get { return battle_cache_; }
        }
        public ExploreCacheParam LastOpenCache
        {
            get { return last_open_cache_; }
        }
        public proto.MSG_SC_ExploreInfo DynamicInfo
        {
            get { return dynamic_info_; }
        }
        /// <summary>
        /// Returns null outside the valid type range, or before the first UpdateDynamicInfo.
        /// </summary>
        public Util.BitFlagSetProxy MapAwardFlag(proto.ExploreMapType map_type)
        {
            if (map_type >= proto.ExploreMapType.kMapMain && map_type < proto.ExploreMapType.kMapMax)
            {
                return map_award_flag[(int)map_type];
            }
            return null;
        }
        /// <summary>
        /// Checks the type range, that the list exists, that the section is in bounds and that the
        /// entry is not null, so the getters below return null instead of throwing.
        /// </summary>
        public bool CheckMapValid(proto.ExploreMapType map_type, int section_index)
        {
            if (map_type >= proto.ExploreMapType.kMapMain
                && map_type < proto.ExploreMapType.kMapMax
                && maps_[(int)map_type] != null
                && section_index >= 0
                && section_index < maps_[(int)map_type].Count
                && maps_[(int)map_type][section_index] != null)
            {
                return true;
            }
            return false;
        }
        public bool CheckStageValid(proto.ExploreMapType map_type, int section_index, int stage_index)
        {
            if (map_type >= proto.ExploreMapType.kMapMain
                && map_type < proto.ExploreMapType.kMapMax
                && maps_[(int)map_type] != null
                && section_index >= 0
                && section_index < maps_[(int)map_type].Count
                && maps_[(int)map_type][section_index] != null
                && stage_index >= 0
                && stage_index < maps_[(int)map_type][section_index].stages.Count)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Missing stages and closed stages both return false. The optional notice tells the two
        /// cases apart.
        /// </summary>
        public bool CheckStageOpen(proto.ExploreMapType map_type, int section_index, int stage_index, bool tips = false)
        {
            var stage = GetStage(map_type, section_index, stage_index);
            if (stage == null)
            {
                if (tips)
                {
                    UI.UIManager.Instance.Notice("no dic(not valid stage)");
                }
                return false;
            }
            if (!stage.IsOpen)
            {
                if (tips)
                {
                    UI.UIManager.Instance.Notice(DorneLix.Locale.Text.stage_not_open);
                }
                return false;
            }
            return true;
        }
        public ExploreMap GetMap(proto.ExploreMapType map_type, int section_index)
        {
            if (CheckMapValid(map_type, section_index))
            {
                return maps_[(int)map_type][section_index];
            }
            return null;
        }
        public ExploreStage GetStage(proto.ExploreMapType map_type, int section_index, int stage_index)
        {
            if (CheckStageValid(map_type, section_index, stage_index))
            {
                return maps_[(int)map_type][section_index].stages[stage_index];
            }
            return null;
        }
        public ExploreStage GetCachedStage()
        {
            return GetStage(BattleCache.map_type, BattleCache.section_index, BattleCache.stage_index);
        }
        /// <summary>
        /// Returns 0 for an out-of-range type and -1 when no section has been reached.
        /// </summary>
        public int CurrChallengeMapIndex(proto.ExploreMapType map_type)
        {
            if (map_type < proto.ExploreMapType.kMapMain || map_type >= proto.ExploreMapType.kMapMax)
                return 0;
            return curr_challenge_map_index_[(int)map_type];
        }
        /// <summary>
        /// Returns null when the stored index is -1, because CheckMapValid rejects negative
        /// sections.
        /// </summary>
        public ExploreMap GetCurrChallengeMap(proto.ExploreMapType map_type)
        {
            if (map_type < proto.ExploreMapType.kMapMain || map_type >= proto.ExploreMapType.kMapMax)
                return null;
            return GetMap(map_type, curr_challenge_map_index_[(int)map_type]);
        }
        /// <summary>
        /// Checks, in order, that the map exists, its unlock bit and the map's own unlock limits.
        /// Only a missing map shows a notice when tips is set.
        /// </summary>
        public bool CheckMapOpen(proto.ExploreMapType map_type, int section_index, bool tips = false, bool show_level_limit_tips = true)
        {
            var map = GetMap(map_type, section_index);
            if (map == null)
            {
                if (tips)
                {
                    UI.UIManager.Instance.Notice(DorneLix.Locale.Text.DC_EXPLORE_NOT_EXIST);
                }
                return false;
            }

            if (!ExploreManager.Instance.IsMapSectionUnlock(map_type, section_index))
            {
                return false;
            }

            if (!map.IsAllUnlockLimitOpen())
            {
                return false;
            }

            return true;
        }

        //首次可领取奖励的章节
        public int FirstCanGetAwardIndex(proto.ExploreMapType map_type)
        {
            // Scanning starts at section 0 for the main type and at 1 for the hero type; other
            // types also start at 0.
            int start_index = 0;
            if (map_type == proto.ExploreMapType.kMapMain)
            {
                start_index = 0;
            }
            else if(map_type == proto.ExploreMapType.kMapHero)
            {
                start_index = 1;
            }

            var curMap = ExploreManager.Instance.GetCurrChallengeMap(map_type);
            int end_index = 0;
            if (curMap == null)
            {
                end_index = -1;
            }
            else
            {
                end_index = curMap.SectionIndex;
            }
            // Scans up to the current challenge section and returns the first with a claimable
            // award. Example: hero type with current section 3 checks 1, 2 and 3. With no current
            // map the end is -1 and nothing is scanned.
            for (int i = start_index; i <= end_index; i++)
            {
                var map = ExploreManager.Instance.GetMap(map_type, i);
                if (map != null && map.CanAwardGet())
                {
                    return i;
                }
            }

            return -1;
        }
        //章节奖励
        public Boolean CheckMapHasNotGetAwardLeftOrRight(proto.ExploreMapType map_type, int section_index, bool is_left)
        {
            int start_index = 0;
            
            if (map_type == proto.ExploreMapType.kMapMain)
            {
                start_index = 0;
            }
            else if (map_type == proto.ExploreMapType.kMapHero)
            {
                start_index = 1;
            }
            var curMap = ExploreManager.Instance.GetCurrChallengeMap(map_type);
            // Left scans the start section up to section_index - 1, and right scans section_index
            // + 1 up to the current challenge section. Example: section 4 with current 6 checks 5
            // and 6 to the right. Both sides return false when no current map exists.
            if (is_left)//向左找
            {
                int end_index = 0;
                if (curMap == null)
                {
                    end_index = -1;
                }
                else
                {
                    end_index = section_index - 1;
                }
                for (int i = start_index; i <= end_index; i++)
                {
                    var map = ExploreManager.Instance.GetMap(map_type, i);
                    if (map != null && map.CanAwardGet())
                    {
                        return true;
                    }
                }
            }
            else//向右找
            {
                int end_index = 0;
                if (curMap == null)
                {
                    end_index = -1;
                }
                else
                {
                    end_index = curMap.SectionIndex;
                }
                for (int i = section_index + 1; i <= end_index; i++)
                {
                    var map = ExploreManager.Instance.GetMap(map_type, i);
                    if (map != null && map.CanAwardGet())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// True when the section's enter bit is not set. Bad types and missing proxies report
        /// false.
        /// </summary>
        public bool IsMapFirstEnter(proto.ExploreMapType mtype, int section)
        {
            if (mtype < proto.ExploreMapType.kMapMain || mtype >= proto.ExploreMapType.kMapMax)
            {
                return false;
            }
            var flag_proxy = map_enter_flag[(int)mtype];
            if (flag_proxy == null)
            {
                return false;
            }
            return !flag_proxy.GetFlagByIndex((uint)section);
        }
        /// <summary>
        /// Grows the bit set when the section lies beyond its current size but below the section
        /// count, and writes the grown bits back into the stored server message. Extending needs
        /// UpdateDynamicInfo to have run, since it writes to dynamic_info_.
        /// </summary>
        public void MarkMapEnter(proto.ExploreMapType mtype, int section)
        {
            if (mtype < proto.ExploreMapType.kMapMain || mtype >= proto.ExploreMapType.kMapMax)
            {
                return;
            }
            var flag_proxy = map_enter_flag[(int)mtype];
            if (flag_proxy == null)
            {
                return;
            }
            if (flag_proxy.GetBitSize() < section && section < total_section_num_[(int)mtype])
            {
                flag_proxy.Extend(section);
                if ((int)mtype < dynamic_info_.map_enter_flag.Count)
                {
                    dynamic_info_.map_enter_flag[(int)mtype] = flag_proxy.GetBitFlags();
                }
            }
            flag_proxy.MarkFlagByIndex((uint)section);
        }
        #region public help function
        public bool IsNewChapterOpen { get; set; }

        /// <summary>
        /// Suppressed during forced guides. A tier counts as newly reached when its star threshold
        /// lies in (stars - change, stars]. Example: 9 stars after a change of 3 matches thresholds
        /// 7 to 9. The first matching tier clears the change and returns whether its award is still
        /// unclaimed, so a second call returns false.
        /// </summary>
        public bool ShowAwardNotice(proto.ExploreMapType map_type, int mapIndex)
        {
            if (GuideManager.Instance.IfForceGuideProcessing)
            {
                return false;
            }
            var map = GetMap(map_type, mapIndex);
            if (map == null)
            {
                return false;
            }
            if (map.MapChangeStarNum > 0)
            {
                for (int i = 0; i < map.TBMap.start_award.Count; i++)
                {
                    if (map.TBMap.start_award[i].star_num > map.GetStarCount(false) - map.MapChangeStarNum
                        && map.TBMap.start_award[i].star_num <= map.GetStarCount(false))
                    {
                        map.MapChangeStarNum = 0;
                        return !map.IsAwardGet(i);
                    }
                }                
            }
            return false;
        }

        #endregion
        #region cache update
        /// <summary>
        /// Keeps a reference to the message itself and replaces its enter flags with the local
        /// ones, so the local enter marks take precedence. Award flags are rebuilt on every call,
        /// while enter flags are created only once. Existing sections refresh their stages and new
        /// sections are appended. The current challenge section is recomputed and visible panels in
        /// the main scene are refreshed.
        /// </summary>
        public void UpdateDynamicInfo(proto.MSG_SC_ExploreInfo message)
        {
            dynamic_info_ = message;
            section_unlock_flag = message.section_unlock_flag;
            dynamic_info_.map_enter_flag.Clear();
            for (int i = 0; i < (int)proto.ExploreMapType.kMapMax; i++)
            {
                // Each section uses 20 status bytes: for example, 200 bytes give 10 sections.
                total_section_num_[i] = dynamic_info_.stage_status[i].Length / 20;
                if (map_enter_flag[i].GetBitFlags() == null)
                {
                    map_enter_flag[i].Create(total_section_num_[i]);
                }
                dynamic_info_.map_enter_flag.Add(map_enter_flag[i].GetBitFlags());
            }
            used_sweep_times = message.sweep_times;
            var dt = GameClock.ToDateTime(message.next_sweep_reset_time);
            sweep_reset_time = dt.Hour;

            for (int i = 0; i < (int)proto.ExploreMapType.kMapMax; i++)
            {
                map_award_flag[i] = new Util.BitFlagSetProxy();

                map_award_flag[i].Init(dynamic_info_.map_award_flag[i]);
            }
            for (int i = 0; i < (int)proto.ExploreMapType.kMapMax; i++)
            {
                if (maps_[i] == null)
                {
                    maps_[i] = new List<ExploreMap>();
                }
                // The section count is also capped by the size of the explore section table, so
                // sections the table lacks never get map objects.
                for (int j = 0; j < total_section_num_[i] && j < TableManager.Instance.explore_section_.Size(); j++)
                {
                    if (j >= maps_[i].Count)
                    {                        
                        var map = new ExploreMap((proto.ExploreMapType)i, j);
                        if (!map.IsValid())
                        {
                            maps_[i].Add(null);
                        }
                        else
                        {
                            maps_[i].Add(map);
                        }
                    }
                    else
                    {                        
                        var map = maps_[i][j];
                        if (map != null)
                        {
                            map.UpdateAllStage();
                        }
                    }
                }
            }
            UpdateCurrChallengeMap();

            // Stage entries that fail CheckStageValid are skipped rather than applied.
            for (int i = 0; i < message.day_times_limited_stages.Count; i++)
            {
                var stage_info = message.day_times_limited_stages[i];
                if (!CheckStageValid((proto.ExploreMapType)stage_info.map_type, stage_info.section_index, stage_info.stage_index))
                {
                    continue;
                }
                var stage = maps_[stage_info.map_type][stage_info.section_index].stages[stage_info.stage_index];
                stage.Update(stage_info);
            }
            for (int i = 0; i < message.time_limit_stages.Count; i++)
            {
                var stage_info = message.time_limit_stages[i];
                if (!CheckStageValid((proto.ExploreMapType)stage_info.map_type, stage_info.section_index, stage_info.stage_index))
                {
                    continue;
                }
                var stage = maps_[stage_info.map_type][stage_info.section_index].stages[stage_info.stage_index];
                stage.Update(stage_info);
            }
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.ExploreMapPanel>())
                {
                    UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ExploreMapPanel>(delegate(UI.Panel p)
                    {
                        (p as DorneLix.UI.ExploreMapPanel).OnUpdateDynamicInfo();
                    }, false, false));
                }

                if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
                {
                    UI.MainPanel mainPanel = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.MainPanel>();
                    mainPanel.UpdateExploreGuide();
                }
            }
        }
        /// <summary>
        /// Optional sweep fields change only when they are present, while the unlock flags are
        /// always replaced. Each valid stage patches its status byte, updates its ExploreStage and
        /// records its star change for ShowAwardNotice. The reset flag sets the fight count of
        /// every stage to zero. The changed stages are then passed to the open map panel.
        /// </summary>
        public void UpdateSynInfo(proto.MSG_SC_ExploreSyn message)
        {
            if (message.sweep_timesSpecified)
            {
                used_sweep_times = message.sweep_times;
            }
            section_unlock_flag = message.section_unlock_flag;
            if (message.next_sweep_reset_timeSpecified)
            {
                var dt = GameClock.ToDateTime(message.next_sweep_reset_time);
                sweep_reset_time = dt.Hour;
            }                        
            List<ExploreStage> stage_syn_list = new List<ExploreStage>();
            Util.BitFlagSetProxy proxy = new Util.BitFlagSetProxy();
            proxy.Init(message.syn_flag);
            for (int i = 0; i < message.stages.Count; i++)
            {
                var stage_syn = message.stages[i];                
                if (!CheckStageValid((proto.ExploreMapType)stage_syn.map_type, stage_syn.section_index, stage_syn.stage_index))
                {
                    continue;
                }

                var stage_status = dynamic_info_.stage_status[stage_syn.map_type];
                if (stage_status != null)
                {                    
                    // The version is updated only when the stage status array for that type
                    // exists.
                    dynamic_info_.version = message.version;
                    int stage_array_index = ExploreHelper.GetStageArrayIndex(stage_syn.section_index, stage_syn.stage_index);
                    // The index from ExploreHelper is bounds-checked, so bad entries leave the
                    // status array unchanged. A delete zeroes the byte; otherwise the finish and
                    // star bits are rewritten.
                    if (stage_array_index >= 0 && stage_array_index < stage_status.Length)
                    {
                        if (stage_syn.is_delete)
                        {
                            stage_status[stage_array_index] = 0;
                        }
                        else
                        {
                            ExploreHelper.SetFinish(ref stage_status[stage_array_index], stage_syn.is_finish);
                            ExploreHelper.SetStarFlag(ref stage_status[stage_array_index], (byte)stage_syn.star_flag);
                        }
                    }
                }
                var stage = maps_[stage_syn.map_type][stage_syn.section_index].stages[stage_syn.stage_index];                
                if (stage.Update(stage_syn))
                {
                    stage_syn_list.Add(stage);
                }                
                // Each stage overwrites its section's star change, so when several stages of one
                // section arrive, the last one wins.
                maps_[stage_syn.map_type][stage_syn.section_index].MapChangeStarNum = stage.StarNum - stage.PrevStarNum;
            }
            if (proxy.GetFlagByIndex((uint)proto.MSG_SC_ExploreSyn.SynInfoFlagEnum.ResetEnum))
            {
                for (int i = 0; i < maps_.Length; i++)
                {
                    for (int j = 0; j < maps_[i].Count; j++)
                    {
                        var _map = maps_[i][j];
                        if (_map == null)
                        {
                            continue;
                        }
                        for (int k = 0; k < _map.stages.Count; k++)
                        {
                            var _stage = _map.stages[k];
                            _stage.FightTimes = 0;
                            stage_syn_list.Add(_stage);
                        }
                    }
                }
            }
            UpdateCurrChallengeMap();            
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {                    
                if (UI.UIManager.Instance.IsPanelVisible<UI.ExploreMapPanel>())
                {   
                    UI.UIManager.Instance.GetPanel<UI.ExploreMapPanel>((p) =>
                        { p.OnUpdateSynInfo(stage_syn_list); }
                    );   
                }                
                if (UI.UIManager.Instance.IsPanelVisible<UI.StageDetailPanel>())
                {
                    DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.StageDetailPanel>((p) => { p.FreshDynamticData(); });
                }
            }
        }
        /// <summary>
        /// Returns false until every map type has an unlock array. A new proxy is built on each
        /// call to read the bit.
        /// </summary>
        public bool IsMapSectionUnlock(proto.ExploreMapType mapType, int sectionIndex)
        {
            if (section_unlock_flag.Count < (int)proto.ExploreMapType.kMapMax)
            {
                return false;
            }
            var proxy = new Util.BitFlagSetProxy();
            proxy.Init(section_unlock_flag[(int)mapType]);
            return proxy.GetFlagByIndex((uint)sectionIndex);
        }
        /// <summary>
        /// Each section owns three award bits. Example: section 2, award 1 sets bit 7. Both the
        /// can-get and already-got results set the bit.
        /// </summary>
        public void UpdateMapAward(proto.MSG_SC_ExploreMapAward message)
        {
            if (!CheckMapValid((proto.ExploreMapType)message.map_type, message.section_index))
            {
                return;
            }
            if (message.ret_type == proto.MSG_SC_ExploreMapAward.RetType.kCanGet
                || message.ret_type == proto.MSG_SC_ExploreMapAward.RetType.kGeted)
            {
                int flag_index = message.section_index * 3 + message.award_index;
                map_award_flag[message.map_type].MarkFlagByIndex((uint)flag_index);
            }
        }
        /// <summary>
        /// Walks each type's sections in order, skipping invalid ones. It stops at the first
        /// section whose previous valid section is unfinished or that is not unlocked, and keeps
        /// the last index reached. Hero sections also need the type-0 section with the same index
        /// finished. Indices are never set back to -1, and only the main and hero types are
        /// updated. Example: main sections 0 and 1 finished and section 2 unlocked give index 2.
        /// </summary>
        public void UpdateCurrChallengeMap()
        {
            for (int map_type_index = 0; map_type_index < (int)proto.ExploreMapType.kMapMax; map_type_index++)
            {
                for (int i = 0; i < maps_[map_type_index].Count; i++)
                {
                    if (!CheckMapValid((proto.ExploreMapType)map_type_index, i))
                        continue;

                    if (map_type_index == (int)proto.ExploreMapType.kMapMain)
                    {
                        if (i > 0
                            && CheckMapValid((proto.ExploreMapType)map_type_index, i - 1)
                            && !maps_[map_type_index][i - 1].IsFinish())
                        {
                            break;
                        }
                        if (!ExploreManager.Instance.IsMapSectionUnlock((proto.ExploreMapType)map_type_index, i))
                        {
                            break;
                        }
                        curr_challenge_map_index_[map_type_index] = i;
                        if (maps_[map_type_index][i].GetFinishedMainStageNum() > 0)
                        {
                            MarkMapEnter((proto.ExploreMapType)map_type_index, i);
                        }
                    }
                    else if (map_type_index == (int)proto.ExploreMapType.kMapHero)
                    {
                        if (!maps_[0][i].IsFinish())
                        {
                            break;
                        }

                        if (i > 0
                            && CheckMapValid((proto.ExploreMapType)map_type_index, i - 1)
                            && !maps_[map_type_index][i - 1].IsFinish())
                        {
                            break;
                        }
                        if (!ExploreManager.Instance.IsMapSectionUnlock((proto.ExploreMapType)map_type_index, i))
                        {
                            break;
                        }
                        curr_challenge_map_index_[map_type_index] = i;
                        if (maps_[map_type_index][i].GetFinishedMainStageNum() > 0)
                        {
                            MarkMapEnter((proto.ExploreMapType)map_type_index, i);
                        }
                    }

                }
            }
        }
        #endregion
        public static ExploreManager Instance
        {
            get { return s_instance; }
        }
        #region cooroutine funtion

        /// <summary>
        /// True while a level-up is waiting to be shown or its panel is open; it holds back the
        /// step path target and the chapter popups.
        /// </summary>
        bool IsUserLevelUpOccur
        {
            get
            {
                return UserManager.Instance.IsNeedShowLevelUp || UI.UIManager.Instance.IsPanelVisible<UI.UserUpgradeCommonPanel>();
            }
        }
        /// <summary>
        /// A lost battle clears the new-chapter flag. The stage detail panel then opens for the
        /// first unfinished stage of the current main section; if every stage is finished, nothing
        /// opens.
        /// </summary>
        public IEnumerator AutoNextStageDetail(System.Object[] param)
        {
            if (!BattleCache.victory)
            {
                IsNewChapterOpen = false;
            }
            ExploreMap map = (ExploreManager.Instance.GetCurrChallengeMap(proto.ExploreMapType.kMapMain));
            for (int i = 0; i < map.GetStageNum(); i++)
            {
                ExploreStage stage = map.GetStage(i);
                if (stage.Finish == false)
                {
                    yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.StageDetailPanel>(delegate(UI.Panel p)
                    {
                        //非物品跳转 关闭可能的跳转标记
                        StageManager.Instance.IsMaterialHyperJumpToStageDetailPanel = false;
                        (p as DorneLix.UI.StageDetailPanel).Open(stage, proto.LineUpType.kLineUpNotPVPButPVE);
                    }, false, false));
                    break;
                }
            }
        }
        public IEnumerator NextStageDetail(System.Object[] param)//战斗结束 打开StageDetailPanel的过程
        {
            if (!BattleCache.victory)
            {
                IsNewChapterOpen = false;
            }
            UI.ExploreMapPanel map_panel = null;
            yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ExploreMapPanel>(delegate(UI.Panel p)
            {
                map_panel = (UI.ExploreMapPanel)p;
            }, false, false));//如果当前有exploremap 就找到当前这个否则新生成一个

            if (map_panel == null)
            {
                yield break;
            }
            bool open_map_ret = false;
            UnityEngine.Debug.Log("open explore map[NextStageDetail]");
            // Continues to the step-path phase only if the map panel reports that it opened at the
            // cached section.
            yield return UI.UIManager.Instance.StartCoroutine(map_panel.OpenByCoroutine(BattleCache.map_type, BattleCache.section_index, -1,
                delegate(bool ret)
                {
                    open_map_ret = ret;
                }));
            if (open_map_ret)
            {
                yield return UI.UIManager.Instance.StartCoroutine(NextStageDetail_Finished(null));
            }
        }

        public IEnumerator NextStageDetail_Finished(System.Object param = null)//用于刷新我们已经挑战过了的关卡的进度条处理
        {
            UI.ExploreMapPanel map_panel = null;
            yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ExploreMapPanel>(delegate(UI.Panel p)
            {
                map_panel = (UI.ExploreMapPanel)p;
            }, false, false));

            if (map_panel == null)
            {
                yield break;
            }

            // Sets the section's award progress bars before the step path animation.
            ExploreMap map_ = GetMap(BattleCache.map_type, BattleCache.section_index);

            //设置每个章节进度条的值
            if (map_ != null)
            {
                map_panel.ShowAwardSliderProgress(map_);
            }

            // Evaluated once before the animation, because ShowAwardNotice clears the star change
            // it reads. If an award notice or a level-up is pending, the path does not advance to
            // the next stage (-1 instead of stage_index + 1).
            bool showAwardNotice = ShowAwardNotice(BattleCache.map_type, BattleCache.section_index);
            yield return UI.UIManager.Instance.StartCoroutine(map_panel.ShowMapStepPath(showAwardNotice || IsUserLevelUpOccur ? -1 : BattleCache.stage_index + 1, -1));

            if (GuideManager.Instance.NormalGuideProcessing == false && IsUserLevelUpOccur == false)
            {
                //章节完成
                if (IsNewChapterOpen)
                {
                    if (BattleCache.map_type == proto.ExploreMapType.kMapMain
                        && GuideManager.Instance.IfForceGuideProcessing == false && GuideManager.Instance.NormalGuideProcessing == false)
                    {
                        UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ChapterCompletionPanel>(delegate(UI.Panel p)
                        {
                            UI.ChapterCompletionPanel component = p as UI.ChapterCompletionPanel;
                            if (component)
                            {
                                // This path opens the completion panel with the current main
                                // index, while BackToMap_Finished passes that index + 1.
                                int idx = CurrChallengeMapIndex(proto.ExploreMapType.kMapMain);
                                component.Open(idx);
                            }
                        }, false, false));
                    }
                    else if (BattleCache.map_type == proto.ExploreMapType.kMapHero
                        && UserManager.Instance.IsFuncOpen(table.FunctionID.TIER, false)
                        && CheckMapOpen(proto.ExploreMapType.kMapHero, BattleCache.section_index + 1, true))
                    {
                        map_panel.Open(proto.ExploreMapType.kMapHero, CurrChallengeMapIndex(proto.ExploreMapType.kMapHero), -1);
                    }
                    IsNewChapterOpen = false;
                }
                else if (showAwardNotice)
                {
                    yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ChapterAwardPanel>(delegate(UI.Panel p)
                    {
                        (p as DorneLix.UI.ChapterAwardPanel).Open(BattleCache.map_type, BattleCache.section_index);
                    }, false, false));
                }
            }

        }

        /// <summary>
        /// Same flow as NextStageDetail, but it ends in BackToMap_Finished.
        /// </summary>
        public IEnumerator BackToMap(System.Object[] param)
        {
            if (!BattleCache.victory)
            {
                IsNewChapterOpen = false;
            }
            UI.ExploreMapPanel map_panel = null;
            yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ExploreMapPanel>(delegate(UI.Panel p)
            {
                map_panel = (UI.ExploreMapPanel)p;
            }, false, false));

            if (map_panel == null)
            {
                yield break;
            }

            bool open_map_ret = false;
            UnityEngine.Debug.Log("open explore map[BackToMap]");
            yield return UI.UIManager.Instance.StartCoroutine(map_panel.OpenByCoroutine(BattleCache.map_type, BattleCache.section_index, -1,
                delegate(bool ret)
                {
                    open_map_ret = ret;
                }));
            if (open_map_ret)
            {
                yield return UI.UIManager.Instance.StartCoroutine(BackToMap_Finished(null));
            }
        }
        public IEnumerator BackToMap_Finished(System.Object param = null)
        {
            UI.ExploreMapPanel map_panel = null;
            yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ExploreMapPanel>(delegate(UI.Panel p)
            {
                map_panel = (UI.ExploreMapPanel)p;
            }, false, false));

            if (map_panel == null)
            {
                yield break;
            }

            // Replays the path toward the cached stage itself instead of advancing to the next
            // one.
            yield return UI.UIManager.Instance.StartCoroutine(map_panel.ShowMapStepPath(-1, BattleCache.stage_index));

            bool showAwardNotice = ShowAwardNotice(BattleCache.map_type, BattleCache.section_index);

            if (GuideManager.Instance.NormalGuideProcessing == false && IsUserLevelUpOccur == false)
            {
                if (IsNewChapterOpen)
                {
                    if (BattleCache.map_type == proto.ExploreMapType.kMapMain
                        && GuideManager.Instance.IfForceGuideProcessing == false && GuideManager.Instance.NormalGuideProcessing == false)
                    {
                        yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ChapterCompletionPanel>(delegate(UI.Panel p)
                        {
                            UI.ChapterCompletionPanel component = p as UI.ChapterCompletionPanel;
                            if (component)
                            {
                                int idx = CurrChallengeMapIndex(proto.ExploreMapType.kMapMain);
                                component.Open(idx + 1);
                            }
                        }, false, false));
                    }
                    else if (BattleCache.map_type == proto.ExploreMapType.kMapHero
                        && UserManager.Instance.IsFuncOpen(table.FunctionID.TIER, false)
                        && CheckMapOpen(proto.ExploreMapType.kMapHero, BattleCache.section_index + 1, true))
                    {
                        map_panel.Open(proto.ExploreMapType.kMapHero, CurrChallengeMapIndex(proto.ExploreMapType.kMapHero), -1);
                    }
                    IsNewChapterOpen = false;
                }
                else if (showAwardNotice)
                {
                    // The award panel opens only when no child of the POP UI level is active, so
                    // it never stacks over another popup.
                    UI.UILevel component = UI.UIManager.Instance.GetUILevel(UI.eUILevel.POP);
                    if (component != null)
                    {
                        UnityEngine.Transform levelTf = component.gameObject.transform;
                        bool isPopPanel = true;
                        for (int i = 0; i < levelTf.childCount; ++i)
                        {
                            if (levelTf.GetChild(i).gameObject.activeSelf)
                            {
                                isPopPanel = false;
                                break;
                            }
                        }
                        if (isPopPanel)
                        {
                            yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ChapterAwardPanel>(delegate(UI.Panel p)
                            {
                                (p as DorneLix.UI.ChapterAwardPanel).Open(BattleCache.map_type, BattleCache.section_index);
                            }, false, false));
                        }
                    }
                }
            }            
        }
        #endregion
        /// <summary>
        /// Fills the request from the arguments and hands it to NetworkManager; any result arrives
        /// later through the update methods.
        /// </summary>
        public void Send_MSG_CS_ExploreChallenge(int section_index, int map_type, int stage_index, int bat_times)
        {
            proto.MSG_CS_ExploreChallenge send_msg = new proto.MSG_CS_ExploreChallenge();
            send_msg.section_index = section_index;
            send_msg.map_type = map_type;
            send_msg.stage_index = stage_index;
            send_msg.bat_times = bat_times;
            Network.NetworkManager.Instance.SendMessage(send_msg, true);
        }

        /// <summary>
        /// Sends a section unlock request. Local unlock bits change only when a later message
        /// replaces section_unlock_flag.
        /// </summary>
        public void Send_MSG_CS_ExploreSectionUnlock(int map_type, int section_index)
        {
            proto.MSG_CS_ExploreSectionUnlock send_msg = new proto.MSG_CS_ExploreSectionUnlock();
            send_msg.section_index = section_index;
            send_msg.map_type = map_type;
            Network.NetworkManager.Instance.SendMessage(send_msg, true);
        }
    }
}
