/*
 * Models one section's map at one difficulty in the exploration mode. The constructor looks up the
 * section's normal or hard map table record and builds an ExploreStage for each configured stage
 * from the per-difficulty status bytes held by ExploreManager, tallying stage, star and finished
 * counts. Each stage keeps a reference back to its map, so stage updates, whether from
 * UpdateAllStage or from other callers, run OnStageFinish, which raises the finished count and
 * marks the next stage, or the next section's first stage, as newly opened. The remaining queries
 * combine the table record with manager and user state to report open state, unlock limits,
 * completion, star totals and star-award claim flags.
 */
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Util;

namespace DorneLix
{
    // 区域
    public class ExploreMap
    {
        // 给出一个确定的值，行为稳定
        public enum MapState
        {
            /// <summary>
            /// GetMapState returns this when the section is neither unlocked nor preceded by a
            /// finished section of the same difficulty.
            /// </summary>
            MapClose = 0,//地图关闭
            MapCanOpen = 1,//地图可以开放
            MapOpening = 2,//地图已开放
        }

        public enum BonusType
        {
            NONE = 0,
            ALL_STAGE_STAR_TWO = 1,
            ALL_STAGE_STAR_THREE = 2,
        }

        /// <summary>
        /// tb_ stays null and the stage list stays empty when the section record is missing, the
        /// type is outside NORMAL..HARD, or no map record matches; IsValid then returns false.
        /// </summary>
        public ExploreMap(ExploreMapType map_type, int section_index)
        {
            stages = new List<ExploreStage>();

            tb_ = null;
            
            total_main_stage_num_ = 0;
            total_main_stage_star_num_ = 0;
            total_main_stage_finish_num_ = 0;

            // Both values are stored narrowed: the section index as short and the map type as
            // char, and map_type_ is later used directly as the index into stage_status and cast
            // back to ExploreMapType.
            section_index_ = (short)section_index;
            map_type_ = (char)map_type;

            ExploreSectionRecord section = TableManager.Instance.explore_section_.GetRecord(section_index);
            if(null != section && map_type >= ExploreMapType.EXPLORE_MAP_NORMAL && map_type <= ExploreMapType.EXPLORE_MAP_HARD)
            {
                if(map_type == ExploreMapType.EXPLORE_MAP_NORMAL)
                {
                    tb_ = TableManager.Instance.explore_map_.GetRecord(section.normal_map_conf_id);
                }
                else if(map_type == ExploreMapType.EXPLORE_MAP_HARD)
                {
                    tb_ = TableManager.Instance.explore_map_.GetRecord(section.hard_map_conf_id);
                }

                // The status array is per difficulty; ExploreHelper.GetStageArrayIndex turns
                // (section, stage) into the position of that stage's byte within it.
                byte[] status = ExploreManager.Instance.DynamicInfo.stage_status[(int)map_type];
                if(null != tb_ && status != null)
                {
                    // At most 20 stages are read per map, even if the record lists more.
                    for (int i = 0; i < 20 && i < tb_.stage.Count; ++i)
                    {
                        ExploreMapStruct.Stage stage = tb_.stage[i];

                        int stage_array_index = ExploreHelper.GetStageArrayIndex( section_index, i);
                        byte stage_status = status[stage_array_index];
                        // Passing this links the stage to this map directly instead of having the
                        // stage look the map up through ExploreManager.
                        ExploreStage new_stage = new ExploreStage(map_type, section_index, i, stage, stage_status, this);
                        // Stopping rather than skipping keeps each stage's list position equal to
                        // its stage index, which GetStage and UpdateAllStage rely on.
                        if (!new_stage.IsValid())
                        {
                            // 属于策划配置错误，配置了多余的关卡信息导致。
                            break;
                        }

                        // The counters are bytes; the star total here is fixed at construction,
                        // while GetStarCount reads the stages' current stars.
                        total_main_stage_num_ += 1;
                        total_main_stage_star_num_ += (byte)new_stage.StarNum;
                        if (new_stage.Finish)
                        {
                            total_main_stage_finish_num_ += 1;
                        }

                        stages.Add(new_stage);
                    }
                } 
            }
        }

