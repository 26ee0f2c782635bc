/*
 * Models the main building's resource store. It finds the building proxy at the server record's
 * pos_index, then its base record, then a level config that supplies capacity and output_speed.
 * GetResourseValue projects the stored amount forward to GameClock.now, and the robbing and bubble
 * checks build on that figure, so their results change over time without a refresh. After an
 * upgrade, calling RefreshLevelData alone picks up the config row for the new level.
 */
using System;
using table;
using proto;

namespace DorneLix
{
	public class HomeMainBuildingProxy
	{
		private proto.HomeMainBuildingData homeMainData = null;
		private HomeBuildingProxy buildBuildingAdapter = null;
		private table.HomeBuildingBaseRecord homeBuildingBaseRecord = null;
		private HomeConfigMainRecord homeConfigMainRecord = null;

		public HomeMainBuildingProxy (HomeMainBuildingData homeMainData_)
		{
			RefreshData (homeMainData_);
		}

		public void RefreshData(proto.HomeMainBuildingData homeMainData_)
		{
			homeMainData = homeMainData_;
			
			if(homeMainData != null)
			{
				buildBuildingAdapter = HomeManager.Instance.GetBuildingData (homeMainData.pos_index);
				if(buildBuildingAdapter != null)
				homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (buildBuildingAdapter.Id);
			}

			RefreshLevelData ();
		}
		
		public void RefreshLevelData()
		{
			
			if(homeBuildingBaseRecord != null && buildBuildingAdapter != null)
			{
				// The key is built from config_id and the building's current level.
				homeConfigMainRecord = TableManager.Instance.home_config_main_.GetRecord (TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(homeBuildingBaseRecord.config_id,buildBuildingAdapter.Level));
			}
			

		}

		public int PosIndex
		{
			get {
				if(homeMainData == null)return -1;
				return homeMainData.pos_index;
			}
		}

		///建筑等级
		public int BuildLevel
		{
			get {
				return buildBuildingAdapter == null ? 0 : buildBuildingAdapter.Level;
			}
		}

		public int BuildCapacity
		{
			get {
				if(homeConfigMainRecord == null)return 0;
				return homeConfigMainRecord.capacity;
			}
		}

		public string BuildName
		{
			get {
				if(homeBuildingBaseRecord == null)return "";
				return Table.StringTable.getValue(homeBuildingBaseRecord.name);
			}
		}

		public System.Collections.Generic.List<int> CommonParam
		{
			get {
				if(homeBuildingBaseRecord == null)return null;
				return homeBuildingBaseRecord.common_param;
			}
		}

		public bool ValueEnoughCanBeRobResourse()
		{
			uint resource_value = GetResourseValue ();
			int capacity = BuildCapacity;
			
			int percent = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",6);
			
			// This is the integer form of value/capacity > percent/100, where percent is the
			// global constant at index 6. For example, capacity 1000 with percent 30 needs more
			// than 300.
			return resource_value * 100 > capacity * percent ? true : false;
		}
		public bool CanRobResourse()
		{
			int threshold_other = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",15);
			int threshold_self = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",16);
			
			// All three conditions must hold: enough stock, robother_times below the index-15
			// constant, and RobbedTimes below the index-16 constant.
			return ValueEnoughCanBeRobResourse() 
				&& HomeManager.Instance.GetHomeInfo().robother_times < threshold_other 
					&& HomeManager.Instance.RobbedTimes < threshold_self ? true : false;
		}

		public bool CanShowPaoPao()
		{
			//容量大于0
			uint resource_value = GetResourseValue ();
			int resource_speed = ResourseGetSpeed ();

			// The bubble shows once at least one minute of output, in whole units, has built up.
			// Speed 2000 gives 2000*60/10000 = 12 by integer division, so 12 or more is needed.
			return resource_value > 0 && !(resource_value < resource_speed * 60 / 10000) ? true : false;
		}

		public uint GetResourseValue()
		{
			if(homeMainData == null)return 0;
			uint resource_value = 0;
			
			if(homeBuildingBaseRecord == null || homeConfigMainRecord == null)return 0;
			
			// Elapsed time since the server last settled the amount. Output is counted in units of
			// 1/10000.
			TimeSpan last_span = GameClock.now - GameClock.ToDateTime(homeMainData.last_calc_time);
			
			uint calc_corner_value = (uint)(homeMainData.calc_corner_value + last_span.TotalSeconds * homeConfigMainRecord.output_speed);
			
			// For example, calc_corner_value 5000 plus 10 s at speed 2000 gives 25000. floor(2.5)
			// = 2 whole units are added to the stored value.
			resource_value = (uint)Math.Floor(calc_corner_value * 1.0f / 10000);
			resource_value += homeMainData.value ;
			
			//容量判断
			if(resource_value > BuildCapacity)
			{
				resource_value = (uint)BuildCapacity;
			}
			
			return resource_value;
		}

		public int ResourseGetSpeed()
		{
			if(homeConfigMainRecord == null)return 0;
			
			return homeConfigMainRecord.output_speed ;
		}
	}
}
