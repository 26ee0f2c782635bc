/*
 * Shows a single activity chosen by ID. Open looks up the activity's adapter and hides the panel
 * if there is none; otherwise it shows the panel and refreshes it. The refresh sets the title
 * label at once and runs a coroutine behind a loading mask. The coroutine either turns on the
 * built-in default page or loads the activity's prefab with a "_single" suffix, puts it under the
 * page holder, and starts its ActivityNormalCSharp script. The award template is queued for
 * loading in OnLoadRes and resolved in OnEventSetup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using DorneLix.Net;
using DorneLix.Proto;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Table;
using CacheData;
using table;

namespace DorneLix.UI
{
    public class SingleActivityPanel : Panel
    {

        public UILabel activity_name;
        public GameObject script_default_content_page;
        public Transform script_page_holder;

        /// <summary>
        /// Award template resolved from the resource queued in OnLoadRes. It is hidden in the
        /// inspector but stays public so other code can read it.
        /// </summary>
        [HideInInspector]
        public GameObject awardTemp;

        private ActivityAdapter activityAdapter;
        private int activity_id;
        private GameObject loadedPage;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
        }

        public void Open(ActivityIDDefine activity_id)
        {
            // When the ID has no adapter, the panel is hidden and activity_id keeps its previous
            // value.
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (activityAdapter == null)
            {
                Show = false;
                return;
            }
            this.activity_id = (int)activity_id;

            Show = true;

            ResfreshPage();
        }

        private void ResfreshPage()
        {
            // The coroutine runs synchronously up to its first yield before the title is set. The
            // title therefore does not wait for the page load.
            StartCoroutine(OnRefreshInner());

            RefreshDefaultContent();
        }

        private IEnumerator OnRefreshInner()
        {
            UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kActivity);

            if (activityAdapter.Info.open)
            {
                GameObject page = null;
                // A null or empty prefab_id falls back to the default content page, and nothing is
                // loaded.
                if (activityAdapter.Record.prefab_id == null || activityAdapter.Record.prefab_id.Equals(string.Empty))
                {
                    page = script_default_content_page;
                    page.gameObject.SetActive(true);
                }
                else
                {
                    // The page from an earlier Open is destroyed before the next load, so repeated
                    // opens do not pile up pages under the holder.
                    if (loadedPage != null)
                    {
                        GameObject.Destroy(loadedPage);
                        loadedPage = null;
                    }
                    // Waits for the asset load. The callback creates the page under
                    // script_page_holder and records it in loadedPage for later cleanup.
                    yield return StartCoroutine(ResourceManager.LoadAsset(
                    activityAdapter.Record.prefab_id + "_single",
                    ResourceManager.AssetType.UI,
                    delegate(string path, Object obj)
                    {
                        page = UICommon.InstantiatePrefabGameObject(obj as GameObject, script_page_holder);
                        loadedPage = page;
                    }, "Activity"));

                    
                    // If the callback never ran, page is still null and the page's script is not
                    // started.
                    if (page != null)
                    {
                        page.SetActive(true);
                        ActivityNormalCSharp CSharpScript = page.transform.GetComponentInChildren<ActivityNormalCSharp>();
                        if (CSharpScript != null)
                        {
                            // parentPanel is assigned before OnSingleActivityStart, and start is
                            // called before refresh.
                            CSharpScript.parentPanel = PanelObj;
                            CSharpScript.OnSingleActivityStart();
                            CSharpScript.OnSingleActivityRefresh();
                        }
                    }
                }
            }
            else
            {
                script_default_content_page.SetActive(true);
            }

            // This pairs with the ShowCircleLoading call at the top, and every branch of the
            // coroutine reaches it.
            UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kActivity);
        }

        private void RefreshDefaultContent()
        {
            activity_name.text = Table.StringTable.getValue(activityAdapter.Record.name);
            // For the first-charge activity, the table name is replaced with the
            // D_ACTIVITY_FIRST_RECHARGE string.
            if (activityAdapter.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_FIRST_CHARGE)
            {
                activity_name.text = Table.StringTable.getValue("D_ACTIVITY_FIRST_RECHARGE");
            }
        }

        public int GetActivityId() { return activity_id; }
    }
}
