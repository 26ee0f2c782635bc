/*
 * Wraps one building's server record and joins it with the static tables. The position and base
 * records are looked up by the building's id. The next-level record is looked up by the base
 * record's level_id. RefreshData has to run before RefreshLevelData, because RefreshLevelData
 * reads homeBuildingBaseRecord. Getters return -1, 0, "" or null when the record they read is
 * missing. The other building proxies reach this class through HomeManager.GetBuildingData to read
 * a building's Id and Level.
 */
using table;

namespace DorneLix
{
	public class HomeBuildingProxy
	{
		private proto.HomeBuildingData homeBuildingData = null;
		private HomePosRecord homePosRecord = null;
		/// <summary>
		/// Holds the table row for level + 1, not the current level. If the table has no row for
		/// the next level it is null, and then UpgradNeedResource returns null and
		/// BuildUpgradUseTime returns -1.
		/// </summary>
		private HomeBuildingLevelRecord homeBuildingNextLevelRecord = null;
		private HomeBuildingBaseRecord homeBuildingBaseRecord = null;

		public HomeBuildingProxy (proto.HomeBuildingData homeBuildingData_)
		{
			RefreshData (homeBuildingData_);
		}

		public void RefreshData(proto.HomeBuildingData homeBuildingData_)
		{
			homeBuildingData = homeBuildingData_;
			if(homeBuildingData != null)
			{
				homePosRecord = TableManager.Instance.home_pos_.GetRecord (homeBuildingData.id);
				homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (homeBuildingData.id);
			}
			RefreshLevelData ();
		}

		public void RefreshLevelData()
		{
			if(homeBuildingData != null)
			{
				// The key combines the base record's level_id with the next level, so a level-3
				// building reads the level-4 row. Call this again after the level changes so the
				// cached row follows it.
				homeBuildingNextLevelRecord = TableManager.Instance.home_building_level_.GetRecord (TableMetaInfo.HomeBuildingLevelMeta.get_map_key (homeBuildingBaseRecord.level_id, homeBuildingData.level + 1));
			}
			
		}

		///建筑pos索引
		public int PosIndex
		{
			get {
				if(homeBuildingData == null)
				{
					return -1;
				}
				return homeBuildingData.pos_index;
			}
		}

		///建筑等级
		public int Level
		{
			get {
				if(homeBuildingData == null)
				{
					return -1;
				}
				return homeBuildingData.level;
			}
		}

		public int Id
		{
			get {
				if(homeBuildingData == null)return -1;
				return homeBuildingData.id;
			}
		}

		public string BuildName
		{
			get {
				if(homeBuildingBaseRecord == null)return "";
				return Table.StringTable.getValue(homeBuildingBaseRecord.name);
			}
		}

		public string BuildDesc
		{
			get {
				if(homeBuildingBaseRecord == null)return "" ;
				return Table.StringTable.getValue(homeBuildingBaseRecord.desc);
			}
		}

		public string BuildIcon
		{
			get {
				if(homeBuildingBaseRecord == null)return "" ;
				return homeBuildingBaseRecord.icon;
			}
		}

		public int BuildLevelId
		{
			get {
				if(homeBuildingBaseRecord == null)return -1 ;
				return homeBuildingBaseRecord.level_id;
			}
		}

		public int BuildConfigId
		{
			get {
				if(homeBuildingBaseRecord == null) return -1 ;
				return homeBuildingBaseRecord.config_id;
			}
		}

		public int BuildCanDestory
		{
			get {
				if(homeBuildingBaseRecord == null)return 0 ;
				return homeBuildingBaseRecord.can_destory;
			}
		}

		public System.Collections.Generic.List<HomeBuildingLevelStruct.Resources_need> UpgradNeedResource
		{
			get {
				if(homeBuildingNextLevelRecord == null) return null;
				return homeBuildingNextLevelRecord.resources_need;
			}
		}

		public int BuildUpgradUseTime
		{
			get {
				if(homeBuildingNextLevelRecord == null) return -1;
				return homeBuildingNextLevelRecord.use_time;
			}
		}

		public int BuildType
		{
			get{
				if(homeBuildingBaseRecord == null) return -1;
				return homeBuildingBaseRecord.type;
			}
		}

		/// <summary>
		/// Gets the upgrad remaining time.
		/// </summary>
		/// <value>The upgrad remaining time.</value>
		public double UpgradRemainingTime
		{
			get{
				// Gives the seconds until the worker at this building's pos_index finishes. For
				// example, a finish_time 90 s after now gives 90.0. The value turns negative once
				// finish_time has passed. -1 means there is no worker data at that position.
				if(HomeManager.Instance.GetWorkerDataByPos(homeBuildingData.pos_index) == null)return -1;
				return (GameClock.ToDateTime(HomeManager.Instance.GetWorkerDataByPos(homeBuildingData.pos_index).finish_time) - GameClock.now).TotalSeconds;
			}
		}
	}
}
