/*
 * Fills a building upgrade summary from a HomeBuildingProxy: its name, the previous and new level
 * numbers, an icon, and attribute rows comparing the two levels. RefreshData picks a config table
 * by building type and looks up the records for Level-1 and Level. It formats the compared values
 * and passes them to CreateBuildingUpgradDataItem, which creates a BuildingUpgradDataItem under
 * the grid. The grid is repositioned only after all rows exist. Unknown building types add no
 * rows.
 */
using DorneLix.Table;

namespace DorneLix.UI
{
	public class CommonBuildingUpgradItem :SlotTypeBase 
	{
		public UILabel building_name;
		public UILabel last_level_text;
		public UILabel current_level_text;
		public UITable upgrad_item_grid;
		public TexturePoint building_tp;
		public UnityEngine.GameObject building_upgrad_data_item;


		/// <summary>
		/// Every lookup key is built from BuildConfigId and a level. A building now at level 5
		/// compares the level 4 record with the level 5 record.
		/// </summary>
		public void RefreshData(HomeBuildingProxy data)
		{
			building_name.text = data.BuildName;
			current_level_text.text = data.Level.ToString ();
			last_level_text.text = (data.Level - 1).ToString ();

		    int last_level = data.Level - 1; 
		    int building_record_id = data.BuildConfigId; 

			// The icon name is "home_" followed by BuildIcon.
			building_tp.SetIcon("home_" +data.BuildIcon.ToString(),true,true);
			switch ((table.HomeBuildingType)data.BuildType)
			{
			case table.HomeBuildingType.HomeBuildingType_Hourglass:
				table.HomeConfigMainRecord last_hourglass_record = TableManager.Instance.home_config_main_.GetRecord(DorneLix.TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(building_record_id,last_level));
				table.HomeConfigMainRecord current_hourglass_record = TableManager.Instance.home_config_main_.GetRecord(DorneLix.TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(building_record_id,last_level+1));
		
				// Output speed is scaled by 0.36 and truncated, so 1000 shows "360". A missing
				// record shows "0".
				CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_UPGRAD_TYPE_02"),last_hourglass_record == null ? "0" :((int)(last_hourglass_record.output_speed * 0.36)).ToString(),current_hourglass_record == null ? "0" :((int)(current_hourglass_record.output_speed * 0.36)).ToString());								
				break;
			case table.HomeBuildingType.HomeBuildingType_Warehouse:
				table.HomeConfigWarehouseRecord last_warehouse_record = TableManager.Instance.home_config_warehouse_.GetRecord(DorneLix.TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(building_record_id,last_level));
				table.HomeConfigWarehouseRecord current_warehouse_record = TableManager.Instance.home_config_warehouse_.GetRecord(DorneLix.TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(building_record_id,last_level+1));
			
				// Unlike the other cases, a missing new-level record repeats the previous capacity
				// instead of showing "0".
				CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_UPGRAD_TYPE_01"), last_warehouse_record == null ? "0" : last_warehouse_record.capacity.ToString(), current_warehouse_record == null ? last_warehouse_record.capacity.ToString() : current_warehouse_record.capacity.ToString());

				break;
			case table.HomeBuildingType.HomeBuildingType_Result:
				table.HomeConfigResourceRecord last_result_record = TableManager.Instance.home_config_resource_.GetRecord(DorneLix.TableMetaInfo.HomeConfigResourceMeta.get_map_key(building_record_id,last_level));
				table.HomeConfigResourceRecord current_result_record = TableManager.Instance.home_config_resource_.GetRecord(DorneLix.TableMetaInfo.HomeConfigResourceMeta.get_map_key(building_record_id,last_level+1));
				
				CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_UPGRAD_TYPE_02"), last_result_record == null ? "0" : ((int)(last_result_record.output_speed * 0.36)).ToString(), current_result_record == null ? "0" : ((int)(current_result_record.output_speed * 0.36)).ToString());
				
				break;
			case table.HomeBuildingType.HomeBuildingType_Totem:
				table.HomeConfigTotemRecord last_totem_record = TableManager.Instance.home_config_totem_.GetRecord(DorneLix.TableMetaInfo.HomeConfigTotemMeta.get_map_key(building_record_id,last_level));
				table.HomeConfigTotemRecord current_totem_record = TableManager.Instance.home_config_totem_.GetRecord(DorneLix.TableMetaInfo.HomeConfigTotemMeta.get_map_key(building_record_id,last_level+1));
				
				// The totem's row title and both values come from HomeManager, which is also given
				// the records even when they are null.
				CreateBuildingUpgradDataItem(HomeManager.Instance.GetTotemHeroArrTitle(building_record_id), HomeManager.Instance.GetTotemHeroArrValue(last_totem_record), HomeManager.Instance.GetTotemHeroArrValue(current_totem_record));

				break;
			case table.HomeBuildingType.HomeBuildingType_Expedition:
				table.HomeConfigExpeditionRecord last_expedition_record = TableManager.Instance.home_config_expedition_.GetRecord(DorneLix.TableMetaInfo.HomeConfigExpeditionMeta.get_map_key(building_record_id,last_level));
				table.HomeConfigExpeditionRecord current_expedition_record = TableManager.Instance.home_config_expedition_.GetRecord(DorneLix.TableMetaInfo.HomeConfigExpeditionMeta.get_map_key(building_record_id,last_level+1));
				
				// Expeditions add two rows, one for max_hero_count and one for last_time, from the
				// same pair of records.
				CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_TANXIANDUI01"), last_expedition_record == null ? "0" : last_expedition_record.max_hero_count.ToString(), current_expedition_record == null ? "0" : current_expedition_record.max_hero_count.ToString());
				CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_TANXIANDUI02"), last_expedition_record == null ? "0" : last_expedition_record.last_time.ToString(), current_expedition_record == null ? "0" : current_expedition_record.last_time.ToString());

				break;
			case table.HomeBuildingType.HomeBuildingType_Pub:
				table.HomeConfigPubRecord last_pub_record = TableManager.Instance.home_config_pub_.GetRecord(DorneLix.TableMetaInfo.HomeConfigPubMeta.get_map_key(building_record_id,last_level));
				table.HomeConfigPubRecord current_pub_record = TableManager.Instance.home_config_pub_.GetRecord(DorneLix.TableMetaInfo.HomeConfigPubMeta.get_map_key(building_record_id,last_level+1));
				
				// friend_value is multiplied by 60/10000, and 0.005 is added before two-decimal
				// formatting. So 1234 gives 7.4040, plus 0.005 makes 7.409, shown as "7.41".
				CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_TANXIANDUI03"), last_pub_record == null ? "0" : (last_pub_record.friend_value * 60 / 10000F + 0.005f).ToString("f2"), current_pub_record == null ? "0" : (current_pub_record.friend_value * 60 / 10000F + 0.005f).ToString("f2"));
								
				break;
			default:
				break;
			}
			// Reposition lays out the rows added above. Without it the new rows would keep their
			// instantiated positions.
			upgrad_item_grid.Reposition ();
		}

		private void CreateBuildingUpgradDataItem(string attribute,string current_data,string next_data)
		{
			// The row is created from the building_upgrad_data_item template under the grid's
			// transform, so the grid lays it out. It is bound and activated only if it carries a
			// BuildingUpgradDataItem.
			var temp =	DorneLix.UI.UICommon.InstantiatePrefabToHolder(building_upgrad_data_item,upgrad_item_grid.transform,1.0f,0,0);
			BuildingUpgradDataItem item = temp.GetComponent<BuildingUpgradDataItem>();
			if(item != null)
			{
				item.BindData(attribute,current_data,next_data);
				item.gameObject.SetActive(true);
			}
		}

		/// <summary>
		/// This slot takes its data through RefreshData and rejects anything passed here.
		/// </summary>
		public override bool BindData (object data)
		{
			return false;
		}

	}
} // namespace DorneLix.UI
