/*
 * Models a warehouse for one resource type, named by the first common_param of its base record.
 * RefreshData resolves the building proxy at pos_index, the base record, and the resource
 * definition for that type. RefreshLevelData then picks the warehouse config, which holds
 * capacity, for config_id and the current level. GetResourseValue adds the unsettled output of
 * every factory of the same type from HomeManager to the stored amount. ResourseGetSpeed sums
 * those factories' speeds, so both figures move with time and with the factory list. The robbing
 * and bubble checks follow the same arithmetic as HomeMainBuildingProxy.
 */
using System;
using System.Collections.Generic;
using table;
using proto;

namespace DorneLix
{
	public class HomeWareHouseProxy
	{
		private proto.HomeWareHouseData homeWareHouseData = null;
		private HomeBuildingProxy buildBuildingAdapter = null;
		private table.HomeBuildingBaseRecord homeBuildingBaseRecord = null;
		private table.HomeResourceDefineRecord homeResourceDefineRecord = null;
		private HomeConfigWarehouseRecord homeConfigWarehouseRecord = null;

		public HomeWareHouseProxy (HomeWareHouseData homeWareHouseData_)
		{
			RefreshData (homeWareHouseData_);
		}

		public void RefreshData(proto.HomeWareHouseData homeWareHouseData_)
		{
			homeWareHouseData = homeWareHouseData_;

			if(homeWareHouseData != null)
			{
				buildBuildingAdapter = HomeManager.Instance.GetBuildingData (homeWareHouseData.pos_index);
				if(buildBuildingAdapter != null)
				{
					homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (buildBuildingAdapter.Id);
					if(homeBuildingBaseRecord != null)
					homeResourceDefineRecord = TableManager.Instance.home_resource_define_.GetRecord (homeBuildingBaseRecord.common_param[0]);
				}
			}

			RefreshLevelData ();
		}
		
		public void RefreshLevelData()
		{
			
			if(homeBuildingBaseRecord != null && buildBuildingAdapter != null)
			{
				homeConfigWarehouseRecord = TableManager.Instance.home_config_warehouse_.GetRecord (TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(homeBuildingBaseRecord.config_id,buildBuildingAdapter.Level));
			}
			
		}


		public int PosIndex
		{
			get {
				if(homeWareHouseData == null) return -1;
				return homeWareHouseData.pos_index;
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
				if(homeConfigWarehouseRecord == null)return 0;
				return homeConfigWarehouseRecord.capacity;
			}
		}


		public string BuildName
		{
			get {
				if(homeBuildingBaseRecord == null) return "";
				return Table.StringTable.getValue(homeBuildingBaseRecord.name);
			}
		}

		public string ResourseName
		{
			get {
				if(homeBuildingBaseRecord == null) return "";
				return Table.StringTable.getValue(homeResourceDefineRecord.name);
			}
		}

		public int ResourseId
		{
			get {
				
				if(homeBuildingBaseRecord == null) return -1;
				return homeResourceDefineRecord.id;
			}
		}

		public System.Collections.Generic.List<int> CommonParam
		{
			get {
				if(homeBuildingBaseRecord == null)return null ;
				return homeBuildingBaseRecord.common_param;
			}
		}


		public bool ValueEnoughCanBeRobResourse()
		{
			uint resource_value = GetResourseValue ();
			int capacity = BuildCapacity;
			int percent = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",6);

			// For example, capacity 500 with percent 20, the index-6 constant, needs more than
			// 100.
			return resource_value * 100 > capacity * percent ? true : false;
		}
		public bool CanRobResourse()
		{
			int threshold_other = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",15);
			int threshold_self = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",16);

			// All three conditions must hold, using the same index-15 and index-16 constants as
			// the main building.
			return ValueEnoughCanBeRobResourse() 
					&& HomeManager.Instance.GetHomeInfo().robother_times < threshold_other 
						&& HomeManager.Instance.RobbedTimes < threshold_self ? true : false;
		}

		public bool CanShowPaoPao()
		{
			//容量大于0
			uint resource_value = GetResourseValue ();
			int resource_speed = ResourseGetSpeed ();

			// Here the speed is the factory sum. For example, two factories at 500 and 1500 give
			// 2000*60/10000 = 12 units needed.
			return resource_value > 0 && !(resource_value < resource_speed * 60 / 10000) ? true : false;
		}

		/// <summary>
		/// 计算总value
		/// </summary>
		/// <returns>The resourse value.</returns>
		public uint GetResourseValue()
		{
			if(homeWareHouseData == null)return 0;
			// This is the stored amount settled by the server. Factory output not yet in it is
			// added below.
			uint resource_value = homeWareHouseData.resource_value;
			
			if(homeBuildingBaseRecord == null)return 0;
			
			List<HomeResFactoryProxy> lstResFactory = HomeManager.Instance.GetResBuildingDatasByOutType((HomeResourceType)homeBuildingBaseRecord.common_param[0]);
			
			//资源相关
			if(lstResFactory != null)
			{
				uint other_value = 0;
				
				for(int i = 0; i < lstResFactory.Count; i++)
				{
					// Each factory reports its total in 1/10000 units. Summing before the division
					// lets the fractions from several factories combine.
					other_value += lstResFactory[i].OutResouseValueAdd();
				}
				
				// For example, stored 50 plus factories at 33000 + 12000 = 45000 gives floor(4.5)
				// = 4, so 54. With capacity 50 the next line clamps it to 50, but the clamp runs
				// only when a factory list was returned.
				resource_value += (uint)Math.Floor(other_value * 1.0f / 10000);
				
				//容量判断
				resource_value = resource_value > BuildCapacity ? (uint)BuildCapacity : resource_value;
			}
			
			return resource_value;
		}

		public int ResourseGetSpeed()
		{
			if(homeBuildingBaseRecord == null)return 0;
			
			List<HomeResFactoryProxy> lstResFactory = HomeManager.Instance.GetResBuildingDatasByOutType((HomeResourceType)homeBuildingBaseRecord.common_param[0]);
			
			// Returns 0 when HomeManager gives no list.
			if(lstResFactory == null)return 0;
			
			int resource_speed = 0;

			for(int i = 0; i < lstResFactory.Count; i++)
			{
				resource_speed += lstResFactory[i].OutResouseSpeed;
			}

			return resource_speed;
		}
	}
}
