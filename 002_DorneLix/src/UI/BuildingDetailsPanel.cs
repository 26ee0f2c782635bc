/*
 * Fills a scroll list with per-level stats of one home building type, read from that type's config
 * table. Open looks up the base record for the building id and keeps its type, its config id and
 * the given level. It then shows the panel and rebuilds the data. Each row is a '-'-joined string
 * of a level and one or two values. Header labels are spread evenly across title_grid, and their
 * positions plus the viewed level go to every list item the scroll view creates.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using proto;
using table;

namespace DorneLix.UI
{
    public class BuildingDetailsPanel : Panel
    {
        public UIWidget title_grid;
        public List<UILabel> titleTexts;
        public ContainerScrollView container_scroll_view;
        public GameObject resource_grid;
        public GameObject buildDataislItem;
        public Transform arrow;

        private HomeBuildingType building_type;
        private int config_id;
        private int building_level;
        /// <summary>
        /// Number of header columns, level included; building types the switch doesn't handle keep
        /// the value from the previous call.
        /// </summary>
        private int titleCount = 2;

        /// <summary>
        /// Header label positions, rebuilt by UpdataData and passed to every list item so its
        /// columns line up under the headers.
        /// </summary>
        List<Vector2> textPositions = new List<Vector2>();
        protected override void OnEventSetup()
        {
           container_scroll_view.Init(buildDataislItem, 1.0f, 0.0f, 0.0f);
        }

        public void Open(int building_id, int level)
        {
            HomeBuildingBaseRecord record = TableManager.Instance.home_building_base_.GetRecord(building_id);
            building_type = (HomeBuildingType)record.type;
            building_level = level;
            config_id = record.config_id;
            Show = true;
            UpdataData();
        }

        void UpdataData()
        {
            List<object> ListDatas = new List<object>();
            // Main hall, warehouse and resource rows are filtered to the record's config_id;
            // expedition and pub rows come from every record of their table.
            switch (building_type)
            {
                case HomeBuildingType.BUILDING_MAIN_HALL:

                    titleTexts[1].text = Table.StringTable.getValue("D_HOME_UPGRAD_TYPE_02");
                    titleCount = 2;
                    List<HomeConfigMainRecord> homeConfigMainRecordList = TableManager.Instance.home_config_main_.RecordList;
                    for (int i = 0; i < homeConfigMainRecordList.Count; i++)
                    {
                        if (homeConfigMainRecordList[i].config_id == config_id)
                        {
                            // output_speed is scaled by 0.36 and truncated, e.g. a level 3 record
                            // with output_speed 1234 gives the row '3-444'.
                            ListDatas.Add(homeConfigMainRecordList[i].level + "-" + (int)(homeConfigMainRecordList[i].output_speed * 0.36));
                        }
                    }
                    break;
                case HomeBuildingType.BUILDING_WAREHOUSE:
                    titleCount = 2;
                    titleTexts[1].text = Table.StringTable.getValue("D_HOME_UPGRAD_TYPE_01");
                    List<HomeConfigWarehouseRecord> homeConfigWarehouseRecordList = TableManager.Instance.home_config_warehouse_.RecordList;
                    for (int i = 0; i < homeConfigWarehouseRecordList.Count; i++)
                    {
                        if (homeConfigWarehouseRecordList[i].config_id == config_id)
                        {
                            ListDatas.Add(homeConfigWarehouseRecordList[i].level + "-" + homeConfigWarehouseRecordList[i].capacity);
                        }
                    }
                    break;
                case HomeBuildingType.BUILDING_RESOURCE:
                    titleCount = 2;
                    titleTexts[1].text = Table.StringTable.getValue("D_HOME_UPGRAD_TYPE_02");
                    List<HomeConfigResourceRecord> homeConfigResourceRecordList = TableManager.Instance.home_config_resource_.RecordList;
                    for (int i = 0; i < homeConfigResourceRecordList.Count; i++)
                    {
                        if (homeConfigResourceRecordList[i].config_id == config_id)
                        {
                            ListDatas.Add(homeConfigResourceRecordList[i].level + "-" + (int)(homeConfigResourceRecordList[i].output_speed * 0.36));
                        }
                    }
                    break;
                case HomeBuildingType.BUILDING_EXPEDITION:
                    titleCount = 3;
                    titleTexts[1].text = Table.StringTable.getValue("D_HOME_TANXIANDUI01");
                    titleTexts[2].text = Table.StringTable.getValue("D_HOME_TANXIANDUI02");
                    List<HomeConfigExpeditionRecord> homeConfigExpeditionRecordList = TableManager.Instance.home_config_expedition_.RecordList;
                    for (int i = 0; i < homeConfigExpeditionRecordList.Count; i++)
                    {
                        // Three parts per row to match the three header columns set above.
                        ListDatas.Add(homeConfigExpeditionRecordList[i].level + "-" + homeConfigExpeditionRecordList[i].max_hero_count + "-" + homeConfigExpeditionRecordList[i].last_time);
                    }
                    break;
                case HomeBuildingType.BUILDING_PUB:
                    titleCount = 2;
                    titleTexts[1].text = Table.StringTable.getValue("D_HOME_TANXIANDUI03");
                    List<HomeConfigPubRecord> homeConfigPubRecordList = TableManager.Instance.home_config_pub_.RecordList;
                    for (int i = 0; i < homeConfigPubRecordList.Count; i++)
                    {
                        // friend_value * 60 / 10000 plus 0.005, printed with two decimals; e.g.
                        // friend_value 123 gives 0.738 + 0.005, shown as '0.74'.
                        ListDatas.Add(homeConfigPubRecordList[i].level + "-" + (((float)(homeConfigPubRecordList[i].friend_value * 60) / 10000) + 0.005f).ToString("f2"));
                    }
                    break;

            }

            // The integer width is split into 2 * titleCount slots, with each label centred in
            // every other slot: width 600 with three columns gives gap 100 and x = 100, 300, 500.
            int titleGap = title_grid.width / (titleCount * 2);
            textPositions.Clear();
            // Column 0 holds the level header; the switch only sets columns 1 and 2.
            titleTexts[0].text = Table.StringTable.getValue("D_SMALL_LINE_UP_SORT_3");
            // Labels beyond titleCount are hidden and get no entry in textPositions, so items
            // receive one position per visible header.
            for (int i = 0; i < titleTexts.Count; i++)
            {
                if (i < titleCount)
                {
                    titleTexts[i].gameObject.SetActive(true);
                    Vector2 position = new Vector2(titleGap * i * 2 + titleGap, 0);
                    titleTexts[i].transform.localPosition = position;
                    textPositions.Add(position);
                }
                else
                {
                    titleTexts[i].gameObject.SetActive(false);
                }
            }

            // The callback is assigned before the data list is set; each element it gets is cast
            // to BuildingDatailsItem, so the template passed to Init in OnEventSetup must carry
            // that component.
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            container_scroll_view.SetInfiniteMode();
            container_scroll_view.SetDataList(ListDatas, 0);
            container_scroll_view.Reposition(true, true);
           

        }

        /// <summary>
        /// Hands each new element the header positions and the level being viewed.
        /// </summary>
        public void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            BuildingDatailsItem BDI = (BuildingDatailsItem)element;
            BDI.InitItem(textPositions, building_level);
        }
        

    }

}