        /// <summary>
        /// Re-reads every stage's status byte and applies it; ExploreStage.Update records the old
        /// star count before applying, so StarNum minus PrevStarNum is the gain per stage, e.g. a
        /// stage going from 1 to 3 stars adds 2 to MapChangeStarNum.
        /// </summary>
        public void UpdateAllStage()
        {
            // update完全替换，需要保存修改前的星级信息计算增加的星数
            MapChangeStarNum = 0;
            for (int i = 0; i < stages.Count; ++i)
            {
                ExploreStage stage = stages[i];
                if(null == stage)
                {
                    continue;
                }
                byte[] status = ExploreManager.Instance.DynamicInfo.stage_status[map_type_];
                int stage_array_index = ExploreHelper.GetStageArrayIndex(section_index_, i);
                byte stage_status = status[stage_array_index];
                // Each stage Update calls back into OnStageFinish on this map through the stage's
                // map reference.
                stage.Update(stage_status);
                MapChangeStarNum += (stage.StarNum - stage.PrevStarNum);
            }
        }

        public List<ExploreStage> stages;
        /// <summary>
        /// ExploreStage.Update passes is_first_finish true only when the stage turns from
        /// unfinished to finished; IsNewChapterOpen is cleared on every call and set only when
        /// clearing a section's last normal stage opens the next section's first stage.
        /// </summary>
        public void OnStageFinish(ExploreStage stage, bool is_first_finish)
        {
            // 注意关卡数据更新顺序，先更新新解锁关卡的数据再发出关卡结束事件。
            ExploreManager.Instance.IsNewChapterOpen = false;
            // Only first clears of normal-type stages count toward the finished total that
            // IsFinish compares with the stage total.
            if (is_first_finish && stage.StageType == ExploreStageType.EXPLORE_STAGE_NORMAL)
            {
                IncMainStageFinishedNum();

                // 如果是普通关, 需要解锁下一关
                ExploreStage new_stage = ExploreManager.Instance.GetStage((ExploreMapType)map_type_, section_index_, stage.StageIndex + 1);
                // No stage at index+1 means the section's last stage was cleared; e.g. clearing
                // stage 4 of a five-stage section 2 looks up stage 0 of section 3.
                if(null == new_stage)
                {
                    // 难度区内没有下一关
                    new_stage = ExploreManager.Instance.GetStage((ExploreMapType)map_type_, section_index_ + 1, 0);
                    // A target that is already finished is not flagged as newly opened.
                    if(null != new_stage && !new_stage.Finish)
                    {
                        ExploreManager.Instance.IsNewChapterOpen = true;
                        new_stage.IsFirstOpen = true;
                    }
                }
                else
                {
                    if(!new_stage.Finish)
                    {
                        new_stage.IsFirstOpen = true;
                    }
                }
            }
        }

        /// <summary>
        /// False when the constructor found no map record; ExploreStage checks this before reading
        /// TBMap.
        /// </summary>
        public bool IsValid()
        {
            return (null != tb_);
        }

        public int SectionIndex
        {
            get { return section_index_; }
        }

        public int TotalMainStageNum
        {
            get { return total_main_stage_num_; }
        }

        public int TotalMainStageStarNum
        {
            get { return total_main_stage_star_num_; }
        }

        public int MapChangeStarNum { get; set; }

        public int MapType { get { return map_type_; } }
        public MapState mapState { get { return GetMapState(); } }
 
        public ExploreMapRecord TBMap
        {
            get { return tb_; }
        }

        public bool CheckStageValid(int stage_index)
        {
            return stage_index >= 0 && stage_index < stages.Count;
        }

