/*
 * Models one resource factory. It finds the building at pos_index, its base record, and the output
 * config keyed by config_id and current level. OutResouseValueAdd reports the output accumulated
 * since the server's last settlement, in units of 1/10000. HomeWareHouseProxy sums these values
 * per resource type and turns them into whole units.
 */
using System;
using proto;
using table;

namespace DorneLix
{
	public class HomeResFactoryProxy
	{
		private HomeResFactoryData homeResFactoryData = null;
		private HomeBuildingProxy homeBuildAdapter = null;
		private HomeBuildingBaseRecord homeBuildingBaseRecord = null;
		private HomeConfigResourceRecord homeConfigResourceRecord = null;
		
		public HomeResFactoryProxy (proto.HomeResFactoryData homeResFactoryData_)
		{
			RefreshData (homeResFactoryData_);
		}
		
		public void RefreshData(HomeResFactoryData homeResFactoryData_)
		{
			homeResFactoryData = homeResFactoryData_;

			if(homeResFactoryData != null)
			{
				homeBuildAdapter = HomeManager.Instance.GetBuildingData(homeResFactoryData.pos_index);
				if(homeBuildAdapter != null)
				{
					homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (homeBuildAdapter.Id);	
				}
			}
			RefreshLevelData ();
		}
		
		public void RefreshLevelData()
		{

			if(homeBuildingBaseRecord != null && homeBuildAdapter != null)
			{
				homeConfigResourceRecord = TableManager.Instance.home_config_resource_.GetRecord (TableMetaInfo.HomeConfigResourceMeta.get_map_key(homeBuildingBaseRecord.config_id,homeBuildAdapter.Level));
			}

		}

		public int PosIndex
		{
			get {
				if(homeResFactoryData == null)return -1 ;
				return homeResFactoryData.pos_index;
			}
		}

		public HomeResourceType resourceType
		{
			get {
				if(homeBuildingBaseRecord == null) return HomeResourceType.HRT_NONE;
				// The first common_param entry names the produced resource type. The warehouse
				// uses the same entry to match its factories.
				return (HomeResourceType)homeBuildingBaseRecord.common_param [0];
			}
		}

		public int OutResouseSpeed
		{
			get {
				if(homeConfigResourceRecord == null) return 0;
				return homeConfigResourceRecord.output_speed;
			}
		}

		public uint OutResouseValueAdd()
		{
			if(homeResFactoryData == null) return 0;
			
			// For example, calc_corner_value 3000 plus 60 s at speed 500 gives 33000, which is 3.3
			// whole units. The uint cast drops any fraction.
			TimeSpan last_span = GameClock.now - GameClock.ToDateTime(homeResFactoryData.last_calc_time);
			
			return (uint)(homeResFactoryData.calc_corner_value + last_span.TotalSeconds * OutResouseSpeed);
		}
	}
}
