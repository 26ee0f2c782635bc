/*
 * Runs an activity page with two views: a scroll list with one entry per distinct achievement
 * module, and a detail page for a single module. on_module_page and open_module_id record which
 * view is showing, so OnRefresh redraws the same view. Clicking an entry either opens a red
 * package panel or switches to the detail view, and the detail page's ReturnClick callback
 * switches back. OnStart must run first because it sets the panel depths, the scroll template, the
 * return callback and the award template.
 */
using UnityEngine;
using System.Collections.Generic;
using StringBuilder = System.Text.StringBuilder;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    class ActivityAchievementPage : ActivityNormalCSharp
    {
        public UILabel achievement_num;
        public ContainerScrollView container_scroll_view;
        public GameObject achievement_item;
        public GameObject achievement_module_page;
        public AchievementDetail achievement_detail_page;
        public UIPanel flag;
        public bool on_module_page = true;
        /// <summary>
        /// Read by OnRefresh only while on_module_page is false.
        /// </summary>
        private int open_module_id; //当前打开的模块id
        private GameObject awardTemp;

        public override void OnStart()
        {
            achievement_item.gameObject.SetActive(false);
            // Depths are relative to the parent UIPanel, which this page requires. Both scroll
            // views sit 3 above it and the flag and detail arrow sit 4 above, so those draw over
            // the lists; a parent depth of 10 gives 13 and 14.
            int parent_depth = GetComponent<Transform>().parent.GetComponent<UIPanel>().depth;
            container_scroll_view.script_view.panel.depth = parent_depth + 3;
            flag.depth = parent_depth + 4;
            achievement_detail_page.container_scroll_view.script_view.panel.depth = parent_depth+3;
            achievement_detail_page.arrow_sprite.depth = parent_depth + 4;
            container_scroll_view.Init(achievement_item.gameObject);
            container_scroll_view.SetCanScrollFlag(flag.transform);
            on_module_page = true;
            achievement_detail_page.ReturnClick = ReturnClick;
            // The award template comes from the parent ActivityNormalPanel and is handed to the
            // detail page for its award grid.
            awardTemp = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
            achievement_detail_page.grid_award_item = awardTemp;
        }

        public override void OnRefresh()
        {
            if (on_module_page)
            {
                OnModuleRefresh();
            }
            else
            {
                OnAchievementDetailRefresh(open_module_id);
            }
            GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int>(), true, false, true);
        }

        void OnModuleRefresh()
        {
            achievement_module_page.gameObject.SetActive(true);
            achievement_detail_page.gameObject.SetActive(false);
            // All elements are hidden first. The loop below shows one per module again, fetching
            // each by its index key and creating it only when it is missing.
            container_scroll_view.HideAll();
            List<AchievementModulesRecord> records = TableManager.Instance.achieve_modules_.RecordList;
            //筛选出成就类容量
            List<int> moudles_id = new List<int>();
            for (int i = 0; i < records.Count; ++i)
            {
                if (!moudles_id.Contains(records[i].id))
                    moudles_id.Add(records[i].id);
            }

            //创建成就
            for (int i = 0; i < moudles_id.Count; ++i)
            {
                var elem = container_scroll_view.GetElement<AchievementItem>(i.ToString());
                if(elem == null)
                {
                    elem = container_scroll_view.NewElement<AchievementItem>(i.ToString());
                }
                elem.module_id_ = moudles_id[i];
                elem.effect.SetParticalPanel(container_scroll_view.script_view.GetComponent<UIPanel>());
                elem.BgClick = OnItemBgClick;
                elem.BindData(this);
                // Names are zero-padded to three digits; index 7 gives achievement_item007.
                elem.name = new StringBuilder(32).AppendFormat("{0}{1:D3}", "achievement_item", i).ToString();
            }

            container_scroll_view.Reposition(true, true);

            // The point label fills the localized format with the manager's total across all
            // modules.
            achievement_num.text = string.Format(StringTable.getValue("D_ACTIVITY_ACHIEVEMENT_POINT"),
                AchievementManager.Instance.GetAllMondelAchievementNum());
        }

        void OnAchievementDetailRefresh(int module_id)
        {
            achievement_module_page.gameObject.SetActive(false);
            achievement_detail_page.gameObject.SetActive(true);
            achievement_detail_page.OpenAchievementDetail(module_id);
        }

        void OnItemBgClick(GameObject go)
        {
            AchievementItem item = go.GetComponentInParent<AchievementItem>();
            if (item != null)
            {
                // A visible red package marker on an entry outside the detail panel takes
                // priority. The click then opens GiveRedPackagePanel, loaded through a coroutine
                // on UIManager, with that entry's package, module and point values, instead of
                // opening details.
                if (!item.is_in_achievement_detail_panel && item.red_pkg.gameObject.activeSelf)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GiveRedPackagePanel>(
                        (Panel p) =>
                        {
                            GiveRedPackagePanel grp = (GiveRedPackagePanel)p;
                            grp.Open(item.package_id, item.module_id_, item.point_num);
                        }
                    ));
                }
                else
                {
                    // open_module_id is stored so that a later OnRefresh reopens this module's
                    // details.
                    on_module_page = false;
                    open_module_id = item.module_id_;
                    OnAchievementDetailRefresh(item.module_id_);
                }
            }
        }
        
        /// <summary>
        /// Assigned as the detail page's return callback in OnStart; it restores the module list.
        /// </summary>
        void ReturnClick(GameObject go)
        {
            on_module_page = true;
            OnModuleRefresh();
        }
    }
}
