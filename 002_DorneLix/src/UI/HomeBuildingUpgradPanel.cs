/*
 * Shows the build or upgrade details for one home building. Open stores the building slot and id,
 * then UpdataInfo reads the base record and the current level, and looks up the level record for
 * the next level. With no such record it switches to the max-level layout. Otherwise it adds rows
 * that compare current and next-level stats for the building type, and it fills the scroll view
 * with one leading element plus one per required resource. The upgrade button checks resources,
 * then the main-building and player-level limits, and only then sends the upgrade request.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class HomeBuildingUpgradPanel : Panel
    {
        public HomeBuildingUpgradPanel() { }

        // 标题
        public UILabel next_level_text; // 下一等级

        public UILabel building_name_text;  // 建筑名称
        public UILabel building_level_text; // 建筑等级
        public UILabel building_detials_text; // 建筑详细信息

        public UILabel remaining_time;
        public UILabel remaining_time_text;
        public UILabel send_btn_text;

        public GameObject resource_item;
        public GameObject upgrad_data_item;
        public GameObject detailsInfoBtn;

        public GameObject arrow_panel;
        public ContainerScrollView container_scroll_view;

        public Transform resource_grid;

        List<NeedResourceItem> needResourceItems = new List<NeedResourceItem>();
        List<BuildingUpgradDataItem> buildingUpgradDataItems = new List<BuildingUpgradDataItem>();

        public TexturePoint building_sprite;

        public UIButton send_btn;

        public GameObject title_leve;

        public GameObject title;
        public GameObject title_need;

        public GameObject max_level;


        public UITable resource_grid_table;

        /// <summary>
        /// The scroll view is set up with resource_item as its element template. UpdataInfo later
        /// reuses those elements by key.
        /// </summary>
        protected override void OnEventSetup()
        {
            container_scroll_view.Init(resource_item, 1f, 0, 0);

            UIEventListener.Get(detailsInfoBtn.gameObject).onClick = OnDetailsInfoBtnClick;
            UIEventListener.Get(send_btn.gameObject).onClick = OnUpgradBtnClick;
            title_leve.SetActive(true);
            title_need.SetActive(true);
        }

        /// <summary>
        /// Set by Open and UpdataInfo and read later by the button handlers, so UpdataInfo must run
        /// before any click is handled.
        /// </summary>
        int building_index;
        int building_id;
        int current_level;
        int building_type;

        /// <summary>
        /// 打开界面
        /// </summary>
        public void Open(int building_index, int building_id)
        {
            this.Show = true;
            this.building_index = building_index;
            this.building_id = building_id;
            UpdataInfo();
        }

        public void UpdataInfo()
        {
            var base_record = TableManager.Instance.home_building_base_.GetRecord(building_id);
            // Key of the level record to show: level 1 when nothing is built, otherwise current
            // level + 1.
            int building_level_id = 0;

            building_type = base_record.type;

            building_name_text.text = StringTable.getValue(base_record.name);
            building_detials_text.text = StringTable.getValue(base_record.desc);
            building_sprite.SetIcon(base_record.icon);


            var building_data = HomeManager.Instance.GetBuildingData(building_index);

            current_level = 0;
            remaining_time.text = StringTable.getValue("D_HOME_UPGRAD_ESTIMATED_TIME") + ":  ";
            if (building_data == null) // 初次建造
            {
                current_level = 0;
                building_level_id = TableMetaInfo.HomeBuildingLevelMeta.get_map_key(base_record.level_id, 1);
                building_level_text.gameObject.SetActive(false);
                next_level_text.text = StringTable.getUiValue("D_UI_HOME_BUILDING_UPGRAD_PANEL_01") + " 1";
                send_btn_text.text = StringTable.getValue("D_HOME_UPGRAD_BUTTON_02");
            }
            else
            {
                current_level = building_data.Level;
                building_level_id = TableMetaInfo.HomeBuildingLevelMeta.get_map_key(base_record.level_id, building_data.Level + 1);
                building_level_text.gameObject.SetActive(true);
                building_level_text.text = "Lv." + building_data.Level.ToString();
                // At the main building's maximum level, the label repeats the current level
                // instead of showing level + 1.
                if (building_data.Level == HomeManager.Instance.MainBuildingMaxLevel)
                {
                    next_level_text.text = StringTable.getUiValue("D_UI_HOME_BUILDING_UPGRAD_PANEL_01") + " " + building_data.Level.ToString(); ;
                }
                else
                {
                    next_level_text.text = StringTable.getUiValue("D_UI_HOME_BUILDING_UPGRAD_PANEL_01") + " " + (building_data.Level + 1).ToString(); ;
                }
                send_btn_text.text = StringTable.getValue("D_HOME_UPGRAD_BUTTON_01");
            }

            // A null record means the table has no row for the next level, which triggers the
            // max-level layout below.
            var record = TableManager.Instance.home_building_level_.GetRecord(building_level_id);

            // Rows from the previous call are destroyed, so refreshing the panel does not stack
            // duplicate stat rows.
            for (int i = 0; i < buildingUpgradDataItems.Count; i++)
            {
                buildingUpgradDataItems[i].gameObject.SetActive(false);
                GameObject.Destroy(buildingUpgradDataItems[i].gameObject);
            }
            buildingUpgradDataItems.Clear();

            // All sections are made visible again, because an earlier call may have hidden them
            // for the max-level layout.
            max_level.SetActive(false);
            send_btn.gameObject.SetActive(true);
            resource_grid.gameObject.SetActive(true);
            remaining_time.gameObject.SetActive(true);
            title_need.SetActive(true);
            title.SetActive(true);
            if (record == null)  // 已满级
            {
                // 隐藏升级按钮
                resource_grid.gameObject.SetActive(false);
                remaining_time.gameObject.SetActive(false);
                send_btn.gameObject.SetActive(false);
                max_level.SetActive(true);
				
				//隐藏标题
				title_need.SetActive(false);
				title.SetActive(false);
                
                return;
            }

            remaining_time_text.text = HomeManager.Instance.GetRemainingTime(record.use_time);
            // The title is moved into resource_grid, the same holder that
            // CreateBuildingUpgradDataItem fills with stat rows.
            title_leve.transform.parent = resource_grid;

            // Each case fetches the config for the current level and for the next level and turns
            // them into one or more rows of current versus next values. A missing record shows
            // "0", except for the storehouse's next value.
            switch ((HomeBuildingType)base_record.type)
            {
                case HomeBuildingType.HOME_BUILDING_BASE:
                    {
                        var curr_record = TableManager.Instance.home_config_main_.GetRecord(
                            TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(base_record.config_id, current_level));
                        var next_record = TableManager.Instance.home_config_main_.GetRecord(
                            TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(base_record.config_id, current_level + 1));
                        // output_speed is scaled by 0.36 and truncated, e.g. 250 gives 90.
                        CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_UPGRAD_TYPE_02"),
                             (curr_record == null ? "0" : ((int)(curr_record.output_speed * 0.36)).ToString()),
                             (next_record == null ? "0" : ((int)(next_record.output_speed * 0.36)).ToString()));
                    }
                    break;

                case HomeBuildingType.HOME_BUILDING_STOREHOUSE:
                    {
                        var curr_record = TableManager.Instance.home_config_warehouse_.GetRecord(
                            TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(base_record.config_id, current_level));
                        var next_record = TableManager.Instance.home_config_warehouse_.GetRecord(
                            TableMetaInfo.HomeConfigWarehouseMeta.get_map_key(base_record.config_id, current_level + 1));
                        CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_UPGRAD_TYPE_01"),
                             (curr_record == null ? "0" : curr_record.capacity.ToString()),
                             (next_record == null ? curr_record.capacity.ToString() : next_record.capacity.ToString()));
                    }
                    break;

                case HomeBuildingType.HOME_BUILDING_RESOURCE:
                    {
                        var curr_record = TableManager.Instance.home_config_resource_.GetRecord(
                            TableMetaInfo.HomeConfigResourceMeta.get_map_key(base_record.config_id, current_level));
                        var next_record = TableManager.Instance.home_config_resource_.GetRecord(
                            TableMetaInfo.HomeConfigResourceMeta.get_map_key(base_record.config_id, current_level + 1));
                        CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_UPGRAD_TYPE_02"),
                             (curr_record == null ? "0" : ((int)(curr_record.output_speed * 0.36)).ToString()),
                             (next_record == null ? "0" : ((int)(next_record.output_speed * 0.36)).ToString()));
                    }
                    break;

                case HomeBuildingType.HOME_BUILDING_TOTEM:
                    {
                        var curr_record = TableManager.Instance.home_config_totem_.GetRecord(
                            TableMetaInfo.HomeConfigTotemMeta.get_map_key(base_record.config_id, current_level));
                        var next_record = TableManager.Instance.home_config_totem_.GetRecord(
                            TableMetaInfo.HomeConfigTotemMeta.get_map_key(base_record.config_id, current_level + 1));
                        // Totem rows take their title and values from HomeManager helpers instead
                        // of formatting fields here.
                        CreateBuildingUpgradDataItem(HomeManager.Instance.GetTotemHeroArrTitle(base_record.config_id),
                            HomeManager.Instance.GetTotemHeroArrValue(curr_record),
                            HomeManager.Instance.GetTotemHeroArrValue(next_record)
                        );
                    }
                    break;

                case HomeBuildingType.HOME_BUILDING_EXPEDITION:
                    {
                        var curr_record = TableManager.Instance.home_config_expedition_.GetRecord(
                            TableMetaInfo.HomeConfigExpeditionMeta.get_map_key(base_record.config_id, current_level));
                        var next_record = TableManager.Instance.home_config_expedition_.GetRecord(
                            TableMetaInfo.HomeConfigExpeditionMeta.get_map_key(base_record.config_id, current_level + 1));
                        CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_TANXIANDUI01"),
                             (curr_record == null ? "0" : curr_record.max_hero_count.ToString()),
                             (next_record == null ? "0" : next_record.max_hero_count.ToString()));
                        // Expedition buildings get two rows, one for max_hero_count and one for
                        // last_time.
                        CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_TANXIANDUI02"),
                             (curr_record == null ? "0" : curr_record.last_time.ToString()),
                             (next_record == null ? "0" : next_record.last_time.ToString()));
                    }
                    break;

                case HomeBuildingType.HOME_BUILDING_PUBLIC:
                    {
                        var curr_record = TableManager.Instance.home_config_pub_.GetRecord(
                            TableMetaInfo.HomeConfigPubMeta.get_map_key(base_record.config_id, current_level));
                        var next_record = TableManager.Instance.home_config_pub_.GetRecord(
                            TableMetaInfo.HomeConfigPubMeta.get_map_key(base_record.config_id, current_level + 1));
                        // friend_value * 60 / 10000 plus 0.005 is printed with two decimals, e.g.
                        // 1234 gives 7.404 + 0.005 = 7.409, shown as "7.41".
                        CreateBuildingUpgradDataItem(StringTable.getValue("D_HOME_TANXIANDUI03"),
                            (curr_record == null ? "0" : ((curr_record.friend_value * 60 / 10000.0f) + 0.005f).ToString("f2")),
                            (next_record == null ? "0" : ((next_record.friend_value * 60 / 10000.0f) + 0.005f).ToString("f2"))
                            );
                    }
                    break;
            }

			//升级所需材料
			title_need.transform.parent = resource_grid;
			
            List<HomeBuildingLevelStruct.Resources_need> need_res = record.resources_need;
            needResourceItems.Clear();
            container_scroll_view.HideAll();
            // The loop runs once more than the number of resources. Element 0 is refreshed with
            // null, and element i shows need_res[i - 1]. Elements are looked up by their index key
            // and only created when missing, so reopening the panel reuses them.
            for (int i = 0; i < need_res.Count + 1; i++)
            {
                NeedResourceItem itemPoint = container_scroll_view.GetElement<NeedResourceItem>(i.ToString());
                if (itemPoint == null)
                {
                    itemPoint = container_scroll_view.NewElement<NeedResourceItem>(i.ToString());
                }

                if (itemPoint != null)
                {
                    itemPoint.AddBtnClick = OnResourceClick;

                    // The three-digit zero-padded name keeps element names the same width, e.g.
                    // index 2 becomes "5002".
                    itemPoint.name = string.Format("5{0:D3}", i);

                    if (i == 0)
                    {
                        itemPoint.RefrshData(null);
                        itemPoint.gameObject.SetActive(true);
                    }
                    else
                    {
                        itemPoint.RefrshData(need_res[i - 1]);
                        itemPoint.gameObject.SetActive(true);
                    }
                    // needResourceItems is rebuilt here and is what IsResourceEnough checks on
                    // upgrade.
                    needResourceItems.Add(itemPoint);
                }

            }
            // The view is repositioned after every element has been refreshed and activated.
            container_scroll_view.Reposition(true, true);
        }




        protected override void OnDestroy()
        {

        }

        void OnDetailsInfoBtnClick(GameObject go)
        {
            var base_record = TableManager.Instance.home_building_base_.GetRecord(building_id);
            // Type 3 opens the totem detail panel with the config id. Every other type opens the
            // generic details panel with the building id, and both receive current_level.
            if (base_record.type == 3)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeTotemDetailPanel>((Panel p) =>
                {
                    ((HomeTotemDetailPanel)p).Open(base_record.config_id, current_level);
                }));

            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BuildingDetailsPanel>((Panel p) =>
                {
                    ((BuildingDetailsPanel)p).Open(building_id, current_level);
                }));
            }
        }

        /// <summary>
        /// Checks run in order: resources first, then for type 0 the main building must stay below
        /// both the player's level and the main building maximum, then any other building must stay
        /// below the main building's level. Example: main building at 10 and this building at 10
        /// shows the D_HOME_UPGRAD_02 notice.
        /// </summary>
        void OnUpgradBtnClick(GameObject go)
        {
            if (!IsResourceEnough())
            {
                return;
            }

            if (building_type == 0 && HomeManager.Instance.GetMainBuildLevel() >= UserManager.Instance.DynamicInfo.level)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_HOME_UPGRAD_03"));
                return;
            }
            else if (building_type == 0 && HomeManager.Instance.GetMainBuildLevel() >= HomeManager.Instance.MainBuildingMaxLevel)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_HOME_UPGRAD_04"));
                return;
            }

            if (current_level >= HomeManager.Instance.GetMainBuildLevel() && building_type != 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_HOME_UPGRAD_02"));
                return;
            }

            HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index, proto.HomeBuildingOperType.HOME_BUILDING_OPER_TYPE_UPGRADE, building_id);
            Show = false;
            // Level 0 means a first build, so the panel for choosing where to build is closed too.
            if (current_level == 0)
                UIManager.Instance.GetPanel<SpaceAreaBuildingPanel>().Show = false;
            return;
        }

        /// <summary>
        /// For a normal resource item, this opens the matching panel to get more of that resource
        /// and then hides this panel. A building-queue item instead sends a building-queue request
        /// and leaves the panel open. Award types with no case only hide the panel.
        /// </summary>
        void OnResourceClick(GameObject go)
        {
            NeedResourceItem item = go.GetComponentInParent<NeedResourceItem>();
            if (item.isBuildingQueue == false)
            {
                switch ((AwardType)item.NeedType)
                {
                    case AwardType.AWARD_TYPE_HOME_COIN:

                        UIManager.Instance.OpenNeedNotEnoughPanel(item.ResourceId, AwardType.AWARD_TYPE_HOME_COIN, 0, item.hava_num);

                        break;

                    case AwardType.AWARD_TYPE_HERO:

                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>((Panel p) =>
                        {
                            ((MixingIntoPanel)p).Open();
                        }));

                        break;

                    case AwardType.AWARD_TYPE_COIN:

                        UserManager.Instance.OpenChangePanel();

                        break;

                    case AwardType.AWARD_TYPE_MONEY:
                        UIManager.Instance.OpenNeedNotEnoughPanel(0, AwardType.AWARD_TYPE_MONEY);
                        break;
                    default:
                        break;

                }
                Show = false;
            }
            else
            {
                HomeManager.Instance.Send_MSG_CS_HomeOper(proto.HomeOperType.HOME_OPER_TYPE_BUILDING_QUEUE);
            }

        }

        /// <summary>
        /// 建筑提升属性数据显示
        /// </summary>
        private void CreateBuildingUpgradDataItem(string attribute, string current_data, string next_data)
        {
            // Each row is created under resource_grid and recorded in buildingUpgradDataItems, so
            // the next UpdataInfo can destroy it.
            BuildingUpgradDataItem newOne = UICommon.InstantiatePrefabToHolder(upgrad_data_item.gameObject,
                resource_grid,
                1f, 0, 0).
                GetComponent<BuildingUpgradDataItem>();
            if (newOne != null)
            {
                newOne.BindData(attribute, current_data, next_data);
                newOne.gameObject.SetActive(true);
                buildingUpgradDataItems.Add(newOne);
            }

        }


        /// <summary>
        /// 判断升级所需材料是否足够
        /// </summary>
        private bool IsResourceEnough()
        {
            // Stops at the first item that falls short and routes it through OnResourceClick, so
            // the player is sent to the panel for that resource, or the queue request is sent,
            // before the method returns false.
            for (int i = 0; i < needResourceItems.Count; ++i)
            {
                if (!needResourceItems[i].IsReourceEnough())
                {
                    OnResourceClick(needResourceItems[i].gameObject);
                    return false;
                }
            }
            return true;
        }


    }
}
