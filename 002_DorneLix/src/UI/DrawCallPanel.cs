/*
 * Lists the visible draw activities as DrawCallItem slots. Clicking a slot opens its draw panel.
 * RefreshData walks ActivityManager's activities, keeps valid and displayed ones whose
 * display_type is 6, and reuses or creates a slot keyed by activity id. A business-info button
 * appears only in the TW region.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 聚贤令面板
    /// </summary>
    public class DrawCallPanel : Panel
    {
        public GameObject close_btn;
        public ContainerScrollView container_scroll_view;
        public GameObject draw_call_temp;
        public GameObject btnBusiness;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close_btn).onClick += Close;
            UIEventListener.Get(btnBusiness).onClick += ShowBusiness;
            container_scroll_view.Init(draw_call_temp);
        }

        public void Open()
        {
            this.Show = true;
            RefreshData();
        }

        public void RefreshData()
        {
            btnBusiness.gameObject.SetActive(Locale.Localization.regionID == table.RegionID.TW);
            // Hiding every slot first means an activity that no longer passes the filters
            // disappears from the list.
            container_scroll_view.HideAll();
            foreach (var kvp in ActivityManager.Instance.Activities)
            {
                ActivityAdapter act = kvp.Value;
                if (act == null)
                {
                    continue;
                }
                if (!act.Valid)
                {
                    continue;
                }
                if (!act.Info.display)
                {
                    continue;
                }
                if (act.Record.display_type != 6)
                {
                    continue;
                }
                DrawCallItem item = container_scroll_view.GetElement<DrawCallItem>(act.Info.id.ToString());
                if (item == null)
                {
                    item = container_scroll_view.NewElement<DrawCallItem>(act.Info.id.ToString());
                }
                item.OnGoToClick = OnGoToClick;
                item.BindData(act);
                // The sort id is padded to two digits, so sort_id 3 gives "slot03" and string
                // order matches numeric order up to 99.
                item.gameObject.name = string.Format("slot{0:D2}", act.Record.sort_id);
            }
            container_scroll_view.Reposition();
        }

        private void OnGoToClick(GameObject go)
        {
            // The click can come from a child object, so the DrawCallItem is found by searching up
            // from it.
            DrawCallItem item = go.GetComponentInParent<DrawCallItem>();
            UIManager.Instance.StartCoroutine(CallManager.Instance.OpenCallHeroPanel(item.Data.Record.id));
        }

        private void ShowBusiness(GameObject go)
        {
            // The description panel is loaded asynchronously and opened in the callback once it is
            // ready.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawDescriptionPanel>
                (p => {
                    DrawDescriptionPanel panel = (DrawDescriptionPanel)p;
                    panel.Open();
                }));
        }

        private void Close(GameObject go)
        {
            this.Show = false;
        }

        /// <summary>
        /// Toggles the GameObject directly, without going through Show.
        /// </summary>
        public void SetPanelActive(bool show = true)
        {
            this.gameObject.SetActive(show);
        }
    }
}