        /// <summary>
        /// Returns null for out-of-range indices, which ExploreStage.IsOpen treats as no blocking
        /// prerequisite.
        /// </summary>
        public ExploreStage GetStage(int stage_index)
        {
            if(!CheckStageValid(stage_index))
            {
                return null;
            }
            return stages[stage_index];
        }

        public int GetStageNum()
        {
            return stages.Count;
        }

        public int GetFinishedMainStageNum()
        {
            return total_main_stage_finish_num_;
        }

        // 返回章节是否已经开放
        public bool IsOpen()
        {
            // Open when this section index is at or below the current challenge index for this
            // difficulty; e.g. with index 3, sections 0 to 3 are open and section 4 is not.
            if (section_index_ > ExploreManager.Instance.CurrChallengeMapIndex((ExploreMapType)map_type_))
            {
                return false;
            }

            return true;
        }

        //返回地图状态
        public MapState GetMapState()
        {
            //地图已开启
            if (ExploreManager.Instance.IsMapSectionUnlock((ExploreMapType)map_type_, SectionIndex))
            {
                // Unlock status from ExploreManager is checked first, so an unlocked section
                // reports opening whatever the state of the previous section.
                return MapState.MapOpening;
            }

            //前置同难度章节已完成
            if (IsFrontSameMapFinished())
            {
                return MapState.MapCanOpen;
            }
            return MapState.MapClose;
        }

