/*
 * Shows a hero catalogue as rows of up to four hero records, filtered by the selected rarity tab
 * and an occupation drop-down. In preview mode, entered through Open, the records come from an
 * activity's three draw packages, and only the tabs for rarities present are shown. Otherwise all
 * hero records are listed, sorted once, with an owned-count label. FreshData rebuilds the rows:
 * the tab click, the drop-down refresh, the mode switch and Open all end there, reading the
 * selected tab ID as rarity and selectedOccupationIndex as the occupation filter. Open relies on
 * the tabs, scroll view and drop-down prepared in OnEventSetup.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using DorneLix;
using table;

namespace DorneLix.UI
{
    public class HeroesSpectrumPanel : Panel
    {
        public GameObject close_btn;
        public GameObject btn_switch;
        public GameObject btn_spetrum;
        public UIToggle[] tabs;
        public Transform popup_list_hoer;
        public UILabel has_hero_num_detail;
        public UILabel lb_title;
        public UILabel lb_rise_up;
        public ContainerScrollView container_scroll_view;
        public GameObject obj_rise_up;
        public GameObject obj_detail;

        public GameObject slot_item;
        public UIGrid tabGrid;

        /// <summary>
        /// True while showing an activity's draw heroes; set by Open and flipped by the switch
        /// buttons.
        /// </summary>
        [HideInInspector]
        public bool IsPreview = false;
        GameObject slot_hero_;
        GameObject popup_list_temp;
        TabGroup tab_show_list_ = new TabGroup();
        PopupListCenter popup_list;

        List<HeroRecord> hero_record_list = new List<HeroRecord>();
        List<HeroRecord> draw_hero_record_list = new List<HeroRecord>();
        /// <summary>
        /// Drop-down index: 0 means every occupation, and k &gt; 0 matches occupation k - 1, e.g.
        /// index 3 keeps occupation 2.
        /// </summary>
        int selectedOccupationIndex;
        ActivityAdapter activityAdapter;
        bool InitTab;
        /// <summary>
        /// star_max of the first record kept by the last ForeachElement run; not reset when nothing
        /// matches.
        /// </summary>
        int maxStar;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            slot_hero_ = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;

            UIEventListener.Get(close_btn).onClick += delegate(GameObject go)
            {
                Show = false;
            };
            UIEventListener.Get(btn_switch).onClick += SwitchClick;
            UIEventListener.Get(btn_spetrum).onClick += SwitchClick;
            container_scroll_view.Init(slot_item, 1.0f, 0.0f, 0.0f);
            container_scroll_view.InfiniteElementNewCallbackEvent = HeroElementCallBack;
            container_scroll_view.SetInfiniteMode();
            // Tab IDs 0 to 3 match the tabs array positions and are read back in FreshData as the
            // rarity to list.
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[0].gameObject, OnTabClick, 0));
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[1].gameObject, OnTabClick, 1));
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[2].gameObject, OnTabClick, 2));
            tab_show_list_.AddTab(new TabGroup.Tab(tabs[3].gameObject, OnTabClick, 3));
            ShowPopupList();
        }

        protected override void OnVisible()
        {
            tab_show_list_.SelectTabByID(3);
        }

        private void ShowPopupList()
        {
            if (popup_list == null)
            {
                popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, popup_list_hoer).GetComponent<PopupListCenter>();
            }
            if (popup_list != null)
            {
                List<string> occupation_name = new List<string>();
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_ALL"));
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_1"));
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_2"));
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_3"));
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_4"));
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_5"));
                occupation_name.Add(Table.StringTable.getValue("D_OCCUPATION_6"));

                // Seven entries with 'all' first, so the index passed to the refresh callback
                // lines up with the occupation rule in ForeachElement.
                popup_list.InitPopupList(occupation_name.Count > 0 ? occupation_name[0] : string.Empty, PanelObj, 0, occupation_name);
                popup_list.refresh = FreshData;
            }
        }

        public void Open(int activityId)
        {
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
            // An unknown activity hides the panel and leaves the previous data untouched.
            if (activityAdapter == null)
            {
                Show = false;
                return;
            }
            // Preview mode hides both switch buttons, so it can't be left from this panel.
            btn_switch.SetActive(false);
            btn_spetrum.SetActive(false);
            IsPreview=true;
            Show = true;
            InitData();
            FreshData();
        }

        void InitData()
        {
            // The pool is cleared and gathered again on each open, so it matches the current
            // activity.
            draw_hero_record_list.Clear();
            if (draw_hero_record_list.Count == 0)
            {
                AddPkgHero(activityAdapter.DrawConfigRecord.normal_id);
                AddPkgHero(activityAdapter.DrawConfigRecord.medium_id);
                AddPkgHero(activityAdapter.DrawConfigRecord.high_id);
            }
            FreshTab(draw_hero_record_list);
        }

        /// <summary>
        /// Reads draw-package entries for pkgId at indices 0, 1, 2, ... and stops at the first
        /// index with no record, so entries after a gap are never read. Only entries with
        /// award_type 6 whose award_id resolves to a hero record are kept. Contains keeps a hero
        /// from being added twice across the three packages.
        /// </summary>
        void AddPkgHero(int pkgId)
        {
            int index = 0;
            while (index>=0)
            {
                DrawPkgRecord record = TableManager.Instance.draw_pkg_.GetRecord(TableMetaInfo.DrawPkgMeta.get_map_key(pkgId, index));
                index++;
                if (record == null) break;
                if (record.award_type != 6) continue;
                HeroRecord hero = TableManager.Instance.hero_.GetRecord(record.award_id);
                if (hero == null) continue;
                if(!draw_hero_record_list.Contains(hero))
                    draw_hero_record_list.Add(hero);                
            }
           
        }

        void FreshData(int index = 0)
        {
            if (selectedOccupationIndex != index)
            {
                selectedOccupationIndex = index;
            }
            TabGroup.Tab selectKey;
            // The selected tab's ID is used directly as the ratity value records must match.
            int star_ = tab_show_list_.GetSelectedTabID(out selectKey);
            List<object> ListDatas = new List<object>();
            obj_rise_up.SetActive(!IsPreview);
            obj_detail.SetActive(!IsPreview);

           lb_title.text=IsPreview ? Locale.Text.hero_spectrum_preview : Locale.Text.hero_spectrum_title;

            // Existing elements are hidden before the new rows are set at the end of this method.
            container_scroll_view.HideAll();
           
            if (IsPreview)
            {
                ForeachElement(draw_hero_record_list, star_, ListDatas);
            }
            else
            {
                // Loaded and sorted on first use only; later calls see a non-empty list and reuse
                // it.
                if (hero_record_list.Count == 0)
                {
                    hero_record_list = TableManager.Instance.hero_.RecordList;
                    // 排序
                    hero_record_list.Sort(SortName);
                }
               has_hero_num_detail.text = OwnHeroNumText();

                ForeachElement(hero_record_list, star_, ListDatas);
                // Shows maxStar unless the selected rarity is higher, e.g. maxStar 5 on tab 3
                // shows '5', maxStar 2 on tab 3 shows '3'.
                lb_rise_up.text = maxStar >= star_ ? maxStar.ToString() : star_.ToString();
            }

            container_scroll_view.SetDataList(ListDatas, 0);
        }

        /// <summary>
        /// ratity indexes a four-slot array, so records passing the filter must have ratity 0 to 3.
        /// A tab is shown only if some record has its rarity, and the tab of the highest rarity
        /// present is selected. With no qualifying record, tab 0 is selected while hidden.
        /// </summary>
        void FreshTab(List<HeroRecord> hero_list)
        {
            bool[] hasStars = new bool[4];
            for (int i = 0; i < hero_list.Count; i++)
            {
                if (hero_list[i].can_output == 0) continue;
                if (hero_list[i].tree_index < 0) continue;
                if (hasStars[hero_list[i].ratity]==false)
                {
                    hasStars[hero_list[i].ratity] = true;
                }
            }
            // 显示对应的tab
            int index = 0;
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].gameObject.SetActive(hasStars[i]);
                if (hasStars[i])
                {
                    index = i;
                }
            }
            tabGrid.Reposition();
            tab_show_list_.SelectTabByID(index);
        }

        /// <summary>
        /// Keeps records with non-zero can_output, tree_index of 0 or more, the selected rarity and
        /// a passing occupation, and appends them to ListDatas as lists of four in record order;
        /// e.g. ten matches give rows of 4, 4 and 2. maxStar comes from the first kept record.
        /// </summary>
        void ForeachElement(List<HeroRecord> recordList, int star_, List<object> ListDatas)
        {
            List<HeroRecord> hero_record_temp_list = new List<HeroRecord>();
            int hero_num = 0;
            bool isGetHighs = false;
            for (int i = 0; i < recordList.Count; ++i)
            {
                if (recordList[i].can_output == 0)//公用待删除配置
                    continue;
                if (recordList[i].tree_index < 0) continue;// -1 策划确定是不可获得

                if (star_ != recordList[i].ratity) continue;

                if (selectedOccupationIndex != 0 && selectedOccupationIndex - 1 != recordList[i].occupation)
                    continue;
                if (!isGetHighs)
                {
                    maxStar = recordList[i].star_max;
                    isGetHighs = true;
                }
                hero_record_temp_list.Add(recordList[i]);
                hero_num++;
                if (hero_num == 4)
                {
                    ListDatas.Add(hero_record_temp_list);
                    hero_record_temp_list = new List<HeroRecord>();
                    hero_num = 0;
                }
            }
            // The last partial row is added here; an exact multiple of four leaves nothing to add.
            if (hero_record_temp_list.Count != 0)
            {
                ListDatas.Add(hero_record_temp_list);
            }
        }

        /// <summary>
        /// Toggling the mode resets the drop-down and the occupation filter to 'all' before
        /// rebuilding.
        /// </summary>
        void SwitchClick(GameObject go)
        {
            IsPreview = !IsPreview;
            tab_show_list_.SelectTabByID(4);
            popup_list.InitSelectedPosition();
            selectedOccupationIndex = 0;
            FreshData();
        }

        void OnTabClick(GameObject go)
        {
            FreshData(selectedOccupationIndex);
        }

        /// <summary>
        /// Counts records with tree_index other than -1 and can_output 1 as the total, and those
        /// whose hero tree the user has activated as owned; e.g. 12 owned of 30 fill the two
        /// placeholders of s_NeedValue in that order.
        /// </summary>
        string OwnHeroNumText()
        {
            int own_num = 0;
            int num = 0;
            for (int i = 0; i < hero_record_list.Count; i++)
            {
                if (hero_record_list[i].tree_index !=-1 && hero_record_list[i].can_output == 1)
                {
                    if (UserManager.Instance.IsHeroTreeActive(hero_record_list[i].tree_index))
                    {
                        own_num++;
                    }
                    num++;
                }
            }
            return string.Format(Locale.Text.s_NeedValue, own_num, num);
        }

        int SortName(HeroRecord data_a, HeroRecord data_b)
        {
            string num_a = HeroSortKey(data_a);
            string num_b = HeroSortKey(data_b);
            return string.Compare(num_a, num_b);
        }

        /// <summary>
        /// The key concatenates 10 - star_max, 100 - aptitude and the three-digit id, compared as
        /// strings: star_max 5, aptitude 80 and id 7 give '520007', so while the first part is one
        /// digit, a higher star_max sorts first.
        /// </summary>
        string HeroSortKey(HeroRecord record)
        {
            StringBuilder num = new StringBuilder();
            num.Append(10 - record.star_max);
            num.Append(100 - record.aptitude);
            num.Append(record.id.ToString("D3"));
            return num.ToString();
        }

        /// <summary>
        /// Each new element that is a HeroSpectrumItem gets the hero-square prefab loaded in
        /// OnLoadRes; other element types are left as they are.
        /// </summary>
        void HeroElementCallBack(ContainerElementTypeBase element)
        {
            HeroSpectrumItem start_square = element as HeroSpectrumItem;
            if (start_square != null)
            {
                start_square.CloneAwardItem(slot_hero_);
            }
        }
        
    }
}
