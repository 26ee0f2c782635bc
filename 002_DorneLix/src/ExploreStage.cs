/*
 * Represents one exploration stage and its synced state. The constructor decodes a packed status
 * byte into finish and star flags, links the stage to its ExploreMap and builds a StageUnit from
 * the map's table entry, which supplies the star counts. The Update overloads apply later data,
 * either a status byte or a full sync record, keep the previous star count so gains can be
 * measured, and notify the owning map through OnStageFinish; two further overloads patch only the
 * daily counters or the expiry. IsOpen and IsDelete combine the synced flags with table data.
 */
using System;
using proto;
using table;
using DorneLix.Util;
using DorneLix.TableMetaInfo;

/*
 * 探险 - 关卡。
 *
 */

namespace DorneLix
{
    // 单个关卡及其状态，每个关卡是否获得星星与玩法相关
    public class ExploreStage
    {
        /// <summary>
        /// Without a valid map or an in-range stage index, stage_ stays null and IsValid is false;
        /// StarNum, StarFlag, IsStarGet and IsDelete dereference stage_, so they need a valid
        /// stage.
        /// </summary>
        public ExploreStage(ExploreMapType map_type, int section_index, int stage_index, ExploreMapStruct.Stage info, byte status,
                    ExploreMap map = null
                )
        {
            raw_info_ = new ExploreStageSynInfo();
            // -1 marks that no baseline exists yet; PrevStarNum then falls back to the current
            // StarNum.
            prev_star_num_ = -1;
            stage_ = null;

            raw_info_.map_type = (ushort)map_type;
            raw_info_.section_index = section_index;
            raw_info_.stage_index = stage_index;
            raw_info_.is_finish = ExploreHelper.GetFinish(status);
            raw_info_.star_flag = (uint)ExploreHelper.GetStarFlag(status);

            stage_info_ = info;

            // map参数主要用于初始化场景传入，其他地方使用时可不传。
            if(map == null)
            {
                // When no map is passed, it is looked up through ExploreManager; a null or invalid
                // result leaves the stage invalid.
                map = ExploreManager.Instance.GetMap(map_type, section_index);
            }

            if (null != map && map.IsValid())
            {
                if(stage_index >= 0 && stage_index < map.TBMap.stage.Count)
                {
                    map_ = map;
                    stage_ = new StageUnit(StageMeta.get_map_key(map.TBMap.stage[stage_index].id), (byte)raw_info_.star_flag);
                }
            }

            if (null != stage_)
            {
                // The baseline starts equal to the current stars, so a freshly built stage reports
                // no gain.
                prev_star_num_ = StarNum;
            }
        }

        public bool IsValid()
        {
            return null != stage_ && stage_.IsValid();
        }

        public int SectionIndex { get { return raw_info_.section_index; } }
        public int MapType { get { return raw_info_.map_type; } }
        public int StageIndex { get { return raw_info_.stage_index; } }
        public bool Finish { get { return raw_info_.is_finish; } }
        public int StarNum { get { return stage_.GetStarNum(); } }
        public int PrevStarNum
        {
            get
            {
                if(prev_star_num_ < 0)
                {
                    return StarNum;
                }
                return prev_star_num_;
            }
        }
        public bool IsStarGet(int index) { return stage_.IsStarGet(index); }
        public byte StarFlag { get { return stage_.starFlag; } }

        public int FightTimes
        {
            get { return raw_info_.fight_times; }
            set { raw_info_.fight_times = value; }
        }

        public int ResetTimes
        {
            get { return raw_info_.reset_times; }
            set { raw_info_.reset_times = value; }
        }

        public uint ExpireTime
        {
            get { return raw_info_.expire_time; }
        }

        public StageUnit Stage { get { return stage_; } }
        public ExploreMap Map { get { return map_; } }

        public ExploreStageType StageType { get { return (ExploreStageType)stage_info_.type; } }
        public ExploreStageForm StageForm { get { return (ExploreStageForm)stage_info_.form; } }

        // 扫荡最高记录玩家
        public ExploreStageSynInfo.TopFinishUserInfo FastPlayer { get { return raw_info_.top_finish_user; } }

        // 刚解锁?
        public bool IsFirstOpen { get; set; }
        public bool IsStarChanged { get; set; }

        // 关卡是否过期已删除。
        public bool IsDelete
        {
            get
            {
                if(raw_info_.is_delete)
                {
                    return true;
                }

                // 存在开启周期的关卡，且未通关过
                if ( stage_.TBStage.timeliness > 0 && raw_info_.expire_time <= 0 )
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsOpen
        {
            get
            {
                if(IsDelete)
                {
                    return false;
                }

                // A negative prev index means no prerequisite; a prerequisite missing from the map
                // does not block, and only an existing unfinished one does.
                int prevstage_index = stage_info_.prev;
                if (prevstage_index >= 0)
                {
                    ExploreStage prevstage = map_.GetStage(prevstage_index);
                    if (null != prevstage && !prevstage.Finish)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public void Update(byte status)
        {
            bool is_finish = ExploreHelper.GetFinish(status);
            // The old star count must be captured before SetStarFlag, because StarNum reads from
            // the StageUnit that the new flag updates.
            prev_star_num_ = StarNum;
            // True only on the change from unfinished to finished, so applying the same status
            // byte again never repeats the unlocking in OnStageFinish.
            bool is_first_finish = !raw_info_.is_finish && is_finish ? true : false;

            raw_info_.is_finish = is_finish;
            raw_info_.star_flag = (uint)ExploreHelper.GetStarFlag(status);
            stage_.SetStarFlag((byte)raw_info_.star_flag);

            if (StarNum > prev_star_num_)
            {
                // IsStarChanged is only ever set to true within this class, never cleared.
                IsStarChanged = true;
            }

            if (null != map_)
            {
                map_.OnStageFinish(this, is_first_finish);
            }

        }

        /// <summary>
        /// Replaces the whole sync record, including fight and reset counts and expiry, and returns
        /// true when the stage is first cleared or gains stars.
        /// </summary>
        public bool Update(ExploreStageSynInfo info)
        {
            bool ret = false;

            bool is_first_finish = !raw_info_.is_finish && info.is_finish ? true : false;
            if(is_first_finish)
            {
                ret = true;
            }

            prev_star_num_ = StarNum;
            raw_info_ = info;
            stage_.SetStarFlag((byte)raw_info_.star_flag);
            if (StarNum > prev_star_num_)
            {
                IsStarChanged = true;
                ret = true;
            }

            if(null != map_)
            {
                map_.OnStageFinish(this, is_first_finish);
            }

            return ret;
        }

        /// <summary>
        /// Patches only the daily fight and reset counters and leaves finish and star state
        /// untouched.
        /// </summary>
        public void Update(ExploreDayTimesLimitedStageInfo info)
        {
            raw_info_.fight_times = info.fight_times;
            raw_info_.reset_times = info.reset_times;
        }

        public void Update(ExploreTimeLimitStageInfo info)
        {
            raw_info_.expire_time = info.expire_time;
        }

        private ExploreStageSynInfo raw_info_;
        private ExploreMap map_;
        private StageUnit stage_;
        private ExploreMapStruct.Stage stage_info_;

        private int prev_star_num_;
    }
}