        //检查前置同难度章节是否已经完成
        private bool IsFrontSameMapFinished()
        {
            // Builds a temporary ExploreMap for the previous section at the same difficulty, which
            // reads the current status bytes; if that section has no map record the check passes,
            // so a section without a predecessor can open.
            ExploreMap preMap = new ExploreMap((ExploreMapType)map_type_, SectionIndex - 1);
            if (null == preMap.TBMap)
            {
                return true;
            }

            if (preMap.IsFinish())
            {
                return true;
            }

            return false;

        }
        //检查前置正常模式此章节是否已经完成
        private bool isFrontNormalMapFinsish(int sectionIndex)
        {
            // Same test against the normal-difficulty map of the given section, used by the
            // COMPLETE_NORMAL_SECTION limit, whose value is read as a section index.
            ExploreMap preMap = new ExploreMap(ExploreMapType.EXPLORE_MAP_NORMAL, sectionIndex);
            if (null == preMap.TBMap)
            {
                return true;
            }

            if (preMap.IsFinish())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every configured limit must be met; an empty limit list passes, an unrecognized limit
        /// type is ignored, and the first unmet limit returns false.
        /// </summary>
        public bool IsAllUnlockLimitOpen()
        {
            for (int i = 0; i < TBMap.unlock_limits.Count; i++)
            {
                switch ((SectionUnlockLimitType)TBMap.unlock_limits[i].type)
                {
                    case SectionUnlockLimitType.SECTION_LIMIT_TYPE_LEVEL:
                        if (UserManager.Instance.DynamicInfo.level < TBMap.unlock_limits[i].value)
                        {
                            return false;
                        }
                        break;
                    case SectionUnlockLimitType.SECTION_LIMIT_TYPE_PVP_WIN:
                        if (UserManager.Instance.DynamicInfo.pvp_win_times < TBMap.unlock_limits[i].value)
                        {
                            return false;
                        }
                        break;
                    case SectionUnlockLimitType.SECTION_LIMIT_TYPE_ARENA_WIN:
                        if (ArenaManager.Instance._arena_info.arena_win_times < TBMap.unlock_limits[i].value)
                        {
                            return false;
                        }
                        break;
                    case SectionUnlockLimitType.SECTION_LIMIT_TYPE_COMPLETE_NORMAL_SECTION:
                        if( !isFrontNormalMapFinsish(TBMap.unlock_limits[i].value))
                        {
                            return false;
                        }
                        break;
                    case SectionUnlockLimitType.SECTION_LIMIT_TYPE_PVP_ATTEND:
                        if (UserManager.Instance.DynamicInfo.pvp_join_times < TBMap.unlock_limits[i].value)
                        {
                            return false;
                        }
                        break;

                    case SectionUnlockLimitType.SECTION_LIMIT_TYPE_ARENA_ATTEND:
                        if (ArenaManager.Instance._arena_info.arena_join_times < TBMap.unlock_limits[i].value)
                        {
                            return false;
                        }
                        break;

                    default:
                        break;

                }
            }
            return true;
        }

        //地图是否完成
        public bool IsFinish()
        {
            // A map with zero loaded stages counts as finished, since 0 < 0 is false; the finished
            // count grows in the constructor and through OnStageFinish.
            if (total_main_stage_finish_num_ < total_main_stage_num_)
            {
                return false;
            }

            return true;
        }

        // 是否可以领奖
        public bool CanAwardGet()
        {
            // Uses current stars, including ones just gained. Tiers are checked in list order and
            // the loop stops at the first threshold not reached; e.g. with thresholds 5, 10, 15
            // and 12 stars, tiers 0 and 1 are checked and true is returned if either claim bit is
            // clear.
            int star_count = GetStarCount(false);
            for (int i = 0; i < TBMap.start_award.Count; i++)
            {
                if (star_count < TBMap.start_award[i].star_num)
                {
                    break;
                }

                // Each section takes three consecutive bits in the per-difficulty award flag set,
                // so section 2's tier 1 is bit 7.
                int index = section_index_ * 3 + i;
                BitFlagSetProxy flag = ExploreManager.Instance.MapAwardFlag((ExploreMapType)map_type_);
                // When the flag set is missing, nothing is reported as claimable.
                if(null != flag && !flag.GetFlagByIndex((uint)index))
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsAllAwardGet()
        {
            // Unlike CanAwardGet, star thresholds are not checked here, and a missing flag set
            // counts as all claimed.
            for (int i = 0; i < TBMap.start_award.Count; i++)
            {
                int index = section_index_ * 3 + i;
                BitFlagSetProxy flag = ExploreManager.Instance.MapAwardFlag((ExploreMapType)map_type_);
                if (null != flag && !flag.GetFlagByIndex((uint)index))
                {
                    return false;
                }
            }

            return true;
        }

        public bool IsAwardGet(int index)
        {
            // Same bit layout as CanAwardGet; returns false when the flag set is missing.
            int target_index = section_index_ * 3 + index;
            BitFlagSetProxy flag = ExploreManager.Instance.MapAwardFlag((ExploreMapType)map_type_);
            if (null != flag && flag.GetFlagByIndex((uint)target_index))
            {
                return true;
            }

            return false;
        }

        // 本地图当前获得星数
        public int GetStarCount(bool exclude_changed_star = false)
        {
            // With exclude_changed_star, stages whose stars rose on their last update contribute
            // their previous count; e.g. a stage that went from 1 to 3 stars adds 1 instead of 3.
            int star_count = 0;
            for (int i = 0; i < stages.Count; i++)
            {
                if(exclude_changed_star && stages[i].IsStarChanged)
                {
                    star_count += stages[i].PrevStarNum;
                }
                else
                {
                    star_count += stages[i].StarNum;
                }
            }

            return star_count;
        }

        public void IncMainStageFinishedNum()
        {
            total_main_stage_finish_num_ += 1;
        }

        // 静态数据
        private short section_index_;
        /// <summary>
        /// Holds an ExploreMapType value, narrowed to char in the constructor.
        /// </summary>
        private char map_type_;
        private ExploreMapRecord tb_;
        /// <summary>
        /// Set once in the constructor from the stages that passed validation.
        /// </summary>
        private byte total_main_stage_num_;
        private byte total_main_stage_star_num_;
        private byte total_main_stage_finish_num_;
    }
}
