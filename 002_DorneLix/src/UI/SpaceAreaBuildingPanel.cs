/*
 * Lets the player pick a building type to place in a home area. Filter tabs choose a build_type;
 * UpdateData sorts the building table by first-level build time, keeps the matching records, and
 * packs them into rows of four for an infinite scroll view. Each new row element has its squares
 * wired to OnBulidingIconClick, which fills the detail area, moves the selection marker and
 * enables the build button if the square allows building. The build button opens the upgrade panel
 * with the area index passed to Open and the chosen building id. A prop notifier registered in
 * OnEventSetup also triggers a reload.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using DorneLix.Table;
using proto;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class SpaceAreaBuildingPanel : Panel
    {
        public GameObject slot_item;

        public ContainerTabGroup script_list_radio_filter;
        public ContainerScrollView script_list_scroll_view;

        public GameObject select_fragment;

        public TexturePoint building_icon;
        public UILabel building_name;
        public UILabel building_des;
        public UILabel building_btn_text;
        public UIButton building_btn;



        int select_building_id;
        /// <summary>
        /// The area index passed to Open, forwarded unchanged to the upgrade panel.
        /// </summary>
        int building_index;

        [HideInInspector]
        public HomeBuildingBaseRecord select_building;

        protected override void OnLoadRes()
        {
        }

        protected override void OnEventSetup()
        {
            script_list_radio_filter.Init<RadioBtnFilter>(false);
            script_list_radio_filter.ElementClick = OnFilterButtonClick;

            script_list_scroll_view.Init(slot_item, 1f, 0f, 0f);
            script_list_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackProp;
            // Rows are ordered by SortMaterial, the string key built from a whole row.
            script_list_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            script_list_scroll_view.SetInfiniteMode();
            
            UIManager.Instance.propNotifyer.Register(this, reloadItemList);

            UIEventListener.Get(building_btn.gameObject).onClick = OnBuildingBtnClick;
        }

        public void Open(int building_index)
        {
            this.building_index = building_index;
            Show = true;
            // Selects the first filter tab before loading, so each Open starts on that tab.
            script_list_radio_filter.SelectBtn(0);
            
            UpdateData();
        }

        private void UpdateData()
        {
            // Clearing the selection here lets the first square bound after the reload become the
            // default selection.
            select_building = null;
            script_list_scroll_view.HideAll();

            RadioBtnFilter filter = script_list_radio_filter.GetSelectedBtn<RadioBtnFilter>();

            List<HomeBuildingBaseRecord> elements = TableManager.Instance.home_building_base_.RecordList;

            elements.Sort(CompareBuilding);

            List<object> item_datas = new List<object>();
            List<HomeBuildingBaseRecord> temp = new List<HomeBuildingBaseRecord>();


            for (int i = 0; i < elements.Count; i++)
            {
                HomeBuildingBaseRecord element = elements[i];

                // A tab's FilterId maps to build_type FilterId + 2, so tab 0 shows build type 2.
                if (element.build_type == filter.FilterId + 2)
                {
                    temp.Add(element);

                    // Each row holds up to four records; a partial last row is added after the
                    // loop.
                    if (temp.Count == 4)
                    {
                        item_datas.Add(temp);
                        temp = new List<HomeBuildingBaseRecord>();
                    }
                }
            }
            if (temp.Count > 0)
            {
                item_datas.Add(temp);
            }

            script_list_scroll_view.SetDataList(item_datas, 0);
        }

        public void reloadItemList()
        {
            UpdateData();
        }

        public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
        {
            SlotSpaceAreaBuildingItem item = (SlotSpaceAreaBuildingItem)element;

            SpaceAreaBuildingSquare[] squares = item.items;

            foreach (SpaceAreaBuildingSquare square in squares)
            {
                square.OnClick = OnBulidingIconClick;
            }
        }

        private void OnBulidingIconClick(GameObject go)
        {
            //  选择
            SpaceAreaBuildingSquare item = go.GetComponent<SpaceAreaBuildingSquare>();

            select_building = item.record;

            HomeBuildingBaseRecord homeBuildingBaseRecord = item.record;

            if (!string.IsNullOrEmpty(homeBuildingBaseRecord.icon))
            {
                building_icon.gameObject.SetActive(true);
                building_icon.SetIcon(homeBuildingBaseRecord.icon, true, true);
            }
            else
            {
                building_icon.gameObject.SetActive(false);
            }

            building_des.text = StringTable.getValue(homeBuildingBaseRecord.desc);
            building_name.text = StringTable.getValue(homeBuildingBaseRecord.name);

            select_fragment.SetActive(true);
            select_fragment.transform.parent = item.select_holder.transform;
            select_fragment.transform.localPosition = Vector3.zero;

            select_building_id = item.building_id;

            if (item.IsCanBuildIng())
            {
                building_btn.isEnabled = true;
            }
            else
            {
                building_btn.isEnabled = false;
            }
        }

        private void OnBuildingBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeBuildingUpgradPanel>((Panel p) =>
            {
                (p as HomeBuildingUpgradPanel).Open(building_index, select_building_id);
            }, false, false));
        }

        private void OnFilterButtonClick(GameObject go)
        {
            reloadItemList();
        }

        public int CompareBuilding(HomeBuildingBaseRecord a, HomeBuildingBaseRecord b)
        {
            // Orders by the key string from GetBuildingUseTime, which is build time first and then
            // id.
            return GetBuildingUseTime(a).CompareTo(GetBuildingUseTime(b));
        }


        int SortMaterial(object a, object b)
        {
            string a_time = GetBuildingUseTime(a);
            string b_time = GetBuildingUseTime(b);

            return a_time.CompareTo(b_time);
        }

        /// <summary>
        /// Looks up the level 1 record of the building's level chain and builds a key of its
        /// use_time padded to 5 digits plus the id padded to 3, e.g. time 120 and id 7 give
        /// "00120007". Plain string order matches numeric order only while both values fit those
        /// widths.
        /// </summary>
        private string GetBuildingUseTime(HomeBuildingBaseRecord record)
        {
            int map_key = HomeBuildingLevelMeta.get_map_key(record.level_id, 1);
            HomeBuildingLevelRecord level_record = TableManager.Instance.home_building_level_.GetRecord(map_key);

            return string.Format("{0:D5}{1:D3}", level_record.use_time, record.id);
        }

        /// <summary>
        /// Builds a key for a row of up to four records by summing their first-level times and ids
        /// into the same "{0:D5}{1:D3}" form.
        /// </summary>
        private string GetBuildingUseTime(object go)
        {
            List<HomeBuildingBaseRecord> bulidingRecords = go as List<HomeBuildingBaseRecord>;

            int all_time = 0;
            int id = 0;
            for (int i = 0; i < 4; i++)
            {
                if (i < bulidingRecords.Count)
                {
                    int map_key = HomeBuildingLevelMeta.get_map_key(bulidingRecords[i].level_id, 1);
                    HomeBuildingLevelRecord level_record = TableManager.Instance.home_building_level_.GetRecord(map_key);

                    all_time += level_record.use_time;
                    id += bulidingRecords[i].id;
                }
                else // 没有到4个
                {
                    // Each missing slot adds 99999 to the time and 999 to the id. For example a
                    // two-item row with times 100 and 200 and ids 3 and 4 gives 200298 and 2005,
                    // key "2002982005", which compares after a full row keyed "00400010" because
                    // its first digit is larger.
                    all_time += 99999;
                    id += 999;
                }
            }

            return string.Format("{0:D5}{1:D3}", all_time, id);
        }
    }
}
