/*
 * Wraps a server expedition record and resolves its building and table config through HomeManager
 * and TableManager. RefreshLevelData takes the building proxy at pos_index, then its base record
 * by Id, then the expedition config keyed by config_id and the building's current level. It
 * therefore needs HomeManager's building list to be loaded first. ExpeditionActiveType works out
 * the state from start_time, real_end_time and GameClock.now. The remaining getters only read the
 * cached building and config.
 */
using proto;
using table;
using DorneLix.UI;

namespace DorneLix
{
	public class HomeExpeditionProxy
	{
		public proto.HomeExpeditionData homeExpeditionData = null;
		private HomeBuildingProxy buildBuildingAdapter = null;
		private table.HomeBuildingBaseRecord homeBuildingBaseRecord = null;
		private HomeConfigExpeditionRecord homeConfigExpeditionRecord = null;

		public HomeExpeditionProxy (proto.HomeExpeditionData homeExpeditionData_)
		{
			RefreshData (homeExpeditionData_);
		}

		public void RefreshData(proto.HomeExpeditionData homeExpeditionData_)
		{
			homeExpeditionData = homeExpeditionData_;
			
			RefreshLevelData ();
		}
		
		public void RefreshLevelData()
		{
			if(homeExpeditionData != null)
			{
				buildBuildingAdapter = HomeManager.Instance.GetBuildingData (homeExpeditionData.pos_index);
				if(buildBuildingAdapter != null)
				{
					homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (buildBuildingAdapter.Id);
					if(homeBuildingBaseRecord != null)
						homeConfigExpeditionRecord = TableManager.Instance.home_config_expedition_.GetRecord (TableMetaInfo.HomeConfigExpeditionMeta.get_map_key(homeBuildingBaseRecord.config_id,buildBuildingAdapter.Level));
				}
			}
			
		}

		/// <summary>
		/// 征伐状态
		/// </summary>
		/// <returns>The expedition state.</returns>
		public ExpeditionStateType ExpeditionActiveType()
		{
			// The state stays StateNull when start_time is negative or still in the future.
			ExpeditionStateType state = ExpeditionStateType.StateNull;
			if(homeExpeditionData.start_time == 0)//没征伐
			{
				state = ExpeditionStateType.NotActive;
			}
			//有征伐
			if(homeExpeditionData.start_time > 0)
			{
				// For example, a start_time ten seconds ago gives a difference of 10 and the state
				// becomes Active. A start one second ahead leaves the state at StateNull.
				if((GameClock.now - GameClock.ToDateTime(homeExpeditionData.start_time)).TotalSeconds >= 0)
				{
					state = ExpeditionStateType.Active;
				}
			}
			
			//征伐完成
			if(state == ExpeditionStateType.Active && homeExpeditionData.real_end_time > 0)
			{
				if((GameClock.now - GameClock.ToDateTime(homeExpeditionData.real_end_time)).TotalSeconds >= 0)
				{
					state = ExpeditionStateType.GetAward;
				}
			}
			
			return state;
		}

		public bool ExpeditionActiving()
		{

			// Only Active counts; GetAward returns false here.
			ExpeditionStateType state = ExpeditionActiveType ();
			

			return state == ExpeditionStateType.Active ;
		}

		/// <summary>
		/// 建筑等级
		/// </summary>
		/// <value>The build level.</value>
		public int BuildLevel
		{
			get {
				return buildBuildingAdapter == null ? -1 : buildBuildingAdapter.Level;
			}
		}
		/// <summary>
		/// 建筑名字
		/// </summary>
		/// <value>The name of the build.</value>
		public string BuildName
		{
			get {
				if(homeBuildingBaseRecord == null) return "";
				return Table.StringTable.getValue(homeBuildingBaseRecord.name);
			}
		}
		/// <summary>
		/// 建筑位置索引
		/// </summary>
		/// <value>The build position index.</value>
		public int BuildPosIndex
		{
			get {
				return buildBuildingAdapter == null ? -1 : buildBuildingAdapter.PosIndex;
			}
		}

		public int MaxHeroPosCount
		{
			get {
				// Returns 0 when no config row matched the building's config_id and level.
				if(homeConfigExpeditionRecord == null)
					return 0;
				return homeConfigExpeditionRecord.max_hero_count;
			}
		}
		//征伐时间
		public int LastTime
		{
			get {
				if(homeConfigExpeditionRecord == null)
					return 0;
				return homeConfigExpeditionRecord.last_time;
			}
		}


	}
}
