/*
 * Wraps a pub's server record. RefreshLevelData picks the current activity record when activity_id
 * is not negative. It then takes the building proxy at pos_index, its base record, and the pub
 * config keyed by config_id and current level. CanInPub decides whether the player may enter this
 * pub while visiting a friend's home.
 */
using proto;
using table;

namespace DorneLix
{
	public class HomePubProxy
	{
		public proto.HomePubData homePubData = null;
		private HomeBuildingProxy buildBuildingAdapter = null;
		private HomeBuildingBaseRecord homeBuildingBaseRecord = null;
		public HomeConfigPubRecord homeConfigPubRecord = null;
		public HomePubActivityRecord homePubActivityRecord = null;//当前活动配置

		public HomePubProxy (proto.HomePubData homePubData_)
		{
			RefreshData (homePubData_);
		}

		public void RefreshData(proto.HomePubData homePubData_)
		{
			homePubData = homePubData_;

			RefreshLevelData ();
		}

		public void RefreshLevelData()
		{
			if(homePubData != null)
			{
				// A negative activity_id skips the lookup and leaves the previous activity record
				// in place.
				if(homePubData.activity_id >= 0)
				homePubActivityRecord = TableManager.Instance.home_pub_activity_.GetRecord((homePubData.activity_id));

				buildBuildingAdapter = HomeManager.Instance.GetBuildingData (homePubData.pos_index);
				if(buildBuildingAdapter != null)
				{
					homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (buildBuildingAdapter.Id);
					if(homeBuildingBaseRecord != null)
					{
						homeConfigPubRecord = TableManager.Instance.home_config_pub_.GetRecord (TableMetaInfo.HomeConfigPubMeta.get_map_key(homeBuildingBaseRecord.config_id,buildBuildingAdapter.Level));
					}
				}
			}
			
		}

		//建筑等级
		public int BuildLevel
		{
			get {
				return buildBuildingAdapter == null ? -1 : buildBuildingAdapter.Level;
			}
		}
		public int BuildId
		{
			get {
				return buildBuildingAdapter == null ? -1 : buildBuildingAdapter.Id;
			}
		}
		//建筑名字
		public string BuildName
		{
			get {
				if(homeBuildingBaseRecord == null) return "";
				return Table.StringTable.getValue(homeBuildingBaseRecord.name);
			}
		}

		public bool CanInPub()
		{
			if(HomeManager.Instance.isMyFriendHome)
			{
				// Needs homePubData and homeConfigPubRecord to be loaded. A free seat exists while
				// guest_count is below max_pos_cnt.
				if(homePubData.guest_count < homeConfigPubRecord.max_pos_cnt)
				{
					//红名访客数量
					int red_count = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 18);
					
					// Also requires PubLockMyHeroNum to be below the index-18 constant, and
					// IsPubLockMyHero to be false for DetailHomeGuid.
					if(HomeManager.Instance.PubLockMyHeroNum() < red_count && HomeManager.Instance.IsPubLockMyHero(HomeManager.Instance.DetailHomeGuid ) == false)
					{
						return true;
					}
				}
			}
			// Returns false in the player's own home and whenever any check fails.
			return false;
			
		}
	}
}
